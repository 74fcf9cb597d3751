using System.Windows.Forms;

namespace ThemeSlots
{
    class FormUtil
    {
        /// <summary>
        /// Holds the control's layout while many of its children change.
        /// </summary>
        public static void SuspendDrawing(Control control)
        {
            control.SuspendLayout();
        }

        /// <summary>
        /// Lays the control out once and paints it once with all its children.
        /// </summary>
        public static void ResumeDrawing(Control control)
        {
            control.ResumeLayout(true);
            control.Refresh();
        }
    }
}
