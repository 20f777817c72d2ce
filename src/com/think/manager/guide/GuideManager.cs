using System.Collections.Generic;

namespace com.think.manager.guide
{
    /// <summary>新手引导: keeps the state of each quest that the guide follows.</summary>
    public class GuideManager
    {
        public static readonly GuideManager instance = new GuideManager();

        private Dictionary<int, byte> tasks = new Dictionary<int, byte>();

        private GuideManager()
        {
        }

        public void setTask(int questId, byte questState)
        {
            tasks[questId] = questState;
        }
    }
}
