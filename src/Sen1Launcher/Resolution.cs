/*
 * Resolution is a width and height pair with value equality, an ordering and XML serialisation as
 * two attributes on one element.
 */
using System;
using System.Xml;

namespace Sen1Launcher
{
    public class Resolution : IComparable
    {
        public int Width { get; set; }
        public int Height { get; set; }

        public Resolution(int w, int h)
        {
            this.Width = w;
            this.Height = h;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            Resolution r = obj as Resolution;
            if (r != null)
            {
                return (Width == r.Width && Height == r.Height);
            }
            else
                return false;
        }
        public override int GetHashCode()
        {
            // Packs both sides into one int, so 1920 x 1080 becomes 19201080. Values stay distinct
            // only while Height is below 10000.
            return Width * 10000 + Height;
        }
        public int CompareTo(object obj)
        {
            Resolution res = obj as Resolution;
            if (res != null)
            {
                // Orders by width first and then height through the packed value, so 1280 x 720
                // (12800720) sorts before 1920 x 1080. A null or non-Resolution argument throws.
                return GetHashCode() - res.GetHashCode();
            }
            else
            {
                throw new ArgumentException("Object is not a Resolution");
            }
        }


        public override string ToString()
        {
            return string.Format("{0} x {1}", Width, Height);
        }


        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement("Resolution");
            writer.WriteAttributeString("Width", Width.ToString());
            writer.WriteAttributeString("Height", Height.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Moves forward to the next Resolution element and reads both attributes; int.Parse throws
        /// if either one is missing or not numeric. Read then steps past the element. The return
        /// type is object, so callers must cast.
        /// </summary>
        internal static object ReadFrom(XmlReader reader)
        {
            reader.ReadToFollowing("Resolution");
            int w = int.Parse(reader.GetAttribute("Width"));
            int h = int.Parse(reader.GetAttribute("Height"));
            reader.Read();

            return new Resolution(w, h);
        }
    }
}
