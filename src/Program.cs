using System;
using System.Windows.Forms;

namespace ThemeSlots
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and the clipboard need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SPThemeBuilder());
        }
    }
}
