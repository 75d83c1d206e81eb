namespace RenroBex
{
    partial class frmPlayerCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbPC = new System.Windows.Forms.PictureBox();
            this.pbOrignal = new System.Windows.Forms.PictureBox();
            this.lblEditedCard = new System.Windows.Forms.Label();
            this.lblOriginalCard = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrignal)).BeginInit();
            this.SuspendLayout();
            // 
            // pbPC
            // 
            this.pbPC.BackColor = System.Drawing.Color.White;
            this.pbPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPC.Location = new System.Drawing.Point(184, 48);
            this.pbPC.Name = "pbPC";
            this.pbPC.Size = new System.Drawing.Size(37, 28);
            this.pbPC.TabIndex = 167;
            this.pbPC.TabStop = false;
            this.pbPC.Paint += new System.Windows.Forms.PaintEventHandler(this.pbPC_Paint);
            // 
            // pbOrignal
            // 
            this.pbOrignal.BackColor = System.Drawing.Color.White;
            this.pbOrignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbOrignal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOrignal.Location = new System.Drawing.Point(288, 48);
            this.pbOrignal.Name = "pbOrignal";
            this.pbOrignal.Size = new System.Drawing.Size(37, 28);
            this.pbOrignal.TabIndex = 168;
            this.pbOrignal.TabStop = false;
            this.pbOrignal.Visible = false;
            this.pbOrignal.Paint += new System.Windows.Forms.PaintEventHandler(this.pbOrignal_Paint);
            // 
            // lblEditedCard
            // 
            this.lblEditedCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditedCard.Location = new System.Drawing.Point(22, 4);
            this.lblEditedCard.Name = "lblEditedCard";
            this.lblEditedCard.Size = new System.Drawing.Size(400, 24);
            this.lblEditedCard.TabIndex = 169;
            this.lblEditedCard.Text = "Current Card";
            this.lblEditedCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOriginalCard
            // 
            this.lblOriginalCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOriginalCard.Location = new System.Drawing.Point(20, 284);
            this.lblOriginalCard.Name = "lblOriginalCard";
            this.lblOriginalCard.Size = new System.Drawing.Size(400, 24);
            this.lblOriginalCard.TabIndex = 170;
            this.lblOriginalCard.Text = "Original Card";
            this.lblOriginalCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOriginalCard.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(184, 531);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 171;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(310, 531);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(118, 28);
            this.btnRemove.TabIndex = 172;
            this.btnRemove.Text = "&Use Original";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // frmPlayerCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 592);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblOriginalCard);
            this.Controls.Add(this.lblEditedCard);
            this.Controls.Add(this.pbOrignal);
            this.Controls.Add(this.pbPC);
            this.Name = "frmPlayerCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Player Card";
            this.Load += new System.EventHandler(this.frmPlayerCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrignal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public EditCardClasses.PlayerCardClass PCGameTab = null;
        public EditCardClasses.PlayerCardClass PCOriginal = null;
        public int FNP3Year = 0;
        public bool bDisplaySideBySide = false;
        public bool bRemoveCurrent = false;
        public int iParentLeft = 0;

        private System.Windows.Forms.PictureBox pbPC;
        private System.Windows.Forms.PictureBox pbOrignal;
        private System.Windows.Forms.Label lblEditedCard;
        private System.Windows.Forms.Label lblOriginalCard;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRemove;
    }
}
