// STAND-IN for the movie compiler that turns a filled movie XML into a Flash movie. No package
// here compiles SWF files, so this writes the filled movie XML itself where the movie would go.
using System.IO;

namespace ZendaVik.Utils.FlashConverter
{
	public class XMLToFlashConverter
	{
		private string xmlFile;
		private string movieFile;

		public void SetFileNames(string strXmlFile, string strMovieFile)
		{
			xmlFile = strXmlFile;
			movieFile = strMovieFile;
		}

		public void StartConversion()
		{
			File.Copy(xmlFile, movieFile, true);
		}
	}
}
