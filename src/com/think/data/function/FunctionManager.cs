using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace com.think.data.function
{
    /// <summary>
    /// The functions of the bars, read once from Resources/xml/Function.xml: a "Function" root with
    /// one "function" element each, its values as attributes named by Tag.
    /// </summary>
    public class FunctionManager
    {
        public static readonly FunctionManager instance = new FunctionManager();

        private List<FunctionItem> functions;
        private FunctionItem lastFunction;
        private ILastFunctionUpdater lastFunctionUpdater;

        private FunctionManager()
        {
        }

        /// <summary>The bar showing the function last used; it is shown that one at once.</summary>
        public ILastFunctionUpdater LastFunctionUpdater
        {
            set
            {
                lastFunctionUpdater = value;
                if (lastFunctionUpdater != null && lastFunction != null)
                {
                    lastFunctionUpdater.UpdateLastFunction(lastFunction);
                }
            }
        }

        /// <summary>The functions of that type, in the order of the configuration.</summary>
        public List<FunctionItem> getFunctions(byte type)
        {
            List<FunctionItem> list = new List<FunctionItem>();
            foreach (FunctionItem item in Load())
            {
                if (item.Type == type)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>Opens the scene of the function of that event and shows it as the one last used.</summary>
        public void OnFunction(int keyEvent)
        {
            foreach (FunctionItem item in Load())
            {
                if (item.Event == keyEvent)
                {
                    if (item.SceneId != 0)
                    {
                        SceneManager.Instance.loadScene(item.SceneId);
                    }
                    lastFunction = item;
                    LastFunctionUpdater = lastFunctionUpdater;
                    return;
                }
            }
        }

        private List<FunctionItem> Load()
        {
            if (functions == null)
            {
                functions = new List<FunctionItem>();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(((TextAsset)Resources.Load("xml/" + Tag.FUNCTION_MAPPING_NAME)).text);
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName(Tag.FUNCTION))
                {
                    FunctionItem item = new FunctionItem();
                    item.Type = Convert.ToByte(e.GetAttribute(Tag.TYPE));
                    item.Event = Convert.ToInt32(e.GetAttribute(Tag.EVENT));
                    item.Icon = Convert.ToInt16(e.GetAttribute(Tag.ICON));
                    item.Notify = Convert.ToInt32(e.GetAttribute(Tag.NOTIFY));
                    item.SceneId = Convert.ToInt32(e.GetAttribute(Tag.SCENE));
                    item.Desc = e.GetAttribute(Tag.DESCRIPTION);
                    item.Reward = e.GetAttribute(Tag.REWARD);
                    item.LimitLevel = Convert.ToInt32(e.GetAttribute(Tag.LIMIT_LEVEL));
                    functions.Add(item);
                }
            }
            return functions;
        }
    }
}
