namespace DalleRex.PrimeLogApplications {
    using System;
    
    
    /// <summary>
    ///    Displays the Rain Gauge UI
    /// </summary>
    public class RainGauge : System.Windows.Forms.UserControl {
        
        internal DalleRex.PrimeLogControl.RainGauge m_RainGauge;

        private System.Windows.Forms.Label labelHeightPerTip;
        private System.Windows.Forms.Label labelHeightPerTipUnits;
        private System.Windows.Forms.ComboBox cboHeightPerTip;
        private System.ComponentModel.Container components;
        
        public RainGauge() {
            // The UI culture is set before InitializeComponent so that ApplyResources loads
            // resources for the current culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // These are only presets. The combo keeps its default editable style, so other heights
            // can be typed in.
            double[] heightsPerTip = new double[3] {0.1, 0.2, 0.5};

            foreach (double heightPerTip in heightsPerTip)
            {
                this.cboHeightPerTip.Items.Add(heightPerTip.ToString("F1"));
            }
        }
        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) { 
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RainGauge));
            labelHeightPerTip = new System.Windows.Forms.Label();
            labelHeightPerTipUnits = new System.Windows.Forms.Label();
            cboHeightPerTip = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelHeightPerTip
            // 
            labelHeightPerTip.AccessibleDescription = null;
            labelHeightPerTip.AccessibleName = null;
            resources.ApplyResources(labelHeightPerTip, "labelHeightPerTip");
            labelHeightPerTip.Font = null;
            labelHeightPerTip.Name = "labelHeightPerTip";
            // 
            // labelHeightPerTipUnits
            // 
            labelHeightPerTipUnits.AccessibleDescription = null;
            labelHeightPerTipUnits.AccessibleName = null;
            resources.ApplyResources(labelHeightPerTipUnits, "labelHeightPerTipUnits");
            labelHeightPerTipUnits.Font = null;
            labelHeightPerTipUnits.Name = "labelHeightPerTipUnits";
            // 
            // cboHeightPerTip
            // 
            cboHeightPerTip.AccessibleDescription = null;
            cboHeightPerTip.AccessibleName = null;
            resources.ApplyResources(cboHeightPerTip, "cboHeightPerTip");
            cboHeightPerTip.BackgroundImage = null;
            cboHeightPerTip.Font = null;
            cboHeightPerTip.Name = "cboHeightPerTip";
            cboHeightPerTip.SelectedIndexChanged += new System.EventHandler(cboHeightPerTip_SelectedIndexChanged);
            cboHeightPerTip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            cboHeightPerTip.Validated += new System.EventHandler(cboHeightPerTip_SelectedIndexChanged);
            // 
            // $this
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(cboHeightPerTip);
            this.Controls.Add(labelHeightPerTipUnits);
            this.Controls.Add(labelHeightPerTip);
            this.Name = "RainGauge";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public void PopulateControl(DalleRex.PrimeLogControl.RainGauge a_RainGauge) {
            m_RainGauge = a_RainGauge;
            // The height is shown with two decimals, so 0.2 reads "0.20" and need not match the
            // preset text "0.2".
            this.cboHeightPerTip.Text = string.Format("{0,2:F2}", m_RainGauge.HeightPerTip);
        }
        private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // This is an exact type test. A ComboBox goes to the ComboBox overload, and any other
            // sender goes to the TextBox one.
            if (sender.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                e.Handled = DalleRex.CommonLib.PWKeyPress.Validate(sender as System.Windows.Forms.ComboBox, e.KeyChar);
            }
            else
                e.Handled = DalleRex.CommonLib.PWKeyPress.Validate(sender as System.Windows.Forms.TextBox, e.KeyChar);
        }
        /// <summary>
        /// The same handler serves SelectedIndexChanged and Validated. Picked presets apply at
        /// once, and typed values apply on leaving. Unchanged formatted text is skipped so rounding
        /// never overwrites the stored height.
        /// </summary>
        private void cboHeightPerTip_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.cboHeightPerTip.Text != "" && this.cboHeightPerTip.Text != string.Format("{0,2:F2}", m_RainGauge.HeightPerTip))
            {
                m_RainGauge.HeightPerTip = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(cboHeightPerTip.Text);
            }
            PopulateControl(m_RainGauge);
        }
    }
}
