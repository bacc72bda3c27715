/*
 * Wraps an integer autosave rate as a value object: instances compare by Rate, show a fixed label
 * for it, and save and load it as the text of an AutosaveInterval XML element.
 */
using System;
using System.Xml;

namespace Sen1Launcher
{
    public class AutosaveSetting
    {
        public int Rate { get; set; }

        public AutosaveSetting(int rate)
        {
            Rate = rate;
        }

        public override bool Equals(Object obj)
        {
            AutosaveSetting other = obj as AutosaveSetting;
            return other != null && other.Rate == Rate;
        }

        public override int GetHashCode()
        {
            return Rate;
        }

        public override string ToString()
        {
            // Only 0, 60, 300 and 900 have their own labels; any other Rate, for example 120,
            // falls to default and shows the same label as 0.
            switch (Rate)
            {
                case 0:
                    return "禁用";
                case 60:
                    return "每1分钟";
                case 300:
                    return "每5分钟";
                case 900:
                    return "每15分钟";
                default:
                    return "禁用";
            }
        }
        
        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString("AutosaveInterval", Rate.ToString());
        }

        /// <summary>
        /// Expects the reader on an AutosaveInterval element; int.Parse throws on non-numeric text
        /// instead of falling back to a default.
        /// </summary>
        internal static AutosaveSetting ReadFrom(XmlReader reader)
        {
            return new AutosaveSetting(int.Parse(reader.ReadElementString("AutosaveInterval")));
        }
    }
}
