namespace com.think.data.cache.package
{
    /// <summary>背包: the player's bag, null until the bag arrives.</summary>
    public class PackageManager
    {
        public static readonly PackageManager instance = new PackageManager();

        /// <summary>背包格子上限</summary>
        public const int PlayerBagUnLoackMaxNum = 64;

        public PlayerPack piPack;

        private PackageManager()
        {
        }
    }

    public class PlayerPack
    {
        public System.Collections.Generic.List<com.think.messages.BagResponse> Bags = new System.Collections.Generic.List<com.think.messages.BagResponse>();
    }
}
