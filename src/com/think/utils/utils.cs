// The namespace that the dungeon screens name; none of its classes is in the files yet.
namespace com.think.utils
{
}
