using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelnoDex_Atlas
{
    /// <summary>
    /// Dialog that searches the atlas for a place by part of its name and lets the user choose one
    /// </summary>
    public partial class AtlasSearch : Form
    {
        #region Fields and constructor
        private List<AtlasPlace> foundPlaces = new List<AtlasPlace>();
        private readonly Form callerForm = Form.ActiveForm;

        /// <summary>
        /// Constructor
        /// </summary>
        public AtlasSearch()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Searches the atlas for the text typed and lists the places found
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lvPlaces.Items.Clear();
            foundPlaces.Clear();
            btnOK.Enabled = false;
            string text = txtSearch.Text.Trim();
            if (text.Length == 0)
            {
                lblStatus.Text = "Please type a part of the place name to search for.";
                return;
            }
            List<AtlasPlace> places = AtlasDBAccess.SearchPlaces(text);
            if (places == null)
            {
                lblStatus.Text = "The atlas could not be opened.";
                return;
            }
            foundPlaces = places;
            foreach (AtlasPlace place in places)
            {
                ListViewItem item = new ListViewItem(place.PlaceName);
                item.SubItems.Add(place.RegionName);
                item.SubItems.Add(place.CountryName);
                item.SubItems.Add(place.PlaceLongitude.ToString("F4"));
                item.SubItems.Add(place.PlaceLatitude.ToString("F4"));
                item.SubItems.Add(place.PlaceGMTOffSet.ToString("F2"));
                lvPlaces.Items.Add(item);
            }
            if (places.Count == 0)
            {
                lblStatus.Text = "No place in the atlas matches \"" + text + "\".";
            }
            else
            {
                lblStatus.Text = places.Count.ToString() + " place(s) found. Choose one and press OK.";
                lvPlaces.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Enables OK once a place is selected
        /// </summary>
        private void lvPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = lvPlaces.SelectedIndices.Count > 0;
        }

        /// <summary>
        /// Takes the selected place as the place of the atlas and closes
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvPlaces.SelectedIndices.Count == 0)
            {
                return;
            }
            AtlasDBAccess.aPlace = foundPlaces[lvPlaces.SelectedIndices[0]];
            AtlasDBAccess.placeSuccessfullyCreated = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Hands the tool window that opened the atlas back its activation, in which it takes the place
        /// </summary>
        private void AtlasSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            MelnoDex_BaseForms.ToolWindow caller = callerForm as MelnoDex_BaseForms.ToolWindow;
            if (caller != null)
            {
                caller.ReturnFromAtlas();
            }
        }

        /// <summary>
        /// Closes without choosing a place
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            AtlasDBAccess.placeSuccessfullyCreated = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
