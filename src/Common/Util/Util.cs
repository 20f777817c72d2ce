// The namespace that KingChampionViewScript names; none of its classes is in the files yet.
namespace Common.Util
{
}
