namespace com.think.data.cache.package
{
    /// <summary>A listener of PackageManager; told of UpdateUnLock by message when it has one.</summary>
    public interface IPackageUpdater : IUpdater
    {
    }
}
