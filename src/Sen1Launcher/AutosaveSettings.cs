/*
 * Supplies a fresh list of the four rates that AutosaveSetting.ToString labels, in ascending
 * order.
 */
using System.Collections.Generic;

namespace Sen1Launcher
{
    static class AutosaveSettings
    {
        public static List<AutosaveSetting> getSettings()
        {
            return new List<AutosaveSetting>() { new AutosaveSetting(0), new AutosaveSetting(60), new AutosaveSetting(300), new AutosaveSetting(900) };
        }
    }
}
