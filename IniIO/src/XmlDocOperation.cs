/*
 * Static helpers that read, edit and save XML trees, sharing no state between calls. FormatText
 * walks an XmlNode recursively into an indented string and calls AddAttributes to copy each
 * attribute's markup. Most edit and query methods find their target with the XPath given to
 * SelectSingleNode, then set, remove or read elements and attributes in place. The XDocument
 * overload of XmlNewAddNode goes through ToXmlDocument, edits that result, and hands back the
 * ToXDocument result through its ref parameter. The two XmlCreateNewFiles overloads write either
 * to a fixed relative file name or to a path the caller gives.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IniIO
{
    public class XmlDocOperation
    {
        #region XML文档的格式化AddAttributes

        /// <summary>
        /// Builds on the text passed in and returns the grown string. For &lt;a
        /// x="1"&gt;&lt;b/&gt;&lt;/a&gt; with indent "" the result is &lt;a x="1"&gt;, then "\r\n
        /// &lt;b /&gt;" one space deeper, then "\r\n&lt;/a&gt;".
        /// </summary>
        public static string FormatText(XmlNode node, string text, string indent)
        {
            // Text nodes are appended with no line break or indent, so their content stays on the
            // same line as the opening tag.
            if (node is XmlText)
            {
                text += node.Value;
                return text;
            }
            // An empty or null indent marks the top-level call, so no leading line break is
            // written for it.
            if (string.IsNullOrEmpty(indent)) indent = "";
            else
            {
                text += "\r\n" + indent; //换行 文档缩进
            }
            // A comment is written whole after its line break and has no children to visit.
            if (node is XmlComment)
            {
                text += node.OuterXml;
                return text;
            }
            text += "<" + node.Name; //节点开始' <Name '
            if (node.Attributes.Count > 0)  //判断当期节点是否存在属性
            {
                AddAttributes(node, ref text);//如果存在属性则把属性添加到字符串中
            }
            // A node with a single text or comment child closes on the same line. Any other parent
            // closes on a new line at its own indent, and a childless node closes itself with "
            // />".
            if (node.HasChildNodes)
            {
                text += ">";//节点开始结束
                foreach (XmlNode node1 in node.ChildNodes)
                {
                    // The result of each recursive call replaces text, because strings are
                    // immutable and the call returns the extended copy.
                    text = FormatText(node1, text, indent + " ");
                    //递归查询下面的子节点数据,子节点的缩进在父类基础上加一
                }
                //一下代码为闭合节点使用 </Name>
                if (node.ChildNodes.Count == 1 && (node.FirstChild is XmlText || node.FirstChild is XmlComment))
                    text += "</" + node.Name + ">";
                else
                    text += "\r\n" + indent + "</" + node.Name + ">";
            }
            else text += " />";
            return text;
        }

        /// <summary>
        /// 把节点中的属性代入到文档中
        /// </summary>
        /// <param name="node"></param>
        /// <param name="text"></param>
        public static void AddAttributes(XmlNode node, ref string text)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                // OuterXml gives the name="value" form, with a space in front to separate it from
                // the tag name or the previous attribute.
                text += " " + attribute.OuterXml;
            }
        }
        #endregion

        #region 建立新的Xml文档后保存

        /// <summary>
        /// 创建新的Xml文件
        /// </summary>
        /// <param name="xelementDoc"></param>
        public static void XmlCreateNewFiles(ref XElement xelementDoc)
        {
            //保存XML文档，并且进行格式化了XML内容
            XmlWriterSettings Settings = new XmlWriterSettings();
            // Passing false leaves the byte-order mark out of the file.
            Settings.Encoding = new UTF8Encoding(false); // UTF8（不带 BOM）
            Settings.Indent = true; // 格式化
            // The relative name resolves against the current working directory, and an existing
            // file there is replaced.
            XmlWriter writer = XmlWriter.Create("XmlTest.xml", Settings);
            xelementDoc.Save(writer);
            // Flush pushes any buffered output to the file before Close releases it.
            writer.Flush();
            writer.Close();
        }
        /// <summary>
        /// 创建新的Xml保存地址
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="SaveXmlFileName"></param>
        public static void XmlCreateNewFiles(ref XDocument XmlDoc, string SaveXmlFileName)
        {
            XmlDoc.Save(SaveXmlFileName);
        }
        #endregion

        #region 添加新的节点
        /// <summary>
        /// 在根元素添加新节点/添加子节点
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="ElementName"></param>
        /// <param name="InsertNodeContent"></param>
        public static void XmlNewAddNode(ref XmlDocument XmlDoc, string ElementName, string InsertNodeContent)
        {
            XmlElement root = XmlDoc.DocumentElement;//获取Xml文档的根节点
            // The null namespace URI makes a plain element with no namespace.
            XmlNode newElem = XmlDoc.CreateNode("element", ElementName, null);//创建一个节点
            newElem.InnerText = InsertNodeContent;//新创建的节点赋值
            // The new element becomes the root's last child. The document must already have a root
            // element.
            root.AppendChild(newElem);//插入节点
        }

        /// <summary>
        /// 增加节点，主要用于Linq.Xml类型
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="ElementName"></param>
        /// <param name="InsertNodeContent"></param>
        public static void XmlNewAddNode(ref XDocument XmlDoc, string ElementName, string InsertNodeContent)
        {
            // The edit happens on the document returned by ToXmlDocument, so the caller sees it
            // only through the reassignment below.
            XmlDocument xmlDoc = XmlDoc.ToXmlDocument();
            XmlElement root = xmlDoc.DocumentElement;
            XmlNode newElem = xmlDoc.CreateNode("element", ElementName, null);
            newElem.InnerText = InsertNodeContent;
            root.AppendChild(newElem);

            XDocument xdoc = xmlDoc.ToXDocument();
            XmlDoc = xdoc;
        }
        /// <summary>
        /// 在根节点RootNode后面增加新的子节点ChildNodeProperty，并赋值属性值PropertyContent.
        /// </summary> 
        /// <param name="XmlDoc"></param>
        /// <param name="RootNode"></param>
        /// <param name="ChildNodeProperty"></param>
        /// <param name="PropertyContent"></param>
        public static void XmlAddNewNodeProperty(ref XmlDocument XmlDoc, string RootNode, string ChildNodeProperty, string PropertyContent)
        {
            XmlDocument doc = XmlDoc;
            XmlElement root = doc.DocumentElement;
            // Takes the first node the XPath matches and casts it to an element. SetAttribute adds
            // the attribute or overwrites its value.
            XmlElement elem = (XmlElement)doc.SelectSingleNode(RootNode);
            elem.SetAttribute(ChildNodeProperty, PropertyContent);
        }
        #endregion

        #region Xml文档的删除
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="RootDeleteChildNode"></param>
        public static void XmlDeleteNode(ref XmlDocument XmlDoc, string RootDeleteChildNode)
        {
            XmlElement xe = XmlDoc.DocumentElement;  //获得根结点
            XmlNode xn = XmlDoc.SelectSingleNode(RootDeleteChildNode); //找到要删除的节点
            // RemoveChild is called on the root, so the selected node must be a direct child of
            // the root, otherwise it throws ArgumentException.
            xe.RemoveChild(xn);  //删除唯一的节点
        }
        /// <summary>
        /// 删除节点属性
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="RootDeleteChildNode"></param>
        /// <param name="DeletePropertyName"></param>
        public static void XmlDeleteNodeProperty(ref XmlDocument XmlDoc, string RootDeleteChildNode, string DeletePropertyName)
        {
            XmlElement elem = (XmlElement)XmlDoc.SelectSingleNode(RootDeleteChildNode);
            // Removing an attribute the element lacks leaves the element unchanged.
            elem.RemoveAttribute(DeletePropertyName);
        }
        #endregion

        #region 修改Xml文档
        /// <summary>
        /// 更新节点属性
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="RootUpdateChildNode"></param>
        /// <param name="UpdatePropertyName"></param>
        /// <param name="UpdatePropertyNameContent"></param>
        public static void XmlUpdateNodeProperty(ref XmlDocument XmlDoc, string RootUpdateChildNode, string UpdatePropertyName, string UpdatePropertyNameContent)
        {
            // 修改操作，修改指定节点的属性
            XmlElement elem = (XmlElement)XmlDoc.SelectSingleNode(RootUpdateChildNode);
            elem.SetAttribute(UpdatePropertyName, UpdatePropertyNameContent);//属性赋值
        }

        #endregion

        #region 查询Xml节点的值
        /// <summary>
        /// 通过节点名查询节点值
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="RootGetChildNode"></param>
        /// <param name="NodeName"></param>
        /// <returns></returns>
        public static string XmlGetNodeValue(ref XmlDocument XmlDoc, string RootGetChildNode, string NodeName)
        {
            XmlElement root = XmlDoc.DocumentElement;
            // The presence check and the lookup are separate. This tag-name search covers every
            // descendant of the root, while the text returned comes from the first node the XPath
            // selects.
            XmlNodeList xnlsit = root.GetElementsByTagName(NodeName);//根据节点名等，
            if (xnlsit.Count > 0)
            {
                XmlNode xn = XmlDoc.SelectSingleNode(RootGetChildNode);//获取指定节点的值，
                return xn.InnerText;
            }
            else
            {
                // Returns a fixed not-found message string rather than null.
                return "未找到该节点";
            }
        }

        /// <summary>
        ///得到节点属性
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="RootGetNodeProperty"></param>
        /// <param name="GetPropertyName"></param>
        /// <returns></returns>
        public static string XmlGetNodeProperty(ref XmlDocument XmlDoc, string RootGetNodeProperty, string GetPropertyName)
        {
            XmlElement elem = (XmlElement)XmlDoc.SelectSingleNode(RootGetNodeProperty);
            // The Attributes indexer is null only when the attribute is absent. This separates a
            // missing attribute from one whose value is empty, since GetAttribute returns an empty
            // string in both cases.
            if (elem.Attributes[GetPropertyName] != null)
            {
                return elem.GetAttribute(GetPropertyName);
            }
            else
            {
                return "未找到该属性";
            }

        }

        #endregion
    }
}
