using System;

namespace ThemeSlots
{
	/// <summary>
	/// Method of UserControl that allows for colors to be picked at the touch of
	/// a button and also precisely typed into a text box.
	/// </summary>
	public class SlotPicker : System.Windows.Forms.UserControl
	{
		/// <summary>
		///   Gets or sets whether changes raise the color changed event.
		/// </summary>
		public bool TriggerEvents { get; set; }

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSlotName;
		private System.Windows.Forms.TextBox txtSlotValue;
		private ColorButton colorButton1;
		System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		///   Gets or sets the name of the slot being shown.
		/// </summary>
		public string SlotName { get { return lblSlotName.Text; } set { lblSlotName.Text = value; } }

		System.Drawing.Color previousColor;

		/// <summary>
		///   Get the previous color.
		/// </summary>
		public System.Drawing.Color PreviousColor { get { return previousColor; } }

		System.Drawing.Color currentColor;
		/// <summary>
		///   Gets or sets the color displayed.
		/// </summary>
		public System.Drawing.Color Color
		{
			get { return currentColor; }
			set
			{
				previousColor = currentColor;
				currentColor = value;
				colorButton1.Color = currentColor;
				UpdateSlot();
				if (OnColorChanged != null && TriggerEvents)
					OnColorChanged(this, new EventArgs());
			}
		}

		public ThemeSlots.Forms.ColorPickerAlpha ColorPickerDialog { get { return colorButton1.ColorPickerDialog; } set { colorButton1.ColorPickerDialog = value; } }

		public event EventHandler OnColorChanged;

		public SPColorSlot ColorSlot { get; set; }

		//Expected values are hexadecimal or decimal. For example:
		//Solid green is #00FF00 or 0 255 0
		//50% opaque green is #7f00ff00 or  128 0 255 0
		const string ToolTipMessage = "Expected values are hexadecimal or decimal. For example:\n" +
			"Solid green is #00FF00 or 0 255 0\n" +
			"50% opaque green is #7f00ff00 or  128 0 255 0";

		public SlotPicker()
		{
			InitializeComponent();
			TriggerEvents = true;
			colorButton1.Picked += new EventHandler(colorButton1_Picked);
		}

		void colorButton1_Picked(object sender, EventArgs e)
		{
			txtSlotValue.Focus();
			this.Color = colorButton1.Color;
			bool triggerEvents = TriggerEvents;
			TriggerEvents = false;
			txtSlotValue.Text = ColorUtil.GetColorHEX(Color, true);
			TriggerEvents = triggerEvents;
		}

		private void UpdateSlot()
		{
			if (this.ColorSlot != null)
			{
				ColorSlot.Color = this.Color;
			}
		}

		/// <summary>
		///   Updates the gui based on the colorslot.
		/// </summary>
		public void UpdateUI()
		{
			TriggerEvents = false;
			if (ColorSlot != null)
			{
				lblSlotName.Text = ColorSlot.DisplayName;
				txtSlotValue.Text = ColorSlot.StringValue;
				colorButton1.Color = ColorSlot.Color;
				currentColor = ColorSlot.Color;
			}
			else
			{
				txtSlotValue.Text = ColorUtil.GetColorHEX(Color, true);
			}
			this.TriggerEvents = true;
		}

		private void txtSlotValue_TextChanged(object sender, EventArgs e)
		{
			if (this.TriggerEvents)
			{
				System.Drawing.Color newColor;
				try { newColor = ColorUtil.StringToColor(txtSlotValue.Text); }
				catch { return; }
				this.Color = newColor;
			}
		}

		private void SlotPicker_Load(object sender, EventArgs e)
		{
			this.toolTip1.SetToolTip(this.txtSlotValue, ToolTipMessage);
		}

		private void txtSlotValue_Leave(object sender, EventArgs e)
		{
			if (TriggerEvents)
			{
				try
				{
					ColorUtil.StringToColor(txtSlotValue.Text);
					txtSlotValue.ForeColor = System.Drawing.SystemColors.WindowText;
				}
				catch
				{
					if (!txtSlotValue.Text.EndsWith("*"))
						txtSlotValue.Text += "*";
					txtSlotValue.ForeColor = System.Drawing.Color.Red;
				}
			}
		}

		private void lblSlotName_TextChanged(object sender, EventArgs e)
		{
			this.txtSlotValue.AccessibleName = "Color slot value for " + lblSlotName.Text;
			this.colorButton1.AccessibleName = "Color button for " + lblSlotName.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblSlotName = new System.Windows.Forms.Label();
			this.txtSlotValue = new System.Windows.Forms.TextBox();
			this.colorButton1 = new ColorButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// lblSlotName
			// 
			this.lblSlotName.AccessibleName = "Color slot name";
			this.lblSlotName.AutoSize = true;
			this.lblSlotName.Location = new System.Drawing.Point(132, 3);
			this.lblSlotName.Name = "lblSlotName";
			this.lblSlotName.Size = new System.Drawing.Size(143, 13);
			this.lblSlotName.TabIndex = 0;
			this.lblSlotName.Text = "Button Disabled Background";
			this.lblSlotName.TextChanged += new System.EventHandler(this.lblSlotName_TextChanged);
			// 
			// txtSlotValue
			// 
			this.txtSlotValue.AccessibleDescription = "";
			this.txtSlotValue.AccessibleName = "Color slot value";
			this.txtSlotValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			this.txtSlotValue.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSlotValue.Location = new System.Drawing.Point(26, 0);
			this.txtSlotValue.Name = "txtSlotValue";
			this.txtSlotValue.Size = new System.Drawing.Size(100, 20);
			this.txtSlotValue.TabIndex = 2;
			this.txtSlotValue.TextChanged += new System.EventHandler(this.txtSlotValue_TextChanged);
			this.txtSlotValue.Leave += new System.EventHandler(this.txtSlotValue_Leave);
			// 
			// colorButton1
			// 
			this.colorButton1.AccessibleName = "Color Button";
			this.colorButton1.BackColor = System.Drawing.Color.Transparent;
			this.colorButton1.Color = System.Drawing.Color.Transparent;
			this.colorButton1.ColorPickerDialog = null;
			this.colorButton1.Location = new System.Drawing.Point(0, 0);
			this.colorButton1.Name = "colorButton1";
			this.colorButton1.Size = new System.Drawing.Size(20, 20);
			this.colorButton1.TabIndex = 1;
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 10000;
			this.toolTip1.InitialDelay = 250;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.ToolTipTitle = "Color Slot Value";
			// 
			// SlotPicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.colorButton1);
			this.Controls.Add(this.txtSlotValue);
			this.Controls.Add(this.lblSlotName);
			this.Name = "SlotPicker";
			this.Size = new System.Drawing.Size(278, 23);
			this.Load += new System.EventHandler(this.SlotPicker_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
