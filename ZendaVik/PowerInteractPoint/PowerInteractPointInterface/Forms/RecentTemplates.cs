/*
 * Keeps recently edited template paths in the current user's registry under one key, as values
 * "Template 1", "Template 2" and so on (with a space), at most nine, newest first. Add and Remove
 * rebuild the ordered list and rewrite the slots from 1, and GetItems drops entries whose file
 * check fails.
 */
using System.Collections.Generic;
using Microsoft.Win32;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// Add, remove or get a list of recent edited templates.
    /// </summary>
    public static class RecentTemplates
    {
        private const string REGISTRY_PATH = "SOFTWARE\\ZendaVik\\PowerInteractPoint\\RecentTemplates";

        /// <summary>
        /// No slots are padded: only as many slots as the list holds are written, up to nine.
        /// Re-adding a stored path reorders the list without adding a slot, and a new path adds one
        /// slot; with nine stored, the oldest is dropped because it is not written. Example:
        /// Template 1=A, Template 2=B, then Add B writes 1=B and 2=A.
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

            List<string> templatePaths = new List<string>();
            templatePaths.Add(path);
            for (int i = 1; ; i++)
            {
                object value = rkey.GetValue("Template " + i);
                if (value == null)
                {
                    break;
                }
                if (value.ToString() != path)
                {
                    templatePaths.Add(value.ToString());
                }
            }

            int pathCount = templatePaths.Count;
            for (int i = 0; i < pathCount && i < 9; i++)
            {
                int index = i + 1;
                rkey.SetValue("Template " + index, templatePaths[i]);
            }

            rkey.Close();
            return true;
        }

        /// <summary>
        /// Deletes the highest existing slot and writes the rest back from Template 1, so the
        /// numbering stays without gaps. GetItems depends on this because it stops at the first
        /// missing number.
        /// </summary>
        public static bool Remove(string path)
        {
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH, true);

            List<string> interactivityPaths = new List<string>();
            for (int i = 1; ; i++)
            {
                object value = rkey.GetValue("Template " + i);
                if (value == null)
                {
                    // i - 1 is the last slot found. For example, with three stored templates the
                    // loop stops at i=4 and deletes Template 3.
                    rkey.DeleteValue("Template " + (i - 1));
                    break;
                }
                if (value.ToString() != path)
                {
                    interactivityPaths.Add(value.ToString());
                }
            }

            int pathCount = interactivityPaths.Count;
            for (int i = 0; i < pathCount && i < 9; i++)
            {
                int index = i + 1;
                rkey.SetValue("Template " + index, interactivityPaths[i]);
            }

            rkey.Close();
            return true;
        }

        /// <summary>
        /// Get a list of recent edit templates and check they are still exist, if not then remove them.
        /// </summary>
        public static string[] GetItems()
        {
            List<string> templateItems = new List<string>();

            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH);
            if (rkey != null)
            {
                for (int i = 1; ; i++)
                {
                    object value = rkey.GetValue("Template " + i);
                    if (value == null)
                    {
                        break;
                    }

                    if (PIPOperations.ReadAndCheckFileExistance(value.ToString()))
                    {
                        templateItems.Add(value.ToString());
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

            return templateItems.ToArray();
        }
    }
}
