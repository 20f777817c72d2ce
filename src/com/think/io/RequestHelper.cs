/*
 * Builds a cooldown request from the given operation and id, wraps it with message type 353 and
 * hands it back through the out parameter without sending anything.
 */
using com.think.messages;

namespace com.think.io
{
    /// <summary>Builds request messages for the caller to send.</summary>
    public class RequestHelper
    {
        public const short CD_TIME_REQUEST = 353;

        public static void GetCDTimeRequest(out RequestWrapper wrapper, byte operation, int id)
        {
            CDTimeRequest request = new CDTimeRequest();
            request.Operation = operation;
            request.Id = id;
            wrapper = new RequestWrapper(CD_TIME_REQUEST, request);
        }
    }
}
