// The namespace of the configuration readers, which FunctionItem names; none is in the files yet.
namespace com.think.cfg
{
}
