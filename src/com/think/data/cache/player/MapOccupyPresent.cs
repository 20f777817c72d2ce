/*
 * Carries a map id, an old and a current occupation value and a direction; the two getters divide
 * the stored integers by 100 into floats, so 75 becomes 0.75.
 */
namespace com.think.data.cache.player
{
    public class MapOccupyPresent
    {
        public MapOccupyPresent()
        {
        }

        public int MapId { get; set; }
        public int OldPresent { get; set; }
        public int Present { get; set; }
        public int Direction { get; set; }

        public float getOldPresent()
        {
            return OldPresent / 100.0f;
        }

        public float getPresent()
        {
            return Present / 100.0f;
        }
    }
}
