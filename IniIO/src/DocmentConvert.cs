/*
 * Converts between the LINQ to XML XDocument and the DOM XmlDocument by streaming one through a
 * reader into the other. Each call builds a new, independent document, so edits to the result
 * never touch the source. XmlDocOperation uses the pair to apply DOM edits to an XDocument.
 */
using System.Xml;
using System.Xml.Linq;

namespace IniIO
{
    public static class DocmentConvert
    {
        /// <summary>
        /// 将Linq xml中的XDocument类型转换为XML中的XmlDocument类型
        /// </summary>
        /// <param name="xDocument">Linq xml中的XDocument对象</param>
        /// <returns>XML中的XmlDocument对象</returns>
        public static XmlDocument ToXmlDocument(this XDocument xDocument)
        {
            XmlDocument xmlDocument = new XmlDocument();
            using (XmlReader xmlReader = xDocument.CreateReader())
            {
                xmlDocument.Load(xmlReader);
            }
            return xmlDocument;
        }

        /// <summary>
        /// 将XML中的XmlDocument类型转换为Linq xml中的XDocument类型
        /// </summary>
        /// <param name="xmlDocument">XML中的XmlDocument对象</param>
        /// <returns>Linq xml中的XDocument对象</returns>
        public static XDocument ToXDocument(this XmlDocument xmlDocument)
        {
            using (XmlNodeReader xmlNodeReader = new XmlNodeReader(xmlDocument))
            {
                // MoveToContent skips the XML declaration and any leading comments, processing
                // instructions and whitespace, so none of them reach the returned XDocument.
                xmlNodeReader.MoveToContent();
                return XDocument.Load(xmlNodeReader);
            }
        }
    }
}
