namespace DalleRex.PrimeLogApplications {
    using System;
    
    
    /// <summary>
    ///    Displays the Calibration-Polynomial formula
    /// </summary>
    public class PolynomialFormula : System.Windows.Forms.UserControl {
        
        private System.Windows.Forms.PictureBox pictureBox1;
        private DalleRex.PrimeLogControl.PolynomialFormula m_polynomialFormula;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label labeln;
        private System.Windows.Forms.TextBox textA;
        private System.Windows.Forms.TextBox textB;
        private System.Windows.Forms.TextBox textC;
        private System.Windows.Forms.TextBox textD;
        private System.Windows.Forms.TextBox textn;
        private System.Windows.Forms.Label labelHMin;
        private System.Windows.Forms.Label labelHMax;
        private System.Windows.Forms.TextBox textHMin;
        private System.Windows.Forms.TextBox textHMax;
        private System.Windows.Forms.Label labelHMinUnits;
        private System.Windows.Forms.Label labelHMaxUnits;
        private System.ComponentModel.Container components;
        
        public PolynomialFormula() {
            // Runs before InitializeComponent so that ApplyResources loads the resources for a UI
            // culture matching the culture used to format and parse the numbers.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolynomialFormula));
            pictureBox1 = new System.Windows.Forms.PictureBox();
            labelA = new System.Windows.Forms.Label();
            labelB = new System.Windows.Forms.Label();
            labelC = new System.Windows.Forms.Label();
            labelD = new System.Windows.Forms.Label();
            labeln = new System.Windows.Forms.Label();
            textA = new System.Windows.Forms.TextBox();
            textB = new System.Windows.Forms.TextBox();
            textC = new System.Windows.Forms.TextBox();
            textD = new System.Windows.Forms.TextBox();
            textn = new System.Windows.Forms.TextBox();
            labelHMin = new System.Windows.Forms.Label();
            labelHMax = new System.Windows.Forms.Label();
            textHMin = new System.Windows.Forms.TextBox();
            textHMax = new System.Windows.Forms.TextBox();
            labelHMinUnits = new System.Windows.Forms.Label();
            labelHMaxUnits = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.AccessibleDescription = null;
            pictureBox1.AccessibleName = null;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Font = null;
            pictureBox1.ImageLocation = null;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // labelA
            // 
            labelA.AccessibleDescription = null;
            labelA.AccessibleName = null;
            resources.ApplyResources(labelA, "labelA");
            labelA.Font = null;
            labelA.Name = "labelA";
            // 
            // labelB
            // 
            labelB.AccessibleDescription = null;
            labelB.AccessibleName = null;
            resources.ApplyResources(labelB, "labelB");
            labelB.Font = null;
            labelB.Name = "labelB";
            // 
            // labelC
            // 
            labelC.AccessibleDescription = null;
            labelC.AccessibleName = null;
            resources.ApplyResources(labelC, "labelC");
            labelC.Font = null;
            labelC.Name = "labelC";
            // 
            // labelD
            // 
            labelD.AccessibleDescription = null;
            labelD.AccessibleName = null;
            resources.ApplyResources(labelD, "labelD");
            labelD.Font = null;
            labelD.Name = "labelD";
            // 
            // labeln
            // 
            labeln.AccessibleDescription = null;
            labeln.AccessibleName = null;
            resources.ApplyResources(labeln, "labeln");
            labeln.Font = null;
            labeln.Name = "labeln";
            // 
            // textA
            // 
            textA.AccessibleDescription = null;
            textA.AccessibleName = null;
            resources.ApplyResources(textA, "textA");
            textA.BackgroundImage = null;
            textA.Font = null;
            textA.Name = "textA";
            textA.Validated += new System.EventHandler(textA_Validated);
            textA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // textB
            // 
            textB.AccessibleDescription = null;
            textB.AccessibleName = null;
            resources.ApplyResources(textB, "textB");
            textB.BackgroundImage = null;
            textB.Font = null;
            textB.Name = "textB";
            textB.Validated += new System.EventHandler(textB_Validated);
            textB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // textC
            // 
            textC.AccessibleDescription = null;
            textC.AccessibleName = null;
            resources.ApplyResources(textC, "textC");
            textC.BackgroundImage = null;
            textC.Font = null;
            textC.Name = "textC";
            textC.Validated += new System.EventHandler(textC_Validated);
            textC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // textD
            // 
            textD.AccessibleDescription = null;
            textD.AccessibleName = null;
            resources.ApplyResources(textD, "textD");
            textD.BackgroundImage = null;
            textD.Font = null;
            textD.Name = "textD";
            textD.Validated += new System.EventHandler(textD_Validated);
            textD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // textn
            // 
            textn.AccessibleDescription = null;
            textn.AccessibleName = null;
            resources.ApplyResources(textn, "textn");
            textn.BackgroundImage = null;
            textn.Font = null;
            textn.Name = "textn";
            textn.Validated += new System.EventHandler(textn_Validated);
            textn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // labelHMin
            // 
            labelHMin.AccessibleDescription = null;
            labelHMin.AccessibleName = null;
            resources.ApplyResources(labelHMin, "labelHMin");
            labelHMin.Font = null;
            labelHMin.Name = "labelHMin";
            // 
            // labelHMax
            // 
            labelHMax.AccessibleDescription = null;
            labelHMax.AccessibleName = null;
            resources.ApplyResources(labelHMax, "labelHMax");
            labelHMax.Font = null;
            labelHMax.Name = "labelHMax";
            // 
            // textHMin
            // 
            textHMin.AccessibleDescription = null;
            textHMin.AccessibleName = null;
            resources.ApplyResources(textHMin, "textHMin");
            textHMin.BackgroundImage = null;
            textHMin.Font = null;
            textHMin.Name = "textHMin";
            textHMin.Validated += new System.EventHandler(textHMin_Validated);
            textHMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // textHMax
            // 
            textHMax.AccessibleDescription = null;
            textHMax.AccessibleName = null;
            resources.ApplyResources(textHMax, "textHMax");
            textHMax.BackgroundImage = null;
            textHMax.Font = null;
            textHMax.Name = "textHMax";
            textHMax.Validated += new System.EventHandler(textHMax_Validated);
            textHMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyFPValidate);
            // 
            // labelHMinUnits
            // 
            labelHMinUnits.AccessibleDescription = null;
            labelHMinUnits.AccessibleName = null;
            resources.ApplyResources(labelHMinUnits, "labelHMinUnits");
            labelHMinUnits.Font = null;
            labelHMinUnits.Name = "labelHMinUnits";
            // 
            // labelHMaxUnits
            // 
            labelHMaxUnits.AccessibleDescription = null;
            labelHMaxUnits.AccessibleName = null;
            resources.ApplyResources(labelHMaxUnits, "labelHMaxUnits");
            labelHMaxUnits.Font = null;
            labelHMaxUnits.Name = "labelHMaxUnits";
            // 
            // $this
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(labelHMaxUnits);
            this.Controls.Add(labelHMinUnits);
            this.Controls.Add(textHMax);
            this.Controls.Add(textHMin);
            this.Controls.Add(labelHMax);
            this.Controls.Add(labelHMin);
            this.Controls.Add(textn);
            this.Controls.Add(textD);
            this.Controls.Add(textC);
            this.Controls.Add(textB);
            this.Controls.Add(textA);
            this.Controls.Add(labeln);
            this.Controls.Add(labelD);
            this.Controls.Add(labelC);
            this.Controls.Add(labelB);
            this.Controls.Add(labelA);
            this.Controls.Add(pictureBox1);
            this.Name = "PolynomialFormula";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Requires a prior call to the overload that takes a formula, since m_polynomialFormula is
        /// assigned only there. The Validated handlers need it too.
        /// </summary>
        public void PopulateControl() {
            PopulateControl(this.m_polynomialFormula);

        }
    	public void PopulateControl(DalleRex.PrimeLogControl.PolynomialFormula a_polynomialFormula) {
            this.m_polynomialFormula = a_polynomialFormula;
            // This format must match the one used in the Validated handlers. Otherwise an
            // unchanged box would be treated as an edit and rounded.
            textA.Text = string.Format("{0,2:F2}", m_polynomialFormula.A);
            textB.Text = string.Format("{0,2:F2}", m_polynomialFormula.B);
            textC.Text = string.Format("{0,2:F2}", m_polynomialFormula.C);
            textD.Text = string.Format("{0,2:F2}", m_polynomialFormula.D);
            textn.Text = string.Format("{0,2:F2}", m_polynomialFormula.N);
            textHMin.Text = string.Format("{0,2:F2}", m_polynomialFormula.MinHead);
            textHMax.Text = string.Format("{0,2:F2}", m_polynomialFormula.MaxHead);
        }

        private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled to true rejects the typed key. The check looks at the text as it was
            // before this key.
            e.Handled = DalleRex.CommonLib.PWKeyPress.Validate(((System.Windows.Forms.TextBox)sender).Text, e.KeyChar, true);
        }

        private void textA_Validated(object sender, System.EventArgs e)
        {
            // The box is written back only if it is non-empty and differs from the value's own
            // two-decimal display. For example, if A holds 1.23456 and shows "1.23", leaving the
            // box alone keeps 1.23456 instead of rounding it to 1.23. An emptied box leaves the
            // value unchanged.
            if (textA.Text != "" && textA.Text != string.Format("{0,2:F2}", m_polynomialFormula.A))
            {
                m_polynomialFormula.A = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textA.Text);
            }
            // Rewrites every box from the stored values, so the entry "1.5" shows as "1.50" and a
            // cleared box gets its old value back.
            PopulateControl();
        }

        private void textB_Validated(object sender, System.EventArgs e)
        {
            if (textB.Text != "" && textB.Text != string.Format("{0,2:F2}", m_polynomialFormula.B))
            {
                m_polynomialFormula.B = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textB.Text);
            }
            PopulateControl();
        }

        private void textC_Validated(object sender, System.EventArgs e)
        {
            if (textC.Text != "" && textC.Text != string.Format("{0,2:F2}", m_polynomialFormula.C))
            {
                m_polynomialFormula.C = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textC.Text);
            }
            PopulateControl();
        }

        private void textD_Validated(object sender, System.EventArgs e)
        {
            if (textD.Text != "" && textD.Text != string.Format("{0,2:F2}", m_polynomialFormula.D))
            {
                m_polynomialFormula.D = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textD.Text);
            }
            PopulateControl();
        }

        private void textn_Validated(object sender, System.EventArgs e)
        {
            if (textn.Text != "" && textn.Text != string.Format("{0,2:F2}", m_polynomialFormula.N))
            {
                m_polynomialFormula.N = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textn.Text);
            }
            PopulateControl();
        }

        private void textHMin_Validated(object sender, System.EventArgs e)
        {
            if (textHMin.Text != "" && textHMin.Text != string.Format("{0,2:F2}", m_polynomialFormula.MinHead))
            {
                m_polynomialFormula.MinHead = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textHMin.Text);
            }
            PopulateControl();
        }

        private void textHMax_Validated(object sender, System.EventArgs e)
        {
            if (textHMax.Text != "" && textHMax.Text != string.Format("{0,2:F2}", m_polynomialFormula.MaxHead))
            {
                m_polynomialFormula.MaxHead = DalleRex.CommonLib.LanguageConversion.NumberSeparatorFloat(textHMax.Text);
            }
            PopulateControl();
        }
    }
}
