using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalleRex.PrimeLogApplications.Tests
{
    /// <summary>
    /// Hosts a panel in a shown form, as the setup program does, and types into its controls.
    /// </summary>
    public class PanelHost : IDisposable
    {
        private Form m_objForm = new Form();
        // Where the focus goes when a box is left.
        private TextBox m_objElsewhere = new TextBox();

        public PanelHost(Control a_objPanel)
        {
            m_objForm.Controls.Add(a_objPanel);
            m_objForm.Controls.Add(m_objElsewhere);
            m_objForm.Show();
        }

        public Control this[string a_strName]
        {
            get
            {
                return m_objForm.Controls.Find(a_strName, true)[0];
            }
        }

        /// <summary>
        /// Types the text into the named control and leaves it with the focus, so that it is
        /// validated.
        /// </summary>
        public void Enter(string a_strName, string a_strText)
        {
            Control objControl = this[a_strName];
            Assert.True(objControl.Focus());
            objControl.Text = a_strText;
            Assert.True(m_objElsewhere.Focus());
        }

        public void Dispose()
        {
            m_objForm.Dispose();
        }
    }
}
