using System.Drawing;
using System.Xml.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// A colour as XmlSerializer can write it: the configuration classes mark their Color
    /// properties with [XmlElement(Type = typeof(XmlColor))], and the implicit conversions carry the
    /// value in and out. The colour is kept as its HTML name or #RRGGBB, plus its alpha.
    /// </summary>
    public class XmlColor
    {
        private Color color = Color.Black;

        public XmlColor()
        {
        }

        public XmlColor(Color value)
        {
            color = value;
        }

        [XmlAttribute]
        public string Web
        {
            get { return ColorTranslator.ToHtml(color); }
            set { color = Color.FromArgb(color.A, string.IsNullOrEmpty(value) ? Color.Black : ColorTranslator.FromHtml(value)); }
        }

        [XmlAttribute]
        public byte Alpha
        {
            get { return color.A; }
            set { color = Color.FromArgb(value, color); }
        }

        public static implicit operator Color(XmlColor value) => value == null ? Color.Empty : value.color;

        public static implicit operator XmlColor(Color value) => new XmlColor(value);
    }
}
