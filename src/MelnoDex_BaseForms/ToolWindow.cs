using System;
using System.Windows.Forms;

namespace MelnoDex_BaseForms
{
    /// <summary>
    /// Base form of the tool screens (ephemeris, panchanga, lagna transit, retrogression finder).
    /// It lays out a ribbon with three tabs (dates, other options, location), an application menu
    /// (save, colour scheme, exit) and a split work area: a main panel with a "Create Time Chart" button
    /// on the left and a side panel on the right. The screens fill the work area and wire their own handlers.
    /// </summary>
    public partial class ToolWindow : Form
    {
        #region Constructors

        /// <summary>
        /// Creates the tool window with all its inherited controls.
        /// </summary>
        public ToolWindow()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shows the window title in the ribbon header as well.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.toolWindowRibbonControl != null)
            {
                this.toolWindowRibbonControl.Text = this.Text;
            }
        }

        /// <summary>
        /// Exit entry of the application menu: closes the tool window.
        /// </summary>
        private void btnToolWindowExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
