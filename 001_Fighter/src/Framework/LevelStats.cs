/*
 * Keeps each level's best star count in persisted state under "levelstats" plus the level number;
 * GetStars maps non-positive values to 0, and Update saves only improvements.
 */
namespace Fighter.Framework
{
    class LevelStats
    {
        public static int GetStars(int levelNumber) 
        {
            int stars = PersistedState.GetKey("levelstats"+levelNumber);
            if (stars > 0)
            {
                return stars;
            }
            return 0;
        }

        public static void Update(int levelNumber, int stars)
        {
            if (LevelStats.GetStars(levelNumber) < stars)
            {
                PersistedState.SaveState("levelstats" + levelNumber, stars);
            }
        }
    }
}
