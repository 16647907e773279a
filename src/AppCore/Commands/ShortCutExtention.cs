/*
 * Turns a Windows Forms Shortcut value into display text by taking its enum name and putting a
 * plus sign after the leading modifier word, so CtrlS reads Ctrl+S.
 */
using System.Windows.Forms;

namespace AppCore.Commands
{
    /// <summary>
    /// ShortCut extension methods.
    /// </summary>
    internal static class ShortCutExtention
    {
        #region Constants

        /// <summary>
        /// Each modifier word sought at the start of an enum name is paired with its display form
        /// ending in a plus sign.
        /// </summary>
        private const string StrAlt = "Alt";
        private const string StrAltFormatted = "Alt+";
        private const string StrCtrl = "Ctrl";
        private const string StrCtrlFormatted = "Ctrl+";
        private const string StrCtrlShift = "CtrlShift";
        private const string StrCtrlShiftFormatted = "Ctrl+Shift+";
        private const string StrShift = "Shift";
        private const string StrShiftFormatted = "Shift+";

        #endregion

        #region Class Methods

        /// <summary>
        /// Get the formatted string for the given shortcut.
        /// </summary>
        /// <param name="shortcut">The shortcut.</param>
        /// <returns>Returns the formatted shortcut string.</returns>
        public static string GetFormattedString(this Shortcut shortcut)
        {
            // None gives an empty string, not the text None.
            if (shortcut == Shortcut.None)
            {
                return string.Empty;
            }

            string str = shortcut.ToString();
            // CtrlShift is tested before Ctrl because every CtrlShift name also starts with Ctrl
            // and would otherwise come out as Ctrl+ShiftS.
            if (str.StartsWith(StrCtrlShift, System.StringComparison.InvariantCulture))
            {
                return str.Replace(StrCtrlShift, StrCtrlShiftFormatted);
            }
            if (str.StartsWith(StrCtrl, System.StringComparison.InvariantCulture))
            {
                return str.Replace(StrCtrl, StrCtrlFormatted);
            }
            if (str.StartsWith(StrShift, System.StringComparison.InvariantCulture))
            {
                return str.Replace(StrShift, StrShiftFormatted);
            }
            if (str.StartsWith(StrAlt, System.StringComparison.InvariantCulture))
            {
                return str.Replace(StrAlt, StrAltFormatted);
            }

            // A name with no modifier prefix, such as F1, is returned unchanged.
            return str;
        }

        #endregion // Class Methods
    }
}
