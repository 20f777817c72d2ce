using System.Collections.Generic;
using Thrift.Protocol;

namespace com.think.io
{
    /// <summary>
    /// The connection: sends the requests to the server and keeps each reply by its message type
    /// until it is taken, after the adapter has routed it.
    /// </summary>
    public class QueueCache
    {
        public static readonly QueueCache instance = new QueueCache();

        private Dictionary<short, TBase> responses = new Dictionary<short, TBase>();
        private IAdapter adapter = new ResponseAdapter();

        private QueueCache()
        {
        }

        /// <summary>Connects the receive path to the server.</summary>
        public void connect()
        {
            GameServer.Server.Client = (msgType, message) => receive(msgType, (TBase)message);
        }

        public void sendRequest(RequestWrapper wrapper, bool isLock)
        {
            GameServer.Server.Receive(wrapper.msgType, wrapper.request);
        }

        public void receive(short msgType, TBase response)
        {
            responses[msgType] = response;
            // As in Unity, a handler that throws is logged and the game goes on.
            try
            {
                adapter.adapterTBase(msgType);
            }
            catch (System.Exception e)
            {
                Logger.Exception(e);
            }
        }

        /// <summary>Takes the reply of that message type, or null when none came.</summary>
        public TBase GetResponse(short msgType)
        {
            TBase response;
            if (responses.TryGetValue(msgType, out response))
            {
                responses.Remove(msgType);
            }
            return response;
        }
    }
}
