namespace com.think.data.cache.general
{
    /// <summary>A listener of the generals' attribute changes (GeneralAttribItem).</summary>
    public interface IGeneralAttriUpdater : IUpdater
    {
    }
}
