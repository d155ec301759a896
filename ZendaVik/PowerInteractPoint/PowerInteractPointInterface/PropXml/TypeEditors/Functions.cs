/*
 * Supports the property grid's file editors: it keeps the open dialog's preview switch and
 * per-kind start folder in Browser Settings.xml under the user's application data, and copies a
 * chosen image into the Images folder beside the project's .dpf file. Editors call
 * GetBrowserSettings before ShowDialog and SetBrowserSettings after OK, which records the chosen
 * file's folder. SaveImage may shrink the copy, or stretch it to the template size from the
 * property XML, through ResizeImage, which re-encodes the file in place via saveJpeg and
 * getEncoderInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;

using ZendaVik.Utils.PreviewEnabledFileDialog;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	internal class Functions
	{
		private Functions()
		{
		}

		/// <summary>
		/// Метод позволяет извлекать настройки об окне browse
		/// </summary>
		/// <param name="dialog"></param>
		internal static void GetBrowserSettings(ref PreviewEnabledOpenFileDialog dialog, string BrowseTypeDir)
		{
			string settingsXml = Path.Combine(
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint"),
				"Browser Settings.xml");
			if (!File.Exists(settingsXml))
			{
				ProductManagement.Common.CreateBrowserSettingsXml();
			}

			XmlOperations xmlObject = new XmlOperations(settingsXml);
			string thisNode = xmlObject.NodeItem;
			// Nodes are read until the first "property" node; the loop below then handles each
			// consecutive property node, moving with NextNode, and stops at the first node of
			// another kind.
			while (thisNode != "property")
			{
				thisNode = xmlObject.NodeItem;
			}

			while (thisNode == "property")
			{
				if (xmlObject.Name == "Show Preview")
				{
					// bool.Parse accepts only "True" or "False" in any letter case and throws on
					// other text.
					dialog.ShowPreview = bool.Parse(xmlObject.DefaultValue);
				}
				else if(xmlObject.Name == BrowseTypeDir)
				{
					// An empty stored folder falls back to PowerInteractPoint\MyProjects in the
					// user's Documents folder.
					if (xmlObject.DefaultValue.Length == 0)
					{
						dialog.InitialDirectory = Path.Combine(Path.Combine(Environment.GetFolderPath(
							Environment.SpecialFolder.Personal), "PowerInteractPoint"), "MyProjects");
					}
					else
					{
						dialog.InitialDirectory = xmlObject.DefaultValue;
					}
				}

				thisNode = xmlObject.NextNode;
			}

			xmlObject = null;
			dialog.FileName = string.Empty;
		}

		/// <summary>
		/// Метод позволяет сохранить последние настройки browse
		/// </summary>
		/// <param name="dialog"></param>
		internal static void SetBrowserSettings(ref PreviewEnabledOpenFileDialog dialog, string BrowseTypeDir)
		{
			string settingsXml = Path.Combine(
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint"),
				"Browser Settings.xml");
			if (!File.Exists(settingsXml))
			{
				ProductManagement.Common.CreateBrowserSettingsXml();
			}

			XmlOperations xmlObject = new XmlOperations(settingsXml);
			string thisNode = xmlObject.NodeItem;
			while (thisNode != "property")
			{
				thisNode = xmlObject.NodeItem;
			}

			while (thisNode == "property")
			{
				if (xmlObject.Name == "Show Preview")
				{
					xmlObject.DefaultValue = dialog.ShowPreview.ToString();
				}
				else if (xmlObject.Name == BrowseTypeDir)
				{
					// Stores the folder of the chosen file, so the next GetBrowserSettings with
					// the same key opens there.
					xmlObject.DefaultValue = Path.GetDirectoryName(dialog.FileName);
				}

				thisNode = xmlObject.NextNode;
			}
			dialog.ShowPreview = xmlObject.Save;
			xmlObject = null;
		}

		/// <summary>
		/// Сохраняет картинку в tmp директорию в папке Images
		/// </summary>
		/// <param name="img"></param>
		/// <returns></returns>
		internal static string SaveImage(string img, string type, string value)
		{
			// type arrives as the context type, a space and the display name; everything after the
			// first space is kept, so "X.Y Logo Image" becomes "Logo Image", and a string without
			// a space stays whole because IndexOf gives -1.
			type = type.Substring(type.IndexOf(' ') + 1);
			string imageFile = string.Empty;

			// The project file is TempPath\<last folder of TempPath>.dpf, and its PropertyXml
			// entry is combined with that file's folder.
			string dpf = PIPOperations.TempPath;
			dpf = Path.Combine(dpf, Path.GetFileName(dpf) + ".dpf");

			string nodeValue, propertyXmlFile = Path.Combine(Path.GetDirectoryName(@dpf), 
				PIPOperations.GetProperty(@dpf, "PropertyXml"));
			// The project's ResizeImage flag picks a plain copy or one shrunk when a side exceeds
			// 2880 pixels; both then get the template-size check below.
			if (!bool.Parse(PIPOperations.GetProperty(dpf, "ResizeImage")))
			{
				imageFile = Path.Combine(Path.Combine(Path.GetDirectoryName(@dpf), "Images"), value);

				if (!Directory.Exists(Path.GetDirectoryName(@imageFile)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(@imageFile));
				}

				// An earlier image under this name with one of the four extensions is removed
				// first, so a new extension does not leave the old file beside the new one. An
				// image chosen from its own place here is neither removed nor copied.
				bool bSameFile = Path.GetFullPath(imageFile + Path.GetExtension(img)) == Path.GetFullPath(img);
				if (File.Exists(GetImageNameWithExtention(@imageFile)) && !bSameFile)
				{
					File.SetAttributes(GetImageNameWithExtention(@imageFile), System.IO.FileAttributes.Normal);
					File.Delete(GetImageNameWithExtention(@imageFile));
				}

				imageFile += Path.GetExtension(img);
				if (!bSameFile) File.Copy(@img, @imageFile);
				File.SetAttributes(@imageFile, System.IO.FileAttributes.Archive | System.IO.FileAttributes.Normal);
			}
			else
			{
				imageFile = Path.Combine(Path.Combine(Path.GetDirectoryName(@dpf), "Images"), value);

				if (!Directory.Exists(Path.GetDirectoryName(@imageFile)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(@imageFile));
				}

				bool bSameFile = Path.GetFullPath(imageFile + Path.GetExtension(img)) == Path.GetFullPath(img);
				if (File.Exists(GetImageNameWithExtention(@imageFile)) && !bSameFile)
				{
					File.SetAttributes(GetImageNameWithExtention(@imageFile), System.IO.FileAttributes.Normal);
					File.Delete(GetImageNameWithExtention(@imageFile));
				}

				imageFile += Path.GetExtension(img);
				if (!bSameFile) File.Copy(@img, @imageFile);
				Image imgResize = Image.FromFile(@imageFile);
				if (imgResize.Width > 2880 || imgResize.Height > 2880)
				{
					// Keeps the aspect ratio at quality 75; e.g. 5760x3840 gives 2880x1920.
					ResizeImage(imgResize, @imageFile, 2880, 2880, false, 75);
				}
				imgResize.Dispose();
				imgResize = null;
			}

			XmlOperations xmlObject = new XmlOperations(propertyXmlFile);
			nodeValue = xmlObject.NodeItem;
			// The walk goes to the first "category" node, then along siblings to the one named
			// "Other Settings", then reads the "categorysub" nodes that follow it.
			while (nodeValue != "category")
			{
				nodeValue = xmlObject.NodeItem;
			}
			nodeValue = xmlObject.Name;
			while (nodeValue != "Other Settings")
			{
				nodeValue = xmlObject.NextNode;
				nodeValue = xmlObject.Name;
			}
			nodeValue = xmlObject.NodeItem;
			while (nodeValue == "categorysub")
			{
				// Only the "Resize Image" entry whose ID equals the property label taken from type
				// is used; the loop stops at the first match.
				if (xmlObject.Name == "Resize Image" && xmlObject.ID == type)
				{
					// DefaultValue holds "width,height", e.g. "800,600" gives 800 and 600; a part
					// that is not a whole number leaves 0.
					int width = 0; int.TryParse(xmlObject.DefaultValue.Substring(0, xmlObject.DefaultValue.IndexOf(',')), out width);
					int height = 0; int.TryParse(xmlObject.DefaultValue.Substring(xmlObject.DefaultValue.IndexOf(',') + 1), out height);

					Image image = Image.FromFile(@imageFile);
					if (width != image.Width || height != image.Height)
					{
						System.Windows.Forms.DialogResult dialogResult =
							MessageBox.Show("Do you want to resize image to fit template size? Required size should be " +
							width + "x" + height + ".", "PowerInteractPoint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult == DialogResult.Yes)
						{
							// bFitSize stretches to exactly width by height, ignoring the aspect
							// ratio, at quality 100.
							ResizeImage(image, @imageFile, width, height, true, 100);
						}
					}
					image.Dispose();
					break;
				}
				nodeValue = xmlObject.NextNode;
			}
			xmlObject = null;

			return imageFile;
		}

		/// <summary>
		/// Метод получает полный путь к выбранному файлу
		/// </summary>
		/// <param name="file">полный путь к выбранному файлу без расширения</param>
		/// <returns></returns>
		private static string GetImageNameWithExtention(string file)
		{
			// Checks .jpg, .jpeg, .png and .gif in that order and returns the first path that
			// exists; if none exists, file comes back unchanged, without an extension.
			string[] patterns = "*.jpg;*.jpeg;*.png;*.gif".Split(';');
			foreach (string pattern in patterns)
			{
				string extension = Path.GetExtension(pattern);
				if (File.Exists(file + extension))
				{
					file += extension;
					break;
				}
			}
			return file;
		}

		private static void ResizeImage(Image imgToResize, string sImageFile, int nWidth, int nHeight, bool bFitSize, int nQuality)
		{
			int sourceWidth = imgToResize.Width;
			int sourceHeight = imgToResize.Height;

			float nPercent = 0;
			float nPercentW = 0;
			float nPercentH = 0;

			// The smaller ratio keeps the whole image inside nWidth by nHeight; the int casts
			// truncate, so 1000x333 into 500x500 gives ratio 0.5 and 500x166.
			nPercentW = ((float)nWidth / (float)sourceWidth);
			nPercentH = ((float)nHeight / (float)sourceHeight);

			if (nPercentH < nPercentW)
				nPercent = nPercentH;
			else
				nPercent = nPercentW;

			int destWidth = (int)(sourceWidth * nPercent);
			int destHeight = (int)(sourceHeight * nPercent);

			if (bFitSize)
			{
				destWidth = nWidth;
				destHeight = nHeight;
			}

			Bitmap bitmap = new Bitmap(destWidth, destHeight);
			Graphics g = Graphics.FromImage(bitmap);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
			g.Dispose();
			// Image.FromFile keeps the source file locked, so it is disposed here, before saveJpeg
			// deletes and rewrites that same file.
			imgToResize.Dispose();
			saveJpeg(@sImageFile,bitmap, nQuality);
			bitmap.Dispose();
		}

		private static void saveJpeg(string sImageFile, Bitmap bImage, int nQuality)
		{
			System.Drawing.Imaging.EncoderParameter eParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)nQuality);
			// jpeg image codec
			System.Drawing.Imaging.ImageCodecInfo jpegCodec = getEncoderInfo("image/jpeg");

			// The encoder follows the file's extension: ".png" asks for "image/png" and ".gif" for
			// "image/gif", while ".jpg" matches no encoder MIME type and falls back to
			// "image/jpeg".
			string extension = Path.GetExtension(@sImageFile);
			extension = extension.Substring(1);
			jpegCodec = getEncoderInfo("image/" + extension);
			if (jpegCodec == null)
			{
				jpegCodec = getEncoderInfo("image/jpeg");
			}

			System.Drawing.Imaging.EncoderParameters eParams = new System.Drawing.Imaging.EncoderParameters(1);
			eParams.Param[0] = eParam;

			File.SetAttributes(@sImageFile, System.IO.FileAttributes.Normal);
			File.Delete(@sImageFile);
			bImage.Save(@sImageFile, jpegCodec, eParams);
		}

		private static System.Drawing.Imaging.ImageCodecInfo getEncoderInfo(string mimeType)
		{
			System.Drawing.Imaging.ImageCodecInfo[] encoders;
			encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

			int j;
			for (j = 0; j < encoders.Length; j++)
			{
				if (encoders[j].MimeType == mimeType)
					return encoders[j];
			}

			return null;
		}
	}
}
