// The namespace that CDTimeItem names; none of its classes is in the files yet.
namespace com.think.data.cd
{
}
