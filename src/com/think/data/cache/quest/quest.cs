// The namespace of the quest data, which WonderfulActivityItemScript names; none is in the files yet.
namespace com.think.data.cache.quest
{
}
