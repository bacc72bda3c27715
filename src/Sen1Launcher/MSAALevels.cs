/*
 * Builds the multisample choices by doubling from 1 while the value stays at or below 8, which
 * gives levels 1, 2, 4 and 8.
 */
using System.Collections.Generic;

namespace Sen1Launcher
{
    static class MSAALevels
    {
        static public List<MSAALevel> getLevels()
        {
            List<MSAALevel> levels = new List<MSAALevel>();

            for (int lvl = 1; lvl <= 8; lvl *= 2)
            {
                levels.Add(new MSAALevel(lvl));
            }

            return levels;
        }
    }
}
