using System.Collections.Generic;

namespace com.think.manager.solider
{
    /// <summary>兵种图集: the attacker atlases in use, by id.</summary>
    public class SoliderManager
    {
        public static readonly SoliderManager instance = new SoliderManager();

        private List<short> attackerAtlas = new List<short>();

        private SoliderManager()
        {
        }

        public void removeUnuseAttackerAtlas(List<short> atlas)
        {
            foreach (short id in atlas)
            {
                attackerAtlas.Remove(id);
            }
        }
    }
}
