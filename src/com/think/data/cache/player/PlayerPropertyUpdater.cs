namespace com.think.data.cache.player
{
    /// <summary>A listener of one player property, registered with PlayerManager.Regist.</summary>
    public interface PlayerPropertyUpdater
    {
        void UpdatePlayerProperty(Property p, object value);
    }
}
