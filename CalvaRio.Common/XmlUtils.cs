namespace CalvaRio.Common
{
    using System.Xml;

    public static class XmlUtils
    {
        /// <summary>
        /// Returns the text a node holds, or null when there is no node.
        /// </summary>
        public static string GetNodeText(XmlNode node)
        {
            return node == null ? null : node.InnerText;
        }
    }
}
