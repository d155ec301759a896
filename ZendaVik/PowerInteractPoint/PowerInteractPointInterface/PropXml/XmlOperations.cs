using System.Xml;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PIPConstants;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml
{
    /// <summary>
    /// The property XML cursor: ZendaVik.Document with sibling steps and the attributes the grids
    /// edit. A step that finds no node returns string.Empty and leaves the cursor where it was.
    /// </summary>
    public class XmlOperations : Document
    {
        public XmlOperations(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// The next node in document order.
        /// </summary>
        public new string NodeItem
        {
            get
            {
                XmlNode current = nextNode;
                string name = base.NodeItem;
                if (nextNode == null)
                {
                    nextNode = current;
                    return string.Empty;
                }
                return name;
            }
        }

        public string NextNode
        {
            get { return Step(nextNode.NextSibling); }
        }

        public string PrevNode
        {
            get { return Step(nextNode.PreviousSibling); }
        }

        private string Step(XmlNode node)
        {
            if (node == null)
            {
                return string.Empty;
            }
            nextNode = node;
            return node.Name;
        }

        public string ID
        {
            get { return GetAttribute(InterfaceConstants.XmlID); }
            set { SetAttribute(InterfaceConstants.XmlID, value); }
        }

        /// <summary>
        /// A node without a show attribute is shown.
        /// </summary>
        public bool Show
        {
            get { return GetAttribute(InterfaceConstants.XmlShow) != InterfaceConstants.boolFalse; }
            set { SetAttribute(InterfaceConstants.XmlShow, value ? InterfaceConstants.boolTrue : InterfaceConstants.boolFalse); }
        }

        public string Color
        {
            set { SetAttribute(InterfaceConstants.XmlColor, value); }
        }

        public string MinValue
        {
            get { return GetAttribute(InterfaceConstants.XmlMin); }
        }

        public string MaxValue
        {
            get { return GetAttribute(InterfaceConstants.XmlMax); }
        }

        private string GetAttribute(string name)
        {
            XmlNode attribute = nextNode.Attributes.GetNamedItem(name);
            return attribute == null ? string.Empty : attribute.Value;
        }

        private void SetAttribute(string name, string value)
        {
            ((XmlElement)nextNode).SetAttribute(name, value);
        }
    }
}
