/*
 * Keeps a per-user favorites list as a Favorite.xml file in a PowerInteractPoint folder under the
 * roaming application data folder. The file is handled as text and never parsed as XML: each
 * favorite is one line of the fixed form "  <property name=".." path=".." />", and Add, Remove and
 * GetItems all split the text on CRLF and build or match lines in that exact form. Each public
 * method creates the file with an empty IFlash root when it is missing. GetItems also removes
 * entries for which PIPOperations.ReadAndCheckFileExistance returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// Add or remove a link of the specified flash file from "Favorite" list.
    /// </summary>
    public static class MyFavorite
    {
        /// <summary>
        /// Puts the path at the top of the list, right after the root opening tag, so the newest
        /// favorite is listed first, and returns true. When the file text already contains the
        /// path, Remove runs first and the file is read again, so re-adding moves the entry to the
        /// top instead of duplicating it.
        /// </summary>
        public static bool Add(string path)
        {
            string xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            xmlPath = Path.Combine(Path.Combine(xmlPath, "PowerInteractPoint"), "Favorite.xml");

            if (!File.Exists(xmlPath))
            {
                CreateFavoriteFile(xmlPath);
            }

            FileStream fileStream = File.OpenRead(xmlPath);
            byte[] byteArray = new byte[fileStream.Length];
            fileStream.Read(byteArray, 0, (int)fileStream.Length);
            fileStream.Close();

            string xmlString = System.Text.Encoding.UTF8.GetString(byteArray);

            if (xmlString.Contains(path))
            {
                Remove(path);
                fileStream = File.OpenRead(xmlPath);
                byteArray = new byte[fileStream.Length];
                fileStream.Read(byteArray, 0, (int)fileStream.Length);
                fileStream.Close();

                xmlString = System.Text.Encoding.UTF8.GetString(byteArray);
            }

            // The name attribute is the file name without extension, so C:\Shows\Demo.swf gives
            // name="Demo". Remove and GetItems rely on this exact spacing and attribute order.
            string addString = "  <property name=\"" + Path.GetFileNameWithoutExtension(path) + "\" path=\"" + path + "\" />";
            List<string> xmlLines = new List<string>(xmlString.Split(new string[] { "\r\n" }, StringSplitOptions.None));
            int lineCount = xmlLines.Count;
            string temp = string.Empty;
            for (int i = 2; i < lineCount + 1; i++)
            {
                if (i != lineCount)
                {
                    temp = xmlLines[i];
                    xmlLines[i] = addString;
                }
                else
                {
                    xmlLines.Add(addString);
                }
                addString = temp;
            }

            addString = string.Join("\r\n", xmlLines.ToArray());

            fileStream = File.Create(xmlPath);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.Write(addString);
            streamWriter.Close();
            fileStream.Close();

            return true;
        }

        /// <summary>
        /// Drops every line equal to the one Add would build for this path and rewrites the file.
        /// Returns false only when the file was missing and has just been created, and true even if
        /// no line matched.
        /// </summary>
        public static bool Remove(string path)
        {
            string xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            xmlPath = Path.Combine(Path.Combine(xmlPath, "PowerInteractPoint"), "Favorite.xml");

            if (!File.Exists(xmlPath))
            {
                CreateFavoriteFile(xmlPath);
                return false;
            }

            FileStream fileStream = File.Open(xmlPath, FileMode.Open);
            byte[] byteArray = new byte[fileStream.Length];
            fileStream.Read(byteArray, 0, (int)fileStream.Length);
            string xmlString = System.Text.Encoding.UTF8.GetString(byteArray);
            fileStream.Close();
            string removeString = "  <property name=\"" + Path.GetFileNameWithoutExtension(path) + "\" path=\"" + path + "\" />";
            List<string> xmlLines = new List<string>();

            foreach (string line in xmlString.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line != removeString)
                {
                    xmlLines.Add(line);
                }
            }

            removeString = string.Join("\r\n", xmlLines.ToArray());

            fileStream = File.Create(xmlPath);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.Write(removeString);
            streamWriter.Close();
            fileStream.Close();

            return true;
        }

        private static bool CreateFavoriteFile(string favoritePath)
        {
            if (!Directory.Exists(Path.GetDirectoryName(favoritePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(favoritePath));
            }

            FileStream fileStream = File.Create(favoritePath);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            string xmlFileString = ""
                                    + "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n"
                                    + "<IFlash name=\"Favorite\">\r\n"
                                    + "</IFlash>";
            streamWriter.Write(xmlFileString);
            streamWriter.Close();
            fileStream.Close();

            return true;
        }

        /// <summary>
        /// Get all the interactivity paths which are marked as favorite.
        /// </summary>
        public static string[] GetItems()
        {
            List<string> buttonItems = new List<string>();

            string xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            xmlPath = Path.Combine(Path.Combine(xmlPath, "PowerInteractPoint"), "Favorite.xml");

            if (!File.Exists(xmlPath))
            {
                CreateFavoriteFile(xmlPath);
                return buttonItems.ToArray();
            }

            FileStream fileStream = File.OpenRead(xmlPath);
            byte[] byteArray = new byte[fileStream.Length];
            fileStream.Read(byteArray, 0, (int)fileStream.Length);
            fileStream.Close();

            string xmlString = System.Text.Encoding.UTF8.GetString(byteArray);

            foreach (string line in xmlString.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // xmlPath is reused as the search token. The path is the text after path=" up to
                // the next quote, so it comes back exactly as Add wrote it.
                xmlPath = "\" path=\"";
                if (line.StartsWith("  <property name=\"") && line.Contains(xmlPath))
                {
                    xmlPath = line.Substring(line.IndexOf(xmlPath) + xmlPath.Length);
                    xmlPath = xmlPath.Substring(0, xmlPath.IndexOf("\""));
                    if (PIPOperations.ReadAndCheckFileExistance(xmlPath))
                    {
                        buttonItems.Add(xmlPath);
                    }
                    else
                    {
                        // Remove rewrites the file while the loop keeps walking the text that was
                        // already read, so the remaining lines are still visited.
                        Remove(xmlPath);
                    }
                }
            }

            return buttonItems.ToArray();
        }
    }
}
