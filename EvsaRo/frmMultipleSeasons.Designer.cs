using System.Windows.Forms;

namespace EvsaRo
{
    partial class frmMultipleSeasons
    {
        private ListBox lstBxSeasons;
        private Label lblSeasons;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lstBxSeasons = new System.Windows.Forms.ListBox();
            this.lblSeasons = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSeasons
            // 
            this.lblSeasons.Location = new System.Drawing.Point(12, 9);
            this.lblSeasons.Name = "lblSeasons";
            this.lblSeasons.Size = new System.Drawing.Size(260, 20);
            this.lblSeasons.Text = "Choose a Season";
            // 
            // lstBxSeasons
            // 
            this.lstBxSeasons.Location = new System.Drawing.Point(12, 32);
            this.lstBxSeasons.Name = "lstBxSeasons";
            this.lstBxSeasons.Size = new System.Drawing.Size(260, 160);
            this.lstBxSeasons.TabIndex = 0;
            this.lstBxSeasons.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 204);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMultipleSeasons
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 242);
            this.Controls.Add(this.lblSeasons);
            this.Controls.Add(this.lstBxSeasons);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMultipleSeasons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seasons";
            this.Load += new System.EventHandler(this.frmMultipleSeasons_Load);
            this.ResumeLayout(false);
        }
    }
}
