/*
 * Edits the dimensions of a rectangular weir held in a RectangularWeir object: width, crest
 * height, minimum head and maximum head. PopulateControl stores the object, writes each value into
 * its box with two decimals, and shows the read-only ratio of maximum head to crest height. When a
 * box loses focus, its Validated handler writes the parsed text into the object and then
 * repopulates every box from it. A shared KeyPress filter screens characters before they reach any
 * box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DalleRex.PrimeLogControl;

namespace DalleRex.PrimeLogApplications {
	public class RectWeir : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textHMax_p;
		/// <summary>
		/// Only PopulateControl(RectangularWeir) sets this field. The parameterless overload and
		/// every Validated handler use it, so it must be assigned before any box loses focus.
		/// </summary>
		private DalleRex.PrimeLogControl.RectangularWeir m_rectWeir;
		private System.Windows.Forms.TextBox textHMax;
		private System.Windows.Forms.TextBox textp;
		private System.Windows.Forms.Label labelpUnits;
		private System.Windows.Forms.Label labelHMin;
		private System.Windows.Forms.Label labelHMaxUnits;
		private System.Windows.Forms.Label labelHMinUnits;
		private System.Windows.Forms.Label labelHMax;
		private System.Windows.Forms.TextBox textHMin;
		private System.Windows.Forms.Label textbUnits;
		private System.Windows.Forms.TextBox textb;
		private System.Windows.Forms.Label labelHMax_p;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RectWeir() {
            // This runs before InitializeComponent so that ApplyResources picks the resources for
            // the user's regional culture. It changes the UI culture for the whole thread.
            System.Threading.Thread.CurrentThread.CurrentUICulture =
			System.Globalization.CultureInfo.CurrentCulture;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}


		void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RectWeir));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textHMax = new System.Windows.Forms.TextBox();
			this.textp = new System.Windows.Forms.TextBox();
			this.labelpUnits = new System.Windows.Forms.Label();
			this.labelHMin = new System.Windows.Forms.Label();
			this.labelHMaxUnits = new System.Windows.Forms.Label();
			this.labelHMinUnits = new System.Windows.Forms.Label();
			this.labelHMax = new System.Windows.Forms.Label();
			this.textHMin = new System.Windows.Forms.TextBox();
			this.textbUnits = new System.Windows.Forms.Label();
			this.textb = new System.Windows.Forms.TextBox();
			this.labelHMax_p = new System.Windows.Forms.Label();
			this.textHMax_p = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = null;
			this.pictureBox1.AccessibleName = null;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Font = null;
			this.pictureBox1.ImageLocation = null;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// textHMax
			// 
			this.textHMax.AccessibleDescription = null;
			this.textHMax.AccessibleName = null;
			resources.ApplyResources(this.textHMax, "textHMax");
			this.textHMax.BackgroundImage = null;
			this.textHMax.Font = null;
			this.textHMax.Name = "textHMax";
			this.textHMax.Validated += new System.EventHandler(this.textHMax_Update);
			this.textHMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textp
			// 
			this.textp.AccessibleDescription = null;
			this.textp.AccessibleName = null;
			resources.ApplyResources(this.textp, "textp");
			this.textp.BackgroundImage = null;
			this.textp.Font = null;
			this.textp.Name = "textp";
			this.textp.Validated += new System.EventHandler(this.textp_Update);
			this.textp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// labelpUnits
			// 
			this.labelpUnits.AccessibleDescription = null;
			this.labelpUnits.AccessibleName = null;
			resources.ApplyResources(this.labelpUnits, "labelpUnits");
			this.labelpUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelpUnits.Font = null;
			this.labelpUnits.Name = "labelpUnits";
			// 
			// labelHMin
			// 
			this.labelHMin.AccessibleDescription = null;
			this.labelHMin.AccessibleName = null;
			resources.ApplyResources(this.labelHMin, "labelHMin");
			this.labelHMin.BackColor = System.Drawing.Color.Transparent;
			this.labelHMin.Font = null;
			this.labelHMin.Name = "labelHMin";
			// 
			// labelHMaxUnits
			// 
			this.labelHMaxUnits.AccessibleDescription = null;
			this.labelHMaxUnits.AccessibleName = null;
			resources.ApplyResources(this.labelHMaxUnits, "labelHMaxUnits");
			this.labelHMaxUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelHMaxUnits.Font = null;
			this.labelHMaxUnits.Name = "labelHMaxUnits";
			// 
			// labelHMinUnits
			// 
			this.labelHMinUnits.AccessibleDescription = null;
			this.labelHMinUnits.AccessibleName = null;
			resources.ApplyResources(this.labelHMinUnits, "labelHMinUnits");
			this.labelHMinUnits.BackColor = System.Drawing.Color.Transparent;
			this.labelHMinUnits.Font = null;
			this.labelHMinUnits.Name = "labelHMinUnits";
			// 
			// labelHMax
			// 
			this.labelHMax.AccessibleDescription = null;
			this.labelHMax.AccessibleName = null;
			resources.ApplyResources(this.labelHMax, "labelHMax");
			this.labelHMax.BackColor = System.Drawing.Color.Transparent;
			this.labelHMax.Font = null;
			this.labelHMax.Name = "labelHMax";
			// 
			// textHMin
			// 
			this.textHMin.AccessibleDescription = null;
			this.textHMin.AccessibleName = null;
			resources.ApplyResources(this.textHMin, "textHMin");
			this.textHMin.BackgroundImage = null;
			this.textHMin.Font = null;
			this.textHMin.Name = "textHMin";
			this.textHMin.Validated += new System.EventHandler(this.textHMin_Update);
			this.textHMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textbUnits
			// 
			this.textbUnits.AccessibleDescription = null;
			this.textbUnits.AccessibleName = null;
			resources.ApplyResources(this.textbUnits, "textbUnits");
			this.textbUnits.BackColor = System.Drawing.Color.Transparent;
			this.textbUnits.Font = null;
			this.textbUnits.Name = "textbUnits";
			// 
			// textb
			// 
			this.textb.AccessibleDescription = null;
			this.textb.AccessibleName = null;
			resources.ApplyResources(this.textb, "textb");
			this.textb.BackgroundImage = null;
			this.textb.Font = null;
			this.textb.Name = "textb";
			this.textb.Validated += new System.EventHandler(this.textb_Update);
			this.textb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// labelHMax_p
			// 
			this.labelHMax_p.AccessibleDescription = null;
			this.labelHMax_p.AccessibleName = null;
			resources.ApplyResources(this.labelHMax_p, "labelHMax_p");
			this.labelHMax_p.BackColor = System.Drawing.Color.Transparent;
			this.labelHMax_p.Font = null;
			this.labelHMax_p.Name = "labelHMax_p";
			// 
			// textHMax_p
			// 
			this.textHMax_p.AccessibleDescription = null;
			this.textHMax_p.AccessibleName = null;
			resources.ApplyResources(this.textHMax_p, "textHMax_p");
			this.textHMax_p.BackgroundImage = null;
			this.textHMax_p.Font = null;
			this.textHMax_p.Name = "textHMax_p";
			this.textHMax_p.ReadOnly = true;
			// 
			// RectWeir
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.labelHMax_p);
			this.Controls.Add(this.textHMax_p);
			this.Controls.Add(this.textbUnits);
			this.Controls.Add(this.textb);
			this.Controls.Add(this.labelHMinUnits);
			this.Controls.Add(this.labelHMax);
			this.Controls.Add(this.textHMin);
			this.Controls.Add(this.labelHMaxUnits);
			this.Controls.Add(this.labelHMin);
			this.Controls.Add(this.labelpUnits);
			this.Controls.Add(this.textp);
			this.Controls.Add(this.textHMax);
			this.Controls.Add(this.pictureBox1);
			this.Name = "RectWeir";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public void PopulateControl() {
			PopulateControl(m_rectWeir);
		}

		public void PopulateControl(RectangularWeir a_rectWeir) {
			m_rectWeir = a_rectWeir;

			// A zero crest height leaves the ratio box blank instead of showing the infinite or
			// undefined result of a float division by zero.
			if (m_rectWeir.CrestHeight != 0.0f)
			{
				// For example, MaxHead 0.5 and CrestHeight 0.25 give 2, shown as 2.00. Every edit
				// repopulates the control, so this ratio tracks both inputs.
				float hMax_p = m_rectWeir.MaxHead/m_rectWeir.CrestHeight;
				textHMax_p.Text = String.Format("{0,2:F2}", hMax_p);
			}
			else
			{
				textHMax_p.Text = "";
			}

			textb.Text = String.Format("{0,2:F2}", m_rectWeir.Width);
			textp.Text = String.Format("{0,2:F2}", m_rectWeir.CrestHeight);
			textHMin.Text = String.Format("{0,2:F2}", m_rectWeir.MinHead);
			textHMax.Text = String.Format("{0,2:F2}", m_rectWeir.MaxHead);
		}

		/// <summary>
		/// Runs on Validated, after focus leaves the box. Empty text keeps the old value, and the
		/// repopulate then writes that value back into the box. Text that still shows the stored
		/// value keeps it too, with the decimals the box does not show.
		/// </summary>
		private void textb_Update(object sender, System.EventArgs e) {
			if (textb.Text != "" && textb.Text != String.Format("{0,2:F2}", m_rectWeir.Width)) {
				m_rectWeir.Width = CommonLib.LanguageConversion.NumberSeparatorFloat(textb.Text);
			}
			PopulateControl();
		}

		private void textp_Update(object sender, System.EventArgs e) {
			if (textp.Text != "" && textp.Text != String.Format("{0,2:F2}", m_rectWeir.CrestHeight)) {
				m_rectWeir.CrestHeight = CommonLib.LanguageConversion.NumberSeparatorFloat(textp.Text);
			}
			PopulateControl();
		}

		private void textHMax_Update(object sender, System.EventArgs e) {
			if (textHMax.Text != "" && textHMax.Text != String.Format("{0,2:F2}", m_rectWeir.MaxHead)) {
				m_rectWeir.MaxHead = CommonLib.LanguageConversion.NumberSeparatorFloat(textHMax.Text);
			}
			PopulateControl();
		}

		private void textHMin_Update(object sender, System.EventArgs e) {
			if (textHMin.Text != "" && textHMin.Text != String.Format("{0,2:F2}", m_rectWeir.MinHead)) {
				m_rectWeir.MinHead = CommonLib.LanguageConversion.NumberSeparatorFloat(textHMin.Text);
			}
			PopulateControl();
		}

		private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Setting Handled to true swallows the key, so a character that Validate rejects never
			// reaches the box. The same filter serves all four editable boxes.
			e.Handled = CommonLib.PWKeyPress.Validate(((System.Windows.Forms.TextBox)sender).Text, e.KeyChar, true);
		}

	}//RectWeir
}//namespace
