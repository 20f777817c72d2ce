// The namespace of the text data, which WeiPaiWaitScript names; none of its classes is in the files yet.
namespace com.think.data.textdata
{
}
