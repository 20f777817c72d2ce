namespace com.think.data.cache.task
{
    /// <summary>A listener of TaskManager.</summary>
    public interface ITaskUpdater : IUpdater
    {
    }
}
