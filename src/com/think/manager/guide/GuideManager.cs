using System.Collections.Generic;
using UnityEngine;
using com.think.data.global;
using com.think.messages;

namespace com.think.manager.guide
{
    /// <summary>新手引导: keeps the guide steps from the server for the nodes of their function ids.</summary>
    public class GuideManager
    {
        public static readonly GuideManager instance = new GuideManager();

        private GuideManager()
        {
        }

        public void setTask(int questId, byte questState)
        {
        }

        private List<GuideNotify> nodes = new List<GuideNotify>();
        private Dictionary<int, GuideItem> steps = new Dictionary<int, GuideItem>();

        /// <summary>Keeps the node and shows it the step waiting for its function id.</summary>
        public void regist(GuideNotify node)
        {
            nodes.Remove(node);
            nodes.Add(node);
            node.regist();
            checkNotify(node);
        }

        public void unregist(GuideNotify node)
        {
            nodes.Remove(node);
            node.unregist();
        }

        public void checkNotify(GuideNotify node)
        {
            GuideItem item;
            if (steps.TryGetValue(node.getFunctionId(), out item))
            {
                node.setGuideItem(item);
            }
        }

        /// <summary>A guide step from the server, for each node that now carries its function id.</summary>
        public OprationResponse Response
        {
            set
            {
                GuideItem item = new GuideItem();
                item.Id = value.Id;
                item.FunctionId = value.Function_id;
                item.Type = value.Type;
                item.Postion = value.Postion;
                item.Uid = value.Uid;
                steps[item.FunctionId] = item;
                foreach (GuideNotify node in nodes)
                {
                    if (node.getFunctionId() == item.FunctionId)
                    {
                        node.setGuideItem(item);
                    }
                }
            }
        }

        /// <summary>The step is done: it is dropped and the server is told.</summary>
        public void handleGuide(int id)
        {
            foreach (GuideItem item in steps.Values)
            {
                if (item.Id == id)
                {
                    steps.Remove(item.FunctionId);
                    break;
                }
            }
            RequestFactory.SendOprationRequest(id);
        }

        /// <summary>Hands the step waiting for functionId to receiver's method, for a guide shown outside the nodes.</summary>
        public void activeGuideFromOutside(int functionId, GameObject receiver, string method)
        {
            GuideItem item;
            if (steps.TryGetValue(functionId, out item))
            {
                receiver.SendMessage(method, item, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
