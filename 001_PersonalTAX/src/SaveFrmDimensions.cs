/*
 * Stores a form's normal bounds and its maximized flag under HKEY_CURRENT_USER and puts them back
 * when the form loads again. SaveParameters and GetParameters both take the key path from KeyName,
 * so a form reads back what it wrote only while its Name, or its type name when the Name is empty,
 * stays the same.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Personal_TAX
{
    /// <summary>
    /// Keeps each window's size, position and state between sessions, under the program's registry
    /// key (BriteRel.REG_KEY\FormDimensions\form name). SaveParameters stores them when a form
    /// closes; GetParameters puts stored values back when a form loads (nothing when none are
    /// stored).
    /// </summary>
    public class SaveFrmDimensions
    {
        private static string KeyName(Form frm)
        {
            // REG_KEY is joined to the rest with no separator added, so it must end in a backslash
            // or the path will run into "FormDimensions".
            return BriteRel.REG_KEY + "FormDimensions\\" + (frm.Name.Length > 0 ? frm.Name : frm.GetType().Name);
        }

        public void SaveParameters(Form frm)
        {
            if (frm == null)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName(frm)))
            {
                // When the form is maximized or minimized, Bounds is the maximized or minimized
                // rectangle, so RestoreBounds is stored. A minimized form is saved as "Normal"
                // with its restore bounds.
                Rectangle bounds = frm.WindowState == FormWindowState.Normal ? frm.Bounds : frm.RestoreBounds;
                key.SetValue("Left", bounds.Left);
                key.SetValue("Top", bounds.Top);
                key.SetValue("Width", bounds.Width);
                key.SetValue("Height", bounds.Height);
                key.SetValue("WindowState", frm.WindowState == FormWindowState.Maximized ? "Maximized" : "Normal");
            }
        }

        public void GetParameters(Form frm)
        {
            if (frm == null)
                return;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName(frm)))
            {
                if (key == null)
                    return;
                object left = key.GetValue("Left"), top = key.GetValue("Top"), width = key.GetValue("Width"), height = key.GetValue("Height");
                // All four values are needed; if only some are stored, the form keeps its designed
                // position and size.
                if (left != null && top != null && width != null && height != null)
                {
                    // Manual start position is needed, or the form's StartPosition setting would
                    // replace the stored Location when it is shown.
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = new Point(Convert.ToInt32(left), Convert.ToInt32(top));
                    // Fixed-border forms keep their designed size; only sizable ones take the
                    // stored size.
                    if (frm.FormBorderStyle == FormBorderStyle.Sizable || frm.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                        frm.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
                }
                // Maximizing comes after the bounds are set, so the stored normal bounds are still
                // there when the user restores the window.
                if (Convert.ToString(key.GetValue("WindowState")) == "Maximized")
                    frm.WindowState = FormWindowState.Maximized;
            }
        }
    }
}
