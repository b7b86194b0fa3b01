// Stand-in for Mono.Xml.SecurityParser, the small XML reader of the Mono runtime Unity ships (see
// README): LoadXml reads an XML text, ToXml gives its root element as a
// System.Security.SecurityElement (tag, attributes, text and child elements, in document order).
using System;
using System.Security;
using System.Xml;

namespace Mono.Xml
{
    public class SecurityParser
    {
        private SecurityElement root;

        public void LoadXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            root = ToElement(doc.DocumentElement);
        }

        public SecurityElement ToXml()
        {
            return root;
        }

        private static SecurityElement ToElement(XmlElement node)
        {
            SecurityElement element = new SecurityElement(node.Name);
            foreach (XmlAttribute attribute in node.Attributes)
            {
                element.AddAttribute(attribute.Name, SecurityElement.Escape(attribute.Value));
            }
            string text = null;
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement childElement = child as XmlElement;
                if (childElement != null)
                {
                    element.AddChild(ToElement(childElement));
                }
                else if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
                {
                    text += child.Value;
                }
            }
            if (text != null)
            {
                element.Text = SecurityElement.Escape(text);
            }
            return element;
        }
    }
}
