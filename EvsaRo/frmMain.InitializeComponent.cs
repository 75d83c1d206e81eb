/*
 * Builds the player-card form's controls, sets their defaults and wires their event handlers.
 */
namespace EvsaRo
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Several rating boxes share the txtBxP_Leave handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dtGrdVwCard = new System.Windows.Forms.DataGridView();
            this.txtBxFName = new System.Windows.Forms.TextBox();
            this.txtBxLName = new System.Windows.Forms.TextBox();
            this.lblFName = new System.Windows.Forms.Label();
            this.lblLName = new System.Windows.Forms.Label();
            this.grpBxBats = new System.Windows.Forms.GroupBox();
            this.rbBatsBoth = new System.Windows.Forms.RadioButton();
            this.rbBatsRight = new System.Windows.Forms.RadioButton();
            this.rbBatsLeft = new System.Windows.Forms.RadioButton();
            this.grpBxThrows = new System.Windows.Forms.GroupBox();
            this.rbThrowsRight = new System.Windows.Forms.RadioButton();
            this.rbThrowsLeft = new System.Windows.Forms.RadioButton();
            this.lblPlayerCard = new System.Windows.Forms.Label();
            this.chkBx1B = new System.Windows.Forms.CheckBox();
            this.chkBx2B = new System.Windows.Forms.CheckBox();
            this.chkBx3B = new System.Windows.Forms.CheckBox();
            this.chkBxSS = new System.Windows.Forms.CheckBox();
            this.chkBxOF = new System.Windows.Forms.CheckBox();
            this.chkBxC = new System.Windows.Forms.CheckBox();
            this.chkBxP = new System.Windows.Forms.CheckBox();
            this.txtBx1B = new System.Windows.Forms.TextBox();
            this.txtBx2B = new System.Windows.Forms.TextBox();
            this.txtBx3B = new System.Windows.Forms.TextBox();
            this.txtBxSS = new System.Windows.Forms.TextBox();
            this.txtBxOF = new System.Windows.Forms.TextBox();
            this.txtBxC = new System.Windows.Forms.TextBox();
            this.lblPositions = new System.Windows.Forms.Label();
            this.lblFielding = new System.Windows.Forms.Label();
            this.txtBxP = new System.Windows.Forms.TextBox();
            this.lblFldRatePitcher = new System.Windows.Forms.Label();
            this.txtBxGrade = new System.Windows.Forms.TextBox();
            this.lblGrade = new System.Windows.Forms.Label();
            this.grpBxSpeed = new System.Windows.Forms.GroupBox();
            this.rbSlow = new System.Windows.Forms.RadioButton();
            this.rbFast = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.lblQRate = new System.Windows.Forms.Label();
            this.txtBxQRate = new System.Windows.Forms.TextBox();
            this.txtBxKRate = new System.Windows.Forms.TextBox();
            this.lblKRate = new System.Windows.Forms.Label();
            this.txtBxWRate = new System.Windows.Forms.TextBox();
            this.lblWRate = new System.Windows.Forms.Label();
            this.lblJump = new System.Windows.Forms.Label();
            this.txtBxJumpRating = new System.Windows.Forms.TextBox();
            this.chkBxDH = new System.Windows.Forms.CheckBox();
            this.chkBxPH = new System.Windows.Forms.CheckBox();
            this.txtBxDPRate = new System.Windows.Forms.TextBox();
            this.lblDP = new System.Windows.Forms.Label();
            this.txtBxHRRate = new System.Windows.Forms.TextBox();
            this.lblHRRating = new System.Windows.Forms.Label();
            this.chkBxPR = new System.Windows.Forms.CheckBox();
            this.grpBx2Col = new System.Windows.Forms.GroupBox();
            this.rbTwoColumn = new System.Windows.Forms.RadioButton();
            this.rbOneColumn = new System.Windows.Forms.RadioButton();
            this.btnClearPlayerCard = new System.Windows.Forms.Button();
            this.btnAddToQueue = new System.Windows.Forms.Button();
            this.grpBxMainPosition = new System.Windows.Forms.GroupBox();
            this.rbPRM = new System.Windows.Forms.RadioButton();
            this.rbPHM = new System.Windows.Forms.RadioButton();
            this.rbDHM = new System.Windows.Forms.RadioButton();
            this.rbCM = new System.Windows.Forms.RadioButton();
            this.rbOFM = new System.Windows.Forms.RadioButton();
            this.rbSSM = new System.Windows.Forms.RadioButton();
            this.rb3BM = new System.Windows.Forms.RadioButton();
            this.rb2BM = new System.Windows.Forms.RadioButton();
            this.rb1BM = new System.Windows.Forms.RadioButton();
            this.rbPitcherM = new System.Windows.Forms.RadioButton();
            this.dtGrdVwAdditions = new System.Windows.Forms.DataGridView();
            this.lblSeason = new System.Windows.Forms.Label();
            this.lblTeamList = new System.Windows.Forms.Label();
            this.cbTeams = new System.Windows.Forms.ComboBox();
            this.btnAddPlayers = new System.Windows.Forms.Button();
            this.txtBxInjury = new System.Windows.Forms.TextBox();
            this.lblInjury = new System.Windows.Forms.Label();
            this.grpBxPlayerCard = new System.Windows.Forms.GroupBox();
            this.txtBxStatsERA = new System.Windows.Forms.TextBox();
            this.lblStatsERA = new System.Windows.Forms.Label();
            this.txtBxStatsIP = new System.Windows.Forms.TextBox();
            this.lblStatsIP = new System.Windows.Forms.Label();
            this.txtBxStatsGS = new System.Windows.Forms.TextBox();
            this.lblStatsGS = new System.Windows.Forms.Label();
            this.txtBxStatsGP = new System.Windows.Forms.TextBox();
            this.lblStatsGP = new System.Windows.Forms.Label();
            this.txtBxStatsSL = new System.Windows.Forms.TextBox();
            this.lblStatsSL = new System.Windows.Forms.Label();
            this.txtBxStatsOB = new System.Windows.Forms.TextBox();
            this.lblStatsOB = new System.Windows.Forms.Label();
            this.txtBxStatsPA = new System.Windows.Forms.TextBox();
            this.lblStatsPA = new System.Windows.Forms.Label();
            this.txtBxStatsDGames = new System.Windows.Forms.TextBox();
            this.lblStatsDGames = new System.Windows.Forms.Label();
            this.txtBxStatsGames = new System.Windows.Forms.TextBox();
            this.lblStatsGames = new System.Windows.Forms.Label();
            this.grpBxHRRating = new System.Windows.Forms.GroupBox();
            this.rbBatterMoreHR = new System.Windows.Forms.RadioButton();
            this.rbBatterMore2B = new System.Windows.Forms.RadioButton();
            this.rbBatterNoHRSm2B = new System.Windows.Forms.RadioButton();
            this.rbBatterHRNo = new System.Windows.Forms.RadioButton();
            this.txtBxQRateR = new System.Windows.Forms.TextBox();
            this.lblQRateR = new System.Windows.Forms.Label();
            this.lblGradeR = new System.Windows.Forms.Label();
            this.txtBxGradeR = new System.Windows.Forms.TextBox();
            this.btnClearQueue = new System.Windows.Forms.Button();
            this.dtGrdVwQueue = new System.Windows.Forms.DataGridView();
            this.dtGrdVwPitchers = new System.Windows.Forms.DataGridView();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblDirections = new System.Windows.Forms.Label();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.lblExisting = new System.Windows.Forms.Label();
            this.dtGrdVwExisting = new System.Windows.Forms.DataGridView();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwCard)).BeginInit();
            this.grpBxBats.SuspendLayout();
            this.grpBxThrows.SuspendLayout();
            this.grpBxSpeed.SuspendLayout();
            this.grpBx2Col.SuspendLayout();
            this.grpBxMainPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwAdditions)).BeginInit();
            this.grpBxPlayerCard.SuspendLayout();
            this.grpBxHRRating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwPitchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwExisting)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGrdVwCard
            // 
            this.dtGrdVwCard.AllowUserToAddRows = false;
            this.dtGrdVwCard.AllowUserToDeleteRows = false;
            this.dtGrdVwCard.AllowUserToResizeRows = false;
            this.dtGrdVwCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwCard.Location = new System.Drawing.Point(615, 43);
            this.dtGrdVwCard.Name = "dtGrdVwCard";
            this.dtGrdVwCard.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtGrdVwCard.Size = new System.Drawing.Size(483, 300);
            this.dtGrdVwCard.TabIndex = 36;
            this.dtGrdVwCard.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtGrdVwCard_CellValidating);
            this.dtGrdVwCard.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtGrdVwCard_EditingControlShowing);
            // 
            // txtBxFName
            // 
            this.txtBxFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxFName.Location = new System.Drawing.Point(103, 35);
            this.txtBxFName.Name = "txtBxFName";
            this.txtBxFName.Size = new System.Drawing.Size(192, 26);
            this.txtBxFName.TabIndex = 0;
            // 
            // txtBxLName
            // 
            this.txtBxLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxLName.Location = new System.Drawing.Point(313, 35);
            this.txtBxLName.Name = "txtBxLName";
            this.txtBxLName.Size = new System.Drawing.Size(275, 26);
            this.txtBxLName.TabIndex = 1;
            // 
            // lblFName
            // 
            this.lblFName.AutoSize = true;
            this.lblFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFName.Location = new System.Drawing.Point(99, 16);
            this.lblFName.Name = "lblFName";
            this.lblFName.Size = new System.Drawing.Size(83, 16);
            this.lblFName.TabIndex = 10;
            this.lblFName.Text = "First Name";
            // 
            // lblLName
            // 
            this.lblLName.AutoSize = true;
            this.lblLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLName.Location = new System.Drawing.Point(314, 16);
            this.lblLName.Name = "lblLName";
            this.lblLName.Size = new System.Drawing.Size(82, 16);
            this.lblLName.TabIndex = 1;
            this.lblLName.Text = "Last Name";
            // 
            // grpBxBats
            // 
            this.grpBxBats.Controls.Add(this.rbBatsBoth);
            this.grpBxBats.Controls.Add(this.rbBatsRight);
            this.grpBxBats.Controls.Add(this.rbBatsLeft);
            this.grpBxBats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBxBats.Location = new System.Drawing.Point(8, 65);
            this.grpBxBats.Name = "grpBxBats";
            this.grpBxBats.Size = new System.Drawing.Size(200, 42);
            this.grpBxBats.TabIndex = 2;
            this.grpBxBats.TabStop = false;
            this.grpBxBats.Text = "Bats";
            // 
            // rbBatsBoth
            // 
            this.rbBatsBoth.AutoSize = true;
            this.rbBatsBoth.Location = new System.Drawing.Point(137, 19);
            this.rbBatsBoth.Name = "rbBatsBoth";
            this.rbBatsBoth.Size = new System.Drawing.Size(57, 20);
            this.rbBatsBoth.TabIndex = 2;
            this.rbBatsBoth.Text = "Both";
            this.rbBatsBoth.UseVisualStyleBackColor = true;
            // 
            // rbBatsRight
            // 
            this.rbBatsRight.AutoSize = true;
            this.rbBatsRight.Location = new System.Drawing.Point(69, 19);
            this.rbBatsRight.Name = "rbBatsRight";
            this.rbBatsRight.Size = new System.Drawing.Size(62, 20);
            this.rbBatsRight.TabIndex = 1;
            this.rbBatsRight.Text = "Right";
            this.rbBatsRight.UseVisualStyleBackColor = true;
            // 
            // rbBatsLeft
            // 
            this.rbBatsLeft.AutoSize = true;
            this.rbBatsLeft.Checked = true;
            this.rbBatsLeft.Location = new System.Drawing.Point(12, 19);
            this.rbBatsLeft.Name = "rbBatsLeft";
            this.rbBatsLeft.Size = new System.Drawing.Size(51, 20);
            this.rbBatsLeft.TabIndex = 0;
            this.rbBatsLeft.TabStop = true;
            this.rbBatsLeft.Text = "Left";
            this.rbBatsLeft.UseVisualStyleBackColor = true;
            // 
            // grpBxThrows
            // 
            this.grpBxThrows.Controls.Add(this.rbThrowsRight);
            this.grpBxThrows.Controls.Add(this.rbThrowsLeft);
            this.grpBxThrows.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBxThrows.Location = new System.Drawing.Point(252, 65);
            this.grpBxThrows.Name = "grpBxThrows";
            this.grpBxThrows.Size = new System.Drawing.Size(131, 42);
            this.grpBxThrows.TabIndex = 3;
            this.grpBxThrows.TabStop = false;
            this.grpBxThrows.Text = "Throws";
            // 
            // rbThrowsRight
            // 
            this.rbThrowsRight.AutoSize = true;
            this.rbThrowsRight.Location = new System.Drawing.Point(65, 19);
            this.rbThrowsRight.Name = "rbThrowsRight";
            this.rbThrowsRight.Size = new System.Drawing.Size(62, 20);
            this.rbThrowsRight.TabIndex = 1;
            this.rbThrowsRight.Text = "Right";
            this.rbThrowsRight.UseVisualStyleBackColor = true;
            // 
            // rbThrowsLeft
            // 
            this.rbThrowsLeft.AutoSize = true;
            this.rbThrowsLeft.Checked = true;
            this.rbThrowsLeft.Location = new System.Drawing.Point(7, 19);
            this.rbThrowsLeft.Name = "rbThrowsLeft";
            this.rbThrowsLeft.Size = new System.Drawing.Size(51, 20);
            this.rbThrowsLeft.TabIndex = 0;
            this.rbThrowsLeft.TabStop = true;
            this.rbThrowsLeft.Text = "Left";
            this.rbThrowsLeft.UseVisualStyleBackColor = true;
            // 
            // lblPlayerCard
            // 
            this.lblPlayerCard.AutoSize = true;
            this.lblPlayerCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPlayerCard.ForeColor = System.Drawing.Color.Blue;
            this.lblPlayerCard.Location = new System.Drawing.Point(611, 20);
            this.lblPlayerCard.Name = "lblPlayerCard";
            this.lblPlayerCard.Size = new System.Drawing.Size(58, 20);
            this.lblPlayerCard.TabIndex = 12;
            this.lblPlayerCard.Text = "PRN\'s";
            // 
            // chkBx1B
            // 
            this.chkBx1B.AutoSize = true;
            this.chkBx1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBx1B.Location = new System.Drawing.Point(110, 237);
            this.chkBx1B.Name = "chkBx1B";
            this.chkBx1B.Size = new System.Drawing.Size(43, 20);
            this.chkBx1B.TabIndex = 10;
            this.chkBx1B.Text = "1B";
            this.chkBx1B.UseVisualStyleBackColor = true;
            // 
            // chkBx2B
            // 
            this.chkBx2B.AutoSize = true;
            this.chkBx2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBx2B.Location = new System.Drawing.Point(158, 237);
            this.chkBx2B.Name = "chkBx2B";
            this.chkBx2B.Size = new System.Drawing.Size(43, 20);
            this.chkBx2B.TabIndex = 11;
            this.chkBx2B.Text = "2B";
            this.chkBx2B.UseVisualStyleBackColor = true;
            // 
            // chkBx3B
            // 
            this.chkBx3B.AutoSize = true;
            this.chkBx3B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBx3B.Location = new System.Drawing.Point(208, 237);
            this.chkBx3B.Name = "chkBx3B";
            this.chkBx3B.Size = new System.Drawing.Size(43, 20);
            this.chkBx3B.TabIndex = 12;
            this.chkBx3B.Text = "3B";
            this.chkBx3B.UseVisualStyleBackColor = true;
            // 
            // chkBxSS
            // 
            this.chkBxSS.AutoSize = true;
            this.chkBxSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxSS.Location = new System.Drawing.Point(256, 237);
            this.chkBxSS.Name = "chkBxSS";
            this.chkBxSS.Size = new System.Drawing.Size(45, 20);
            this.chkBxSS.TabIndex = 13;
            this.chkBxSS.Text = "SS";
            this.chkBxSS.UseVisualStyleBackColor = true;
            // 
            // chkBxOF
            // 
            this.chkBxOF.AutoSize = true;
            this.chkBxOF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxOF.Location = new System.Drawing.Point(309, 237);
            this.chkBxOF.Name = "chkBxOF";
            this.chkBxOF.Size = new System.Drawing.Size(45, 20);
            this.chkBxOF.TabIndex = 14;
            this.chkBxOF.Text = "OF";
            this.chkBxOF.UseVisualStyleBackColor = true;
            // 
            // chkBxC
            // 
            this.chkBxC.AutoSize = true;
            this.chkBxC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxC.Location = new System.Drawing.Point(363, 237);
            this.chkBxC.Name = "chkBxC";
            this.chkBxC.Size = new System.Drawing.Size(36, 20);
            this.chkBxC.TabIndex = 15;
            this.chkBxC.Text = "C";
            this.chkBxC.UseVisualStyleBackColor = true;
            // 
            // chkBxP
            // 
            this.chkBxP.AutoSize = true;
            this.chkBxP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxP.Location = new System.Drawing.Point(6, 316);
            this.chkBxP.Name = "chkBxP";
            this.chkBxP.Size = new System.Drawing.Size(68, 20);
            this.chkBxP.TabIndex = 25;
            this.chkBxP.Text = "Pitcher";
            this.chkBxP.UseVisualStyleBackColor = true;
            this.chkBxP.CheckedChanged += new System.EventHandler(this.chkBxP_CheckedChanged);
            // 
            // txtBx1B
            // 
            this.txtBx1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBx1B.Location = new System.Drawing.Point(104, 258);
            this.txtBx1B.MaxLength = 1;
            this.txtBx1B.Name = "txtBx1B";
            this.txtBx1B.Size = new System.Drawing.Size(42, 26);
            this.txtBx1B.TabIndex = 19;
            this.txtBx1B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBx1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBx1B_KeyPress);
            // 
            // txtBx2B
            // 
            this.txtBx2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBx2B.Location = new System.Drawing.Point(153, 258);
            this.txtBx2B.MaxLength = 1;
            this.txtBx2B.Name = "txtBx2B";
            this.txtBx2B.Size = new System.Drawing.Size(42, 26);
            this.txtBx2B.TabIndex = 20;
            this.txtBx2B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBx2B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBx2B_KeyPress);
            // 
            // txtBx3B
            // 
            this.txtBx3B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBx3B.Location = new System.Drawing.Point(203, 258);
            this.txtBx3B.MaxLength = 1;
            this.txtBx3B.Name = "txtBx3B";
            this.txtBx3B.Size = new System.Drawing.Size(42, 26);
            this.txtBx3B.TabIndex = 21;
            this.txtBx3B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBx3B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBx3B_KeyPress);
            // 
            // txtBxSS
            // 
            this.txtBxSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxSS.Location = new System.Drawing.Point(253, 258);
            this.txtBxSS.MaxLength = 2;
            this.txtBxSS.Name = "txtBxSS";
            this.txtBxSS.Size = new System.Drawing.Size(42, 26);
            this.txtBxSS.TabIndex = 22;
            this.txtBxSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxSS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxSS_KeyPress);
            // 
            // txtBxOF
            // 
            this.txtBxOF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxOF.Location = new System.Drawing.Point(303, 258);
            this.txtBxOF.MaxLength = 3;
            this.txtBxOF.Name = "txtBxOF";
            this.txtBxOF.Size = new System.Drawing.Size(42, 26);
            this.txtBxOF.TabIndex = 23;
            this.txtBxOF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxOF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxOF_KeyPress);
            // 
            // txtBxC
            // 
            this.txtBxC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxC.Location = new System.Drawing.Point(354, 258);
            this.txtBxC.MaxLength = 1;
            this.txtBxC.Name = "txtBxC";
            this.txtBxC.Size = new System.Drawing.Size(42, 26);
            this.txtBxC.TabIndex = 24;
            this.txtBxC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxC_KeyPress);
            // 
            // lblPositions
            // 
            this.lblPositions.AutoSize = true;
            this.lblPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPositions.Location = new System.Drawing.Point(27, 238);
            this.lblPositions.Name = "lblPositions";
            this.lblPositions.Size = new System.Drawing.Size(76, 16);
            this.lblPositions.TabIndex = 27;
            this.lblPositions.Text = "Positions:";
            // 
            // lblFielding
            // 
            this.lblFielding.AutoSize = true;
            this.lblFielding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFielding.Location = new System.Drawing.Point(7, 264);
            this.lblFielding.Name = "lblFielding";
            this.lblFielding.Size = new System.Drawing.Size(96, 16);
            this.lblFielding.TabIndex = 28;
            this.lblFielding.Text = "Field Rating:";
            // 
            // txtBxP
            // 
            this.txtBxP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxP.Location = new System.Drawing.Point(70, 310);
            this.txtBxP.MaxLength = 1;
            this.txtBxP.Name = "txtBxP";
            this.txtBxP.Size = new System.Drawing.Size(48, 26);
            this.txtBxP.TabIndex = 26;
            this.txtBxP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxP_KeyPress);
            this.txtBxP.Leave += new System.EventHandler(this.txtBxP_Leave);
            // 
            // lblFldRatePitcher
            // 
            this.lblFldRatePitcher.AutoSize = true;
            this.lblFldRatePitcher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFldRatePitcher.Location = new System.Drawing.Point(54, 293);
            this.lblFldRatePitcher.Name = "lblFldRatePitcher";
            this.lblFldRatePitcher.Size = new System.Drawing.Size(80, 16);
            this.lblFldRatePitcher.TabIndex = 30;
            this.lblFldRatePitcher.Text = "Field Rate";
            // 
            // txtBxGrade
            // 
            this.txtBxGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxGrade.Location = new System.Drawing.Point(140, 310);
            this.txtBxGrade.MaxLength = 2;
            this.txtBxGrade.Name = "txtBxGrade";
            this.txtBxGrade.Size = new System.Drawing.Size(44, 26);
            this.txtBxGrade.TabIndex = 27;
            this.txtBxGrade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxGrade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxGrade_KeyPress);
            this.txtBxGrade.Leave += new System.EventHandler(this.txtBxP_Leave);
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGrade.Location = new System.Drawing.Point(137, 293);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(55, 16);
            this.lblGrade.TabIndex = 32;
            this.lblGrade.Text = "Grd (s)";
            // 
            // grpBxSpeed
            // 
            this.grpBxSpeed.Controls.Add(this.rbSlow);
            this.grpBxSpeed.Controls.Add(this.rbFast);
            this.grpBxSpeed.Controls.Add(this.rbNormal);
            this.grpBxSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBxSpeed.Location = new System.Drawing.Point(446, 65);
            this.grpBxSpeed.Name = "grpBxSpeed";
            this.grpBxSpeed.Size = new System.Drawing.Size(140, 42);
            this.grpBxSpeed.TabIndex = 4;
            this.grpBxSpeed.TabStop = false;
            this.grpBxSpeed.Text = "Ability to Score";
            // 
            // rbSlow
            // 
            this.rbSlow.AutoSize = true;
            this.rbSlow.Location = new System.Drawing.Point(98, 19);
            this.rbSlow.Name = "rbSlow";
            this.rbSlow.Size = new System.Drawing.Size(36, 20);
            this.rbSlow.TabIndex = 2;
            this.rbSlow.Text = "S";
            this.rbSlow.UseVisualStyleBackColor = true;
            // 
            // rbFast
            // 
            this.rbFast.AutoSize = true;
            this.rbFast.Location = new System.Drawing.Point(57, 19);
            this.rbFast.Name = "rbFast";
            this.rbFast.Size = new System.Drawing.Size(35, 20);
            this.rbFast.TabIndex = 1;
            this.rbFast.Text = "F";
            this.rbFast.UseVisualStyleBackColor = true;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new System.Drawing.Point(14, 19);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(37, 20);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "N";
            this.rbNormal.UseVisualStyleBackColor = true;
            // 
            // lblQRate
            // 
            this.lblQRate.AutoSize = true;
            this.lblQRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblQRate.Location = new System.Drawing.Point(197, 293);
            this.lblQRate.Name = "lblQRate";
            this.lblQRate.Size = new System.Drawing.Size(41, 16);
            this.lblQRate.TabIndex = 33;
            this.lblQRate.Text = "Q (s)";
            // 
            // txtBxQRate
            // 
            this.txtBxQRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxQRate.Location = new System.Drawing.Point(193, 310);
            this.txtBxQRate.MaxLength = 1;
            this.txtBxQRate.Name = "txtBxQRate";
            this.txtBxQRate.Size = new System.Drawing.Size(44, 26);
            this.txtBxQRate.TabIndex = 28;
            this.txtBxQRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxQRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxQRate_KeyPress);
            this.txtBxQRate.Leave += new System.EventHandler(this.txtBxP_Leave);
            // 
            // txtBxKRate
            // 
            this.txtBxKRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxKRate.Location = new System.Drawing.Point(358, 310);
            this.txtBxKRate.MaxLength = 3;
            this.txtBxKRate.Name = "txtBxKRate";
            this.txtBxKRate.Size = new System.Drawing.Size(56, 26);
            this.txtBxKRate.TabIndex = 31;
            this.txtBxKRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxKRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxKRate_KeyPress);
            // 
            // lblKRate
            // 
            this.lblKRate.AutoSize = true;
            this.lblKRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKRate.Location = new System.Drawing.Point(362, 293);
            this.lblKRate.Name = "lblKRate";
            this.lblKRate.Size = new System.Drawing.Size(48, 16);
            this.lblKRate.TabIndex = 35;
            this.lblKRate.Text = "K rate";
            // 
            // txtBxWRate
            // 
            this.txtBxWRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxWRate.Location = new System.Drawing.Point(423, 310);
            this.txtBxWRate.MaxLength = 3;
            this.txtBxWRate.Name = "txtBxWRate";
            this.txtBxWRate.Size = new System.Drawing.Size(56, 26);
            this.txtBxWRate.TabIndex = 32;
            this.txtBxWRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxWRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWRate_KeyPress);
            // 
            // lblWRate
            // 
            this.lblWRate.AutoSize = true;
            this.lblWRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWRate.Location = new System.Drawing.Point(424, 293);
            this.lblWRate.Name = "lblWRate";
            this.lblWRate.Size = new System.Drawing.Size(53, 16);
            this.lblWRate.TabIndex = 37;
            this.lblWRate.Text = "W rate";
            // 
            // lblJump
            // 
            this.lblJump.AutoSize = true;
            this.lblJump.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblJump.Location = new System.Drawing.Point(7, 145);
            this.lblJump.Name = "lblJump";
            this.lblJump.Size = new System.Drawing.Size(98, 16);
            this.lblJump.TabIndex = 39;
            this.lblJump.Text = "Jump Rating:";
            // 
            // txtBxJumpRating
            // 
            this.txtBxJumpRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxJumpRating.Location = new System.Drawing.Point(104, 139);
            this.txtBxJumpRating.MaxLength = 5;
            this.txtBxJumpRating.Name = "txtBxJumpRating";
            this.txtBxJumpRating.Size = new System.Drawing.Size(64, 26);
            this.txtBxJumpRating.TabIndex = 5;
            this.txtBxJumpRating.Text = "N/N";
            this.txtBxJumpRating.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxJumpRating.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxJumpRating_KeyPress);
            this.txtBxJumpRating.Leave += new System.EventHandler(this.txtBxJumpRating_Leave);
            // 
            // chkBxDH
            // 
            this.chkBxDH.AutoSize = true;
            this.chkBxDH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxDH.Location = new System.Drawing.Point(410, 238);
            this.chkBxDH.Name = "chkBxDH";
            this.chkBxDH.Size = new System.Drawing.Size(47, 20);
            this.chkBxDH.TabIndex = 16;
            this.chkBxDH.Text = "DH";
            this.chkBxDH.UseVisualStyleBackColor = true;
            // 
            // chkBxPH
            // 
            this.chkBxPH.AutoSize = true;
            this.chkBxPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxPH.Location = new System.Drawing.Point(468, 238);
            this.chkBxPH.Name = "chkBxPH";
            this.chkBxPH.Size = new System.Drawing.Size(46, 20);
            this.chkBxPH.TabIndex = 17;
            this.chkBxPH.Text = "PH";
            this.chkBxPH.UseVisualStyleBackColor = true;
            // 
            // txtBxDPRate
            // 
            this.txtBxDPRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxDPRate.Location = new System.Drawing.Point(541, 310);
            this.txtBxDPRate.MaxLength = 3;
            this.txtBxDPRate.Name = "txtBxDPRate";
            this.txtBxDPRate.Size = new System.Drawing.Size(44, 26);
            this.txtBxDPRate.TabIndex = 34;
            this.txtBxDPRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxDPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxDPRate_KeyPress);
            // 
            // lblDP
            // 
            this.lblDP.AutoSize = true;
            this.lblDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDP.Location = new System.Drawing.Point(548, 293);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new System.Drawing.Size(29, 16);
            this.lblDP.TabIndex = 45;
            this.lblDP.Text = "DP";
            // 
            // txtBxHRRate
            // 
            this.txtBxHRRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxHRRate.Location = new System.Drawing.Point(488, 310);
            this.txtBxHRRate.MaxLength = 1;
            this.txtBxHRRate.Name = "txtBxHRRate";
            this.txtBxHRRate.Size = new System.Drawing.Size(44, 26);
            this.txtBxHRRate.TabIndex = 33;
            this.txtBxHRRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxHRRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxHRRate_KeyPress);
            // 
            // lblHRRating
            // 
            this.lblHRRating.AutoSize = true;
            this.lblHRRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHRRating.Location = new System.Drawing.Point(496, 293);
            this.lblHRRating.Name = "lblHRRating";
            this.lblHRRating.Size = new System.Drawing.Size(30, 16);
            this.lblHRRating.TabIndex = 43;
            this.lblHRRating.Text = "HR";
            // 
            // chkBxPR
            // 
            this.chkBxPR.AutoSize = true;
            this.chkBxPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkBxPR.Location = new System.Drawing.Point(524, 238);
            this.chkBxPR.Name = "chkBxPR";
            this.chkBxPR.Size = new System.Drawing.Size(46, 20);
            this.chkBxPR.TabIndex = 18;
            this.chkBxPR.Text = "PR";
            this.chkBxPR.UseVisualStyleBackColor = true;
            // 
            // grpBx2Col
            // 
            this.grpBx2Col.Controls.Add(this.rbTwoColumn);
            this.grpBx2Col.Controls.Add(this.rbOneColumn);
            this.grpBx2Col.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBx2Col.Location = new System.Drawing.Point(725, 4);
            this.grpBx2Col.Name = "grpBx2Col";
            this.grpBx2Col.Size = new System.Drawing.Size(198, 38);
            this.grpBx2Col.TabIndex = 35;
            this.grpBx2Col.TabStop = false;
            this.grpBx2Col.Text = "One or Two Column Card";
            // 
            // rbTwoColumn
            // 
            this.rbTwoColumn.AutoSize = true;
            this.rbTwoColumn.Checked = true;
            this.rbTwoColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbTwoColumn.Location = new System.Drawing.Point(111, 16);
            this.rbTwoColumn.Name = "rbTwoColumn";
            this.rbTwoColumn.Size = new System.Drawing.Size(52, 20);
            this.rbTwoColumn.TabIndex = 1;
            this.rbTwoColumn.TabStop = true;
            this.rbTwoColumn.Text = "Two";
            this.rbTwoColumn.UseVisualStyleBackColor = true;
            // 
            // rbOneColumn
            // 
            this.rbOneColumn.AutoSize = true;
            this.rbOneColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbOneColumn.Location = new System.Drawing.Point(32, 16);
            this.rbOneColumn.Name = "rbOneColumn";
            this.rbOneColumn.Size = new System.Drawing.Size(51, 20);
            this.rbOneColumn.TabIndex = 0;
            this.rbOneColumn.Text = "One";
            this.rbOneColumn.UseVisualStyleBackColor = true;
            this.rbOneColumn.CheckedChanged += new System.EventHandler(this.rbOneColumn_CheckedChanged);
            // 
            // btnClearPlayerCard
            // 
            this.btnClearPlayerCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnClearPlayerCard.Location = new System.Drawing.Point(983, 12);
            this.btnClearPlayerCard.Name = "btnClearPlayerCard";
            this.btnClearPlayerCard.Size = new System.Drawing.Size(115, 26);
            this.btnClearPlayerCard.TabIndex = 37;
            this.btnClearPlayerCard.Text = "Reset Card";
            this.btnClearPlayerCard.UseVisualStyleBackColor = true;
            this.btnClearPlayerCard.Click += new System.EventHandler(this.btnClearPlayerCard_Click);
            // 
            // btnAddToQueue
            // 
            this.btnAddToQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddToQueue.Location = new System.Drawing.Point(914, 353);
            this.btnAddToQueue.Name = "btnAddToQueue";
            this.btnAddToQueue.Size = new System.Drawing.Size(184, 29);
            this.btnAddToQueue.TabIndex = 39;
            this.btnAddToQueue.Text = "Add Player to Queue";
            this.btnAddToQueue.UseVisualStyleBackColor = true;
            this.btnAddToQueue.Click += new System.EventHandler(this.btnAddToQueue_Click);
            // 
            // grpBxMainPosition
            // 
            this.grpBxMainPosition.Controls.Add(this.rbPRM);
            this.grpBxMainPosition.Controls.Add(this.rbPHM);
            this.grpBxMainPosition.Controls.Add(this.rbDHM);
            this.grpBxMainPosition.Controls.Add(this.rbCM);
            this.grpBxMainPosition.Controls.Add(this.rbOFM);
            this.grpBxMainPosition.Controls.Add(this.rbSSM);
            this.grpBxMainPosition.Controls.Add(this.rb3BM);
            this.grpBxMainPosition.Controls.Add(this.rb2BM);
            this.grpBxMainPosition.Controls.Add(this.rb1BM);
            this.grpBxMainPosition.Controls.Add(this.rbPitcherM);
            this.grpBxMainPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBxMainPosition.Location = new System.Drawing.Point(8, 183);
            this.grpBxMainPosition.Name = "grpBxMainPosition";
            this.grpBxMainPosition.Size = new System.Drawing.Size(577, 42);
            this.grpBxMainPosition.TabIndex = 9;
            this.grpBxMainPosition.TabStop = false;
            this.grpBxMainPosition.Text = "Main Position";
            // 
            // rbPRM
            // 
            this.rbPRM.AutoSize = true;
            this.rbPRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPRM.Location = new System.Drawing.Point(508, 19);
            this.rbPRM.Name = "rbPRM";
            this.rbPRM.Size = new System.Drawing.Size(45, 20);
            this.rbPRM.TabIndex = 9;
            this.rbPRM.TabStop = true;
            this.rbPRM.Text = "PR";
            this.rbPRM.UseVisualStyleBackColor = true;
            // 
            // rbPHM
            // 
            this.rbPHM.AutoSize = true;
            this.rbPHM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPHM.Location = new System.Drawing.Point(457, 19);
            this.rbPHM.Name = "rbPHM";
            this.rbPHM.Size = new System.Drawing.Size(45, 20);
            this.rbPHM.TabIndex = 8;
            this.rbPHM.TabStop = true;
            this.rbPHM.Text = "PH";
            this.rbPHM.UseVisualStyleBackColor = true;
            // 
            // rbDHM
            // 
            this.rbDHM.AutoSize = true;
            this.rbDHM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbDHM.Location = new System.Drawing.Point(405, 19);
            this.rbDHM.Name = "rbDHM";
            this.rbDHM.Size = new System.Drawing.Size(46, 20);
            this.rbDHM.TabIndex = 7;
            this.rbDHM.TabStop = true;
            this.rbDHM.Text = "DH";
            this.rbDHM.UseVisualStyleBackColor = true;
            // 
            // rbCM
            // 
            this.rbCM.AutoSize = true;
            this.rbCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbCM.Location = new System.Drawing.Point(326, 19);
            this.rbCM.Name = "rbCM";
            this.rbCM.Size = new System.Drawing.Size(72, 20);
            this.rbCM.TabIndex = 6;
            this.rbCM.TabStop = true;
            this.rbCM.Text = "Catcher";
            this.rbCM.UseVisualStyleBackColor = true;
            // 
            // rbOFM
            // 
            this.rbOFM.AutoSize = true;
            this.rbOFM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbOFM.Location = new System.Drawing.Point(275, 19);
            this.rbOFM.Name = "rbOFM";
            this.rbOFM.Size = new System.Drawing.Size(44, 20);
            this.rbOFM.TabIndex = 5;
            this.rbOFM.TabStop = true;
            this.rbOFM.Text = "OF";
            this.rbOFM.UseVisualStyleBackColor = true;
            // 
            // rbSSM
            // 
            this.rbSSM.AutoSize = true;
            this.rbSSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbSSM.Location = new System.Drawing.Point(225, 19);
            this.rbSSM.Name = "rbSSM";
            this.rbSSM.Size = new System.Drawing.Size(44, 20);
            this.rbSSM.TabIndex = 4;
            this.rbSSM.TabStop = true;
            this.rbSSM.Text = "SS";
            this.rbSSM.UseVisualStyleBackColor = true;
            // 
            // rb3BM
            // 
            this.rb3BM.AutoSize = true;
            this.rb3BM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb3BM.Location = new System.Drawing.Point(180, 19);
            this.rb3BM.Name = "rb3BM";
            this.rb3BM.Size = new System.Drawing.Size(42, 20);
            this.rb3BM.TabIndex = 3;
            this.rb3BM.TabStop = true;
            this.rb3BM.Text = "3B";
            this.rb3BM.UseVisualStyleBackColor = true;
            // 
            // rb2BM
            // 
            this.rb2BM.AutoSize = true;
            this.rb2BM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb2BM.Location = new System.Drawing.Point(132, 19);
            this.rb2BM.Name = "rb2BM";
            this.rb2BM.Size = new System.Drawing.Size(42, 20);
            this.rb2BM.TabIndex = 2;
            this.rb2BM.TabStop = true;
            this.rb2BM.Text = "2B";
            this.rb2BM.UseVisualStyleBackColor = true;
            // 
            // rb1BM
            // 
            this.rb1BM.AutoSize = true;
            this.rb1BM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb1BM.Location = new System.Drawing.Point(82, 19);
            this.rb1BM.Name = "rb1BM";
            this.rb1BM.Size = new System.Drawing.Size(42, 20);
            this.rb1BM.TabIndex = 1;
            this.rb1BM.TabStop = true;
            this.rb1BM.Text = "1B";
            this.rb1BM.UseVisualStyleBackColor = true;
            // 
            // rbPitcherM
            // 
            this.rbPitcherM.AutoSize = true;
            this.rbPitcherM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPitcherM.Location = new System.Drawing.Point(12, 19);
            this.rbPitcherM.Name = "rbPitcherM";
            this.rbPitcherM.Size = new System.Drawing.Size(67, 20);
            this.rbPitcherM.TabIndex = 0;
            this.rbPitcherM.TabStop = true;
            this.rbPitcherM.Text = "Pitcher";
            this.rbPitcherM.UseVisualStyleBackColor = true;
            this.rbPitcherM.CheckedChanged += new System.EventHandler(this.rbPitcherM_CheckedChanged);
            // 
            // dtGrdVwAdditions
            // 
            this.dtGrdVwAdditions.AllowUserToAddRows = false;
            this.dtGrdVwAdditions.AllowUserToResizeColumns = false;
            this.dtGrdVwAdditions.AllowUserToResizeRows = false;
            this.dtGrdVwAdditions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwAdditions.Location = new System.Drawing.Point(369, 672);
            this.dtGrdVwAdditions.Name = "dtGrdVwAdditions";
            this.dtGrdVwAdditions.Size = new System.Drawing.Size(37, 23);
            this.dtGrdVwAdditions.TabIndex = 50;
            this.dtGrdVwAdditions.TabStop = false;
            this.dtGrdVwAdditions.Visible = false;
            // 
            // lblSeason
            // 
            this.lblSeason.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblSeason.ForeColor = System.Drawing.Color.Blue;
            this.lblSeason.Location = new System.Drawing.Point(6, 395);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new System.Drawing.Size(597, 22);
            this.lblSeason.TabIndex = 51;
            this.lblSeason.Text = "Season";
            this.lblSeason.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTeamList
            // 
            this.lblTeamList.AutoSize = true;
            this.lblTeamList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTeamList.Location = new System.Drawing.Point(612, 360);
            this.lblTeamList.Name = "lblTeamList";
            this.lblTeamList.Size = new System.Drawing.Size(109, 16);
            this.lblTeamList.TabIndex = 52;
            this.lblTeamList.Text = "Select a Team";
            this.lblTeamList.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTeams
            // 
            this.cbTeams.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbTeams.FormattingEnabled = true;
            this.cbTeams.Location = new System.Drawing.Point(722, 353);
            this.cbTeams.Name = "cbTeams";
            this.cbTeams.Size = new System.Drawing.Size(151, 28);
            this.cbTeams.TabIndex = 38;
            this.cbTeams.SelectedIndexChanged += new System.EventHandler(this.cbTeams_SelectedIndexChanged);
            // 
            // btnAddPlayers
            // 
            this.btnAddPlayers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddPlayers.Location = new System.Drawing.Point(6, 672);
            this.btnAddPlayers.Name = "btnAddPlayers";
            this.btnAddPlayers.Size = new System.Drawing.Size(325, 28);
            this.btnAddPlayers.TabIndex = 40;
            this.btnAddPlayers.Text = "Add Players to Season Database";
            this.btnAddPlayers.UseVisualStyleBackColor = true;
            this.btnAddPlayers.Click += new System.EventHandler(this.btnAddPlayers_Click);
            // 
            // txtBxInjury
            // 
            this.txtBxInjury.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxInjury.Location = new System.Drawing.Point(223, 139);
            this.txtBxInjury.MaxLength = 1;
            this.txtBxInjury.Name = "txtBxInjury";
            this.txtBxInjury.Size = new System.Drawing.Size(40, 26);
            this.txtBxInjury.TabIndex = 6;
            this.txtBxInjury.Text = "0";
            this.txtBxInjury.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxInjury.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxInjury_KeyPress);
            // 
            // lblInjury
            // 
            this.lblInjury.AutoSize = true;
            this.lblInjury.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblInjury.Location = new System.Drawing.Point(174, 145);
            this.lblInjury.Name = "lblInjury";
            this.lblInjury.Size = new System.Drawing.Size(49, 16);
            this.lblInjury.TabIndex = 56;
            this.lblInjury.Text = "Injury:";
            // 
            // grpBxPlayerCard
            // 
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsERA);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsERA);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsIP);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsIP);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsGS);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsGS);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsGP);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsGP);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsSL);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsSL);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsOB);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsOB);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsPA);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsPA);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsDGames);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsDGames);
            this.grpBxPlayerCard.Controls.Add(this.txtBxStatsGames);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsGames);
            this.grpBxPlayerCard.Controls.Add(this.grpBxHRRating);
            this.grpBxPlayerCard.Controls.Add(this.txtBxQRateR);
            this.grpBxPlayerCard.Controls.Add(this.lblQRateR);
            this.grpBxPlayerCard.Controls.Add(this.lblGradeR);
            this.grpBxPlayerCard.Controls.Add(this.txtBxGradeR);
            this.grpBxPlayerCard.Controls.Add(this.lblFName);
            this.grpBxPlayerCard.Controls.Add(this.txtBxInjury);
            this.grpBxPlayerCard.Controls.Add(this.txtBxFName);
            this.grpBxPlayerCard.Controls.Add(this.lblInjury);
            this.grpBxPlayerCard.Controls.Add(this.txtBxLName);
            this.grpBxPlayerCard.Controls.Add(this.lblLName);
            this.grpBxPlayerCard.Controls.Add(this.grpBxBats);
            this.grpBxPlayerCard.Controls.Add(this.grpBxThrows);
            this.grpBxPlayerCard.Controls.Add(this.grpBxSpeed);
            this.grpBxPlayerCard.Controls.Add(this.txtBxDPRate);
            this.grpBxPlayerCard.Controls.Add(this.chkBxPR);
            this.grpBxPlayerCard.Controls.Add(this.lblDP);
            this.grpBxPlayerCard.Controls.Add(this.lblJump);
            this.grpBxPlayerCard.Controls.Add(this.txtBxHRRate);
            this.grpBxPlayerCard.Controls.Add(this.lblHRRating);
            this.grpBxPlayerCard.Controls.Add(this.txtBxJumpRating);
            this.grpBxPlayerCard.Controls.Add(this.txtBxWRate);
            this.grpBxPlayerCard.Controls.Add(this.lblWRate);
            this.grpBxPlayerCard.Controls.Add(this.grpBxMainPosition);
            this.grpBxPlayerCard.Controls.Add(this.txtBxKRate);
            this.grpBxPlayerCard.Controls.Add(this.chkBxPH);
            this.grpBxPlayerCard.Controls.Add(this.lblKRate);
            this.grpBxPlayerCard.Controls.Add(this.txtBxQRate);
            this.grpBxPlayerCard.Controls.Add(this.lblQRate);
            this.grpBxPlayerCard.Controls.Add(this.chkBxDH);
            this.grpBxPlayerCard.Controls.Add(this.lblGrade);
            this.grpBxPlayerCard.Controls.Add(this.txtBxGrade);
            this.grpBxPlayerCard.Controls.Add(this.lblPositions);
            this.grpBxPlayerCard.Controls.Add(this.lblFldRatePitcher);
            this.grpBxPlayerCard.Controls.Add(this.chkBx1B);
            this.grpBxPlayerCard.Controls.Add(this.txtBxP);
            this.grpBxPlayerCard.Controls.Add(this.chkBx2B);
            this.grpBxPlayerCard.Controls.Add(this.chkBxP);
            this.grpBxPlayerCard.Controls.Add(this.chkBx3B);
            this.grpBxPlayerCard.Controls.Add(this.chkBxSS);
            this.grpBxPlayerCard.Controls.Add(this.chkBxOF);
            this.grpBxPlayerCard.Controls.Add(this.chkBxC);
            this.grpBxPlayerCard.Controls.Add(this.txtBx1B);
            this.grpBxPlayerCard.Controls.Add(this.txtBx2B);
            this.grpBxPlayerCard.Controls.Add(this.txtBx3B);
            this.grpBxPlayerCard.Controls.Add(this.lblFielding);
            this.grpBxPlayerCard.Controls.Add(this.txtBxSS);
            this.grpBxPlayerCard.Controls.Add(this.txtBxOF);
            this.grpBxPlayerCard.Controls.Add(this.txtBxC);
            this.grpBxPlayerCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.grpBxPlayerCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpBxPlayerCard.Location = new System.Drawing.Point(6, 23);
            this.grpBxPlayerCard.Name = "grpBxPlayerCard";
            this.grpBxPlayerCard.Size = new System.Drawing.Size(594, 368);
            this.grpBxPlayerCard.TabIndex = 0;
            this.grpBxPlayerCard.TabStop = false;
            this.grpBxPlayerCard.Text = "Player Card";
            // 
            // txtBxStatsERA
            // 
            this.txtBxStatsERA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsERA.Location = new System.Drawing.Point(545, 341);
            this.txtBxStatsERA.MaxLength = 5;
            this.txtBxStatsERA.Name = "txtBxStatsERA";
            this.txtBxStatsERA.Size = new System.Drawing.Size(44, 24);
            this.txtBxStatsERA.TabIndex = 79;
            this.txtBxStatsERA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsERA.Visible = false;
            this.txtBxStatsERA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsERA_KeyPress);
            // 
            // lblStatsERA
            // 
            this.lblStatsERA.AutoSize = true;
            this.lblStatsERA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsERA.Location = new System.Drawing.Point(515, 345);
            this.lblStatsERA.Name = "lblStatsERA";
            this.lblStatsERA.Size = new System.Drawing.Size(31, 16);
            this.lblStatsERA.TabIndex = 78;
            this.lblStatsERA.Text = "era";
            this.lblStatsERA.Visible = false;
            // 
            // txtBxStatsIP
            // 
            this.txtBxStatsIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsIP.Location = new System.Drawing.Point(471, 341);
            this.txtBxStatsIP.MaxLength = 5;
            this.txtBxStatsIP.Name = "txtBxStatsIP";
            this.txtBxStatsIP.Size = new System.Drawing.Size(44, 24);
            this.txtBxStatsIP.TabIndex = 77;
            this.txtBxStatsIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsIP.Visible = false;
            this.txtBxStatsIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsIP_KeyPress);
            // 
            // lblStatsIP
            // 
            this.lblStatsIP.AutoSize = true;
            this.lblStatsIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsIP.Location = new System.Drawing.Point(450, 346);
            this.lblStatsIP.Name = "lblStatsIP";
            this.lblStatsIP.Size = new System.Drawing.Size(22, 16);
            this.lblStatsIP.TabIndex = 76;
            this.lblStatsIP.Text = "IP";
            this.lblStatsIP.Visible = false;
            // 
            // txtBxStatsGS
            // 
            this.txtBxStatsGS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsGS.Location = new System.Drawing.Point(415, 341);
            this.txtBxStatsGS.MaxLength = 2;
            this.txtBxStatsGS.Name = "txtBxStatsGS";
            this.txtBxStatsGS.Size = new System.Drawing.Size(32, 24);
            this.txtBxStatsGS.TabIndex = 75;
            this.txtBxStatsGS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsGS.Visible = false;
            this.txtBxStatsGS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsGS_KeyPress);
            // 
            // lblStatsGS
            // 
            this.lblStatsGS.AutoSize = true;
            this.lblStatsGS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsGS.Location = new System.Drawing.Point(388, 346);
            this.lblStatsGS.Name = "lblStatsGS";
            this.lblStatsGS.Size = new System.Drawing.Size(29, 16);
            this.lblStatsGS.TabIndex = 74;
            this.lblStatsGS.Text = "GS";
            this.lblStatsGS.Visible = false;
            // 
            // txtBxStatsGP
            // 
            this.txtBxStatsGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsGP.Location = new System.Drawing.Point(351, 341);
            this.txtBxStatsGP.MaxLength = 3;
            this.txtBxStatsGP.Name = "txtBxStatsGP";
            this.txtBxStatsGP.Size = new System.Drawing.Size(36, 24);
            this.txtBxStatsGP.TabIndex = 73;
            this.txtBxStatsGP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsGP.Visible = false;
            this.txtBxStatsGP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsGP_KeyPress);
            // 
            // lblStatsGP
            // 
            this.lblStatsGP.AutoSize = true;
            this.lblStatsGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsGP.Location = new System.Drawing.Point(324, 346);
            this.lblStatsGP.Name = "lblStatsGP";
            this.lblStatsGP.Size = new System.Drawing.Size(29, 16);
            this.lblStatsGP.TabIndex = 72;
            this.lblStatsGP.Text = "GP";
            this.lblStatsGP.Visible = false;
            // 
            // txtBxStatsSL
            // 
            this.txtBxStatsSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsSL.Location = new System.Drawing.Point(282, 341);
            this.txtBxStatsSL.MaxLength = 4;
            this.txtBxStatsSL.Name = "txtBxStatsSL";
            this.txtBxStatsSL.Size = new System.Drawing.Size(38, 24);
            this.txtBxStatsSL.TabIndex = 71;
            this.txtBxStatsSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsSL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsSL_KeyPress);
            // 
            // lblStatsSL
            // 
            this.lblStatsSL.AutoSize = true;
            this.lblStatsSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsSL.Location = new System.Drawing.Point(257, 346);
            this.lblStatsSL.Name = "lblStatsSL";
            this.lblStatsSL.Size = new System.Drawing.Size(26, 16);
            this.lblStatsSL.TabIndex = 70;
            this.lblStatsSL.Text = "SL";
            // 
            // txtBxStatsOB
            // 
            this.txtBxStatsOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsOB.Location = new System.Drawing.Point(216, 341);
            this.txtBxStatsOB.MaxLength = 4;
            this.txtBxStatsOB.Name = "txtBxStatsOB";
            this.txtBxStatsOB.Size = new System.Drawing.Size(38, 24);
            this.txtBxStatsOB.TabIndex = 69;
            this.txtBxStatsOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsOB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsOB_KeyPress);
            // 
            // lblStatsOB
            // 
            this.lblStatsOB.AutoSize = true;
            this.lblStatsOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsOB.Location = new System.Drawing.Point(188, 346);
            this.lblStatsOB.Name = "lblStatsOB";
            this.lblStatsOB.Size = new System.Drawing.Size(29, 16);
            this.lblStatsOB.TabIndex = 68;
            this.lblStatsOB.Text = "OB";
            // 
            // txtBxStatsPA
            // 
            this.txtBxStatsPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsPA.Location = new System.Drawing.Point(149, 341);
            this.txtBxStatsPA.MaxLength = 3;
            this.txtBxStatsPA.Name = "txtBxStatsPA";
            this.txtBxStatsPA.Size = new System.Drawing.Size(38, 24);
            this.txtBxStatsPA.TabIndex = 67;
            this.txtBxStatsPA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsPA_KeyPress);
            // 
            // lblStatsPA
            // 
            this.lblStatsPA.AutoSize = true;
            this.lblStatsPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsPA.Location = new System.Drawing.Point(123, 346);
            this.lblStatsPA.Name = "lblStatsPA";
            this.lblStatsPA.Size = new System.Drawing.Size(28, 16);
            this.lblStatsPA.TabIndex = 66;
            this.lblStatsPA.Text = "PA";
            // 
            // txtBxStatsDGames
            // 
            this.txtBxStatsDGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsDGames.Location = new System.Drawing.Point(87, 341);
            this.txtBxStatsDGames.MaxLength = 3;
            this.txtBxStatsDGames.Name = "txtBxStatsDGames";
            this.txtBxStatsDGames.Size = new System.Drawing.Size(36, 24);
            this.txtBxStatsDGames.TabIndex = 65;
            this.txtBxStatsDGames.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsDGames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsDGames_KeyPress);
            // 
            // lblStatsDGames
            // 
            this.lblStatsDGames.AutoSize = true;
            this.lblStatsDGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsDGames.Location = new System.Drawing.Point(58, 346);
            this.lblStatsDGames.Name = "lblStatsDGames";
            this.lblStatsDGames.Size = new System.Drawing.Size(30, 16);
            this.lblStatsDGames.TabIndex = 64;
            this.lblStatsDGames.Text = "DG";
            // 
            // txtBxStatsGames
            // 
            this.txtBxStatsGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtBxStatsGames.Location = new System.Drawing.Point(20, 341);
            this.txtBxStatsGames.MaxLength = 3;
            this.txtBxStatsGames.Name = "txtBxStatsGames";
            this.txtBxStatsGames.Size = new System.Drawing.Size(36, 24);
            this.txtBxStatsGames.TabIndex = 63;
            this.txtBxStatsGames.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxStatsGames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxStatsGames_KeyPress);
            // 
            // lblStatsGames
            // 
            this.lblStatsGames.AutoSize = true;
            this.lblStatsGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatsGames.Location = new System.Drawing.Point(3, 346);
            this.lblStatsGames.Name = "lblStatsGames";
            this.lblStatsGames.Size = new System.Drawing.Size(19, 16);
            this.lblStatsGames.TabIndex = 62;
            this.lblStatsGames.Text = "G";
            // 
            // grpBxHRRating
            // 
            this.grpBxHRRating.Controls.Add(this.rbBatterMoreHR);
            this.grpBxHRRating.Controls.Add(this.rbBatterMore2B);
            this.grpBxHRRating.Controls.Add(this.rbBatterNoHRSm2B);
            this.grpBxHRRating.Controls.Add(this.rbBatterHRNo);
            this.grpBxHRRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpBxHRRating.Location = new System.Drawing.Point(289, 113);
            this.grpBxHRRating.Name = "grpBxHRRating";
            this.grpBxHRRating.Size = new System.Drawing.Size(297, 70);
            this.grpBxHRRating.TabIndex = 61;
            this.grpBxHRRating.TabStop = false;
            this.grpBxHRRating.Text = "Batter Home Run Allowance";
            // 
            // rbBatterMoreHR
            // 
            this.rbBatterMoreHR.AutoSize = true;
            this.rbBatterMoreHR.Location = new System.Drawing.Point(134, 44);
            this.rbBatterMoreHR.Name = "rbBatterMoreHR";
            this.rbBatterMoreHR.Size = new System.Drawing.Size(82, 20);
            this.rbBatterMoreHR.TabIndex = 3;
            this.rbBatterMoreHR.Text = "HR > 2B";
            this.rbBatterMoreHR.UseVisualStyleBackColor = true;
            // 
            // rbBatterMore2B
            // 
            this.rbBatterMore2B.AutoSize = true;
            this.rbBatterMore2B.Location = new System.Drawing.Point(22, 44);
            this.rbBatterMore2B.Name = "rbBatterMore2B";
            this.rbBatterMore2B.Size = new System.Drawing.Size(82, 20);
            this.rbBatterMore2B.TabIndex = 2;
            this.rbBatterMore2B.Text = "2B > HR";
            this.rbBatterMore2B.UseVisualStyleBackColor = true;
            // 
            // rbBatterNoHRSm2B
            // 
            this.rbBatterNoHRSm2B.AutoSize = true;
            this.rbBatterNoHRSm2B.Location = new System.Drawing.Point(134, 21);
            this.rbBatterNoHRSm2B.Name = "rbBatterNoHRSm2B";
            this.rbBatterNoHRSm2B.Size = new System.Drawing.Size(154, 20);
            this.rbBatterNoHRSm2B.TabIndex = 1;
            this.rbBatterNoHRSm2B.Text = "No HRs Some 2Bs";
            this.rbBatterNoHRSm2B.UseVisualStyleBackColor = true;
            // 
            // rbBatterHRNo
            // 
            this.rbBatterHRNo.AutoSize = true;
            this.rbBatterHRNo.Checked = true;
            this.rbBatterHRNo.Location = new System.Drawing.Point(22, 21);
            this.rbBatterHRNo.Name = "rbBatterHRNo";
            this.rbBatterHRNo.Size = new System.Drawing.Size(80, 20);
            this.rbBatterHRNo.TabIndex = 0;
            this.rbBatterHRNo.TabStop = true;
            this.rbBatterHRNo.Text = "No HRs";
            this.rbBatterHRNo.UseVisualStyleBackColor = true;
            // 
            // txtBxQRateR
            // 
            this.txtBxQRateR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxQRateR.Location = new System.Drawing.Point(302, 310);
            this.txtBxQRateR.MaxLength = 1;
            this.txtBxQRateR.Name = "txtBxQRateR";
            this.txtBxQRateR.Size = new System.Drawing.Size(44, 26);
            this.txtBxQRateR.TabIndex = 30;
            this.txtBxQRateR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxQRateR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxQRateR_KeyPress);
            this.txtBxQRateR.Leave += new System.EventHandler(this.txtBxP_Leave);
            // 
            // lblQRateR
            // 
            this.lblQRateR.AutoSize = true;
            this.lblQRateR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblQRateR.Location = new System.Drawing.Point(308, 293);
            this.lblQRateR.Name = "lblQRateR";
            this.lblQRateR.Size = new System.Drawing.Size(38, 16);
            this.lblQRateR.TabIndex = 60;
            this.lblQRateR.Text = "Q (r)";
            // 
            // lblGradeR
            // 
            this.lblGradeR.AutoSize = true;
            this.lblGradeR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGradeR.Location = new System.Drawing.Point(246, 293);
            this.lblGradeR.Name = "lblGradeR";
            this.lblGradeR.Size = new System.Drawing.Size(52, 16);
            this.lblGradeR.TabIndex = 58;
            this.lblGradeR.Text = "Grd (r)";
            // 
            // txtBxGradeR
            // 
            this.txtBxGradeR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBxGradeR.Location = new System.Drawing.Point(246, 310);
            this.txtBxGradeR.MaxLength = 2;
            this.txtBxGradeR.Name = "txtBxGradeR";
            this.txtBxGradeR.Size = new System.Drawing.Size(44, 26);
            this.txtBxGradeR.TabIndex = 29;
            this.txtBxGradeR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBxGradeR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxGradeR_KeyPress);
            this.txtBxGradeR.Leave += new System.EventHandler(this.txtBxP_Leave);
            // 
            // btnClearQueue
            // 
            this.btnClearQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnClearQueue.Location = new System.Drawing.Point(457, 672);
            this.btnClearQueue.Name = "btnClearQueue";
            this.btnClearQueue.Size = new System.Drawing.Size(143, 28);
            this.btnClearQueue.TabIndex = 41;
            this.btnClearQueue.Text = "Clear Queue";
            this.btnClearQueue.UseVisualStyleBackColor = true;
            this.btnClearQueue.Click += new System.EventHandler(this.btnClearQueue_Click);
            // 
            // dtGrdVwQueue
            // 
            this.dtGrdVwQueue.AllowUserToAddRows = false;
            this.dtGrdVwQueue.AllowUserToResizeColumns = false;
            this.dtGrdVwQueue.AllowUserToResizeRows = false;
            this.dtGrdVwQueue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwQueue.Location = new System.Drawing.Point(6, 419);
            this.dtGrdVwQueue.Name = "dtGrdVwQueue";
            this.dtGrdVwQueue.Size = new System.Drawing.Size(594, 242);
            this.dtGrdVwQueue.TabIndex = 56;
            this.dtGrdVwQueue.TabStop = false;
            // 
            // dtGrdVwPitchers
            // 
            this.dtGrdVwPitchers.AllowUserToAddRows = false;
            this.dtGrdVwPitchers.AllowUserToResizeColumns = false;
            this.dtGrdVwPitchers.AllowUserToResizeRows = false;
            this.dtGrdVwPitchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwPitchers.Location = new System.Drawing.Point(411, 672);
            this.dtGrdVwPitchers.Name = "dtGrdVwPitchers";
            this.dtGrdVwPitchers.Size = new System.Drawing.Size(37, 23);
            this.dtGrdVwPitchers.TabIndex = 57;
            this.dtGrdVwPitchers.TabStop = false;
            this.dtGrdVwPitchers.Visible = false;
            // 
            // lblYear
            // 
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblYear.ForeColor = System.Drawing.Color.Blue;
            this.lblYear.Location = new System.Drawing.Point(6, 3);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(594, 20);
            this.lblYear.TabIndex = 58;
            this.lblYear.Text = "Player Card";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDirections
            // 
            this.lblDirections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDirections.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDirections.ForeColor = System.Drawing.Color.Indigo;
            this.lblDirections.Location = new System.Drawing.Point(615, 419);
            this.lblDirections.Name = "lblDirections";
            this.lblDirections.Size = new System.Drawing.Size(506, 106);
            this.lblDirections.TabIndex = 59;
            this.lblDirections.Text = resources.GetString("lblDirections.Text");
            // 
            // lblInstructions
            // 
            this.lblInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblInstructions.ForeColor = System.Drawing.Color.Blue;
            this.lblInstructions.Location = new System.Drawing.Point(615, 393);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(506, 24);
            this.lblInstructions.TabIndex = 65;
            this.lblInstructions.Text = "Instructions (Card Creation)";
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblExisting
            // 
            this.lblExisting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblExisting.ForeColor = System.Drawing.Color.Blue;
            this.lblExisting.Location = new System.Drawing.Point(615, 525);
            this.lblExisting.Name = "lblExisting";
            this.lblExisting.Size = new System.Drawing.Size(506, 18);
            this.lblExisting.TabIndex = 66;
            this.lblExisting.Text = "Players Previously Added";
            this.lblExisting.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtGrdVwExisting
            // 
            this.dtGrdVwExisting.AllowUserToAddRows = false;
            this.dtGrdVwExisting.AllowUserToDeleteRows = false;
            this.dtGrdVwExisting.AllowUserToResizeColumns = false;
            this.dtGrdVwExisting.AllowUserToResizeRows = false;
            this.dtGrdVwExisting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwExisting.Location = new System.Drawing.Point(615, 545);
            this.dtGrdVwExisting.MultiSelect = false;
            this.dtGrdVwExisting.Name = "dtGrdVwExisting";
            this.dtGrdVwExisting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdVwExisting.Size = new System.Drawing.Size(506, 138);
            this.dtGrdVwExisting.TabIndex = 67;
            this.dtGrdVwExisting.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Location = new System.Drawing.Point(941, 686);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(191, 25);
            this.lblVersion.TabIndex = 68;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 707);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.dtGrdVwExisting);
            this.Controls.Add(this.lblExisting);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblDirections);
            this.Controls.Add(this.dtGrdVwPitchers);
            this.Controls.Add(this.dtGrdVwQueue);
            this.Controls.Add(this.btnClearQueue);
            this.Controls.Add(this.grpBxPlayerCard);
            this.Controls.Add(this.btnAddPlayers);
            this.Controls.Add(this.cbTeams);
            this.Controls.Add(this.lblTeamList);
            this.Controls.Add(this.lblSeason);
            this.Controls.Add(this.dtGrdVwAdditions);
            this.Controls.Add(this.btnAddToQueue);
            this.Controls.Add(this.btnClearPlayerCard);
            this.Controls.Add(this.grpBx2Col);
            this.Controls.Add(this.lblPlayerCard);
            this.Controls.Add(this.dtGrdVwCard);
            this.Controls.Add(this.lblYear);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create and Add Additional Player Cards";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwCard)).EndInit();
            this.grpBxBats.ResumeLayout(false);
            this.grpBxBats.PerformLayout();
            this.grpBxThrows.ResumeLayout(false);
            this.grpBxThrows.PerformLayout();
            this.grpBxSpeed.ResumeLayout(false);
            this.grpBxSpeed.PerformLayout();
            this.grpBx2Col.ResumeLayout(false);
            this.grpBx2Col.PerformLayout();
            this.grpBxMainPosition.ResumeLayout(false);
            this.grpBxMainPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwAdditions)).EndInit();
            this.grpBxPlayerCard.ResumeLayout(false);
            this.grpBxPlayerCard.PerformLayout();
            this.grpBxHRRating.ResumeLayout(false);
            this.grpBxHRRating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwPitchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwExisting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
