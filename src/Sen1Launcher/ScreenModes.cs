/*
 * Supplies the screen modes offered for selection, plus a name/value setting that converts its
 * value between Chinese display labels and English file tokens. getModes builds a fresh two-item
 * list on each call. SimpleSetting.ReadFrom reads an element's text and turns known English tokens
 * into labels for five setting names. WriteTo turns labels back into tokens before writing the
 * element, and values without a case pass through unchanged either way. Equality compares both
 * name and value, while hashing uses only the value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sen1Launcher
{
    internal static class ScreenModes
    {
        /// <summary>
        /// Returns a new list on each call, windowed first and then borderless, so a caller can
        /// change it without affecting other callers.
        /// </summary>
        public static List<ScreenMode> getModes()
        {
            return new List<ScreenMode>()
            {
                new ScreenMode(ScreenMode.Mode.WINDOWED),
                new ScreenMode(ScreenMode.Mode.BORDERLESS),
            };
        }
    }
    
    public class SimpleSetting
    {
        public SimpleSetting(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Compares both fields with ordinal string equality; null or an object of another type is
        /// never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            SimpleSetting ss = obj as SimpleSetting;
            return ss != null && ss.name == this.name && ss.value == this.value;
        }

        /// <summary>
        /// Hashes only value, which keeps equal objects hashing alike because equality requires
        /// equal values. value must be non-null whenever the object is hashed.
        /// </summary>
        public override int GetHashCode()
        {
            return this.value.GetHashCode();
        }

        /// <summary>
        /// Shows only the value, so settings with different names but the same value print the
        /// same.
        /// </summary>
        public override string ToString()
        {
            return value;
        }

        private string name;
        private string value;

        /// <summary>
        /// Translates the label into the English token by reassigning the value field, so after a
        /// call the object holds the token. From then on ToString returns the token, and equality
        /// against a label-valued setting fails. For example, name Shadows with value 超高 writes the
        /// element Shadows with the text Ultra.
        /// </summary>
        internal void WriteTo(System.Xml.XmlWriter writer)
        {
            // Names other than the five below, and values without a case, are written as they are.
            switch (name)
            {
                case "Shadows":
                    switch (value)
                    {
                        case "低":
                            value = "Low";
                            break;

                        case "中":
                            value = "Medium";
                            break;

                        case "高":
                            value = "High";
                            break;

                        case "超高":
                            value = "Ultra";
                            break;

                        case "最大值":
                            value = "Absurd";
                            break;
                    }
                    break;

                case "ShadowDistance":
                    switch (value)
                    {
                        case "默认":
                            value = "Default";
                            break;

                        case "高":
                            value = "High";
                            break;
                    }
                    break;

                case "ShadowCasters":
                    switch (value)
                    {
                        case "无":
                            value = "None";
                            break;

                        case "默认":
                            value = "Default";
                            break;

                        case "全部":
                            value = "All";
                            break;
                    }
                    break;

                case "ButtonPrompts":
                    switch (value)
                    {
                        // Xbox is the same in both forms, so this case leaves the value unchanged.
                        case "Xbox":
                            value = "Xbox";
                            break;

                        case "游戏手柄":
                            value = "DualShock";
                            break;

                        case "鼠标/键盘":
                            value = "Mouse / KB";
                            break;
                    }
                    break;

                case "Language":
                    switch (value)
                    {
                        case "英语":
                            value = "English";
                            break;

                        case "日语":
                            value = "Japanese";
                            break;
                    }
                    break;
            }

            writer.WriteElementString(name, value);
        }

        /// <summary>
        /// ReadElementString needs the reader to be on an element with exactly this name and throws
        /// XmlException otherwise, so each call must name the element the reader is on.
        /// </summary>
        internal static SimpleSetting ReadFrom(string name, System.Xml.XmlReader reader)
        {
            string value = reader.ReadElementString(name);

            // The same token can map to one label under different names: High becomes 高 under both
            // Shadows and ShadowDistance. The name is what selects the reverse mapping in WriteTo.
            switch (name)
            {
                case "Shadows":
                    switch (value)
                    {
                        case "Low":
                            value = "低";
                            break;

                        case "Medium":
                            value = "中";
                            break;

                        case "High":
                            value = "高";
                            break;

                        case "Ultra":
                            value = "超高";
                            break;

                        case "Absurd":
                            value = "最大值";
                            break;
                    }
                    break;

                case "ShadowDistance":
                    switch (value)
                    {
                        case "Default":
                            value = "默认";
                            break;

                        case "High":
                            value = "高";
                            break;
                    }
                    break;

                case "ShadowCasters":
                    switch (value)
                    {
                        case "None":
                            value = "无";
                            break;

                        case "Default":
                            value = "默认";
                            break;

                        case "All":
                            value = "全部";
                            break;
                    }
                    break;

                case "ButtonPrompts":
                    switch (value)
                    {
                        case "Xbox":
                            value = "Xbox";
                            break;

                        case "DualShock":
                            value = "游戏手柄";
                            break;

                        case "Mouse / KB":
                            value = "鼠标/键盘";
                            break;
                    }
                    break;

                case "Language":
                    switch (value)
                    {
                        case "English":
                            value = "英语";
                            break;

                        case "Japanese":
                            value = "日语";
                            break;
                    }
                    break;
            }

            // A value with no case, such as an unrecognised Language token, stays in its file
            // form.
            return new SimpleSetting(name, value);
        }
    }
}
