using System;
using System.Windows.Forms;

namespace EvsaRo
{
    /// <summary>
    /// Season picker. Program hands in the season files as "NPIII_A.mdb:NPIII_B.mdb:" and reads
    /// back the one chosen file name in sMDBList, or bCancel with a non-OK result.
    /// </summary>
    public partial class frmMultipleSeasons : Form
    {
        public string sMDBList = "";
        public bool bCancel = false;

        public frmMultipleSeasons()
        {
            InitializeComponent();
        }

        private void frmMultipleSeasons_Load(object sender, EventArgs e)
        {
            lstBxSeasons.Items.AddRange(sMDBList.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries));
            if (lstBxSeasons.Items.Count > 0) lstBxSeasons.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstBxSeasons.SelectedItem == null) return;
            sMDBList = lstBxSeasons.SelectedItem.ToString();
            // Run under Application.Run, not ShowDialog, so the form closes itself.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bCancel = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
