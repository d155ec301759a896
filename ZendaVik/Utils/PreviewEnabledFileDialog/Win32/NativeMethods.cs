/*
 * Declares the user32 calls and list-view message values needed to find a window, reach a control
 * inside a dialog and ask a list view for its item count, each item's selection state and each
 * item's text. The constants go to SendMessage, and LVITEM is the record that the get-text message
 * reads and fills.
 */
using System;
using System.Runtime.InteropServices;

namespace ZendaVik.Utils.PreviewEnabledFileDialog.Win32
{
    /// <summary>
    /// The user32 calls that read the open dialog's file list.
    /// </summary>
    internal static class NativeMethods
    {
        public const uint LVM_GETITEMCOUNT = 0x1004;
        public const uint LVM_GETITEMSTATE = 0x102C;
        /// <summary>
        /// This is the ANSI form of the get-text message, matching the CharSet.Ansi layout of
        /// LVITEM below. The Unicode form has a different value.
        /// </summary>
        public const uint LVM_GETITEMTEXT = 0x102D;
        /// <summary>
        /// When this is passed as the mask to LVM_GETITEMSTATE, the result is this bit if the item
        /// is selected and zero if it is not.
        /// </summary>
        public const int LVIS_SELECTED = 0x0002;
        public const uint LVIF_TEXT = 0x0001;

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll")]
        public static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct LVITEM
    {
        public uint mask;
        public int iItem;
        public int iSubItem;
        public uint state;
        public uint stateMask;
        public string pszText;
        public int cchTextMax;
        public int iImage;
        public IntPtr lParam;
    }
}
