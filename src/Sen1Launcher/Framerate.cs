/*
 * Framerate wraps an integer rate with value equality, display text and a one-element XML form.
 * Framerates supplies the fixed choices 30, 60 and 0, where 0 is shown as unlimited.
 * SimpleSettings.create builds one SimpleSetting for each string, and every one shares the given
 * name.
 */
using System.Collections.Generic;
using System.Xml;

namespace Sen1Launcher
{
    public class Framerate
    {
        public int Rate { get; set; }

        public Framerate(int rate)
        {
            Rate = rate;
        }

        /// <summary>
        /// Compares Rate only, which matches GetHashCode returning Rate, so a new Framerate(60)
        /// equals the one returned by getRates.
        /// </summary>
        public override bool Equals(object obj)
        {
            Framerate f = obj as Framerate;
            if (f != null)
                return f.Rate == Rate;
            else
                return false;
        }
        public override int GetHashCode()
        {
            return Rate;
        }


        /// <summary>
        /// A rate other than 30, 60 or 0 is displayed as "30 FPS", while Rate itself keeps the real
        /// value.
        /// </summary>
        public override string ToString()
        {
            switch (Rate)
            {
                case 30: return "30 FPS";
                case 60: return "60 FPS";
                case 0: return "无限制";
            }
            return "30 FPS";
        }


        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString("Framerate", Rate.ToString());
        }

        /// <summary>
        /// Expects the reader to be on a Framerate element. int.Parse throws if the element's text
        /// is not an integer.
        /// </summary>
        internal static Framerate ReadFrom(XmlReader reader)
        {
            return new Framerate(int.Parse(reader.ReadElementString("Framerate")));
        }
    }






    static class SimpleSettings
    {
        public static List<SimpleSetting> create(string name, List<string> values)
        {
            List<SimpleSetting> settings = new List<SimpleSetting>();

            foreach (string s in values)
            {
                settings.Add(new SimpleSetting(name, s));
            }

            return settings;
        }
    }


    
    static class Framerates
    {
        static public List<Framerate> getRates()
        {
            // Builds a new list on each call, so callers can change it without affecting later
            // calls.
            return new List<Framerate>()
            {
                new Framerate(30),
                new Framerate(60),
                new Framerate(0)
            };
        }
    }
}
