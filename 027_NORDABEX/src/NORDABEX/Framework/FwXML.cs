using System.Xml;

namespace NORDABEX.Framework
{
    /// <summary>XPath look-ups that answer an empty text or null instead of failing.</summary>
    public static class FwXML
    {
        /// <summary>The inner text of the node at xpath below node, or an empty string.</summary>
        public static string GetXmlKey(XmlNode node, string xpath, XmlNamespaceManager namespaceManager = null)
        {
            XmlNode found = GetXmlNode(node, xpath, namespaceManager);
            return found == null ? string.Empty : found.InnerText;
        }

        /// <summary>The node at xpath below node, or null.</summary>
        public static XmlNode GetXmlNode(XmlNode node, string xpath, XmlNamespaceManager namespaceManager = null)
        {
            if (node == null || string.IsNullOrEmpty(xpath)) return null;
            return namespaceManager == null ? node.SelectSingleNode(xpath) : node.SelectSingleNode(xpath, namespaceManager);
        }

        /// <summary>The value of node's attribute, or defaultValue when node has no such
        /// attribute.</summary>
        public static string GetXmlAttrib(XmlNode node, string attribute, string defaultValue, XmlNamespaceManager namespaceManager = null)
        {
            XmlAttribute found = node?.Attributes?[attribute];
            return found == null ? defaultValue : found.Value;
        }
    }
}
