/*
 * Fills a movie XML template with values from a property XML file, writes the result, adds font
 * sample elements to it, and can convert it to a Flash movie. The calls must run in order:
 * LoadMovieXml stores the template path, SetMovieXmlProperty fills and writes the target file, and
 * CreateFlashMovie converts that file. SetMovieXmlProperty reads the template as ASCII, passes it
 * through ReplaceText and writes it to the target path. ReplaceText swaps each %…% placeholder for
 * the default value whose id matches, looked up through Document.GetDefaultValueFromID.
 * SetEmbeddFonts then collects each distinct font name, bold and italic combination from TextEdit
 * nodes and writes one TextEdit per combination where a marker comment stands.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace ZendaVik.PowerInteractPoint
{
	/// <summary>
	/// Summary description for MovieXmlManip.
	/// </summary>
	public class MovieXmlManip
	{
		/// <summary>
		/// Template path set by LoadMovieXml and read by SetMovieXmlProperty.
		/// </summary>
		string m_strMovieXml;
		/// <summary>
		/// Output path saved by SetMovieXmlProperty so CreateFlashMovie can convert the same file.
		/// </summary>
		string m_strMovieXmlTergetPath;

		/// <summary>
		/// Only stores the path; nothing is read until SetMovieXmlProperty.
		/// </summary>
		public void LoadMovieXml(string strMovieXmlPath)
		{
			m_strMovieXml = strMovieXmlPath;
		}

		static public string ReplaceText(string strContent, string strPropertyXmlPath)
		{
			// Placeholders are %…% tokens whose inner characters come from this class, which
			// admits word characters, square brackets and colons.
			string strPattern = @"\%[a-z-0-9-A-Z-\w\[\]\:]+%";
			string strResult = "";
			string stmp = "";
			bool bLayer = false;
			Document pDoc = new Document(strPropertyXmlPath);
			// GetDefaultValueFromID searches the raw text loaded here, so this call must come
			// before any lookup.
			pDoc.GetContentFromProperty();

			MatchCollection matchCollection = Regex.Matches(strContent, strPattern);
			foreach( Match myMatch in matchCollection)
			{
				// strPattern now holds the whole match, percent signs included, and is used as the
				// text to replace at 366.
				strPattern = myMatch.Value;
				strResult = strPattern.Remove(0, 1);
				strResult = strResult.Remove(strResult.Length - 1, 1);
				bLayer = false;
				if(strResult.Contains("_"))
				{
					stmp = strResult;
					// The ID is the part between the first and second underscore, so a token needs
					// two underscores. Example: "Open_Layer1_x" becomes "Layer1_x" and then
					// "Layer1".
					int intLength = strResult.IndexOf("_");
					strResult = strResult.Remove(0, intLength + 1);
					intLength = strResult.IndexOf("_");
					int k = strResult.Length - intLength;
					strResult = strResult.Remove(intLength, k);
					bLayer = true;
					string strTemp = pDoc.GetDefaultValueFromID(strResult);
					if (strResult!="" && strResult != ".*")
					{
						if(bLayer
							&& strTemp == "true"
							&& strContent.Contains(stmp))
						{
							int index = strContent.IndexOf(stmp);
							// Removes five characters before the token, the token itself and one
							// character after it.
							strContent = strContent.Remove(index - 5, stmp.Length + 6);
							//remove close_layer ... not to hide layer
							stmp = stmp.Replace("Open", "Close");
							if(strContent.Contains(stmp))
							{
								index = strContent.IndexOf(stmp);
								// Removes the matching Close token and the three characters after
								// it.
								strContent = strContent.Remove(index, stmp.Length + 3);
							}
						}
					}

				}
				else if(strResult.Contains("["))
				{
					string ResultToSet = "";
					stmp = "%" + strResult + "%";
					// Example: "Color[RGB]" gives intLength 5 and km 5, so strResult becomes
					// "Color" for the lookup.
					int intLength = strResult.IndexOf("[");
					int km = strResult.Length - intLength;
					string ResultRGB_ARGB = strResult.Substring(intLength + 1, km-2);
					strResult = strResult.Remove(intLength, km);
					string strTemp = pDoc.GetDefaultValueFromID(strResult);
					if(strTemp.Contains("a=")
						&& strTemp.Contains("r=")
						&& strTemp.Contains("g=")
						&& strTemp.Contains("b="))
					{
						string NewColor_a;
						// Each value runs from after "=" with length IndexOf(",") minus 2, which
						// fits one-letter keys. Example: "a=255,r=10,…" has "=" at 1 and "," at 5,
						// so it starts at 2 with length 3 and gives "255".
						NewColor_a = strTemp.Substring(strTemp.IndexOf("=") + 1, strTemp.IndexOf(",") - 2);

						strTemp = strTemp.Remove(0, strTemp.IndexOf(",") + 1);
						string NewColor_r;
						NewColor_r = strTemp.Substring(strTemp.IndexOf("=") + 1, strTemp.IndexOf(",") - 2);

						strTemp = strTemp.Remove(0, strTemp.IndexOf(",") + 1);
						string NewColor_g;
						NewColor_g = strTemp.Substring(strTemp.IndexOf("=") + 1, strTemp.IndexOf(",") - 2);

						strTemp = strTemp.Remove(0, strTemp.IndexOf(",") + 1);
						string NewColor_b;
						NewColor_b = strTemp.Substring(strTemp.IndexOf("=") + 1);

						// The placeholder becomes the r value, then a closing quote and g and b
						// attributes. The template's own quotes around the placeholder close the
						// last value.
						strContent = strContent.Replace(stmp, NewColor_r + "\" g=\"" + NewColor_g + "\" b=\"" + NewColor_b);
						stmp = "";
						strTemp = "";
					}
					else if(strTemp != "")
					{
						string strBold, strItalic, strSize, strName;
						if(strTemp.Contains("Bold"))
							strBold = "true";
						else
							strBold = "false";
						if(strTemp.Contains("Italic"))
							strItalic = "true";
						else
							strItalic = "false";
						// Expects "Name=" first. Example: "Name=Arial,Size=12,Bold" has its comma
						// at 10, so it takes 5 characters from 5 and gives "Arial". After the cut
						// at 335, "Size=12,Bold" gives "12".
						strName = strTemp.Substring(strTemp.IndexOf("Name=") + 5, strTemp.IndexOf(",") - 5);
						strTemp = strTemp.Remove(0, strTemp.IndexOf(",") + 1);
						strSize = strTemp.Substring(strTemp.IndexOf("Size=") + 5, strTemp.IndexOf(",") - 5);
						ResultToSet = strItalic + "\" bold=\"" + strBold + "\" antialias=\"true\" embedded=\"true\" ><Size>" + strSize + "</Size><Name>" + strName + "</Name";
						// The placeholder's closing quote is replaced too, so ResultToSet supplies
						// the italic value, its closing quote, the remaining attributes and the
						// Size and Name children.
						stmp += "\"";
						strContent = strContent.Replace(stmp, ResultToSet);
						ResultToSet = "";
						stmp = "";
					}
					else
					{
						//clean undefined property
						ResultToSet = "";
					}

					if(strTemp == ".")
					{
						ResultToSet = "0";
					}

					// Both earlier branches clear stmp, so this runs only for an undefined value.
					// It removes the placeholder, or writes "0" when the value is ".".
					if (stmp != "")
						strContent = strContent.Replace(stmp, ResultToSet);
				}
				else
				{
					string strName = strResult;
					strResult = pDoc.GetDefaultValueFromID(strResult);
					if (strName.Contains("Align"))
					{
						// Example: "Justify" becomes "staJustify", the form used in the align
						// attribute at 539.
						strResult = "sta" + strResult;
					}

					strContent = strContent.Replace(strPattern, strResult);
				}
			}
			return strContent;
		}

		public bool SetMovieXmlProperty(string strPropertyXmlPath, string strMovieXmlTergetPath)
		{
			string strContent = "";
			// Returns false when the template path or the property path is empty.
			if(m_strMovieXml == "" || strPropertyXmlPath == "")
				return false;

			m_strMovieXmlTergetPath = strMovieXmlTergetPath;
			//open and read the content form template file
			FileStream fs = File.OpenRead(m_strMovieXml);

			//read the file content to the byte
			byte[] myByte = new byte[fs.Length];
			fs.Read(myByte, 0, (int)fs.Length);
			ASCIIEncoding encoding = new ASCIIEncoding();
			strContent = encoding.GetString(myByte);
			fs.Close();

			strContent = ReplaceText(strContent, strPropertyXmlPath);

			// By this point the replacement has already run, so an empty target path discards that
			// work and returns false.
			if(strMovieXmlTergetPath == "")
				return false;
			FileStream fTargerMovieXml = new FileStream(strMovieXmlTergetPath, FileMode.Create, FileAccess.Write);
			StreamWriter strmWriter = new StreamWriter(fTargerMovieXml);
			strmWriter.Write(strContent);
			strmWriter.Close();
			fTargerMovieXml.Close();

			//embedd fonts
			return SetEmbeddFonts(strMovieXmlTergetPath, strContent);
		}

		/// <summary>
		/// Converts the file written by SetMovieXmlProperty, so that method must succeed first.
		/// </summary>
		public bool CreateFlashMovie(string strFlashMovieTargetPath)
		{
			if(strFlashMovieTargetPath == "" || m_strMovieXmlTergetPath == "")
				return false;
			ZendaVik.Utils.FlashConverter.XMLToFlashConverter converter = new ZendaVik.Utils.FlashConverter.XMLToFlashConverter();
			converter.SetFileNames(m_strMovieXmlTergetPath, strFlashMovieTargetPath);
			converter.StartConversion();
			return true;
		}

		/// <summary>
		/// Each record in strOld has the form
		/// "name,bold=\"x\",italic=\"y\"%fontend%text%stringend%", and strFontName lists the keys
		/// seen so far, each followed by a comma.
		/// </summary>
		public bool SetEmbeddFonts(string strXmlFileName, string strXmlContent)
		{
			XmlNode node = null;

			string strFontName = "";
			bool bFound = false;
			string strContent = "";
			string strOld = "";

			Utils.XML.XMLDocReader xmlDocument = new Utils.XML.XMLDocReader();
			xmlDocument.LoadDocument(strXmlFileName);

			Utils.XML.XMLDocReader xmlDocumentSub = new Utils.XML.XMLDocReader();

			bFound = xmlDocument.FindFirstNode();

			while (bFound)
			{
				bFound = xmlDocument.FindNextNode(ref node);

				if (node.Name == "TextEdit")
				{
					xmlDocumentSub.LoadDocumentXML(node.OuterXml);
					XmlNode fontNode =  xmlDocumentSub.GetNode("Font");

					Utils.XML.XMLDocReader xmlDocumentSub1 = new Utils.XML.XMLDocReader();
					XmlNode nodeName = null;
					string strBold = "";
					string strItalic = "";
					xmlDocumentSub1.LoadDocumentXML(fontNode.OuterXml);
					nodeName = xmlDocumentSub1.GetNode("Name");
					// This is a substring test on the whole key list, so a name contained in an
					// earlier key goes to the else branch, which checks the full key.
					if(!strFontName.Contains(nodeName.InnerText))
					{
						string strXml = fontNode.OuterXml;
						if(strXml.Contains("bold=\"true\""))
						{
							strBold = "\"true\"";
						}
						else
						{
							strBold = "\"false\"";
						}
						if(strXml.Contains("italic=\"true\""))
						{
							strItalic = "\"true\"";
						}
						else
						{
							strItalic = "\"false\"";
						}
						strFontName += nodeName.InnerText;
						strFontName += ",";
						strFontName += "bold=" + strBold;
						strFontName += ",";
						strFontName += "italic=" + strItalic;
						strFontName += ",";
						XmlNode nodeContent = xmlDocumentSub.GetNode("Content");
						if(nodeContent != null)
						{
							strContent = nodeContent.InnerText;
						}
						strOld += nodeName.InnerText + ",bold=" + strBold + ",italic=" + strItalic + "%fontend%" + strContent + "%stringend%";
					}
					else
					{
						string strXml = fontNode.OuterXml;

						XmlNode nodeContent = xmlDocumentSub.GetNode("Content");
						if(nodeContent != null)
						{
							strContent = nodeContent.InnerText;
						}

						if(strXml.Contains("bold=\"true\""))
						{
							strBold = "\"true\"";
						}
						else
						{
							strBold = "\"false\"";
						}
						if(strXml.Contains("italic=\"true\""))
						{
							strItalic = "\"true\"";
						}
						else
						{
							strItalic = "\"false\"";
						}
						string strTmpName = nodeName.InnerText + ",bold=" + strBold + ",italic=" + strItalic;
						// A key already seen gets this text added right after its %fontend%
						// marker, so all text for one font and style collects in one record. Keys
						// and records are matched whole, from the separator before them.
						if(("," + strFontName).Contains("," + strTmpName + ","))
						{
							//replace the content
							string strtmp = "%stringend%" + strTmpName + "%fontend%";
							string strtmpNew = strtmp + strContent;
							// The added prefix lets the first record match with its separator in
							// front. Substring(11) then strips it again, 11 being the length of
							// "%stringend%".
							strOld = ("%stringend%" + strOld).Replace(strtmp, strtmpNew).Substring(11);
						}
						else
						{
							strFontName += nodeName.InnerText;
							strFontName += ",";
							strFontName += "bold=" + strBold;
							strFontName += ",";
							strFontName += "italic=" + strItalic;
							strFontName += ",";
							strOld += nodeName.InnerText + ",bold=" + strBold + ",italic=" + strItalic + "%fontend%" + strContent + "%stringend%";
						}
					}
				}
			}

			string strNew = "";
			int index = 0;
			while(strOld.Length > 0)
			{
				// Splits one record apart. 9 and 11 are the lengths of the two markers, and the
				// bold and italic parts keep their attribute form, such as bold="true".
				string strFont = strOld.Substring(0, strOld.IndexOf(","));
				strOld = strOld.Remove(0, strOld.IndexOf(",") + 1);
				string strBold = strOld.Substring(0, strOld.IndexOf(","));
				strOld = strOld.Remove(0, strOld.IndexOf(",") + 1);
				string strItalic = strOld.Substring(0, strOld.IndexOf("%fontend%"));
				strOld = strOld.Remove(0, strOld.IndexOf("%fontend%") + 9);
				string strContentSub = strOld.Substring(0, strOld.IndexOf("%stringend%"));
				strOld = strOld.Remove(0, strOld.IndexOf("%stringend%") + 11);
				// Appending index keeps the id of each generated TextEdit distinct, even when two
				// records share a font name.
				strNew += "<TextEdit  id=\"theFont" + strFont + index + "\" left=\"20\" top=\"200\" right=\"250\" bottom=\"200\" align=\"staJustify\">";
				strNew += "<Color r=\"255\" g=\"255\" b=\"255\" /><Content>" + strContentSub + "</Content>";
				strNew +="<Font id=\"all_font" + strFont + "\" " + strBold + " " + strItalic + " antialias=\"true\" embedded=\"true\" charset=\"10\"><Size>14</Size><Name>" + strFont + "</Name></Font></TextEdit>";
				strXmlContent = strXmlContent.Replace("  <!--Add all fonts and their charecterse into movie at first time -->",
					"  <!--Add all fonts and their charecterse into movie at first time -->" + strNew);
				index++;
			}

			string strContent1 = "";
			//open and read the content form template file
			FileStream fs = File.OpenRead(strXmlFileName);

			//read the file content to the byte
			byte[] myByte = new byte[fs.Length];
			fs.Read(myByte, 0, (int)fs.Length);
			ASCIIEncoding encoding = new ASCIIEncoding();
			strContent1 = encoding.GetString(myByte);
			fs.Close();
			// The file is read back from disk, and every copy of the marker comment is replaced by
			// all the generated TextEdit elements.
			strContent1 = strContent1.Replace("  <!--Add all fonts and their charecterse into movie at first time -->", strNew);
			FileStream fTargerMovieXml = new FileStream(strXmlFileName, FileMode.Create, FileAccess.Write);
			StreamWriter strmWriter = new StreamWriter(fTargerMovieXml);
			strmWriter.Write(strContent1);
			strmWriter.Close();
			fTargerMovieXml.Close();

			return true;
		}
	}
}
