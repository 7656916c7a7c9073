/*
 * Shows the values of a ConstrictedRectangularWeir in text boxes and writes edits back to it. A
 * caller must first pass the weir to PopulateControl(weir), which stores it. The parameterless
 * overload and every Validated handler rely on that stored reference. Each editable box filters
 * keystrokes through keyFPValidate. On Validated, a box parses its text into its weir property,
 * then repopulates every box, which also recomputes the read-only head-to-crest ratio.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DalleRex.CommonLib;
using DalleRex.PrimeLogControl;

namespace DalleRex.PrimeLogApplications
{
	public class ConstRectWeir : UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		ConstrictedRectangularWeir m_constRectWeir;
		private System.Windows.Forms.Label labelHMax_p;
		private System.Windows.Forms.TextBox textHMax_p;
		private System.Windows.Forms.Label labelBUnits;
		private System.Windows.Forms.TextBox textB;
		private System.Windows.Forms.Label labelHMinUnits;
		private System.Windows.Forms.Label labelHMin;
		private System.Windows.Forms.TextBox textHMin;
		private System.Windows.Forms.Label labelHMaxUnits;
		private System.Windows.Forms.Label labelHMax;
		private System.Windows.Forms.Label labelpUnits;
		private System.Windows.Forms.TextBox textp;
		private System.Windows.Forms.TextBox textHMax;
		private System.Windows.Forms.Label labelbbUnits;
		private System.Windows.Forms.TextBox textbb;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ConstRectWeir()
		{
			// Setting the UI culture before InitializeComponent makes the ResourceManager there
			// load the resource set matching the current regional culture.
			System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConstRectWeir));
			this.labelHMax_p = new System.Windows.Forms.Label();
			this.textHMax_p = new System.Windows.Forms.TextBox();
			this.labelBUnits = new System.Windows.Forms.Label();
			this.textB = new System.Windows.Forms.TextBox();
			this.labelHMinUnits = new System.Windows.Forms.Label();
			this.labelHMin = new System.Windows.Forms.Label();
			this.textHMin = new System.Windows.Forms.TextBox();
			this.labelHMaxUnits = new System.Windows.Forms.Label();
			this.labelHMax = new System.Windows.Forms.Label();
			this.labelpUnits = new System.Windows.Forms.Label();
			this.textp = new System.Windows.Forms.TextBox();
			this.textHMax = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelbbUnits = new System.Windows.Forms.Label();
			this.textbb = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelHMax_p
			// 
			this.labelHMax_p.AccessibleDescription = resources.GetString("labelHMax_p.AccessibleDescription");
			this.labelHMax_p.AccessibleName = resources.GetString("labelHMax_p.AccessibleName");
			this.labelHMax_p.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHMax_p.Anchor")));
			this.labelHMax_p.AutoSize = ((bool)(resources.GetObject("labelHMax_p.AutoSize")));
			this.labelHMax_p.BackColor = System.Drawing.Color.Transparent;
			this.labelHMax_p.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHMax_p.Dock")));
			this.labelHMax_p.Enabled = ((bool)(resources.GetObject("labelHMax_p.Enabled")));
			this.labelHMax_p.Font = ((System.Drawing.Font)(resources.GetObject("labelHMax_p.Font")));
			this.labelHMax_p.Image = ((System.Drawing.Image)(resources.GetObject("labelHMax_p.Image")));
			this.labelHMax_p.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMax_p.ImageAlign")));
			this.labelHMax_p.ImageIndex = ((int)(resources.GetObject("labelHMax_p.ImageIndex")));
			this.labelHMax_p.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHMax_p.ImeMode")));
			this.labelHMax_p.Location = ((System.Drawing.Point)(resources.GetObject("labelHMax_p.Location")));
			this.labelHMax_p.Name = "labelHMax_p";
			this.labelHMax_p.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHMax_p.RightToLeft")));
			this.labelHMax_p.Size = ((System.Drawing.Size)(resources.GetObject("labelHMax_p.Size")));
			this.labelHMax_p.TabIndex = ((int)(resources.GetObject("labelHMax_p.TabIndex")));
			this.labelHMax_p.Text = resources.GetString("labelHMax_p.Text");
			this.labelHMax_p.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMax_p.TextAlign")));
			this.labelHMax_p.Visible = ((bool)(resources.GetObject("labelHMax_p.Visible")));
			// 
			// textHMax_p
			// 
			this.textHMax_p.AccessibleDescription = resources.GetString("textHMax_p.AccessibleDescription");
			this.textHMax_p.AccessibleName = resources.GetString("textHMax_p.AccessibleName");
			this.textHMax_p.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textHMax_p.Anchor")));
			this.textHMax_p.AutoSize = ((bool)(resources.GetObject("textHMax_p.AutoSize")));
			this.textHMax_p.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textHMax_p.BackgroundImage")));
			this.textHMax_p.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textHMax_p.Dock")));
			this.textHMax_p.Enabled = ((bool)(resources.GetObject("textHMax_p.Enabled")));
			this.textHMax_p.Font = ((System.Drawing.Font)(resources.GetObject("textHMax_p.Font")));
			this.textHMax_p.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textHMax_p.ImeMode")));
			this.textHMax_p.Location = ((System.Drawing.Point)(resources.GetObject("textHMax_p.Location")));
			this.textHMax_p.MaxLength = ((int)(resources.GetObject("textHMax_p.MaxLength")));
			this.textHMax_p.Multiline = ((bool)(resources.GetObject("textHMax_p.Multiline")));
			this.textHMax_p.Name = "textHMax_p";
			this.textHMax_p.PasswordChar = ((char)(resources.GetObject("textHMax_p.PasswordChar")));
			this.textHMax_p.ReadOnly = true;
			this.textHMax_p.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textHMax_p.RightToLeft")));
			this.textHMax_p.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textHMax_p.ScrollBars")));
			this.textHMax_p.Size = ((System.Drawing.Size)(resources.GetObject("textHMax_p.Size")));
			this.textHMax_p.TabIndex = ((int)(resources.GetObject("textHMax_p.TabIndex")));
			this.textHMax_p.Text = resources.GetString("textHMax_p.Text");
			this.textHMax_p.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textHMax_p.TextAlign")));
			this.textHMax_p.Visible = ((bool)(resources.GetObject("textHMax_p.Visible")));
			this.textHMax_p.WordWrap = ((bool)(resources.GetObject("textHMax_p.WordWrap")));
			// 
			// labelBUnits
			// 
			this.labelBUnits.AccessibleDescription = resources.GetString("labelBUnits.AccessibleDescription");
			this.labelBUnits.AccessibleName = resources.GetString("labelBUnits.AccessibleName");
			this.labelBUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBUnits.Anchor")));
			this.labelBUnits.AutoSize = ((bool)(resources.GetObject("labelBUnits.AutoSize")));
			this.labelBUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelBUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBUnits.Dock")));
			this.labelBUnits.Enabled = ((bool)(resources.GetObject("labelBUnits.Enabled")));
			this.labelBUnits.Font = ((System.Drawing.Font)(resources.GetObject("labelBUnits.Font")));
			this.labelBUnits.Image = ((System.Drawing.Image)(resources.GetObject("labelBUnits.Image")));
			this.labelBUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBUnits.ImageAlign")));
			this.labelBUnits.ImageIndex = ((int)(resources.GetObject("labelBUnits.ImageIndex")));
			this.labelBUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBUnits.ImeMode")));
			this.labelBUnits.Location = ((System.Drawing.Point)(resources.GetObject("labelBUnits.Location")));
			this.labelBUnits.Name = "labelBUnits";
			this.labelBUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBUnits.RightToLeft")));
			this.labelBUnits.Size = ((System.Drawing.Size)(resources.GetObject("labelBUnits.Size")));
			this.labelBUnits.TabIndex = ((int)(resources.GetObject("labelBUnits.TabIndex")));
			this.labelBUnits.Text = resources.GetString("labelBUnits.Text");
			this.labelBUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBUnits.TextAlign")));
			this.labelBUnits.Visible = ((bool)(resources.GetObject("labelBUnits.Visible")));
			// 
			// textB
			// 
			this.textB.AccessibleDescription = resources.GetString("textB.AccessibleDescription");
			this.textB.AccessibleName = resources.GetString("textB.AccessibleName");
			this.textB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textB.Anchor")));
			this.textB.AutoSize = ((bool)(resources.GetObject("textB.AutoSize")));
			this.textB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textB.BackgroundImage")));
			this.textB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textB.Dock")));
			this.textB.Enabled = ((bool)(resources.GetObject("textB.Enabled")));
			this.textB.Font = ((System.Drawing.Font)(resources.GetObject("textB.Font")));
			this.textB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textB.ImeMode")));
			this.textB.Location = ((System.Drawing.Point)(resources.GetObject("textB.Location")));
			this.textB.MaxLength = ((int)(resources.GetObject("textB.MaxLength")));
			this.textB.Multiline = ((bool)(resources.GetObject("textB.Multiline")));
			this.textB.Name = "textB";
			this.textB.PasswordChar = ((char)(resources.GetObject("textB.PasswordChar")));
			this.textB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textB.RightToLeft")));
			this.textB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textB.ScrollBars")));
			this.textB.Size = ((System.Drawing.Size)(resources.GetObject("textB.Size")));
			this.textB.TabIndex = ((int)(resources.GetObject("textB.TabIndex")));
			this.textB.Text = resources.GetString("textB.Text");
			this.textB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textB.TextAlign")));
			this.textB.Visible = ((bool)(resources.GetObject("textB.Visible")));
			this.textB.WordWrap = ((bool)(resources.GetObject("textB.WordWrap")));
			this.textB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
			this.textB.Validated += new System.EventHandler(textB_Validated);
			// 
			// labelHMinUnits
			// 
			this.labelHMinUnits.AccessibleDescription = resources.GetString("labelHMinUnits.AccessibleDescription");
			this.labelHMinUnits.AccessibleName = resources.GetString("labelHMinUnits.AccessibleName");
			this.labelHMinUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHMinUnits.Anchor")));
			this.labelHMinUnits.AutoSize = ((bool)(resources.GetObject("labelHMinUnits.AutoSize")));
			this.labelHMinUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelHMinUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHMinUnits.Dock")));
			this.labelHMinUnits.Enabled = ((bool)(resources.GetObject("labelHMinUnits.Enabled")));
			this.labelHMinUnits.Font = ((System.Drawing.Font)(resources.GetObject("labelHMinUnits.Font")));
			this.labelHMinUnits.Image = ((System.Drawing.Image)(resources.GetObject("labelHMinUnits.Image")));
			this.labelHMinUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMinUnits.ImageAlign")));
			this.labelHMinUnits.ImageIndex = ((int)(resources.GetObject("labelHMinUnits.ImageIndex")));
			this.labelHMinUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHMinUnits.ImeMode")));
			this.labelHMinUnits.Location = ((System.Drawing.Point)(resources.GetObject("labelHMinUnits.Location")));
			this.labelHMinUnits.Name = "labelHMinUnits";
			this.labelHMinUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHMinUnits.RightToLeft")));
			this.labelHMinUnits.Size = ((System.Drawing.Size)(resources.GetObject("labelHMinUnits.Size")));
			this.labelHMinUnits.TabIndex = ((int)(resources.GetObject("labelHMinUnits.TabIndex")));
			this.labelHMinUnits.Text = resources.GetString("labelHMinUnits.Text");
			this.labelHMinUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMinUnits.TextAlign")));
			this.labelHMinUnits.Visible = ((bool)(resources.GetObject("labelHMinUnits.Visible")));
			// 
			// labelHMin
			// 
			this.labelHMin.AccessibleDescription = resources.GetString("labelHMin.AccessibleDescription");
			this.labelHMin.AccessibleName = resources.GetString("labelHMin.AccessibleName");
			this.labelHMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHMin.Anchor")));
			this.labelHMin.AutoSize = ((bool)(resources.GetObject("labelHMin.AutoSize")));
			this.labelHMin.BackColor = System.Drawing.Color.Transparent;
			this.labelHMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHMin.Dock")));
			this.labelHMin.Enabled = ((bool)(resources.GetObject("labelHMin.Enabled")));
			this.labelHMin.Font = ((System.Drawing.Font)(resources.GetObject("labelHMin.Font")));
			this.labelHMin.Image = ((System.Drawing.Image)(resources.GetObject("labelHMin.Image")));
			this.labelHMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMin.ImageAlign")));
			this.labelHMin.ImageIndex = ((int)(resources.GetObject("labelHMin.ImageIndex")));
			this.labelHMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHMin.ImeMode")));
			this.labelHMin.Location = ((System.Drawing.Point)(resources.GetObject("labelHMin.Location")));
			this.labelHMin.Name = "labelHMin";
			this.labelHMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHMin.RightToLeft")));
			this.labelHMin.Size = ((System.Drawing.Size)(resources.GetObject("labelHMin.Size")));
			this.labelHMin.TabIndex = ((int)(resources.GetObject("labelHMin.TabIndex")));
			this.labelHMin.Text = resources.GetString("labelHMin.Text");
			this.labelHMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMin.TextAlign")));
			this.labelHMin.Visible = ((bool)(resources.GetObject("labelHMin.Visible")));
			// 
			// textHMin
			// 
			this.textHMin.AccessibleDescription = resources.GetString("textHMin.AccessibleDescription");
			this.textHMin.AccessibleName = resources.GetString("textHMin.AccessibleName");
			this.textHMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textHMin.Anchor")));
			this.textHMin.AutoSize = ((bool)(resources.GetObject("textHMin.AutoSize")));
			this.textHMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textHMin.BackgroundImage")));
			this.textHMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textHMin.Dock")));
			this.textHMin.Enabled = ((bool)(resources.GetObject("textHMin.Enabled")));
			this.textHMin.Font = ((System.Drawing.Font)(resources.GetObject("textHMin.Font")));
			this.textHMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textHMin.ImeMode")));
			this.textHMin.Location = ((System.Drawing.Point)(resources.GetObject("textHMin.Location")));
			this.textHMin.MaxLength = ((int)(resources.GetObject("textHMin.MaxLength")));
			this.textHMin.Multiline = ((bool)(resources.GetObject("textHMin.Multiline")));
			this.textHMin.Name = "textHMin";
			this.textHMin.PasswordChar = ((char)(resources.GetObject("textHMin.PasswordChar")));
			this.textHMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textHMin.RightToLeft")));
			this.textHMin.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textHMin.ScrollBars")));
			this.textHMin.Size = ((System.Drawing.Size)(resources.GetObject("textHMin.Size")));
			this.textHMin.TabIndex = ((int)(resources.GetObject("textHMin.TabIndex")));
			this.textHMin.Text = resources.GetString("textHMin.Text");
			this.textHMin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textHMin.TextAlign")));
			this.textHMin.Visible = ((bool)(resources.GetObject("textHMin.Visible")));
			this.textHMin.WordWrap = ((bool)(resources.GetObject("textHMin.WordWrap")));
			this.textHMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
			this.textHMin.Validated += new System.EventHandler(textHMin_Validated);
			// 
			// labelHMaxUnits
			// 
			this.labelHMaxUnits.AccessibleDescription = resources.GetString("labelHMaxUnits.AccessibleDescription");
			this.labelHMaxUnits.AccessibleName = resources.GetString("labelHMaxUnits.AccessibleName");
			this.labelHMaxUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHMaxUnits.Anchor")));
			this.labelHMaxUnits.AutoSize = ((bool)(resources.GetObject("labelHMaxUnits.AutoSize")));
			this.labelHMaxUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelHMaxUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHMaxUnits.Dock")));
			this.labelHMaxUnits.Enabled = ((bool)(resources.GetObject("labelHMaxUnits.Enabled")));
			this.labelHMaxUnits.Font = ((System.Drawing.Font)(resources.GetObject("labelHMaxUnits.Font")));
			this.labelHMaxUnits.Image = ((System.Drawing.Image)(resources.GetObject("labelHMaxUnits.Image")));
			this.labelHMaxUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMaxUnits.ImageAlign")));
			this.labelHMaxUnits.ImageIndex = ((int)(resources.GetObject("labelHMaxUnits.ImageIndex")));
			this.labelHMaxUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHMaxUnits.ImeMode")));
			this.labelHMaxUnits.Location = ((System.Drawing.Point)(resources.GetObject("labelHMaxUnits.Location")));
			this.labelHMaxUnits.Name = "labelHMaxUnits";
			this.labelHMaxUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHMaxUnits.RightToLeft")));
			this.labelHMaxUnits.Size = ((System.Drawing.Size)(resources.GetObject("labelHMaxUnits.Size")));
			this.labelHMaxUnits.TabIndex = ((int)(resources.GetObject("labelHMaxUnits.TabIndex")));
			this.labelHMaxUnits.Text = resources.GetString("labelHMaxUnits.Text");
			this.labelHMaxUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMaxUnits.TextAlign")));
			this.labelHMaxUnits.Visible = ((bool)(resources.GetObject("labelHMaxUnits.Visible")));
			// 
			// labelHMax
			// 
			this.labelHMax.AccessibleDescription = resources.GetString("labelHMax.AccessibleDescription");
			this.labelHMax.AccessibleName = resources.GetString("labelHMax.AccessibleName");
			this.labelHMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHMax.Anchor")));
			this.labelHMax.AutoSize = ((bool)(resources.GetObject("labelHMax.AutoSize")));
			this.labelHMax.BackColor = System.Drawing.Color.Transparent;
			this.labelHMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHMax.Dock")));
			this.labelHMax.Enabled = ((bool)(resources.GetObject("labelHMax.Enabled")));
			this.labelHMax.Font = ((System.Drawing.Font)(resources.GetObject("labelHMax.Font")));
			this.labelHMax.Image = ((System.Drawing.Image)(resources.GetObject("labelHMax.Image")));
			this.labelHMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMax.ImageAlign")));
			this.labelHMax.ImageIndex = ((int)(resources.GetObject("labelHMax.ImageIndex")));
			this.labelHMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHMax.ImeMode")));
			this.labelHMax.Location = ((System.Drawing.Point)(resources.GetObject("labelHMax.Location")));
			this.labelHMax.Name = "labelHMax";
			this.labelHMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHMax.RightToLeft")));
			this.labelHMax.Size = ((System.Drawing.Size)(resources.GetObject("labelHMax.Size")));
			this.labelHMax.TabIndex = ((int)(resources.GetObject("labelHMax.TabIndex")));
			this.labelHMax.Text = resources.GetString("labelHMax.Text");
			this.labelHMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHMax.TextAlign")));
			this.labelHMax.Visible = ((bool)(resources.GetObject("labelHMax.Visible")));
			// 
			// labelpUnits
			// 
			this.labelpUnits.AccessibleDescription = resources.GetString("labelpUnits.AccessibleDescription");
			this.labelpUnits.AccessibleName = resources.GetString("labelpUnits.AccessibleName");
			this.labelpUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelpUnits.Anchor")));
			this.labelpUnits.AutoSize = ((bool)(resources.GetObject("labelpUnits.AutoSize")));
			this.labelpUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelpUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelpUnits.Dock")));
			this.labelpUnits.Enabled = ((bool)(resources.GetObject("labelpUnits.Enabled")));
			this.labelpUnits.Font = ((System.Drawing.Font)(resources.GetObject("labelpUnits.Font")));
			this.labelpUnits.Image = ((System.Drawing.Image)(resources.GetObject("labelpUnits.Image")));
			this.labelpUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelpUnits.ImageAlign")));
			this.labelpUnits.ImageIndex = ((int)(resources.GetObject("labelpUnits.ImageIndex")));
			this.labelpUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelpUnits.ImeMode")));
			this.labelpUnits.Location = ((System.Drawing.Point)(resources.GetObject("labelpUnits.Location")));
			this.labelpUnits.Name = "labelpUnits";
			this.labelpUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelpUnits.RightToLeft")));
			this.labelpUnits.Size = ((System.Drawing.Size)(resources.GetObject("labelpUnits.Size")));
			this.labelpUnits.TabIndex = ((int)(resources.GetObject("labelpUnits.TabIndex")));
			this.labelpUnits.Text = resources.GetString("labelpUnits.Text");
			this.labelpUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelpUnits.TextAlign")));
			this.labelpUnits.Visible = ((bool)(resources.GetObject("labelpUnits.Visible")));
			// 
			// textp
			// 
			this.textp.AccessibleDescription = resources.GetString("textp.AccessibleDescription");
			this.textp.AccessibleName = resources.GetString("textp.AccessibleName");
			this.textp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textp.Anchor")));
			this.textp.AutoSize = ((bool)(resources.GetObject("textp.AutoSize")));
			this.textp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textp.BackgroundImage")));
			this.textp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textp.Dock")));
			this.textp.Enabled = ((bool)(resources.GetObject("textp.Enabled")));
			this.textp.Font = ((System.Drawing.Font)(resources.GetObject("textp.Font")));
			this.textp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textp.ImeMode")));
			this.textp.Location = ((System.Drawing.Point)(resources.GetObject("textp.Location")));
			this.textp.MaxLength = ((int)(resources.GetObject("textp.MaxLength")));
			this.textp.Multiline = ((bool)(resources.GetObject("textp.Multiline")));
			this.textp.Name = "textp";
			this.textp.PasswordChar = ((char)(resources.GetObject("textp.PasswordChar")));
			this.textp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textp.RightToLeft")));
			this.textp.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textp.ScrollBars")));
			this.textp.Size = ((System.Drawing.Size)(resources.GetObject("textp.Size")));
			this.textp.TabIndex = ((int)(resources.GetObject("textp.TabIndex")));
			this.textp.Text = resources.GetString("textp.Text");
			this.textp.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textp.TextAlign")));
			this.textp.Visible = ((bool)(resources.GetObject("textp.Visible")));
			this.textp.WordWrap = ((bool)(resources.GetObject("textp.WordWrap")));
			this.textp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
			this.textp.Validated += new System.EventHandler(textp_Validated);
			// 
			// textHMax
			// 
			this.textHMax.AccessibleDescription = resources.GetString("textHMax.AccessibleDescription");
			this.textHMax.AccessibleName = resources.GetString("textHMax.AccessibleName");
			this.textHMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textHMax.Anchor")));
			this.textHMax.AutoSize = ((bool)(resources.GetObject("textHMax.AutoSize")));
			this.textHMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textHMax.BackgroundImage")));
			this.textHMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textHMax.Dock")));
			this.textHMax.Enabled = ((bool)(resources.GetObject("textHMax.Enabled")));
			this.textHMax.Font = ((System.Drawing.Font)(resources.GetObject("textHMax.Font")));
			this.textHMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textHMax.ImeMode")));
			this.textHMax.Location = ((System.Drawing.Point)(resources.GetObject("textHMax.Location")));
			this.textHMax.MaxLength = ((int)(resources.GetObject("textHMax.MaxLength")));
			this.textHMax.Multiline = ((bool)(resources.GetObject("textHMax.Multiline")));
			this.textHMax.Name = "textHMax";
			this.textHMax.PasswordChar = ((char)(resources.GetObject("textHMax.PasswordChar")));
			this.textHMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textHMax.RightToLeft")));
			this.textHMax.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textHMax.ScrollBars")));
			this.textHMax.Size = ((System.Drawing.Size)(resources.GetObject("textHMax.Size")));
			this.textHMax.TabIndex = ((int)(resources.GetObject("textHMax.TabIndex")));
			this.textHMax.Text = resources.GetString("textHMax.Text");
			this.textHMax.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textHMax.TextAlign")));
			this.textHMax.Visible = ((bool)(resources.GetObject("textHMax.Visible")));
			this.textHMax.WordWrap = ((bool)(resources.GetObject("textHMax.WordWrap")));
			this.textHMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
			this.textHMax.Validated += new System.EventHandler(textHMax_Validated);
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
			this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			// 
			// labelbbUnits
			// 
			this.labelbbUnits.AccessibleDescription = resources.GetString("labelbbUnits.AccessibleDescription");
			this.labelbbUnits.AccessibleName = resources.GetString("labelbbUnits.AccessibleName");
			this.labelbbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelbbUnits.Anchor")));
			this.labelbbUnits.AutoSize = ((bool)(resources.GetObject("labelbbUnits.AutoSize")));
			this.labelbbUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelbbUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelbbUnits.Dock")));
			this.labelbbUnits.Enabled = ((bool)(resources.GetObject("labelbbUnits.Enabled")));
			this.labelbbUnits.Font = ((System.Drawing.Font)(resources.GetObject("labelbbUnits.Font")));
			this.labelbbUnits.Image = ((System.Drawing.Image)(resources.GetObject("labelbbUnits.Image")));
			this.labelbbUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelbbUnits.ImageAlign")));
			this.labelbbUnits.ImageIndex = ((int)(resources.GetObject("labelbbUnits.ImageIndex")));
			this.labelbbUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelbbUnits.ImeMode")));
			this.labelbbUnits.Location = ((System.Drawing.Point)(resources.GetObject("labelbbUnits.Location")));
			this.labelbbUnits.Name = "labelbbUnits";
			this.labelbbUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelbbUnits.RightToLeft")));
			this.labelbbUnits.Size = ((System.Drawing.Size)(resources.GetObject("labelbbUnits.Size")));
			this.labelbbUnits.TabIndex = ((int)(resources.GetObject("labelbbUnits.TabIndex")));
			this.labelbbUnits.Text = resources.GetString("labelbbUnits.Text");
			this.labelbbUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelbbUnits.TextAlign")));
			this.labelbbUnits.Visible = ((bool)(resources.GetObject("labelbbUnits.Visible")));
			// 
			// textbb
			// 
			this.textbb.AccessibleDescription = resources.GetString("textbb.AccessibleDescription");
			this.textbb.AccessibleName = resources.GetString("textbb.AccessibleName");
			this.textbb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textbb.Anchor")));
			this.textbb.AutoSize = ((bool)(resources.GetObject("textbb.AutoSize")));
			this.textbb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textbb.BackgroundImage")));
			this.textbb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textbb.Dock")));
			this.textbb.Enabled = ((bool)(resources.GetObject("textbb.Enabled")));
			this.textbb.Font = ((System.Drawing.Font)(resources.GetObject("textbb.Font")));
			this.textbb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textbb.ImeMode")));
			this.textbb.Location = ((System.Drawing.Point)(resources.GetObject("textbb.Location")));
			this.textbb.MaxLength = ((int)(resources.GetObject("textbb.MaxLength")));
			this.textbb.Multiline = ((bool)(resources.GetObject("textbb.Multiline")));
			this.textbb.Name = "textbb";
			this.textbb.PasswordChar = ((char)(resources.GetObject("textbb.PasswordChar")));
			this.textbb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textbb.RightToLeft")));
			this.textbb.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textbb.ScrollBars")));
			this.textbb.Size = ((System.Drawing.Size)(resources.GetObject("textbb.Size")));
			this.textbb.TabIndex = ((int)(resources.GetObject("textbb.TabIndex")));
			this.textbb.Text = resources.GetString("textbb.Text");
			this.textbb.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textbb.TextAlign")));
			this.textbb.Visible = ((bool)(resources.GetObject("textbb.Visible")));
			this.textbb.WordWrap = ((bool)(resources.GetObject("textbb.WordWrap")));
			this.textbb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
			this.textbb.Validated += new System.EventHandler(textbb_Validated);
			// 
			// ConstRectWeir
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.labelbbUnits);
			this.Controls.Add(this.textbb);
			this.Controls.Add(this.labelHMax_p);
			this.Controls.Add(this.textHMax_p);
			this.Controls.Add(this.labelBUnits);
			this.Controls.Add(this.textB);
			this.Controls.Add(this.labelHMinUnits);
			this.Controls.Add(this.labelHMin);
			this.Controls.Add(this.textHMin);
			this.Controls.Add(this.labelHMaxUnits);
			this.Controls.Add(this.labelHMax);
			this.Controls.Add(this.labelpUnits);
			this.Controls.Add(this.textp);
			this.Controls.Add(this.textHMax);
			this.Controls.Add(this.pictureBox1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ConstRectWeir";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);
		}

		
		public void PopulateControl()
		{			
			// Refreshes from the stored weir; m_constRectWeir starts null, so this throws until a
			// weir has been passed in.
			PopulateControl(m_constRectWeir);
		}
		
		public void PopulateControl(ConstrictedRectangularWeir a_constRectWeir)
		{			
			m_constRectWeir = a_constRectWeir;				
			
			// A zero crest height leaves the ratio box blank instead of showing the infinity or
			// NaN a float division by zero gives. For example, MaxHead 0.5 over CrestHeight 0.25
			// shows 2.00.
			if(m_constRectWeir.CrestHeight != 0)
			{
				float hMax_p = m_constRectWeir.MaxHead / m_constRectWeir.CrestHeight;
				textHMax_p.Text = String.Format("{0,2:F2}", hMax_p);
			}
			else
			{
				textHMax_p.Text = "";
			}
			
			// The format rounds to two decimals with a minimum width of two, so 1.5 shows as 1.50.
			textB.Text = String.Format("{0,2:F2}", m_constRectWeir.ChannelWidth);
			textbb.Text = String.Format("{0,2:F2}", m_constRectWeir.NotchWidth);
			textp.Text = String.Format("{0,2:F2}", m_constRectWeir.CrestHeight);
			textHMin.Text = String.Format("{0,2:F2}", m_constRectWeir.MinHead);
			textHMax.Text = String.Format("{0,2:F2}", m_constRectWeir.MaxHead);	

		}

		private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// A true result from PWKeyPress.Validate marks the key handled, which drops it. Every
			// editable box shares this handler.
			e.Handled = PWKeyPress.Validate(((TextBox) sender).Text,e.KeyChar,true);
		}
		
		private void textB_Validated(object sender, System.EventArgs e)
		{
			// An empty box leaves the model value unchanged, and the refresh below then writes the
			// old value back into the box. So does a box that still shows the model value, whose
			// further decimals are kept.
			if(textB.Text != "" && textB.Text != String.Format("{0,2:F2}", m_constRectWeir.ChannelWidth))
				m_constRectWeir.ChannelWidth = LanguageConversion.NumberSeparatorFloat(textB.Text);
			
			// Rewrites every box from the model, so the edited box ends up showing the stored
			// value in two-decimal form.
			PopulateControl();
		} 

		private void textbb_Validated(object sender, System.EventArgs e)
		{
			if(textbb.Text != "" && textbb.Text != String.Format("{0,2:F2}", m_constRectWeir.NotchWidth))
				m_constRectWeir.NotchWidth = LanguageConversion.NumberSeparatorFloat(textbb.Text);
			
			PopulateControl();
		}

		private void textp_Validated(object sender, System.EventArgs e)
		{
			// A new crest height also changes the ratio that the refresh below writes into
			// textHMax_p.
			if(textp.Text != "" && textp.Text != String.Format("{0,2:F2}", m_constRectWeir.CrestHeight))
				m_constRectWeir.CrestHeight = LanguageConversion.NumberSeparatorFloat(textp.Text);
			
			PopulateControl();
		} 

		private void textHMax_Validated(object sender, System.EventArgs e)
		{
			if(textHMax.Text != "" && textHMax.Text != String.Format("{0,2:F2}", m_constRectWeir.MaxHead))
				m_constRectWeir.MaxHead = LanguageConversion.NumberSeparatorFloat(textHMax.Text);
			
			PopulateControl();
		} 

		private void textHMin_Validated(object sender, System.EventArgs e)
		{
			if(textHMin.Text != "" && textHMin.Text != String.Format("{0,2:F2}", m_constRectWeir.MinHead))
				m_constRectWeir.MinHead = LanguageConversion.NumberSeparatorFloat(textHMin.Text);
			
			PopulateControl();
		} 
	}
}
