/*
 * Builds a grouped, collapsible list of color slot editors for the SPColor model. Initialize needs
 * SPColor, and ColorPickerDialog if the pickers are to use it, set beforehand: it creates one
 * group control per group name in every group set, one SlotPicker per slot, and fills the combo
 * with group set names. Choosing a combo entry calls GroupBy, which files each picker under its
 * group for that set and shows only that set's groups in the panel. Color changes from any picker
 * are re-raised as this control's OnColorChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ThemeSlots.Forms;

namespace ThemeSlots.Controls
{
	public partial class SlotTreeView : UserControl
	{
		#region Public Properties
		public ColorPickerAlpha ColorPickerDialog { get; set; }
		public SPColor SPColor { get; set; }
		#endregion

		#region Private Variables
		/// <summary>
		/// Entry k holds group set k, a table from group name to its SlotPickerGroup;
		/// CreateAllGroupControls fills it.
		/// </summary>
		List<Hashtable> pickerGroups = new List<Hashtable>();
		/// <summary>
		/// One picker per color slot; GroupBy files the same pickers into whichever group set is
		/// chosen.
		/// </summary>
		List<SlotPicker> slotPickers = new List<SlotPicker>();
		#endregion

		#region Events
        /// <summary>
        /// Raised with this control as sender and null event args whenever any picker reports a
        /// change.
        /// </summary>
        public event EventHandler OnColorChanged;
		#endregion

		#region Public Methods
		public SlotTreeView()
		{
			InitializeComponent();
		}

		public void UpdateUI()
		{
			// Drawing of the parent is suspended around the loop so the groups repaint once
			// instead of once per group.
			FormUtil.SuspendDrawing(this.Parent);
			foreach (SlotPickerGroup control in flowLayoutPanel1.Controls)
			{
				control.UpdateUI();
			}
			FormUtil.ResumeDrawing(this.Parent);
		}

		public void Initialize()
		{
			CreateAllGroupControls();
			CreateAllPickerControls();
			SetGroupNames();

			// Setting the index fires SelectedIndexChanged, so grouping by the first set and
			// UpdateUI happen here; CollapseGroups then acts on the filled panel.
			cmbSlotGroup.SelectedIndex = 0;
			CollapseGroups();
		}
		#endregion

		#region Private Methods
		private void ExpandGroups()
		{
			FormUtil.SuspendDrawing(this.Parent);
			foreach (SlotPickerGroup control in flowLayoutPanel1.Controls)
			{
				control.Expand();
			}
			FormUtil.ResumeDrawing(this.Parent);
		}

		private void CollapseGroups()
		{
			FormUtil.SuspendDrawing(this.Parent);
			foreach (SlotPickerGroup control in flowLayoutPanel1.Controls)
			{
				control.Collapse();
			}
			FormUtil.ResumeDrawing(this.Parent);
		}

		private void SetGroupNames()
		{
			cmbSlotGroup.Items.Clear();
			foreach (string name in SPColor.GroupSetNames)
			{
				cmbSlotGroup.Items.Add(name);
			}
		}

		private void CreateSlotPickers()
		{
			// Rebuilds the picker list from scratch, creating the list if it is null.
			if (slotPickers == null)
			{
				slotPickers = new List<SlotPicker>();
			}
			else
			{
				slotPickers.Clear();
			}

			SlotPicker picker;
			SPColorSlot[] allSlots = SPColor.GetAllSlots().ToArray();
			foreach (SPColorSlot slot in allSlots)
			{
				picker = new SlotPicker();
				picker.ColorPickerDialog = ColorPickerDialog;
				picker.ColorSlot = slot;
				picker.OnColorChanged += new EventHandler(picker_OnColorChanged);
				slotPickers.Add(picker);
			}
		}

		private void GroupBy(int groupIndex)
		{
			FormUtil.SuspendDrawing(this.Parent);
			// Clearing the panel removes the previous set's groups from view; the group objects
			// stay in pickerGroups.
			flowLayoutPanel1.Controls.Clear();

			// Get the names of the groups
			List<string> groupNames = SPColor.GetGroupNames(groupIndex);
			
			foreach (SlotPicker picker in slotPickers)
			{
				// get the group name for the current color slot
				string groupName = picker.ColorSlot.GroupNames[groupIndex];

				// Get the corresponding slot group
				SlotPickerGroup group = (SlotPickerGroup)pickerGroups[groupIndex][groupName];

				// Add the picker to the group
				group.AddSlotPicker(picker);
			}

			// Groups are shown in the order GetGroupNames returns, not the order pickers were
			// filed.
			foreach (string key in groupNames)
			{
				SlotPickerGroup group = pickerGroups[groupIndex][key] as SlotPickerGroup;
				group.Collapse();
				flowLayoutPanel1.Controls.Add(group);
				// Count is read after Add, so with names "A" and "B" the groups get TabIndex 1 and
				// 2.
				group.TabIndex = flowLayoutPanel1.Controls.Count;
			}

			FormUtil.ResumeDrawing(this.Parent);
		}

        private void CreateAllGroupControls()
        {
			// Group sets are numbered 0 to GroupCount()-1, the same index GroupBy uses for
			// pickerGroups and for each slot's GroupNames.
			int groupSets = SPColor.GroupCount();
			for (int k = 0; k < groupSets; k++)
			{
				List<string> keys = SPColor.GetGroupNames(k);
				pickerGroups.Add(new Hashtable());
				foreach (string key in keys)
				{
					SlotPickerGroup group = new SlotPickerGroup();
					group.GroupName = key;
					group.ColorPickerDialog = ColorPickerDialog;
					pickerGroups[k][key] = group;
				}
			}
        }

        private void CreateAllPickerControls()
        {
			SlotPicker picker;
			SPColorSlot[] allSlots = SPColor.GetAllSlots().ToArray();
			foreach (SPColorSlot slot in allSlots)
			{
				picker = new SlotPicker();
				picker.ColorPickerDialog = ColorPickerDialog;
				picker.ColorSlot = slot;
				picker.OnColorChanged += new EventHandler(picker_OnColorChanged);
				slotPickers.Add(picker);
			}
        }

        private void AddPickersToGroups()
        {
			foreach (SlotPicker picker in slotPickers)
			{
				// Files the picker into one group per set, using GroupNames[k] as the key into set
				// k.
				for (int k = 0; k < picker.ColorSlot.GroupNames.Length; k++)
				{
					// get the group name for the current color slot
					string groupName = picker.ColorSlot.GroupNames[k];

					// Get the corresponding slot group
					SlotPickerGroup group = (SlotPickerGroup)pickerGroups[k][groupName];

					// Add the picker to the group
					group.AddSlotPicker(picker);
				}
			}
        }
        #endregion

        #region Event Handlers
		private void picker_OnColorChanged(object sender, EventArgs e)
		{
			if (OnColorChanged != null)
				OnColorChanged(this, null);
		}

		private void cmbSlotGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// GroupBy rebuilds the panel before UpdateUI walks its controls.
			GroupBy(cmbSlotGroup.SelectedIndex);
			UpdateUI();
		}

        private void SlotTreeView_Load(object sender, EventArgs e)
        {
            toolTipCollapse.SetToolTip(btnCollapseAll, "Click to collapse all color slot groups.");
            toolTipExpand.SetToolTip(btnExpandAll, "Click to expand all color slot groups.");
            toolTipGroup.SetToolTip(cmbSlotGroup, "Click to select how color slots are grouped.");
        }

        /// <summary>
        /// The label and its arrow button run the same action.
        /// </summary>
        private void lblExpand_Click(object sender, EventArgs e)
        {
            ExpandGroups();
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            ExpandGroups();
        }

        private void lblCollapse_Click(object sender, EventArgs e)
        {
            CollapseGroups();
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            CollapseGroups();
        }
        #endregion
    }
}
