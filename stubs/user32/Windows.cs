// STAND-IN for Windows' own open dialog, as the user32 stand-in (user32.c) sees it: it answers
// FindWindow, FindWindowEx, GetDlgItem and SendMessage from the program's own forms. A window is
// found by its caption, a child window by its control name (FindWindowEx: the class name,
// GetDlgItem: the id), and the list view messages are answered from a ListView.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace User32Stub
{
    public static class Windows
    {
        private const uint LVM_GETITEMCOUNT = 0x1004, LVM_GETITEMSTATE = 0x102C, LVM_GETITEMTEXT = 0x102D;
        private const int LVIS_SELECTED = 0x0002;

        public static IntPtr FindWindow(string className, string windowName)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Visible && form.Text == windowName) return form.Handle;
            return IntPtr.Zero;
        }

        public static IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName)
        {
            return Child(parent, className);
        }

        public static IntPtr GetDlgItem(IntPtr dialog, int id)
        {
            return Child(dialog, id.ToString());
        }

        private static IntPtr Child(IntPtr parent, string name)
        {
            Control control = Control.FromHandle(parent);
            Control[] found = control == null ? new Control[0] : control.Controls.Find(name, true);
            return found.Length == 0 ? IntPtr.Zero : found[0].Handle;
        }

        public static int SendMessage(IntPtr window, uint msg, IntPtr wParam, IntPtr lParam)
        {
            ListView list = Control.FromHandle(window) as ListView;
            if (list == null) return 0;
            int index = (int)wParam.ToInt64();
            switch (msg)
            {
                case LVM_GETITEMCOUNT:
                    return list.Items.Count;
                case LVM_GETITEMSTATE:
                    return list.Items[index].Selected ? LVIS_SELECTED & (int)lParam.ToInt64() : 0;
                case LVM_GETITEMTEXT:
                    // LVITEM: five 32-bit fields, then pszText (pointer-aligned), then cchTextMax.
                    int textOffset = IntPtr.Size == 8 ? 24 : 20;
                    IntPtr buffer = Marshal.ReadIntPtr(lParam, textOffset);
                    int max = Marshal.ReadInt32(lParam, textOffset + IntPtr.Size);
                    byte[] text = Encoding.UTF8.GetBytes(list.Items[index].Text);
                    int length = Math.Min(text.Length, max - 1);
                    Marshal.Copy(text, 0, buffer, length);
                    Marshal.WriteByte(buffer, length, 0);
                    return length;
            }
            return 0;
        }
    }
}
