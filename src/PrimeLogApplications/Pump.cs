namespace DalleRex.PrimeLogApplications {
    using System;
    
    
    /// <summary>
    /// Summary description for Pump.
    /// </summary>
    public class Pump : System.Windows.Forms.UserControl {
        
        internal DalleRex.PrimeLogControl.Pump m_Pump;

        private System.Windows.Forms.Label labelFlowRate;
        private System.Windows.Forms.TextBox textFlowRate;
        private System.Windows.Forms.Label labelFlowRateUnits;
        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.ComboBox comboActive;
        private System.ComponentModel.Container components;
        
        public Pump() {
            // The UI culture is set before InitializeComponent so that ApplyResources and the
            // Language strings load for the same culture that formats the numbers.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pump));
            labelFlowRate = new System.Windows.Forms.Label();
            textFlowRate = new System.Windows.Forms.TextBox();
            labelFlowRateUnits = new System.Windows.Forms.Label();
            labelActive = new System.Windows.Forms.Label();
            comboActive = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelFlowRate
            // 
            labelFlowRate.AccessibleDescription = null;
            labelFlowRate.AccessibleName = null;
            resources.ApplyResources(labelFlowRate, "labelFlowRate");
            labelFlowRate.Font = null;
            labelFlowRate.Name = "labelFlowRate";
            // 
            // textFlowRate
            // 
            textFlowRate.AccessibleDescription = null;
            textFlowRate.AccessibleName = null;
            resources.ApplyResources(textFlowRate, "textFlowRate");
            textFlowRate.BackgroundImage = null;
            textFlowRate.Font = null;
            textFlowRate.Name = "textFlowRate";
            textFlowRate.Validated += new System.EventHandler(textFlowRate_Validated);
            textFlowRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
            // 
            // labelFlowRateUnits
            // 
            labelFlowRateUnits.AccessibleDescription = null;
            labelFlowRateUnits.AccessibleName = null;
            resources.ApplyResources(labelFlowRateUnits, "labelFlowRateUnits");
            labelFlowRateUnits.Font = null;
            labelFlowRateUnits.Name = "labelFlowRateUnits";
            // 
            // labelActive
            // 
            labelActive.AccessibleDescription = null;
            labelActive.AccessibleName = null;
            resources.ApplyResources(labelActive, "labelActive");
            labelActive.Font = null;
            labelActive.Name = "labelActive";
            // 
            // comboActive
            // 
            comboActive.AccessibleDescription = null;
            comboActive.AccessibleName = null;
            resources.ApplyResources(comboActive, "comboActive");
            comboActive.BackgroundImage = null;
            comboActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboActive.Font = null;
            comboActive.Name = "comboActive";
            comboActive.SelectedIndexChanged += new System.EventHandler(comboActive_SelectedIndexChanged);
            // 
            // $this
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(comboActive);
            this.Controls.Add(labelActive);
            this.Controls.Add(labelFlowRateUnits);
            this.Controls.Add(textFlowRate);
            this.Controls.Add(labelFlowRate);
            this.Name = "Pump";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("PrimeLogApplications.Language", System.Reflection.Assembly.GetExecutingAssembly());

        public void PopulateControl(DalleRex.PrimeLogControl.Pump a_Pump) {
            m_Pump = a_Pump;
            // Clearing first keeps repeated calls, such as the one after each edit, from piling up
            // duplicate items.
            comboActive.Items.Clear();
            comboActive.Items.Add(resourceManager.GetString("srLow"));
            comboActive.Items.Add(resourceManager.GetString("srHigh"));
            // The "{0,2:F2}" format gives two decimals, so 3.5 shows as "3.50". The Validated
            // handler compares against the same format and must change with it.
            textFlowRate.Text = string.Format("{0,2:F2}", m_Pump.FlowRate);
            // Index 1 is srHigh only because it is added second, so this mapping and the Add order
            // must change together.
            comboActive.SelectedIndex = (m_Pump.ActiveHigh) ?  1 : 0;
        }
        private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // A true result sets Handled, which stops the key from reaching the text box.
            e.Handled = DalleRex.CommonLib.PWKeyPress.Validate((System.Windows.Forms.TextBox) sender, e.KeyChar);
        }

        private void textFlowRate_Validated(object sender, System.EventArgs e) {
            // If the text still equals the formatted value, the stored rate is not rewritten from
            // its rounded display, so 1.234 shown as "1.23" stays 1.234. Empty text leaves the
            // rate unchanged.
            if (textFlowRate.Text != "" && textFlowRate.Text != string.Format("{0,2:F2}", m_Pump.FlowRate))
            {
                m_Pump.FlowRate = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(
                    textFlowRate.Text);
            }
            PopulateControl(m_Pump);
        }

        private void comboActive_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any index other than 1, including -1 for no selection, gives active low.
            m_Pump.ActiveHigh = (comboActive.SelectedIndex == 1);
        }
    }
}
