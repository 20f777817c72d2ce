using System.Collections.Generic;

namespace com.think.manager.solider
{
    /// <summary>兵种图集: no atlas is loaded here, so there is none to drop.</summary>
    public class SoliderManager
    {
        public static readonly SoliderManager instance = new SoliderManager();

        private SoliderManager()
        {
        }

        public void removeUnuseAttackerAtlas(List<short> atlas)
        {
        }
    }
}
