namespace com.think.data.cache.general
{
    /// <summary>A listener of GeneralManager.</summary>
    public interface IGeneralUpdater : IUpdater
    {
    }
}
