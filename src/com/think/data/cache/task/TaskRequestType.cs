using com.think.messages;

namespace com.think.data.cache.task
{
    /// <summary>The kinds of quest request (QuestRequest.QuestType) a quest screen sends.</summary>
    public class TaskRequestType
    {
        public const uint ALL = (uint)QuestRequest.QuestType.ALL;
        public const uint FRESH_START = (uint)QuestRequest.QuestType.FRESH_START;
    }
}
