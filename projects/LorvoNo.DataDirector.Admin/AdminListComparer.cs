/*
 * Sorts ListView items by the text of one sub-item column, serving as the list's IComparer.
 * Descending order is produced by swapping the two items before any comparison. When both texts
 * are numeric they compare by the sign of their difference; otherwise the shell's logical
 * comparison orders embedded digit runs numerically. Any exception there falls back to
 * string.Compare.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Admin
{
    internal class AdminListComparer : IComparer
    {
        [DllImport("shlwapi.dll", CharSet=CharSet.Unicode, ExactSpelling=true, SetLastError=true)]
        public static extern int StrCmpLogicalW([MarshalAs(UnmanagedType.VBByRefStr)] ref string s1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string s2);

        /// <summary>
        /// Index into SubItems; both items need that column, since the lookups run outside the try
        /// block and an exception there escapes.
        /// </summary>
        internal int SortColumn;
        internal SortOrder SortOrder;

        public AdminListComparer()
        {
            this.SortColumn = 0;
            this.SortOrder = SortOrder.Ascending;
        }

        internal int Compare(object x, object y)
        {
            int num = 0;
            if (this.SortOrder == SortOrder.Descending)
            {
                ListViewItem item = (ListViewItem) x;
                x = RuntimeHelpers.GetObjectValue(y);
                y = item;
            }
            x = ((ListViewItem) x).SubItems[this.SortColumn].Text;
            y = ((ListViewItem) y).SubItems[this.SortColumn].Text;
            try
            {
                if (Versioned.IsNumeric(RuntimeHelpers.GetObjectValue(x)) && Versioned.IsNumeric(RuntimeHelpers.GetObjectValue(y)))
                {
                    // For "1.5" and "1.25", the difference 0.25 gives 1, so 1.25 sorts first.
                    return Math.Sign(Conversions.ToDouble(Operators.SubtractObject(x, y)));
                }
                string s1 = Conversions.ToString(x);
                string s2 = Conversions.ToString(y);
                return StrCmpLogicalW(ref s1, ref s2);
            }
            catch (System.Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                System.Exception exception = exception1;
                // Fallback result; when no exception occurs, the try block's return supplies the
                // result instead.
                num = string.Compare(Conversions.ToString(x), Conversions.ToString(y));
                ProjectData.ClearProjectError();
            }
            return num;
        }

        int IComparer.Compare(object x, object y)
        {
            return this.Compare(x, y);
        }
    }
}
