using System;
using System.Windows.Forms;
using MelnoDex_Atlas;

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

        #region Atlas

        /// <summary>True from the opening of the atlas by this window until the place chosen there is taken.</summary>
        private bool atlasOpened = false;

        /// <summary>
        /// Opens the atlas to choose another place; the window's Activated handler takes it with TakeAtlasPlace.
        /// </summary>
        protected void OpenAtlas()
        {
            this.Cursor = Cursors.WaitCursor;
            SelbeNia.GUIManager.atlasScreen = new AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            atlasOpened = true;
            SelbeNia.GUIManager.atlasScreen.ShowDialog();
        }

        /// <summary>
        /// Back from the atlas dialog: raises Activated, as Windows does when the dialog closes (Mono does not),
        /// so that the screen's Activated handler takes the place chosen.
        /// </summary>
        internal void ReturnFromAtlas()
        {
            OnActivated(EventArgs.Empty);
        }

        /// <summary>
        /// The place chosen in the atlas that this window opened, once; null when none was chosen.
        /// </summary>
        protected AtlasPlace TakeAtlasPlace()
        {
            this.Cursor = Cursors.Default;
            if (!AtlasDBAccess.placeSuccessfullyCreated || !atlasOpened)
            {
                return null;
            }
            AtlasDBAccess.placeSuccessfullyCreated = false;
            atlasOpened = false;
            return AtlasDBAccess.aPlace;
        }

        #endregion
    }
}
