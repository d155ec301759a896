using System.Xml;

namespace ZendaVik.Utils.XML
{
	/// <summary>
	/// Walks the elements of an XML document in document order, and finds elements by name.
	/// </summary>
	public class XMLDocReader
	{
		private XmlDocument doc = new XmlDocument();
		private XmlNodeList elements;
		private int position;

		public void LoadDocument(string strFileName)
		{
			doc.Load(strFileName);
		}

		public void LoadDocumentXML(string strXml)
		{
			doc.LoadXml(strXml);
		}

		/// <summary>
		/// Puts the cursor on the root element; false when the document has none.
		/// </summary>
		public bool FindFirstNode()
		{
			elements = doc.SelectNodes("//*");
			position = 0;
			return elements.Count > 0;
		}

		/// <summary>
		/// Hands out the element under the cursor and moves on; false once it was the last one.
		/// </summary>
		public bool FindNextNode(ref XmlNode node)
		{
			node = elements[position];
			position++;
			return position < elements.Count;
		}

		/// <summary>
		/// The first element of that name, or null.
		/// </summary>
		public XmlNode GetNode(string strName)
		{
			return doc.GetElementsByTagName(strName)[0];
		}
	}
}
