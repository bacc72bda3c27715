/*
 * Wraps a screen Mode value: instances compare by mode, get a display label, and are saved as the
 * enum's member name in a ScreenMode XML element.
 */
using System;
using System.Xml;

namespace Sen1Launcher
{
    public class ScreenMode
    {
        public enum Mode
        {
            WINDOWED, FULLSCREEN, BORDERLESS
        };

        Mode mode;

        public ScreenMode(Mode mode)
        {
            this.mode = mode;
        }

        public override bool Equals(object obj)
        {
            ScreenMode other = obj as ScreenMode;
            return other != null && other.mode == mode;
        }

        /// <summary>
        /// Returns the enum's underlying int, so equal modes give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)mode;
        }

        public override string ToString()
        {
            // Only WINDOWED and BORDERLESS have cases; any other mode takes default and gets the
            // windowed label.
            switch(mode)
            {
                case Mode.WINDOWED:
                    return "窗口模式";
                case Mode.BORDERLESS:
                    return "全屏模式";
                default:
                    return "窗口模式";
            }
        }

        internal void WriteTo(XmlWriter writer)
        {
            // Enum ToString writes the member name, for example BORDERLESS, so the stored value
            // does not depend on the members' numbers.
            writer.WriteElementString("ScreenMode", mode.ToString());
        }

        /// <summary>
        /// Enum.Parse maps the stored name back to Mode; a name matching no member throws
        /// ArgumentException.
        /// </summary>
        internal static ScreenMode ReadFrom(XmlReader reader)
        {
            String modeStr = reader.ReadElementString("ScreenMode");
            return new ScreenMode((ScreenMode.Mode)Enum.Parse(typeof(ScreenMode.Mode), modeStr));
        }
    }
}
