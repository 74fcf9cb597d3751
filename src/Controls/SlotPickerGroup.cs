using System;
using System.Windows.Forms;
using ThemeSlots.Forms;

namespace ThemeSlots.Controls
{
	/// <summary>
	/// One group of the slot tree: a header with an arrow and the group's name over the group's
	/// SlotPickers. The arrow opens and closes the group; the control sizes to what it shows.
	/// </summary>
	public partial class SlotPickerGroup : UserControl
	{
		public string GroupName { get { return lblGroupName.Text; } set { lblGroupName.Text = value; } }
		public ColorPickerAlpha ColorPickerDialog { get; set; }

		public SlotPickerGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A picker stands in one group at a time, so adding it here takes it out of the group it
		/// stood in; adding it again to this group does not double it.
		/// </summary>
		public void AddSlotPicker(SlotPicker picker)
		{
			flowPickers.Controls.Add(picker);
		}

		public void UpdateUI()
		{
			foreach (SlotPicker picker in flowPickers.Controls)
			{
				picker.UpdateUI();
			}
		}

		public void Expand()
		{
			flowPickers.Visible = true;
			btnArrow.Image = Properties.Resources.ArrowOpen;
		}

		public void Collapse()
		{
			flowPickers.Visible = false;
			btnArrow.Image = Properties.Resources.ArrowCollapsed;
		}

		private void btnArrow_Click(object sender, EventArgs e)
		{
			if (flowPickers.Visible)
				Collapse();
			else
				Expand();
		}
	}
}
