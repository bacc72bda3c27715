/*
 * Wraps an MSAA sample count as a value object that compares by Level, gives it a display label,
 * and saves and loads it as an MSAA XML element.
 */
using System.Linq;
using System.Xml;

namespace Sen1Launcher
{
    // The point of this class is to allow easy parsing from the menu -> file output
    public class MSAALevel
    {
        public int Level { get; set; }

        public MSAALevel(int level)
        {
            Level = level;
        }

        /// <summary>
        /// Instances with the same Level are equal, which matches GetHashCode returning Level.
        /// </summary>
        public override bool Equals(object obj)
        {
            MSAALevel other = obj as MSAALevel;
            return other != null && other.Level == this.Level;
        }

        public override int GetHashCode() 
        {
            return Level;
        }

        public override string ToString()
        {
            // Levels 2, 4 and 8 get a sample-count label; 0 or any other value falls to the
            // default label.
            switch (Level)
            {
                case 2:
                    return "2xMSAA";
                case 4:
                    return "4xMSAA";
                case 8:
                    return "8xMSAA";
                default:
                    return "无";
            }
        }
        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString("MSAA", Level.ToString());
        }

        /// <summary>
        /// Reads the MSAA element at the reader's position, as written by WriteTo; non-integer text
        /// makes int.Parse throw.
        /// </summary>
        internal static MSAALevel ReadFrom(XmlReader reader)
        {
            return new MSAALevel(int.Parse(reader.ReadElementString("MSAA")));
        }
    }
}
