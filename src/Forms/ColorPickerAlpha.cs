using System;
using System.Drawing;
using System.Windows.Forms;

namespace ThemeSlots.Forms
{
    /// <summary>
    /// The modal colour dialog that all colour buttons share. Red, green, blue and alpha are set
    /// from 0 to 255 and the result shows beside them; OK keeps it in Color, Cancel leaves Color
    /// as it was opened.
    /// </summary>
    public partial class ColorPickerAlpha : Form
    {
        private Color color;
        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                nudAlpha.Value = value.A;
                nudRed.Value = value.R;
                nudGreen.Value = value.G;
                nudBlue.Value = value.B;
            }
        }

        public ColorPickerAlpha()
        {
            InitializeComponent();
        }

        private void nudChannel_ValueChanged(object sender, EventArgs e)
        {
            cbtnPreview.Color = Color.FromArgb((int)nudAlpha.Value, (int)nudRed.Value, (int)nudGreen.Value, (int)nudBlue.Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            color = cbtnPreview.Color;
        }
    }
}
