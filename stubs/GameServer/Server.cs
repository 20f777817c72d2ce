// Stand-in for the game server (not the server): it records each request the client sends and
// answers nothing by itself. A reply comes only when the host or a test hands one in; it is then
// passed to the client's receive path, which the client registers in Client.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace GameServer
{
    public static class Server
    {
        /// <summary>The client's receive path: message type and message.</summary>
        public static Action<short, object> Client;

        static readonly List<string> requests = new List<string>();

        /// <summary>Records a request: its message type, class and set fields.</summary>
        public static void Receive(short msgType, object request)
        {
            requests.Add(msgType + " " + Describe(request));
        }

        /// <summary>The requests recorded since the last call.</summary>
        public static List<string> TakeRequests()
        {
            List<string> list = new List<string>(requests);
            requests.Clear();
            return list;
        }

        /// <summary>The server sends a message to the client.</summary>
        public static void Reply(short msgType, object message)
        {
            if (Client == null) throw new InvalidOperationException("no client is connected");
            Client(msgType, message);
        }

        public static string Describe(object message)
        {
            if (message == null) return "null";
            StringBuilder sb = new StringBuilder(message.GetType().Name);
            foreach (PropertyInfo p in message.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0) sb.Append(' ').Append(p.Name).Append('=').Append(p.GetValue(message));
            return sb.ToString();
        }
    }
}
