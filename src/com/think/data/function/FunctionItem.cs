/*
 * Defines the data for a function entry: Tag collects string key constants, and FunctionItem holds
 * a function's type, event, icon, scene, notify value, description, reward and level limit as
 * plain properties.
 */
using com.think.cfg;
using System.Text;

namespace com.think.data.function
{
    internal class Tag
    {
        public const string FUNCTION_MAPPING_NAME = "Function";
        public const string FUNCTION = "function";
        public const string TYPE = "type";
        public const string EVENT = "event";
        public const string ICON = "icon";
        public const string NOTIFY = "notify";
        public const string SCENE = "scene";
        public const string DESCRIPTION = "description";
        public const string REWARD = "reward";
        public const string LIMIT_LEVEL = "level";
    }

    public class FunctionItem
    {

        public byte Type { get; set; }
        public int Event { get; set; }
        public short Icon { get; set; }
        public int SceneId { get; set; }
        public int Notify { get; set; }
        public string Desc { get; set; }
        public string Reward { get; set; }
        public int LimitLevel { get; set; }


        /// <summary>
        /// Builds a one-line summary of type, event, scene, notify, description and reward; Icon
        /// and LimitLevel are left out.
        /// </summary>
        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("FunctionItem:type="+Type);
			sb.Append(" event="+Event);
			sb.Append(" SceneId="+SceneId);
			sb.Append(" Notify="+Notify);
			sb.Append(" Desc="+Desc);
			sb.Append(" Reward="+Reward);
				
			return sb.ToString();
        }


    }
}
