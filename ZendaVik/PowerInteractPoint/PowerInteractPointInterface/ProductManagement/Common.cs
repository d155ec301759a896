using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PIPConstants;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement
{
    /// <summary>
    /// Install path, window style and the browse folders kept in Browser Settings.xml.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The window style chosen for a version is kept here, in the value Theme.
        /// </summary>
        public const string RegistryPath = @"SOFTWARE\ZendaVik\PowerInteractPoint";

        /// <summary>
        /// The registry value InstallFolder, or the program's own folder when none is set.
        /// </summary>
        public static void GetPowerInteractPointInstallPath(ref string installPath)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryPath);
            object value = key == null ? null : key.GetValue("InstallFolder");
            installPath = value != null ? value.ToString() : Path.GetDirectoryName(Application.ExecutablePath);
        }

        /// <summary>
        /// Applies the window style saved for this version to every open form.
        /// </summary>
        public static void ChangeWindowStyle(string version)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath + "\\" + version);
            object style = key == null ? null : key.GetValue(InterfaceConstants.Theme);
            if (style != null && Enum.IsDefined(typeof(eStyle), style.ToString()))
            {
                StyleManager.Style = (eStyle)Enum.Parse(typeof(eStyle), style.ToString());
            }
        }

        private static string BrowserSettingsXml
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint"), "Browser Settings.xml");
            }
        }

        /// <summary>
        /// Writes Browser Settings.xml: "Show Preview" and an empty folder for each browse dialog.
        /// </summary>
        public static void CreateBrowserSettingsXml()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(BrowserSettingsXml));
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("settings");
            doc.AppendChild(root);
            foreach (string name in new string[] { "Show Preview", "Open Interactivity", "Save Interactivity", "Image Browse Folder", "Sound Browse Folder", "Video Browse Folder" })
            {
                XmlElement property = doc.CreateElement("property");
                property.SetAttribute(InterfaceConstants.XmlName, name);
                property.SetAttribute("defaultvalue", name == "Show Preview" ? InterfaceConstants.boolTrue : string.Empty);
                root.AppendChild(property);
            }
            doc.Save(BrowserSettingsXml);
        }

        /// <summary>
        /// The value of the named property of Browser Settings.xml, or an empty string.
        /// </summary>
        public static string GetValueOfBrowserXml(string name)
        {
            XmlOperations xml = FindBrowserProperty(name);
            return xml == null ? string.Empty : xml.DefaultValue;
        }

        public static void SetValueOfBrowserXml(string name, string value)
        {
            XmlOperations xml = FindBrowserProperty(name);
            if (xml != null)
            {
                xml.DefaultValue = value;
                bool saved = xml.Save;
            }
        }

        private static XmlOperations FindBrowserProperty(string name)
        {
            if (!File.Exists(BrowserSettingsXml))
            {
                CreateBrowserSettingsXml();
            }
            XmlOperations xml = new XmlOperations(BrowserSettingsXml);
            for (string node = xml.NodeItem; node != string.Empty; node = xml.NodeItem)
            {
                if (node == "property" && xml.Name == name)
                {
                    return xml;
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes the files of the folder and of its subfolders; the folders stay. A file that
        /// cannot be deleted is left.
        /// </summary>
        public static void DeleteAllFilesInThisFolder(string folder)
        {
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                try
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                catch (Exception) { }
            }
        }
    }
}
