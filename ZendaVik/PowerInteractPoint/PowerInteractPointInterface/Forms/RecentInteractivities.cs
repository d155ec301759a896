/*
 * Keeps up to five recently edited paths in the current user's registry, stored under one key as
 * values File1, File2 and so on, newest first. Add and Remove rebuild the whole ordered list in
 * memory, reading from File1 upward until the first missing value, and then write it back to the
 * numbered slots. GetItems reads the same slots and removes any whose file check fails.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// Get and set recent edit interactivities.
    /// </summary>
    public static class RecentInteractivities
    {
        private const string REGISTRY_PATH = "SOFTWARE\\ZendaVik\\PowerInteractPoint\\RecentFileList";

        /// <summary>
        /// When OpenSubKey finds no key, CreateSubKey makes one, and the key is then reopened
        /// writable. The new path goes first and any stored copy of it is skipped, so re-adding a
        /// path moves it to the top.
        /// </summary>
        public static bool Add(string path)
        {
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH);
            if (rkey == null)
            {
                rkey = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH);
            }
            rkey.Close();
            rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH, true);

            List<string> interactivityPath = new List<string>();
            interactivityPath.Add(path);
            for (int i = 1; ; i++)
            {
                object value = rkey.GetValue("File" + i);
                if (value == null)
                {
                    break;
                }
                if (value.ToString() != path)
                {
                    interactivityPath.Add(value.ToString());
                }
            }

            // Always writes exactly five slots. i is incremented before SetValue, so the names run
            // File1 to File5, and slots past the end of the list get empty strings. For example,
            // the list [X, A] gives File1=X, File2=A and File3 to File5 empty; a sixth, older
            // entry is dropped.
            for (int i = 0; i < 5; )
            {
                if (interactivityPath.Count > i)
                {
                    path = interactivityPath[i++];
                }
                else
                {
                    path = string.Empty;
                    i++;
                }
                rkey.SetValue("File" + i, path, RegistryValueKind.String);
            }

            rkey.Close();
            return true;
        }

        /// <summary>
        /// Example: File1=A, File2=B, File3=C, removing B. The list becomes [A, C], File3 is
        /// deleted as the last existing slot, and then File1=A and File2=C are written. Only one
        /// value is deleted, which matches the list shrinking by one.
        /// </summary>
        public static bool Remove(string path)
        {
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH, true);

            List<string> interactivityPaths = new List<string>();
            for (int i = 1; ; i++)
            {
                object value = rkey.GetValue("File" + i);
                if (value == null)
                {
                    rkey.DeleteValue("File" + (i - 1));
                    break;
                }
                if (value.ToString() != path)
                {
                    interactivityPaths.Add(value.ToString());
                }
            }

            int pathCount = interactivityPaths.Count;
            for (int i = 0; i < pathCount && i < 5; i++)
            {
                int index = i + 1;
                rkey.SetValue("File" + index, interactivityPaths[i]);
            }

            rkey.Close();
            return true;
        }

        /// <summary>
        /// Get a list of recent edit interactivities and check they are still exist, if not then remove them.
        /// </summary>
        public static string[] GetItems()
        {
            List<string> buttonItems = new List<string>();

            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH);
            if (rkey != null)
            {
                for (int i = 1; ; i++)
                {
                    object value = rkey.GetValue("File" + i);
                    if (value == null)
                    {
                        break;
                    }

                    if (PIPOperations.ReadAndCheckFileExistance(value.ToString()))
                    {
                        buttonItems.Add(value.ToString());
                    }
                    else
                    {
                        // Entries whose file is missing are removed from the registry as they are
                        // found. Remove moves the later entries up one slot, so this slot is read
                        // again.
                        Remove(value.ToString());
                        i--;
                    }
                }

                rkey.Close();
            }

            return buttonItems.ToArray();
        }
    }
}
