using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace ZendaVik {
	/// <summary>
	/// Summary description for Document.
	/// </summary>
	public class Document
	{
		protected XmlDocument doc;
		protected XmlNode nextNode;
		private XmlNodeList nodes;
		private int nodecount;
		private string fileName;

		private string name, content;


		/// <summary>
		/// Loads the settings XML and puts the cursor on its first child.
		/// </summary>
		public Document(string fileName)
		{
			this.fileName = fileName;
			doc = new XmlDocument();
			doc.Load(fileName);
			nextNode = doc.FirstChild;
		}

		/// <summary>
		/// Counts nodes at every depth and resets the cursor to the first child.
		/// </summary>
		public int NodeCount
		{
			get
			{
				// returns the number of nodes in the xml document
				nodes = doc.ChildNodes;
				nodecount = nodes.Count;
				int length = nodecount;
				for (int i = 0; i < length; ++i) {
					nodecount += Count(nodes.Item(i));
				}
				// fixes the current node
				nextNode = doc.FirstChild;
				return nodecount;
			}
		}

		/// <summary>
		/// Steps the cursor in document order: first child, else next sibling, else the next
		/// sibling of the nearest ancestor that has one. Returns "Final" once past the last node,
		/// and the cursor is then null.
		/// </summary>
		public string NodeItem
		{
			get
			{
				// returns the node name for the current node and moves to the next node
				if (nextNode.HasChildNodes)
					nextNode = nextNode.FirstChild;
				else if (nextNode.NextSibling != null)
					nextNode = nextNode.NextSibling;
				else {
					nextNode = nextNode.ParentNode;
					while (nextNode != null && nextNode.NextSibling == null)
						nextNode = nextNode.ParentNode;
					if (nextNode != null)
						nextNode = nextNode.NextSibling;
				}
				if (nextNode != null)
					name = nextNode.Name;
				else
					// the end was reached
					name = "Final";
				return name;
			}
		}

		public string ParentName
		{
			// get the name of the parent
			get
			{ return nextNode.ParentNode.Name; }
		}

		public string ParentNodeName
		{
			// get the name of the parent
			get
			{ return nextNode.ParentNode.Attributes.GetNamedItem("name").Value; }
		}

		public string Name
		{
			// get the name of the current node's name
			get
			{
				name = nextNode.Attributes.GetNamedItem("name").Value;
				return name;
			}
		}

		public string Type
		{
			// get the current node's desc
			get
			{
				name = nextNode.Attributes.GetNamedItem("type").Value;
				return name;
			}
		}

		public string Description
		{
			// get the value for the current node
			get
			{
				name = nextNode.Attributes.GetNamedItem("description").Value;
				return name;
			}
		}

		public string DefaultValue
		{
			// get the default value for the current node
			get
			{
				name = nextNode.Attributes.GetNamedItem("defaultvalue").Value;
				return name;
			}
			set
			{
				// set the default value for the current node
				XmlNode temp = nextNode.Attributes.GetNamedItem("defaultvalue");
				XmlNode temp2 = nextNode.Attributes.GetNamedItem("id");
				temp.Value = value;
				nextNode.Attributes.RemoveNamedItem("defaultvalue");
				// The attribute is put back before id because GetDefaultValueFromID only finds
				// defaultvalue when it comes before id on the same line.
				nextNode.Attributes.InsertBefore((XmlAttribute)temp, (XmlAttribute)temp2);
			}
		}

		public string Values
		{
			// get the current node's possible values
			get
			{
				name = nextNode.Attributes.GetNamedItem("values").Value;
				return name;
			}
		}

		public bool HasNextNode
		{
			// does this node have a node to the right of it?
			get
			{
				if (nextNode.NextSibling != null)
					return true;
				else
					return false;
			}
		}

		public string ParentNode
		{
			// go to the parent's node
			get
			{
				nextNode = nextNode.ParentNode;
				name = nextNode.Name;
				return name;
			}
		}

		public bool Save
		{
			// save the xml file
			get
			{
				doc.Save(fileName);
				return true;
			}
		}

		/// <summary>
		/// Must be called before GetDefaultValueFromID, which searches this text.
		/// </summary>
		public void GetContentFromProperty()
		{
			FileStream fs = File.OpenRead(fileName);
			byte[] myByte = new byte[fs.Length];
			fs.Read(myByte, 0, (int)fs.Length);
			ASCIIEncoding encoding = new ASCIIEncoding();
			content = encoding.GetString(myByte);
			fs.Close();
		}

		public string GetDefaultValueFromID(string ID)
		{
			string strResult = "";
			// The ID becomes part of the regex. Since . does not match a newline, defaultvalue and
			// the id must be on one line.
			string strPattern = @"defaultvalue.*id=\""" + ID + "\"";
			MatchCollection matchCollection = Regex.Matches(content, strPattern);
			foreach( Match myMatch in matchCollection)
			{
				// The last match wins.
				strResult = myMatch.Value;
			}
			if(strResult == "")
				return strResult;
			// Takes the value of the first defaultvalue in the matched text; 14 is the length of
			// defaultvalue=". Returns "" when the ID is not found.
			strResult = strResult.Substring(strResult.IndexOf("defaultvalue=\"") + 14);
			strResult = strResult.Substring( 0, strResult.IndexOf("\""));
			return strResult;

		}

		/// <summary>
		/// Returns the number of descendants of node, not counting node itself.
		/// </summary>
		private int Count(XmlNode node)
		{
			// recursive function to count the number of child nodes of a given node
			if (node.HasChildNodes) {
				XmlNodeList list = node.ChildNodes;
				int result = list.Count;
				int length = result;
				for (int i = 0; i < length; ++i) {
					result += Count(list.Item(i));
				}
				return result;
			}
			else
				return 0;
		}
	}
}
