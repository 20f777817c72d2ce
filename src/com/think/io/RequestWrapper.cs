namespace com.think.io
{
    /// <summary>A request message with its message type, ready to send.</summary>
    public class RequestWrapper
    {
        public short msgType;
        public Thrift.Protocol.TBase request;

        public RequestWrapper(short msgType, Thrift.Protocol.TBase request)
        {
            this.msgType = msgType;
            this.request = request;
        }
    }
}
