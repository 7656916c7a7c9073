/*
 * Lets the user view and edit the geometry held by a DalleRex.PrimeLogControl.VNotchWeir object.
 * PopulateControl must receive that object before any editing, because the Validated handlers
 * write straight into m_vNotchWeir. Each editable box filters keystrokes through keyFPValidate,
 * and on Validated parses its text back into the model and repopulates every box. That
 * repopulation recomputes the read-only head-over-crest ratio after each edit. Layout and texts
 * come from localized resources applied in InitializeComponent.
 */
namespace DalleRex.PrimeLogApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class VNotchWeir : UserControl
    {
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Model being edited; it stays null until PopulateControl(a_vNotchWeir) runs, and every
        /// Validated handler dereferences it.
        /// </summary>
        private DalleRex.PrimeLogControl.VNotchWeir m_vNotchWeir;
        private TextBox textHMax;
        private TextBox textp;
        private TextBox textHMin;
        private TextBox textB;
        /// <summary>
        /// Read-only display of MaxHead / CrestHeight, written only by PopulateControl.
        /// </summary>
        private TextBox textHMax_p;
        private TextBox textTheta;
        private System.ComponentModel.Container components;

        public VNotchWeir()
        {
            // Set before InitializeComponent so the resource manager picks localized layout and
            // texts matching the user's regional settings.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(VNotchWeir));
            this.pictureBox1 = new PictureBox();
            this.textHMax = new TextBox();
            this.textp = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.textHMin = new TextBox();
            this.label6 = new Label();
            this.textB = new TextBox();
            this.label7 = new Label();
            this.textHMax_p = new TextBox();
            this.textTheta = new TextBox();
            this.label8 = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            manager.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.textHMax.AccessibleDescription = null;
            this.textHMax.AccessibleName = null;
            manager.ApplyResources(this.textHMax, "textHMax");
            this.textHMax.BackgroundImage = null;
            this.textHMax.Font = null;
            this.textHMax.Name = "textHMax";
            this.textHMax.Validated += new EventHandler(this.textHMax_Validated);
            this.textHMax.KeyPress += new KeyPressEventHandler(this.keyFPValidate);
            this.textp.AccessibleDescription = null;
            this.textp.AccessibleName = null;
            manager.ApplyResources(this.textp, "textp");
            this.textp.BackgroundImage = null;
            this.textp.Font = null;
            this.textp.Name = "textp";
            this.textp.Validated += new EventHandler(this.textp_Validated);
            this.textp.KeyPress += new KeyPressEventHandler(this.keyFPValidate);
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            manager.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            manager.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            manager.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            manager.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = null;
            this.label5.Name = "label5";
            this.textHMin.AccessibleDescription = null;
            this.textHMin.AccessibleName = null;
            manager.ApplyResources(this.textHMin, "textHMin");
            this.textHMin.BackgroundImage = null;
            this.textHMin.Font = null;
            this.textHMin.Name = "textHMin";
            this.textHMin.Validated += new EventHandler(this.textHMin_Validated);
            this.textHMin.KeyPress += new KeyPressEventHandler(this.keyFPValidate);
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            manager.ApplyResources(this.label6, "label6");
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = null;
            this.label6.Name = "label6";
            this.textB.AccessibleDescription = null;
            this.textB.AccessibleName = null;
            manager.ApplyResources(this.textB, "textB");
            this.textB.BackgroundImage = null;
            this.textB.Font = null;
            this.textB.Name = "textB";
            this.textB.Validated += new EventHandler(this.textB_Validated);
            this.textB.KeyPress += new KeyPressEventHandler(this.keyFPValidate);
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            manager.ApplyResources(this.label7, "label7");
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = null;
            this.label7.Name = "label7";
            this.textHMax_p.AccessibleDescription = null;
            this.textHMax_p.AccessibleName = null;
            manager.ApplyResources(this.textHMax_p, "textHMax_p");
            this.textHMax_p.BackgroundImage = null;
            this.textHMax_p.Font = null;
            this.textHMax_p.Name = "textHMax_p";
            this.textHMax_p.ReadOnly = true;
            this.textTheta.AccessibleDescription = null;
            this.textTheta.AccessibleName = null;
            manager.ApplyResources(this.textTheta, "textTheta");
            this.textTheta.BackgroundImage = null;
            this.textTheta.Font = null;
            this.textTheta.Name = "textTheta";
            this.textTheta.Validated += new EventHandler(this.textTheta_Validated);
            this.textTheta.KeyPress += new KeyPressEventHandler(this.keyFPValidate);
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            manager.ApplyResources(this.label8, "label8");
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = null;
            this.label8.Name = "label8";
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textTheta);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textHMax_p);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textHMin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textp);
            this.Controls.Add(this.textHMax);
            this.Controls.Add(this.pictureBox1);
            this.Name = "VNotchWeir";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Refreshes every box from the stored model; each Validated handler calls this after its
        /// edit.
        /// </summary>
        public void PopulateControl()
        {
            this.PopulateControl(this.m_vNotchWeir);
        }

        public void PopulateControl(DalleRex.PrimeLogControl.VNotchWeir a_vNotchWeir)
        {
            this.m_vNotchWeir = a_vNotchWeir;
            // Avoids an infinite or NaN ratio: with CrestHeight 0 the box is blanked. Example:
            // MaxHead 0.5 over CrestHeight 0.25 gives 2, shown as "2.00".
            if (this.m_vNotchWeir.CrestHeight != 0f)
            {
                float hMax_p = this.m_vNotchWeir.MaxHead / this.m_vNotchWeir.CrestHeight;
                // Width 2 with F2 rarely pads, since F2 yields at least "0.00"; the current
                // culture supplies the decimal separator.
                this.textHMax_p.Text = string.Format("{0,2:F2}", hMax_p);
            }
            else
            {
                this.textHMax_p.Text = "";
            }
            this.textB.Text = string.Format("{0,2:F2}", this.m_vNotchWeir.ChannelWidth);
            this.textTheta.Text = string.Format("{0,2:F2}", this.m_vNotchWeir.NotchAngle);
            this.textp.Text = string.Format("{0,2:F2}", this.m_vNotchWeir.CrestHeight);
            this.textHMin.Text = string.Format("{0,2:F2}", this.m_vNotchWeir.MinHead);
            this.textHMax.Text = string.Format("{0,2:F2}", this.m_vNotchWeir.MaxHead);
        }

        private void keyFPValidate(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true suppresses the key; PWKeyPress.Validate decides from the
            // box's current text and the pressed character.
            e.Handled = CommonLib.PWKeyPress.Validate(((TextBox)sender).Text, e.KeyChar, true);
        }

        /// <summary>
        /// Runs on Validated, not on each keystroke. An empty box leaves the stored value unchanged
        /// and repopulating puts the old value back. So does a box that still shows the stored
        /// value, whose further decimals are kept.
        /// </summary>
        private void textB_Validated(object sender, EventArgs e)
        {
            if (this.textB.Text != "" && this.textB.Text != string.Format("{0,2:F2}", m_vNotchWeir.ChannelWidth))
            {
                m_vNotchWeir.ChannelWidth = CommonLib.LanguageConversion.NumberSeparatorFloat(this.textB.Text);
            }
            this.PopulateControl();
        }

        private void textTheta_Validated(object sender, EventArgs e)
        {
            if (this.textTheta.Text != "" && this.textTheta.Text != string.Format("{0,2:F2}", m_vNotchWeir.NotchAngle))
            {
                m_vNotchWeir.NotchAngle = CommonLib.LanguageConversion.NumberSeparatorFloat(this.textTheta.Text);
            }
            this.PopulateControl();
        }

        private void textp_Validated(object sender, EventArgs e)
        {
            if (this.textp.Text != "" && this.textp.Text != string.Format("{0,2:F2}", m_vNotchWeir.CrestHeight))
            {
                // A new CrestHeight also changes the ratio, which the PopulateControl call below
                // recomputes.
                m_vNotchWeir.CrestHeight = CommonLib.LanguageConversion.NumberSeparatorFloat(this.textp.Text);
            }
            this.PopulateControl();
        }

        private void textHMax_Validated(object sender, EventArgs e)
        {
            // Example: a stored MaxHead of 0.125 displays as "0.13"; leaving that text untouched
            // keeps 0.125 instead of rounding it to 0.13.
            if (this.textHMax.Text != "" && this.textHMax.Text != string.Format("{0,2:F2}", m_vNotchWeir.MaxHead))
            {
                // A new MaxHead also changes the ratio, which the PopulateControl call below
                // recomputes.
                m_vNotchWeir.MaxHead = CommonLib.LanguageConversion.NumberSeparatorFloat(this.textHMax.Text);
            }
            this.PopulateControl();
        }

        private void textHMin_Validated(object sender, EventArgs e)
        {
            if (this.textHMin.Text != "" && this.textHMin.Text != string.Format("{0,2:F2}", m_vNotchWeir.MinHead))
            {
                m_vNotchWeir.MinHead = CommonLib.LanguageConversion.NumberSeparatorFloat(this.textHMin.Text);
            }
            this.PopulateControl();
        }
    }
}
