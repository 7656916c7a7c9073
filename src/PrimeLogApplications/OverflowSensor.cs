namespace DalleRex.PrimeLogApplications {
    using System;
    
    
    /// <summary>
    ///    Displays the Overflow Sensor UI
    /// </summary>
    public class OverflowSensor : System.Windows.Forms.UserControl {
        
        internal DalleRex.PrimeLogControl.OverflowSensor m_OverflowSensor;

        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.ComboBox comboActive;
        private System.ComponentModel.Container components;
        
        public OverflowSensor() {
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OverflowSensor));
            labelActive = new System.Windows.Forms.Label();
            comboActive = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelActive
            // 
            labelActive.AccessibleDescription = ((string)(resources.GetObject("labelActive.AccessibleDescription")));
            labelActive.AccessibleName = ((string)(resources.GetObject("labelActive.AccessibleName")));
            labelActive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelActive.Anchor")));
            labelActive.AutoSize = ((bool)(resources.GetObject("labelActive.AutoSize")));
            labelActive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelActive.Dock")));
            labelActive.Enabled = ((bool)(resources.GetObject("labelActive.Enabled")));
            labelActive.Font = ((System.Drawing.Font)(resources.GetObject("labelActive.Font")));
            labelActive.Image = ((System.Drawing.Image)(resources.GetObject("labelActive.Image")));
            labelActive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelActive.ImageAlign")));
            labelActive.ImageIndex = ((int)(resources.GetObject("labelActive.ImageIndex")));
            labelActive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelActive.ImeMode")));
            labelActive.Location = ((System.Drawing.Point)(resources.GetObject("labelActive.Location")));
            labelActive.Name = "labelActive";
            labelActive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelActive.RightToLeft")));
            labelActive.Size = ((System.Drawing.Size)(resources.GetObject("labelActive.Size")));
            labelActive.TabIndex = ((int)(resources.GetObject("labelActive.TabIndex")));
            labelActive.Text = resources.GetString("labelActive.Text");
            labelActive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelActive.TextAlign")));
            labelActive.Visible = ((bool)(resources.GetObject("labelActive.Visible")));
            // 
            // comboActive
            // 
            comboActive.AccessibleDescription = ((string)(resources.GetObject("comboActive.AccessibleDescription")));
            comboActive.AccessibleName = ((string)(resources.GetObject("comboActive.AccessibleName")));
            comboActive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboActive.Anchor")));
            comboActive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboActive.BackgroundImage")));
            comboActive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboActive.Dock")));
            comboActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboActive.Enabled = ((bool)(resources.GetObject("comboActive.Enabled")));
            comboActive.Font = ((System.Drawing.Font)(resources.GetObject("comboActive.Font")));
            comboActive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboActive.ImeMode")));
            comboActive.IntegralHeight = ((bool)(resources.GetObject("comboActive.IntegralHeight")));
            comboActive.ItemHeight = ((int)(resources.GetObject("comboActive.ItemHeight")));
            comboActive.Location = ((System.Drawing.Point)(resources.GetObject("comboActive.Location")));
            comboActive.MaxDropDownItems = ((int)(resources.GetObject("comboActive.MaxDropDownItems")));
            comboActive.MaxLength = ((int)(resources.GetObject("comboActive.MaxLength")));
            comboActive.Name = "comboActive";
            comboActive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboActive.RightToLeft")));
            comboActive.Size = ((System.Drawing.Size)(resources.GetObject("comboActive.Size")));
            comboActive.TabIndex = ((int)(resources.GetObject("comboActive.TabIndex")));
            comboActive.Text = resources.GetString("comboActive.Text");
            comboActive.Visible = ((bool)(resources.GetObject("comboActive.Visible")));
            comboActive.SelectedIndexChanged += new System.EventHandler(comboActive_SelectedIndexChanged);
            // 
            // $this
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(comboActive);
            this.Controls.Add(labelActive);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "OverflowSensor";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion
        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("PrimeLogApplications.Language", System.Reflection.Assembly.GetExecutingAssembly());

        public void PopulateControl(DalleRex.PrimeLogControl.OverflowSensor a_OverflowSensor) {
            m_OverflowSensor = a_OverflowSensor;
            comboActive.Items.Clear();
            comboActive.Items.Add(resourceManager.GetString("srLow"));
            comboActive.Items.Add(resourceManager.GetString("srHigh"));
            comboActive.SelectedIndex = (m_OverflowSensor.ActiveHigh) ?  1 : 0;
        }
        private void comboActive_SelectedIndexChanged(object sender, System.EventArgs e) {
            m_OverflowSensor.ActiveHigh = (comboActive.SelectedIndex == 1);
        }
    }
}
