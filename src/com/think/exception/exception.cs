// The namespace that KingChampionViewScript names; none of its classes is in the files yet.
namespace com.think.exception
{
}
