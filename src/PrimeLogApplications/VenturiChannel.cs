/*
 * Edits the parameters of a Venturi channel held in a VenturiChannel object from the control
 * library: channel width, two coefficients, minimum head and maximum head. PopulateControl stores
 * the object and writes each value into its box with two decimals. When a box loses focus, its
 * Validated handler parses any changed text into the matching property and then repopulates every
 * box, so the display is rebuilt from the object after each edit. A shared KeyPress filter screens
 * characters before they reach any box. Unlike the weir editor, this control shows no derived
 * value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DalleRex.PrimeLogControl;

namespace DalleRex.PrimeLogApplications {
	public class VenturiChannel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// The type name is fully qualified because this class is also named VenturiChannel. Only
		/// PopulateControl with an argument sets this field, and that call must run before the
		/// parameterless overload or any handler.
		/// </summary>
		private DalleRex.PrimeLogControl.VenturiChannel m_venturiChannel;
		private System.Windows.Forms.Label labelWhere;
		private System.Windows.Forms.Label labelCv;
		private System.Windows.Forms.Label labelCd;
		private System.Windows.Forms.Label labelb;
		private System.Windows.Forms.Label labelHMin;
		private System.Windows.Forms.Label labelHMax;
		private System.Windows.Forms.TextBox textCv;
		private System.Windows.Forms.TextBox textCd;
		private System.Windows.Forms.TextBox textb;
		private System.Windows.Forms.TextBox textHMin;
		private System.Windows.Forms.TextBox textHMax;
		private System.Windows.Forms.Label labelHMinUnits;
		private System.Windows.Forms.Label labelHMaxUnits;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VenturiChannel() {
			// This is set before InitializeComponent so that the resource manager loads text and
			// layout for the user's regional culture. It applies to the whole thread.
			System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VenturiChannel));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelWhere = new System.Windows.Forms.Label();
			this.labelCv = new System.Windows.Forms.Label();
			this.labelCd = new System.Windows.Forms.Label();
			this.labelb = new System.Windows.Forms.Label();
			this.labelHMin = new System.Windows.Forms.Label();
			this.labelHMax = new System.Windows.Forms.Label();
			this.textCv = new System.Windows.Forms.TextBox();
			this.textCd = new System.Windows.Forms.TextBox();
			this.textb = new System.Windows.Forms.TextBox();
			this.textHMin = new System.Windows.Forms.TextBox();
			this.textHMax = new System.Windows.Forms.TextBox();
			this.labelHMinUnits = new System.Windows.Forms.Label();
			this.labelHMaxUnits = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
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
			// labelWhere
			// 
			this.labelWhere.AccessibleDescription = null;
			this.labelWhere.AccessibleName = null;
			resources.ApplyResources(this.labelWhere, "labelWhere");
			this.labelWhere.Font = null;
			this.labelWhere.Name = "labelWhere";
			// 
			// labelCv
			// 
			this.labelCv.AccessibleDescription = null;
			this.labelCv.AccessibleName = null;
			resources.ApplyResources(this.labelCv, "labelCv");
			this.labelCv.Font = null;
			this.labelCv.Name = "labelCv";
			// 
			// labelCd
			// 
			this.labelCd.AccessibleDescription = null;
			this.labelCd.AccessibleName = null;
			resources.ApplyResources(this.labelCd, "labelCd");
			this.labelCd.Font = null;
			this.labelCd.Name = "labelCd";
			// 
			// labelb
			// 
			this.labelb.AccessibleDescription = null;
			this.labelb.AccessibleName = null;
			resources.ApplyResources(this.labelb, "labelb");
			this.labelb.Font = null;
			this.labelb.Name = "labelb";
			// 
			// labelHMin
			// 
			this.labelHMin.AccessibleDescription = null;
			this.labelHMin.AccessibleName = null;
			resources.ApplyResources(this.labelHMin, "labelHMin");
			this.labelHMin.Font = null;
			this.labelHMin.Name = "labelHMin";
			// 
			// labelHMax
			// 
			this.labelHMax.AccessibleDescription = null;
			this.labelHMax.AccessibleName = null;
			resources.ApplyResources(this.labelHMax, "labelHMax");
			this.labelHMax.Font = null;
			this.labelHMax.Name = "labelHMax";
			// 
			// textCv
			// 
			this.textCv.AccessibleDescription = null;
			this.textCv.AccessibleName = null;
			resources.ApplyResources(this.textCv, "textCv");
			this.textCv.BackgroundImage = null;
			this.textCv.Font = null;
			this.textCv.Name = "textCv";
			this.textCv.Validated += new System.EventHandler(this.textCv_Validated);
			this.textCv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textCd
			// 
			this.textCd.AccessibleDescription = null;
			this.textCd.AccessibleName = null;
			resources.ApplyResources(this.textCd, "textCd");
			this.textCd.BackgroundImage = null;
			this.textCd.Font = null;
			this.textCd.Name = "textCd";
			this.textCd.Validated += new System.EventHandler(this.textCd_Validated);
			this.textCd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textb
			// 
			this.textb.AccessibleDescription = null;
			this.textb.AccessibleName = null;
			resources.ApplyResources(this.textb, "textb");
			this.textb.BackgroundImage = null;
			this.textb.Font = null;
			this.textb.Name = "textb";
			this.textb.Validated += new System.EventHandler(this.textb_Validated);
			this.textb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textHMin
			// 
			this.textHMin.AccessibleDescription = null;
			this.textHMin.AccessibleName = null;
			resources.ApplyResources(this.textHMin, "textHMin");
			this.textHMin.BackgroundImage = null;
			this.textHMin.Font = null;
			this.textHMin.Name = "textHMin";
			this.textHMin.Validated += new System.EventHandler(this.textHMin_Validated);
			this.textHMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// textHMax
			// 
			this.textHMax.AccessibleDescription = null;
			this.textHMax.AccessibleName = null;
			resources.ApplyResources(this.textHMax, "textHMax");
			this.textHMax.BackgroundImage = null;
			this.textHMax.Font = null;
			this.textHMax.Name = "textHMax";
			this.textHMax.Validated += new System.EventHandler(this.textHMax_Validated);
			this.textHMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
			// 
			// labelHMinUnits
			// 
			this.labelHMinUnits.AccessibleDescription = null;
			this.labelHMinUnits.AccessibleName = null;
			resources.ApplyResources(this.labelHMinUnits, "labelHMinUnits");
			this.labelHMinUnits.Font = null;
			this.labelHMinUnits.Name = "labelHMinUnits";
			// 
			// labelHMaxUnits
			// 
			this.labelHMaxUnits.AccessibleDescription = null;
			this.labelHMaxUnits.AccessibleName = null;
			resources.ApplyResources(this.labelHMaxUnits, "labelHMaxUnits");
			this.labelHMaxUnits.Font = null;
			this.labelHMaxUnits.Name = "labelHMaxUnits";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// VenturiChannel
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelHMaxUnits);
			this.Controls.Add(this.labelHMinUnits);
			this.Controls.Add(this.textHMax);
			this.Controls.Add(this.textHMin);
			this.Controls.Add(this.textb);
			this.Controls.Add(this.textCd);
			this.Controls.Add(this.textCv);
			this.Controls.Add(this.labelHMax);
			this.Controls.Add(this.labelHMin);
			this.Controls.Add(this.labelb);
			this.Controls.Add(this.labelCd);
			this.Controls.Add(this.labelCv);
			this.Controls.Add(this.labelWhere);
			this.Controls.Add(this.pictureBox1);
			this.Name = "VenturiChannel";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public void PopulateControl() {
			PopulateControl(m_venturiChannel);
		}

		public void PopulateControl(DalleRex.PrimeLogControl.VenturiChannel a_venturiChannel) {
			m_venturiChannel = a_venturiChannel;

			// The format {0,2:F2} rounds to two decimals, so a width of 1.236 shows as 1.24. The
			// handlers compare against this same string to detect edits.
			textb.Text = String.Format("{0,2:F2}", m_venturiChannel.ChannelWidth);
			textCv.Text = String.Format("{0,2:F2}", m_venturiChannel.CoeffInVel);
			textCd.Text = String.Format("{0,2:F2}", m_venturiChannel.CoeffWallFric);
			textHMin.Text = String.Format("{0,2:F2}", m_venturiChannel.MinHead);
			textHMax.Text = String.Format("{0,2:F2}", m_venturiChannel.MaxHead);

		}

		/// <summary>
		/// When Validate returns true, the key is marked handled and the character is dropped. All
		/// five editable boxes share this filter.
		/// </summary>
		private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			e.Handled = CommonLib.PWKeyPress.Validate(((System.Windows.Forms.TextBox)sender).Text, e.KeyChar, true);
		}

		/// <summary>
		/// Runs on Validated, so it commits only when focus leaves, which avoids parsing partial
		/// input on every keystroke.
		/// </summary>
		private void textCv_Validated(object sender, System.EventArgs e) {
			// An empty box keeps the previous coefficient, and the repopulate that follows
			// restores its text. A box that still shows the coefficient keeps it with its full value.
			if (textCv.Text != "" && textCv.Text != String.Format("{0,2:F2}", m_venturiChannel.CoeffInVel)) {
				m_venturiChannel.CoeffInVel = CommonLib.LanguageConversion.NumberSeparatorFloat(textCv.Text);
			}
			PopulateControl();
		}

		/// <summary>
		/// Text such as 0.9 differs from the formatted 0.90, so it is parsed and stored, and the
		/// repopulate then shows it as 0.90.
		/// </summary>
		private void textCd_Validated(object sender, System.EventArgs e) {
			if (textCd.Text != "" && textCd.Text != String.Format("{0,2:F2}", m_venturiChannel.CoeffWallFric)) {
				m_venturiChannel.CoeffWallFric = CommonLib.LanguageConversion.NumberSeparatorFloat(textCd.Text);
			}
			PopulateControl();
		}

		/// <summary>
		/// Any edit here, including a no-op, is followed by a full repopulate. That rewrites all
		/// five boxes, not just this one.
		/// </summary>
		private void textb_Validated(object sender, System.EventArgs e) {
			if (textb.Text != "" && textb.Text != String.Format("{0,2:F2}", m_venturiChannel.ChannelWidth)) {
				m_venturiChannel.ChannelWidth = CommonLib.LanguageConversion.NumberSeparatorFloat(textb.Text);
			}
			PopulateControl();
		}

		private void textHMin_Validated(object sender, System.EventArgs e) {
			if (textHMin.Text != "" && textHMin.Text != String.Format("{0,2:F2}", m_venturiChannel.MinHead)) {
				m_venturiChannel.MinHead = CommonLib.LanguageConversion.NumberSeparatorFloat(textHMin.Text);
			}
			PopulateControl();
		}

		private void textHMax_Validated(object sender, System.EventArgs e) {
			if (textHMax.Text != "" && textHMax.Text != String.Format("{0,2:F2}", m_venturiChannel.MaxHead)) {
				m_venturiChannel.MaxHead = CommonLib.LanguageConversion.NumberSeparatorFloat(textHMax.Text);
			}
			PopulateControl();
		}
	}
}
