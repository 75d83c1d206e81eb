// Designer layout of the RenroBex edit form (frmMain); fields are declared in frmMain.cs.
namespace RenroBex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        private void InitializeComponent()
        {
            Font f1125 = new Font("Microsoft Sans Serif", 11.25F);
            Font f1125B = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            Font f12 = new Font("Microsoft Sans Serif", 12F);
            Font f12B = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            Font f1425B = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            Font f975 = new Font("Microsoft Sans Serif", 9.75F);
            Font f975B = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.dtGrdVwCard = new DataGridView();
            this.txtBxFName = new TextBox();
            this.txtBxLName = new TextBox();
            this.lblFName = new Label();
            this.lblLName = new Label();
            this.grpBxBats = new GroupBox();
            this.rbBatsBoth = new RadioButton();
            this.rbBatsRight = new RadioButton();
            this.rbBatsLeft = new RadioButton();
            this.grpBxThrows = new GroupBox();
            this.rbThrowsRight = new RadioButton();
            this.rbThrowsLeft = new RadioButton();
            this.lblPlayerCard = new Label();
            this.chkBx1B = new CheckBox();
            this.chkBx2B = new CheckBox();
            this.chkBx3B = new CheckBox();
            this.chkBxSS = new CheckBox();
            this.chkBxOF = new CheckBox();
            this.chkBxC = new CheckBox();
            this.chkBxP = new CheckBox();
            this.txtBx1B = new TextBox();
            this.txtBx2B = new TextBox();
            this.txtBx3B = new TextBox();
            this.txtBxSS = new TextBox();
            this.txtBxOF = new TextBox();
            this.txtBxC = new TextBox();
            this.lblPositions = new Label();
            this.lblFielding = new Label();
            this.txtBxP = new TextBox();
            this.lblFldRatePitcher = new Label();
            this.txtBxGrade = new TextBox();
            this.lblGrade = new Label();
            this.grpBxSpeed = new GroupBox();
            this.rbSlow = new RadioButton();
            this.rbFast = new RadioButton();
            this.rbNormal = new RadioButton();
            this.lblQRate = new Label();
            this.txtBxQRate = new TextBox();
            this.txtBxKRate = new TextBox();
            this.lblKRate = new Label();
            this.txtBxWRate = new TextBox();
            this.lblWRate = new Label();
            this.lblJump = new Label();
            this.txtBxJumpRating = new TextBox();
            this.chkBxDH = new CheckBox();
            this.chkBxPH = new CheckBox();
            this.txtBxDPRate = new TextBox();
            this.lblDP = new Label();
            this.txtBxHRRate = new TextBox();
            this.lblHRRating = new Label();
            this.chkBxPR = new CheckBox();
            this.grpBx2Col = new GroupBox();
            this.rbTwoColumn = new RadioButton();
            this.rbOneColumn = new RadioButton();
            this.btnClearPlayerCard = new Button();
            this.btnDisplayCard = new Button();
            this.lblPlayerSelected = new Label();
            this.btnSaveEdit = new Button();
            this.grpBxMainPosition = new GroupBox();
            this.rbPRM = new RadioButton();
            this.rbPHM = new RadioButton();
            this.rbDHM = new RadioButton();
            this.rbCM = new RadioButton();
            this.rbOFM = new RadioButton();
            this.rbSSM = new RadioButton();
            this.rb3BM = new RadioButton();
            this.rb2BM = new RadioButton();
            this.rb1BM = new RadioButton();
            this.rbPitcherM = new RadioButton();
            this.lblSeason = new Label();
            this.dtGrdVwAdditional = new DataGridView();
            this.txtBxInjury = new TextBox();
            this.lblInjury = new Label();
            this.grpBxPlayerCard = new GroupBox();
            this.txtBxERA = new TextBox();
            this.lblStatsERA = new Label();
            this.txtBxIP = new TextBox();
            this.lblStatsIP = new Label();
            this.txtBxGS = new TextBox();
            this.lblStatsGS = new Label();
            this.txtBxGP = new TextBox();
            this.lblStatsGP = new Label();
            this.txtBxSLG = new TextBox();
            this.lblStatsSL = new Label();
            this.txtBxOBP = new TextBox();
            this.lblStatsOB = new Label();
            this.txtBxPA = new TextBox();
            this.lblStatsPA = new Label();
            this.txtBxDG = new TextBox();
            this.lblStatsDGames = new Label();
            this.txtBxGamesPlayed = new TextBox();
            this.lblStatsGames = new Label();
            this.grpBxHRRating = new GroupBox();
            this.rbBatterMoreHR = new RadioButton();
            this.rbBatterMore2B = new RadioButton();
            this.rbBatterNoHRSm2B = new RadioButton();
            this.rbBatterHRNo = new RadioButton();
            this.txtBxQRateR = new TextBox();
            this.lblQRateR = new Label();
            this.lblGradeR = new Label();
            this.txtBxGradeR = new TextBox();
            this.lblYear = new Label();
            this.lblDirections = new Label();
            this.lblInstructions = new Label();
            this.lblExisting = new Label();
            this.dtGrdVwExisting = new DataGridView();
            this.grpBxEditExisting = new GroupBox();
            this.rbEditAdditional = new RadioButton();
            this.rbEditExisting = new RadioButton();
            this.rbAddToExisting = new RadioButton();
            this.lblPlayerID = new Label();
            this.txtBxPID = new TextBox();
            this.txtBxFullName = new TextBox();
            this.btnAddToExisting = new Button();
            this.chkBxUseOriginal = new CheckBox();
            this.dtGrdVwScxPitchers = new DataGridView();
            this.dtGrdVwScxPlayers = new DataGridView();
            this.lblVersion = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwCard)).BeginInit();
            this.grpBxBats.SuspendLayout();
            this.grpBxThrows.SuspendLayout();
            this.grpBxSpeed.SuspendLayout();
            this.grpBx2Col.SuspendLayout();
            this.grpBxMainPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwAdditional)).BeginInit();
            this.grpBxPlayerCard.SuspendLayout();
            this.grpBxHRRating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwExisting)).BeginInit();
            this.grpBxEditExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwScxPitchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwScxPlayers)).BeginInit();
            this.SuspendLayout();

            this.dtGrdVwCard.AllowUserToAddRows = false;
            this.dtGrdVwCard.AllowUserToDeleteRows = false;
            this.dtGrdVwCard.AllowUserToResizeRows = false;
            this.dtGrdVwCard.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwCard.Location = new Point(615, 43);
            this.dtGrdVwCard.Name = "dtGrdVwCard";
            this.dtGrdVwCard.ScrollBars = ScrollBars.None;
            this.dtGrdVwCard.Size = new Size(506, 294);
            this.dtGrdVwCard.TabIndex = 36;
            this.dtGrdVwCard.CellValidating += new DataGridViewCellValidatingEventHandler(this.dtGrdVwCard_CellValidating);
            this.dtGrdVwCard.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dtGrdVwCard_EditingControlShowing);

            this.txtBxFName.Font = f12;
            this.txtBxFName.Location = new Point(103, 35);
            this.txtBxFName.Name = "txtBxFName";
            this.txtBxFName.Size = new Size(192, 26);
            this.txtBxFName.TabIndex = 0;

            this.txtBxLName.Font = f12;
            this.txtBxLName.Location = new Point(313, 35);
            this.txtBxLName.Name = "txtBxLName";
            this.txtBxLName.Size = new Size(275, 26);
            this.txtBxLName.TabIndex = 1;

            this.lblFName.AutoSize = true;
            this.lblFName.Font = f975B;
            this.lblFName.Location = new Point(99, 16);
            this.lblFName.Name = "lblFName";
            this.lblFName.Text = "First Name";

            this.lblLName.AutoSize = true;
            this.lblLName.Font = f975B;
            this.lblLName.Location = new Point(314, 16);
            this.lblLName.Name = "lblLName";
            this.lblLName.Text = "Last Name";

            this.grpBxBats.Controls.Add(this.rbBatsBoth);
            this.grpBxBats.Controls.Add(this.rbBatsRight);
            this.grpBxBats.Controls.Add(this.rbBatsLeft);

            this.grpBxBats.Font = f975B;
            this.grpBxBats.Location = new Point(8, 65);
            this.grpBxBats.Name = "grpBxBats";
            this.grpBxBats.Size = new Size(200, 42);
            this.grpBxBats.TabIndex = 2;
            this.grpBxBats.TabStop = false;
            this.grpBxBats.Text = "Bats";

            this.rbBatsBoth.AutoSize = true;
            this.rbBatsBoth.Location = new Point(137, 19);
            this.rbBatsBoth.Name = "rbBatsBoth";
            this.rbBatsBoth.Size = new Size(57, 20);
            this.rbBatsBoth.TabIndex = 2;
            this.rbBatsBoth.Text = "Both";

            this.rbBatsRight.AutoSize = true;
            this.rbBatsRight.Location = new Point(69, 19);
            this.rbBatsRight.Name = "rbBatsRight";
            this.rbBatsRight.Size = new Size(62, 20);
            this.rbBatsRight.TabIndex = 1;
            this.rbBatsRight.Text = "Right";

            this.rbBatsLeft.AutoSize = true;
            this.rbBatsLeft.Checked = true;
            this.rbBatsLeft.Location = new Point(12, 19);
            this.rbBatsLeft.Name = "rbBatsLeft";
            this.rbBatsLeft.Size = new Size(51, 20);
            this.rbBatsLeft.TabIndex = 0;
            this.rbBatsLeft.TabStop = true;
            this.rbBatsLeft.Text = "Left";

            this.grpBxThrows.Controls.Add(this.rbThrowsRight);
            this.grpBxThrows.Controls.Add(this.rbThrowsLeft);

            this.grpBxThrows.Font = f975B;
            this.grpBxThrows.Location = new Point(252, 65);
            this.grpBxThrows.Name = "grpBxThrows";
            this.grpBxThrows.Size = new Size(131, 42);
            this.grpBxThrows.TabIndex = 3;
            this.grpBxThrows.TabStop = false;
            this.grpBxThrows.Text = "Throws";

            this.rbThrowsRight.AutoSize = true;
            this.rbThrowsRight.Location = new Point(65, 19);
            this.rbThrowsRight.Name = "rbThrowsRight";
            this.rbThrowsRight.Size = new Size(62, 20);
            this.rbThrowsRight.TabIndex = 1;
            this.rbThrowsRight.Text = "Right";

            this.rbThrowsLeft.AutoSize = true;
            this.rbThrowsLeft.Checked = true;
            this.rbThrowsLeft.Location = new Point(7, 19);
            this.rbThrowsLeft.Name = "rbThrowsLeft";
            this.rbThrowsLeft.Size = new Size(51, 20);
            this.rbThrowsLeft.TabIndex = 0;
            this.rbThrowsLeft.TabStop = true;
            this.rbThrowsLeft.Text = "Left";

            this.lblPlayerCard.AutoSize = true;
            this.lblPlayerCard.Font = f12B;
            this.lblPlayerCard.ForeColor = Color.Blue;
            this.lblPlayerCard.Location = new Point(611, 20);
            this.lblPlayerCard.Name = "lblPlayerCard";
            this.lblPlayerCard.Text = "PRN\'s";

            this.chkBx1B.AutoSize = true;
            this.chkBx1B.Font = f975;
            this.chkBx1B.Location = new Point(110, 237);
            this.chkBx1B.Name = "chkBx1B";
            this.chkBx1B.Size = new Size(43, 20);
            this.chkBx1B.TabIndex = 10;
            this.chkBx1B.Text = "1B";

            this.chkBx2B.AutoSize = true;
            this.chkBx2B.Font = f975;
            this.chkBx2B.Location = new Point(158, 237);
            this.chkBx2B.Name = "chkBx2B";
            this.chkBx2B.Size = new Size(43, 20);
            this.chkBx2B.TabIndex = 11;
            this.chkBx2B.Text = "2B";

            this.chkBx3B.AutoSize = true;
            this.chkBx3B.Font = f975;
            this.chkBx3B.Location = new Point(208, 237);
            this.chkBx3B.Name = "chkBx3B";
            this.chkBx3B.Size = new Size(43, 20);
            this.chkBx3B.TabIndex = 12;
            this.chkBx3B.Text = "3B";

            this.chkBxSS.AutoSize = true;
            this.chkBxSS.Font = f975;
            this.chkBxSS.Location = new Point(256, 237);
            this.chkBxSS.Name = "chkBxSS";
            this.chkBxSS.Size = new Size(45, 20);
            this.chkBxSS.TabIndex = 13;
            this.chkBxSS.Text = "SS";

            this.chkBxOF.AutoSize = true;
            this.chkBxOF.Font = f975;
            this.chkBxOF.Location = new Point(309, 237);
            this.chkBxOF.Name = "chkBxOF";
            this.chkBxOF.Size = new Size(45, 20);
            this.chkBxOF.TabIndex = 14;
            this.chkBxOF.Text = "OF";

            this.chkBxC.AutoSize = true;
            this.chkBxC.Font = f975;
            this.chkBxC.Location = new Point(363, 237);
            this.chkBxC.Name = "chkBxC";
            this.chkBxC.Size = new Size(36, 20);
            this.chkBxC.TabIndex = 15;
            this.chkBxC.Text = "C";

            this.chkBxP.AutoSize = true;
            this.chkBxP.Font = f975;
            this.chkBxP.Location = new Point(6, 316);
            this.chkBxP.Name = "chkBxP";
            this.chkBxP.Size = new Size(68, 20);
            this.chkBxP.TabIndex = 25;
            this.chkBxP.Text = "Pitcher";
            this.chkBxP.CheckedChanged += new EventHandler(this.chkBxP_CheckedChanged);

            this.txtBx1B.Font = f12;
            this.txtBx1B.Location = new Point(104, 258);
            this.txtBx1B.MaxLength = 1;
            this.txtBx1B.Name = "txtBx1B";
            this.txtBx1B.Size = new Size(42, 26);
            this.txtBx1B.TabIndex = 19;
            this.txtBx1B.TextAlign = HorizontalAlignment.Center;
            this.txtBx1B.KeyPress += new KeyPressEventHandler(this.txtBx1B_KeyPress);

            this.txtBx2B.Font = f12;
            this.txtBx2B.Location = new Point(153, 258);
            this.txtBx2B.MaxLength = 1;
            this.txtBx2B.Name = "txtBx2B";
            this.txtBx2B.Size = new Size(42, 26);
            this.txtBx2B.TabIndex = 20;
            this.txtBx2B.TextAlign = HorizontalAlignment.Center;
            this.txtBx2B.KeyPress += new KeyPressEventHandler(this.txtBx2B_KeyPress);

            this.txtBx3B.Font = f12;
            this.txtBx3B.Location = new Point(203, 258);
            this.txtBx3B.MaxLength = 1;
            this.txtBx3B.Name = "txtBx3B";
            this.txtBx3B.Size = new Size(42, 26);
            this.txtBx3B.TabIndex = 21;
            this.txtBx3B.TextAlign = HorizontalAlignment.Center;
            this.txtBx3B.KeyPress += new KeyPressEventHandler(this.txtBx3B_KeyPress);

            this.txtBxSS.Font = f12;
            this.txtBxSS.Location = new Point(253, 258);
            this.txtBxSS.MaxLength = 2;
            this.txtBxSS.Name = "txtBxSS";
            this.txtBxSS.Size = new Size(42, 26);
            this.txtBxSS.TabIndex = 22;
            this.txtBxSS.TextAlign = HorizontalAlignment.Center;
            this.txtBxSS.KeyPress += new KeyPressEventHandler(this.txtBxSS_KeyPress);

            this.txtBxOF.Font = f12;
            this.txtBxOF.Location = new Point(303, 258);
            this.txtBxOF.MaxLength = 3;
            this.txtBxOF.Name = "txtBxOF";
            this.txtBxOF.Size = new Size(42, 26);
            this.txtBxOF.TabIndex = 23;
            this.txtBxOF.TextAlign = HorizontalAlignment.Center;

            this.txtBxC.Font = f12;
            this.txtBxC.Location = new Point(354, 258);
            this.txtBxC.MaxLength = 1;
            this.txtBxC.Name = "txtBxC";
            this.txtBxC.Size = new Size(42, 26);
            this.txtBxC.TabIndex = 24;
            this.txtBxC.TextAlign = HorizontalAlignment.Center;

            this.lblPositions.AutoSize = true;
            this.lblPositions.Font = f975B;
            this.lblPositions.Location = new Point(27, 238);
            this.lblPositions.Name = "lblPositions";
            this.lblPositions.Text = "Positions:";

            this.lblFielding.AutoSize = true;
            this.lblFielding.Font = f975B;
            this.lblFielding.Location = new Point(7, 264);
            this.lblFielding.Name = "lblFielding";
            this.lblFielding.Text = "Field Rating:";

            this.txtBxP.Font = f12;
            this.txtBxP.Location = new Point(70, 310);
            this.txtBxP.MaxLength = 1;
            this.txtBxP.Name = "txtBxP";
            this.txtBxP.Size = new Size(48, 26);
            this.txtBxP.TabIndex = 26;
            this.txtBxP.TextAlign = HorizontalAlignment.Center;
            this.txtBxP.KeyPress += new KeyPressEventHandler(this.txtBxP_KeyPress);
            this.txtBxP.Leave += new EventHandler(this.txtBxP_Leave);

            this.lblFldRatePitcher.AutoSize = true;
            this.lblFldRatePitcher.Font = f975B;
            this.lblFldRatePitcher.Location = new Point(54, 290);
            this.lblFldRatePitcher.Name = "lblFldRatePitcher";
            this.lblFldRatePitcher.Text = "Field Rate";

            this.txtBxGrade.Font = f12;
            this.txtBxGrade.Location = new Point(140, 310);
            this.txtBxGrade.MaxLength = 2;
            this.txtBxGrade.Name = "txtBxGrade";
            this.txtBxGrade.Size = new Size(44, 26);
            this.txtBxGrade.TabIndex = 27;
            this.txtBxGrade.TextAlign = HorizontalAlignment.Center;
            this.txtBxGrade.KeyPress += new KeyPressEventHandler(this.txtBxGrade_KeyPress);
            this.txtBxGrade.Leave += new EventHandler(this.txtBxP_Leave);

            this.lblGrade.AutoSize = true;
            this.lblGrade.Font = f975B;
            this.lblGrade.Location = new Point(137, 290);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Text = "Grd (s)";

            this.grpBxSpeed.Controls.Add(this.rbSlow);
            this.grpBxSpeed.Controls.Add(this.rbFast);
            this.grpBxSpeed.Controls.Add(this.rbNormal);

            this.grpBxSpeed.Font = f975B;
            this.grpBxSpeed.Location = new Point(446, 65);
            this.grpBxSpeed.Name = "grpBxSpeed";
            this.grpBxSpeed.Size = new Size(140, 42);
            this.grpBxSpeed.TabIndex = 4;
            this.grpBxSpeed.TabStop = false;
            this.grpBxSpeed.Text = "Ability to Score";

            this.rbSlow.AutoSize = true;
            this.rbSlow.Location = new Point(98, 19);
            this.rbSlow.Name = "rbSlow";
            this.rbSlow.Size = new Size(36, 20);
            this.rbSlow.TabIndex = 2;
            this.rbSlow.Text = "S";

            this.rbFast.AutoSize = true;
            this.rbFast.Location = new Point(57, 19);
            this.rbFast.Name = "rbFast";
            this.rbFast.Size = new Size(35, 20);
            this.rbFast.TabIndex = 1;
            this.rbFast.Text = "F";

            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new Point(14, 19);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new Size(37, 20);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "N";

            this.lblQRate.AutoSize = true;
            this.lblQRate.Font = f975B;
            this.lblQRate.Location = new Point(197, 290);
            this.lblQRate.Name = "lblQRate";
            this.lblQRate.Text = "Q (s)";

            this.txtBxQRate.Font = f12;
            this.txtBxQRate.Location = new Point(193, 310);
            this.txtBxQRate.MaxLength = 1;
            this.txtBxQRate.Name = "txtBxQRate";
            this.txtBxQRate.Size = new Size(44, 26);
            this.txtBxQRate.TabIndex = 28;
            this.txtBxQRate.TextAlign = HorizontalAlignment.Center;
            this.txtBxQRate.KeyPress += new KeyPressEventHandler(this.txtBxQRate_KeyPress);
            this.txtBxQRate.Leave += new EventHandler(this.txtBxP_Leave);

            this.txtBxKRate.Font = f12;
            this.txtBxKRate.Location = new Point(358, 310);
            this.txtBxKRate.MaxLength = 3;
            this.txtBxKRate.Name = "txtBxKRate";
            this.txtBxKRate.Size = new Size(56, 26);
            this.txtBxKRate.TabIndex = 31;
            this.txtBxKRate.TextAlign = HorizontalAlignment.Center;
            this.txtBxKRate.KeyPress += new KeyPressEventHandler(this.txtBxKRate_KeyPress);

            this.lblKRate.AutoSize = true;
            this.lblKRate.Font = f975B;
            this.lblKRate.Location = new Point(362, 290);
            this.lblKRate.Name = "lblKRate";
            this.lblKRate.Text = "K rate";

            this.txtBxWRate.Font = f12;
            this.txtBxWRate.Location = new Point(423, 310);
            this.txtBxWRate.MaxLength = 3;
            this.txtBxWRate.Name = "txtBxWRate";
            this.txtBxWRate.Size = new Size(56, 26);
            this.txtBxWRate.TabIndex = 32;
            this.txtBxWRate.TextAlign = HorizontalAlignment.Center;
            this.txtBxWRate.KeyPress += new KeyPressEventHandler(this.txtBxWRate_KeyPress);

            this.lblWRate.AutoSize = true;
            this.lblWRate.Font = f975B;
            this.lblWRate.Location = new Point(424, 290);
            this.lblWRate.Name = "lblWRate";
            this.lblWRate.Text = "W rate";

            this.lblJump.AutoSize = true;
            this.lblJump.Font = f975B;
            this.lblJump.Location = new Point(7, 145);
            this.lblJump.Name = "lblJump";
            this.lblJump.Text = "Jump Rating:";

            this.txtBxJumpRating.Font = f12;
            this.txtBxJumpRating.Location = new Point(104, 139);
            this.txtBxJumpRating.MaxLength = 5;
            this.txtBxJumpRating.Name = "txtBxJumpRating";
            this.txtBxJumpRating.Size = new Size(64, 26);
            this.txtBxJumpRating.TabIndex = 5;
            this.txtBxJumpRating.Text = "N/N";
            this.txtBxJumpRating.TextAlign = HorizontalAlignment.Center;
            this.txtBxJumpRating.KeyPress += new KeyPressEventHandler(this.txtBxJumpRating_KeyPress);
            this.txtBxJumpRating.Leave += new EventHandler(this.txtBxJumpRating_Leave);

            this.chkBxDH.AutoSize = true;
            this.chkBxDH.Font = f975;
            this.chkBxDH.Location = new Point(410, 238);
            this.chkBxDH.Name = "chkBxDH";
            this.chkBxDH.Size = new Size(47, 20);
            this.chkBxDH.TabIndex = 16;
            this.chkBxDH.Text = "DH";

            this.chkBxPH.AutoSize = true;
            this.chkBxPH.Font = f975;
            this.chkBxPH.Location = new Point(468, 238);
            this.chkBxPH.Name = "chkBxPH";
            this.chkBxPH.Size = new Size(46, 20);
            this.chkBxPH.TabIndex = 17;
            this.chkBxPH.Text = "PH";

            this.txtBxDPRate.Font = f12;
            this.txtBxDPRate.Location = new Point(541, 310);
            this.txtBxDPRate.MaxLength = 3;
            this.txtBxDPRate.Name = "txtBxDPRate";
            this.txtBxDPRate.Size = new Size(44, 26);
            this.txtBxDPRate.TabIndex = 34;
            this.txtBxDPRate.TextAlign = HorizontalAlignment.Center;
            this.txtBxDPRate.KeyPress += new KeyPressEventHandler(this.txtBxDPRate_KeyPress);

            this.lblDP.AutoSize = true;
            this.lblDP.Font = f975B;
            this.lblDP.Location = new Point(548, 290);
            this.lblDP.Name = "lblDP";
            this.lblDP.Text = "DP";

            this.txtBxHRRate.Font = f12;
            this.txtBxHRRate.Location = new Point(488, 310);
            this.txtBxHRRate.MaxLength = 1;
            this.txtBxHRRate.Name = "txtBxHRRate";
            this.txtBxHRRate.Size = new Size(44, 26);
            this.txtBxHRRate.TabIndex = 33;
            this.txtBxHRRate.TextAlign = HorizontalAlignment.Center;
            this.txtBxHRRate.KeyPress += new KeyPressEventHandler(this.txtBxHRRate_KeyPress);

            this.lblHRRating.AutoSize = true;
            this.lblHRRating.Font = f975B;
            this.lblHRRating.Location = new Point(496, 290);
            this.lblHRRating.Name = "lblHRRating";
            this.lblHRRating.Text = "HR";

            this.chkBxPR.AutoSize = true;
            this.chkBxPR.Font = f975;
            this.chkBxPR.Location = new Point(524, 238);
            this.chkBxPR.Name = "chkBxPR";
            this.chkBxPR.Size = new Size(46, 20);
            this.chkBxPR.TabIndex = 18;
            this.chkBxPR.Text = "PR";

            this.grpBx2Col.Controls.Add(this.rbTwoColumn);
            this.grpBx2Col.Controls.Add(this.rbOneColumn);

            this.grpBx2Col.Font = f975B;
            this.grpBx2Col.Location = new Point(725, 4);
            this.grpBx2Col.Name = "grpBx2Col";
            this.grpBx2Col.Size = new Size(198, 38);
            this.grpBx2Col.TabIndex = 35;
            this.grpBx2Col.TabStop = false;
            this.grpBx2Col.Text = "One or Two Column Card";

            this.rbTwoColumn.AutoSize = true;
            this.rbTwoColumn.Checked = true;
            this.rbTwoColumn.Font = f975;
            this.rbTwoColumn.Location = new Point(111, 16);
            this.rbTwoColumn.Name = "rbTwoColumn";
            this.rbTwoColumn.Size = new Size(52, 20);
            this.rbTwoColumn.TabIndex = 1;
            this.rbTwoColumn.TabStop = true;
            this.rbTwoColumn.Text = "Two";

            this.rbOneColumn.AutoSize = true;
            this.rbOneColumn.Font = f975;
            this.rbOneColumn.Location = new Point(32, 16);
            this.rbOneColumn.Name = "rbOneColumn";
            this.rbOneColumn.Size = new Size(51, 20);
            this.rbOneColumn.TabIndex = 0;
            this.rbOneColumn.Text = "One";
            this.rbOneColumn.CheckedChanged += new EventHandler(this.rbOneColumn_CheckedChanged);

            this.btnClearPlayerCard.Font = f12;
            this.btnClearPlayerCard.Location = new Point(1007, 12);
            this.btnClearPlayerCard.Name = "btnClearPlayerCard";
            this.btnClearPlayerCard.Size = new Size(115, 26);
            this.btnClearPlayerCard.TabIndex = 37;
            this.btnClearPlayerCard.Text = "Reset Card";
            this.btnClearPlayerCard.Click += new EventHandler(this.btnClearPlayerCard_Click);

            this.btnDisplayCard.Font = f12B;
            this.btnDisplayCard.Location = new Point(615, 467);
            this.btnDisplayCard.Name = "btnDisplayCard";
            this.btnDisplayCard.Size = new Size(150, 32);
            this.btnDisplayCard.TabIndex = 43;
            this.btnDisplayCard.Text = "Display Card";
            this.btnDisplayCard.Click += new EventHandler(this.btnDisplayCard_Click);

            this.lblPlayerSelected.Font = f975B;
            this.lblPlayerSelected.ForeColor = Color.Blue;
            this.lblPlayerSelected.Location = new Point(771, 464);
            this.lblPlayerSelected.Name = "lblPlayerSelected";
            this.lblPlayerSelected.Size = new Size(194, 38);
            this.lblPlayerSelected.Text = "Player Selected:";
            this.lblPlayerSelected.TextAlign = ContentAlignment.MiddleCenter;

            this.btnSaveEdit.Font = f12B;
            this.btnSaveEdit.Location = new Point(971, 467);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new Size(150, 32);
            this.btnSaveEdit.TabIndex = 44;
            this.btnSaveEdit.Text = "Save Edits";
            this.btnSaveEdit.Click += new EventHandler(this.btnSaveEdit_Click);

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

            this.grpBxMainPosition.Font = f975B;
            this.grpBxMainPosition.Location = new Point(8, 183);
            this.grpBxMainPosition.Name = "grpBxMainPosition";
            this.grpBxMainPosition.Size = new Size(577, 42);
            this.grpBxMainPosition.TabIndex = 9;
            this.grpBxMainPosition.TabStop = false;
            this.grpBxMainPosition.Text = "Main Position";

            this.rbPRM.AutoSize = true;
            this.rbPRM.Font = f975;
            this.rbPRM.Location = new Point(508, 19);
            this.rbPRM.Name = "rbPRM";
            this.rbPRM.Size = new Size(45, 20);
            this.rbPRM.TabIndex = 9;
            this.rbPRM.TabStop = true;
            this.rbPRM.Text = "PR";

            this.rbPHM.AutoSize = true;
            this.rbPHM.Font = f975;
            this.rbPHM.Location = new Point(457, 19);
            this.rbPHM.Name = "rbPHM";
            this.rbPHM.Size = new Size(45, 20);
            this.rbPHM.TabIndex = 8;
            this.rbPHM.TabStop = true;
            this.rbPHM.Text = "PH";

            this.rbDHM.AutoSize = true;
            this.rbDHM.Font = f975;
            this.rbDHM.Location = new Point(405, 19);
            this.rbDHM.Name = "rbDHM";
            this.rbDHM.Size = new Size(46, 20);
            this.rbDHM.TabIndex = 7;
            this.rbDHM.TabStop = true;
            this.rbDHM.Text = "DH";

            this.rbCM.AutoSize = true;
            this.rbCM.Font = f975;
            this.rbCM.Location = new Point(326, 19);
            this.rbCM.Name = "rbCM";
            this.rbCM.Size = new Size(72, 20);
            this.rbCM.TabIndex = 6;
            this.rbCM.TabStop = true;
            this.rbCM.Text = "Catcher";

            this.rbOFM.AutoSize = true;
            this.rbOFM.Font = f975;
            this.rbOFM.Location = new Point(275, 19);
            this.rbOFM.Name = "rbOFM";
            this.rbOFM.Size = new Size(44, 20);
            this.rbOFM.TabIndex = 5;
            this.rbOFM.TabStop = true;
            this.rbOFM.Text = "OF";

            this.rbSSM.AutoSize = true;
            this.rbSSM.Font = f975;
            this.rbSSM.Location = new Point(225, 19);
            this.rbSSM.Name = "rbSSM";
            this.rbSSM.Size = new Size(44, 20);
            this.rbSSM.TabIndex = 4;
            this.rbSSM.TabStop = true;
            this.rbSSM.Text = "SS";

            this.rb3BM.AutoSize = true;
            this.rb3BM.Font = f975;
            this.rb3BM.Location = new Point(180, 19);
            this.rb3BM.Name = "rb3BM";
            this.rb3BM.Size = new Size(42, 20);
            this.rb3BM.TabIndex = 3;
            this.rb3BM.TabStop = true;
            this.rb3BM.Text = "3B";

            this.rb2BM.AutoSize = true;
            this.rb2BM.Font = f975;
            this.rb2BM.Location = new Point(132, 19);
            this.rb2BM.Name = "rb2BM";
            this.rb2BM.Size = new Size(42, 20);
            this.rb2BM.TabIndex = 2;
            this.rb2BM.TabStop = true;
            this.rb2BM.Text = "2B";

            this.rb1BM.AutoSize = true;
            this.rb1BM.Font = f975;
            this.rb1BM.Location = new Point(82, 19);
            this.rb1BM.Name = "rb1BM";
            this.rb1BM.Size = new Size(42, 20);
            this.rb1BM.TabIndex = 1;
            this.rb1BM.TabStop = true;
            this.rb1BM.Text = "1B";

            this.rbPitcherM.AutoSize = true;
            this.rbPitcherM.Font = f975;
            this.rbPitcherM.Location = new Point(8, 19);
            this.rbPitcherM.Name = "rbPitcherM";
            this.rbPitcherM.Size = new Size(67, 20);
            this.rbPitcherM.TabIndex = 0;
            this.rbPitcherM.TabStop = true;
            this.rbPitcherM.Text = "Pitcher";
            this.rbPitcherM.CheckedChanged += new EventHandler(this.rbPitcherM_CheckedChanged);

            this.lblSeason.Font = f1125B;
            this.lblSeason.ForeColor = Color.Blue;
            this.lblSeason.Location = new Point(6, 395);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new Size(594, 20);
            this.lblSeason.Text = "Additional Players Added";
            this.lblSeason.TextAlign = ContentAlignment.TopCenter;

            this.dtGrdVwAdditional.AllowUserToAddRows = false;
            this.dtGrdVwAdditional.AllowUserToDeleteRows = false;
            this.dtGrdVwAdditional.AllowUserToResizeRows = false;
            this.dtGrdVwAdditional.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwAdditional.Location = new Point(6, 419);
            this.dtGrdVwAdditional.MultiSelect = false;
            this.dtGrdVwAdditional.Name = "dtGrdVwAdditional";
            this.dtGrdVwAdditional.ReadOnly = true;
            this.dtGrdVwAdditional.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdVwAdditional.Size = new Size(594, 134);
            this.dtGrdVwAdditional.TabIndex = 40;
            this.dtGrdVwAdditional.SelectionChanged += new EventHandler(this.dtGrdVwAdditional_SelectionChanged);

            this.txtBxInjury.Font = f12;
            this.txtBxInjury.Location = new Point(223, 139);
            this.txtBxInjury.MaxLength = 1;
            this.txtBxInjury.Name = "txtBxInjury";
            this.txtBxInjury.Size = new Size(40, 26);
            this.txtBxInjury.TabIndex = 6;
            this.txtBxInjury.Text = "0";
            this.txtBxInjury.TextAlign = HorizontalAlignment.Center;
            this.txtBxInjury.KeyPress += new KeyPressEventHandler(this.txtBxInjury_KeyPress);

            this.lblInjury.AutoSize = true;
            this.lblInjury.Font = f975B;
            this.lblInjury.Location = new Point(174, 145);
            this.lblInjury.Name = "lblInjury";
            this.lblInjury.Text = "Injury:";

            this.grpBxPlayerCard.Controls.Add(this.txtBxERA);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsERA);
            this.grpBxPlayerCard.Controls.Add(this.txtBxIP);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsIP);
            this.grpBxPlayerCard.Controls.Add(this.txtBxGS);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsGS);
            this.grpBxPlayerCard.Controls.Add(this.txtBxGP);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsGP);
            this.grpBxPlayerCard.Controls.Add(this.txtBxSLG);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsSL);
            this.grpBxPlayerCard.Controls.Add(this.txtBxOBP);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsOB);
            this.grpBxPlayerCard.Controls.Add(this.txtBxPA);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsPA);
            this.grpBxPlayerCard.Controls.Add(this.txtBxDG);
            this.grpBxPlayerCard.Controls.Add(this.lblStatsDGames);
            this.grpBxPlayerCard.Controls.Add(this.txtBxGamesPlayed);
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

            this.grpBxPlayerCard.Font = f12B;
            this.grpBxPlayerCard.ForeColor = SystemColors.ControlText;
            this.grpBxPlayerCard.Location = new Point(6, 23);
            this.grpBxPlayerCard.Name = "grpBxPlayerCard";
            this.grpBxPlayerCard.Size = new Size(594, 368);
            this.grpBxPlayerCard.TabIndex = 0;
            this.grpBxPlayerCard.TabStop = false;
            this.grpBxPlayerCard.Text = "Player Card";

            this.txtBxERA.Font = f1125;
            this.txtBxERA.Location = new Point(545, 341);
            this.txtBxERA.MaxLength = 5;
            this.txtBxERA.Name = "txtBxERA";
            this.txtBxERA.Size = new Size(44, 24);
            this.txtBxERA.TabIndex = 79;
            this.txtBxERA.TextAlign = HorizontalAlignment.Center;
            this.txtBxERA.KeyPress += new KeyPressEventHandler(this.txtBxERA_KeyPress);

            this.lblStatsERA.AutoSize = true;
            this.lblStatsERA.Font = f975B;
            this.lblStatsERA.Location = new Point(515, 345);
            this.lblStatsERA.Name = "lblStatsERA";
            this.lblStatsERA.Text = "era";

            this.txtBxIP.Font = f1125;
            this.txtBxIP.Location = new Point(471, 341);
            this.txtBxIP.MaxLength = 5;
            this.txtBxIP.Name = "txtBxIP";
            this.txtBxIP.Size = new Size(44, 24);
            this.txtBxIP.TabIndex = 77;
            this.txtBxIP.TextAlign = HorizontalAlignment.Center;
            this.txtBxIP.KeyPress += new KeyPressEventHandler(this.txtBxIP_KeyPress);

            this.lblStatsIP.AutoSize = true;
            this.lblStatsIP.Font = f975B;
            this.lblStatsIP.Location = new Point(450, 346);
            this.lblStatsIP.Name = "lblStatsIP";
            this.lblStatsIP.Text = "IP";

            this.txtBxGS.Font = f1125;
            this.txtBxGS.Location = new Point(415, 341);
            this.txtBxGS.MaxLength = 2;
            this.txtBxGS.Name = "txtBxGS";
            this.txtBxGS.Size = new Size(32, 24);
            this.txtBxGS.TabIndex = 75;
            this.txtBxGS.TextAlign = HorizontalAlignment.Center;
            this.txtBxGS.KeyPress += new KeyPressEventHandler(this.txtBxGS_KeyPress);

            this.lblStatsGS.AutoSize = true;
            this.lblStatsGS.Font = f975B;
            this.lblStatsGS.Location = new Point(388, 346);
            this.lblStatsGS.Name = "lblStatsGS";
            this.lblStatsGS.Text = "GS";

            this.txtBxGP.Font = f1125;
            this.txtBxGP.Location = new Point(351, 341);
            this.txtBxGP.MaxLength = 3;
            this.txtBxGP.Name = "txtBxGP";
            this.txtBxGP.Size = new Size(36, 24);
            this.txtBxGP.TabIndex = 73;
            this.txtBxGP.TextAlign = HorizontalAlignment.Center;
            this.txtBxGP.KeyPress += new KeyPressEventHandler(this.txtBxGP_KeyPress);

            this.lblStatsGP.AutoSize = true;
            this.lblStatsGP.Font = f975B;
            this.lblStatsGP.Location = new Point(324, 346);
            this.lblStatsGP.Name = "lblStatsGP";
            this.lblStatsGP.Text = "GP";

            this.txtBxSLG.Font = f1125;
            this.txtBxSLG.Location = new Point(282, 341);
            this.txtBxSLG.MaxLength = 4;
            this.txtBxSLG.Name = "txtBxSLG";
            this.txtBxSLG.Size = new Size(38, 24);
            this.txtBxSLG.TabIndex = 71;
            this.txtBxSLG.TextAlign = HorizontalAlignment.Center;
            this.txtBxSLG.KeyPress += new KeyPressEventHandler(this.txtBxSLG_KeyPress);

            this.lblStatsSL.AutoSize = true;
            this.lblStatsSL.Font = f975B;
            this.lblStatsSL.Location = new Point(257, 346);
            this.lblStatsSL.Name = "lblStatsSL";
            this.lblStatsSL.Text = "SL";

            this.txtBxOBP.Font = f1125;
            this.txtBxOBP.Location = new Point(216, 341);
            this.txtBxOBP.MaxLength = 4;
            this.txtBxOBP.Name = "txtBxOBP";
            this.txtBxOBP.Size = new Size(38, 24);
            this.txtBxOBP.TabIndex = 69;
            this.txtBxOBP.TextAlign = HorizontalAlignment.Center;
            this.txtBxOBP.KeyPress += new KeyPressEventHandler(this.txtBxOBP_KeyPress);

            this.lblStatsOB.AutoSize = true;
            this.lblStatsOB.Font = f975B;
            this.lblStatsOB.Location = new Point(188, 346);
            this.lblStatsOB.Name = "lblStatsOB";
            this.lblStatsOB.Text = "OB";

            this.txtBxPA.Font = f1125;
            this.txtBxPA.Location = new Point(149, 341);
            this.txtBxPA.MaxLength = 3;
            this.txtBxPA.Name = "txtBxPA";
            this.txtBxPA.Size = new Size(38, 24);
            this.txtBxPA.TabIndex = 67;
            this.txtBxPA.TextAlign = HorizontalAlignment.Center;
            this.txtBxPA.KeyPress += new KeyPressEventHandler(this.txtBxPA_KeyPress);

            this.lblStatsPA.AutoSize = true;
            this.lblStatsPA.Font = f975B;
            this.lblStatsPA.Location = new Point(123, 346);
            this.lblStatsPA.Name = "lblStatsPA";
            this.lblStatsPA.Text = "PA";

            this.txtBxDG.Font = f1125;
            this.txtBxDG.Location = new Point(87, 341);
            this.txtBxDG.MaxLength = 3;
            this.txtBxDG.Name = "txtBxDG";
            this.txtBxDG.Size = new Size(36, 24);
            this.txtBxDG.TabIndex = 65;
            this.txtBxDG.TextAlign = HorizontalAlignment.Center;
            this.txtBxDG.KeyPress += new KeyPressEventHandler(this.txtBxDG_KeyPress);

            this.lblStatsDGames.AutoSize = true;
            this.lblStatsDGames.Font = f975B;
            this.lblStatsDGames.Location = new Point(58, 346);
            this.lblStatsDGames.Name = "lblStatsDGames";
            this.lblStatsDGames.Text = "DG";

            this.txtBxGamesPlayed.Font = f1125;
            this.txtBxGamesPlayed.Location = new Point(20, 341);
            this.txtBxGamesPlayed.MaxLength = 3;
            this.txtBxGamesPlayed.Name = "txtBxGamesPlayed";
            this.txtBxGamesPlayed.Size = new Size(36, 24);
            this.txtBxGamesPlayed.TabIndex = 63;
            this.txtBxGamesPlayed.TextAlign = HorizontalAlignment.Center;
            this.txtBxGamesPlayed.KeyPress += new KeyPressEventHandler(this.txtBxGamesPlayed_KeyPress);

            this.lblStatsGames.AutoSize = true;
            this.lblStatsGames.Font = f975B;
            this.lblStatsGames.Location = new Point(3, 346);
            this.lblStatsGames.Name = "lblStatsGames";
            this.lblStatsGames.Text = "G";

            this.grpBxHRRating.Controls.Add(this.rbBatterMoreHR);
            this.grpBxHRRating.Controls.Add(this.rbBatterMore2B);
            this.grpBxHRRating.Controls.Add(this.rbBatterNoHRSm2B);
            this.grpBxHRRating.Controls.Add(this.rbBatterHRNo);

            this.grpBxHRRating.Font = f975B;
            this.grpBxHRRating.Location = new Point(289, 113);
            this.grpBxHRRating.Name = "grpBxHRRating";
            this.grpBxHRRating.Size = new Size(297, 70);
            this.grpBxHRRating.TabIndex = 61;
            this.grpBxHRRating.TabStop = false;
            this.grpBxHRRating.Text = "Batter Home Run Allowance";

            this.rbBatterMoreHR.AutoSize = true;
            this.rbBatterMoreHR.Location = new Point(134, 44);
            this.rbBatterMoreHR.Name = "rbBatterMoreHR";
            this.rbBatterMoreHR.Size = new Size(82, 20);
            this.rbBatterMoreHR.TabIndex = 3;
            this.rbBatterMoreHR.Text = "HR > 2B";

            this.rbBatterMore2B.AutoSize = true;
            this.rbBatterMore2B.Location = new Point(22, 44);
            this.rbBatterMore2B.Name = "rbBatterMore2B";
            this.rbBatterMore2B.Size = new Size(82, 20);
            this.rbBatterMore2B.TabIndex = 2;
            this.rbBatterMore2B.Text = "2B > HR";

            this.rbBatterNoHRSm2B.AutoSize = true;
            this.rbBatterNoHRSm2B.Location = new Point(134, 21);
            this.rbBatterNoHRSm2B.Name = "rbBatterNoHRSm2B";
            this.rbBatterNoHRSm2B.Size = new Size(154, 20);
            this.rbBatterNoHRSm2B.TabIndex = 1;
            this.rbBatterNoHRSm2B.Text = "No HRs Some 2Bs";

            this.rbBatterHRNo.AutoSize = true;
            this.rbBatterHRNo.Checked = true;
            this.rbBatterHRNo.Location = new Point(22, 21);
            this.rbBatterHRNo.Name = "rbBatterHRNo";
            this.rbBatterHRNo.Size = new Size(80, 20);
            this.rbBatterHRNo.TabIndex = 0;
            this.rbBatterHRNo.TabStop = true;
            this.rbBatterHRNo.Text = "No HRs";

            this.txtBxQRateR.Font = f12;
            this.txtBxQRateR.Location = new Point(302, 310);
            this.txtBxQRateR.MaxLength = 1;
            this.txtBxQRateR.Name = "txtBxQRateR";
            this.txtBxQRateR.Size = new Size(44, 26);
            this.txtBxQRateR.TabIndex = 30;
            this.txtBxQRateR.TextAlign = HorizontalAlignment.Center;
            this.txtBxQRateR.KeyPress += new KeyPressEventHandler(this.txtBxQRateR_KeyPress);
            this.txtBxQRateR.Leave += new EventHandler(this.txtBxP_Leave);

            this.lblQRateR.AutoSize = true;
            this.lblQRateR.Font = f975B;
            this.lblQRateR.Location = new Point(308, 290);
            this.lblQRateR.Name = "lblQRateR";
            this.lblQRateR.Text = "Q (r)";

            this.lblGradeR.AutoSize = true;
            this.lblGradeR.Font = f975B;
            this.lblGradeR.Location = new Point(246, 290);
            this.lblGradeR.Name = "lblGradeR";
            this.lblGradeR.Text = "Grd (r)";

            this.txtBxGradeR.Font = f12;
            this.txtBxGradeR.Location = new Point(246, 310);
            this.txtBxGradeR.MaxLength = 2;
            this.txtBxGradeR.Name = "txtBxGradeR";
            this.txtBxGradeR.Size = new Size(44, 26);
            this.txtBxGradeR.TabIndex = 29;
            this.txtBxGradeR.TextAlign = HorizontalAlignment.Center;
            this.txtBxGradeR.KeyPress += new KeyPressEventHandler(this.txtBxGradeR_KeyPress);
            this.txtBxGradeR.Leave += new EventHandler(this.txtBxP_Leave);

            this.lblYear.Font = f12B;
            this.lblYear.ForeColor = Color.Blue;
            this.lblYear.Location = new Point(6, 3);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(594, 20);
            this.lblYear.Text = "Player Card";
            this.lblYear.TextAlign = ContentAlignment.TopCenter;

            this.lblDirections.BorderStyle = BorderStyle.FixedSingle;
            this.lblDirections.Font = f12;
            this.lblDirections.ForeColor = Color.Indigo;
            this.lblDirections.Location = new Point(615, 533);
            this.lblDirections.Name = "lblDirections";
            this.lblDirections.Size = new Size(506, 140);
            this.lblDirections.Text = "Select a player in one of the lists, or choose a Player ID, then change the card and the ratings. Save Edits stores the changes; Display Card shows the card as it will print.";

            this.lblInstructions.Font = f1425B;
            this.lblInstructions.ForeColor = Color.Blue;
            this.lblInstructions.Location = new Point(615, 507);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(506, 24);
            this.lblInstructions.Text = "Instructions (Card Edit)";
            this.lblInstructions.TextAlign = ContentAlignment.TopCenter;

            this.lblExisting.Enabled = false;
            this.lblExisting.Font = f1125B;
            this.lblExisting.ForeColor = Color.Blue;
            this.lblExisting.Location = new Point(6, 557);
            this.lblExisting.Name = "lblExisting";
            this.lblExisting.Size = new Size(594, 20);
            this.lblExisting.Text = "Existing Players Changed";
            this.lblExisting.TextAlign = ContentAlignment.TopCenter;

            this.dtGrdVwExisting.AllowUserToAddRows = false;
            this.dtGrdVwExisting.AllowUserToDeleteRows = false;
            this.dtGrdVwExisting.AllowUserToResizeRows = false;
            this.dtGrdVwExisting.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwExisting.Enabled = false;
            this.dtGrdVwExisting.Location = new Point(6, 579);
            this.dtGrdVwExisting.MultiSelect = false;
            this.dtGrdVwExisting.Name = "dtGrdVwExisting";
            this.dtGrdVwExisting.ReadOnly = true;
            this.dtGrdVwExisting.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdVwExisting.Size = new Size(594, 126);
            this.dtGrdVwExisting.TabIndex = 41;
            this.dtGrdVwExisting.SelectionChanged += new EventHandler(this.dtGrdVwExisting_SelectionChanged);

            this.grpBxEditExisting.Controls.Add(this.rbEditAdditional);
            this.grpBxEditExisting.Controls.Add(this.rbEditExisting);
            this.grpBxEditExisting.Controls.Add(this.rbAddToExisting);
            this.grpBxEditExisting.Controls.Add(this.lblPlayerID);
            this.grpBxEditExisting.Controls.Add(this.txtBxPID);
            this.grpBxEditExisting.Controls.Add(this.txtBxFullName);
            this.grpBxEditExisting.Controls.Add(this.btnAddToExisting);
            this.grpBxEditExisting.Controls.Add(this.chkBxUseOriginal);

            this.grpBxEditExisting.Font = f975B;
            this.grpBxEditExisting.Location = new Point(615, 348);
            this.grpBxEditExisting.Name = "grpBxEditExisting";
            this.grpBxEditExisting.Size = new Size(506, 112);
            this.grpBxEditExisting.TabIndex = 42;
            this.grpBxEditExisting.TabStop = false;
            this.grpBxEditExisting.Text = "Edit Mode";

            this.rbEditAdditional.AutoSize = true;
            this.rbEditAdditional.Checked = true;
            this.rbEditAdditional.Font = f975;
            this.rbEditAdditional.Location = new Point(10, 20);
            this.rbEditAdditional.Name = "rbEditAdditional";
            this.rbEditAdditional.Size = new Size(125, 20);
            this.rbEditAdditional.TabIndex = 0;
            this.rbEditAdditional.TabStop = true;
            this.rbEditAdditional.Text = "Edit Additional";
            this.rbEditAdditional.CheckedChanged += new EventHandler(this.rbEditAdditional_CheckedChanged);

            this.rbEditExisting.AutoSize = true;
            this.rbEditExisting.Font = f975;
            this.rbEditExisting.Location = new Point(175, 20);
            this.rbEditExisting.Name = "rbEditExisting";
            this.rbEditExisting.Size = new Size(135, 20);
            this.rbEditExisting.TabIndex = 1;
            this.rbEditExisting.Text = "Edit Existing";
            this.rbEditExisting.CheckedChanged += new EventHandler(this.rbEditAdditional_CheckedChanged);

            this.rbAddToExisting.AutoSize = true;
            this.rbAddToExisting.Font = f975;
            this.rbAddToExisting.Location = new Point(340, 20);
            this.rbAddToExisting.Name = "rbAddToExisting";
            this.rbAddToExisting.Size = new Size(125, 20);
            this.rbAddToExisting.TabIndex = 2;
            this.rbAddToExisting.Text = "Change by ID";
            this.rbAddToExisting.CheckedChanged += new EventHandler(this.rbEditAdditional_CheckedChanged);

            this.lblPlayerID.AutoSize = true;
            this.lblPlayerID.Location = new Point(7, 53);
            this.lblPlayerID.Name = "lblPlayerID";
            this.lblPlayerID.Text = "Player ID:";
            this.lblPlayerID.Visible = false;

            this.txtBxPID.Font = f12;
            this.txtBxPID.Location = new Point(88, 48);
            this.txtBxPID.MaxLength = 9;
            this.txtBxPID.Name = "txtBxPID";
            this.txtBxPID.Size = new Size(64, 26);
            this.txtBxPID.TabIndex = 4;
            this.txtBxPID.TextAlign = HorizontalAlignment.Center;
            this.txtBxPID.Visible = false;
            this.txtBxPID.KeyPress += new KeyPressEventHandler(this.txtBxPID_KeyPress);
            this.txtBxPID.Leave += new EventHandler(this.txtBxPID_Leave);

            this.txtBxFullName.Font = f12;
            this.txtBxFullName.Location = new Point(158, 48);
            this.txtBxFullName.Name = "txtBxFullName";
            this.txtBxFullName.ReadOnly = true;
            this.txtBxFullName.Size = new Size(200, 26);
            this.txtBxFullName.TabIndex = 5;
            this.txtBxFullName.TabStop = false;
            this.txtBxFullName.Visible = false;

            this.btnAddToExisting.Font = f975B;
            this.btnAddToExisting.Location = new Point(364, 47);
            this.btnAddToExisting.Name = "btnAddToExisting";
            this.btnAddToExisting.Size = new Size(134, 28);
            this.btnAddToExisting.TabIndex = 6;
            this.btnAddToExisting.Text = "Add to Existing";
            this.btnAddToExisting.Visible = false;
            this.btnAddToExisting.Click += new EventHandler(this.btnAddToExisting_Click);

            this.chkBxUseOriginal.AutoSize = true;
            this.chkBxUseOriginal.Font = f975;
            this.chkBxUseOriginal.Location = new Point(10, 84);
            this.chkBxUseOriginal.Name = "chkBxUseOriginal";
            this.chkBxUseOriginal.Size = new Size(230, 20);
            this.chkBxUseOriginal.TabIndex = 7;
            this.chkBxUseOriginal.Text = "Compare with / Use Original Card";
            this.chkBxUseOriginal.Visible = false;
            this.chkBxUseOriginal.CheckedChanged += new EventHandler(this.chkBxUseOriginal_CheckedChanged);

            this.dtGrdVwScxPitchers.AllowUserToAddRows = false;
            this.dtGrdVwScxPitchers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwScxPitchers.Location = new Point(615, 680);
            this.dtGrdVwScxPitchers.Name = "dtGrdVwScxPitchers";
            this.dtGrdVwScxPitchers.Size = new Size(37, 23);
            this.dtGrdVwScxPitchers.TabIndex = 70;
            this.dtGrdVwScxPitchers.TabStop = false;
            this.dtGrdVwScxPitchers.Visible = false;

            this.dtGrdVwScxPlayers.AllowUserToAddRows = false;
            this.dtGrdVwScxPlayers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdVwScxPlayers.Location = new Point(657, 680);
            this.dtGrdVwScxPlayers.Name = "dtGrdVwScxPlayers";
            this.dtGrdVwScxPlayers.Size = new Size(37, 23);
            this.dtGrdVwScxPlayers.TabIndex = 71;
            this.dtGrdVwScxPlayers.TabStop = false;
            this.dtGrdVwScxPlayers.Visible = false;

            this.lblVersion.Font = f12B;
            this.lblVersion.Location = new Point(930, 680);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(191, 25);
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = ContentAlignment.TopRight;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1133, 711);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.dtGrdVwScxPlayers);
            this.Controls.Add(this.dtGrdVwScxPitchers);
            this.Controls.Add(this.lblPlayerSelected);
            this.Controls.Add(this.btnSaveEdit);
            this.Controls.Add(this.btnDisplayCard);
            this.Controls.Add(this.grpBxEditExisting);
            this.Controls.Add(this.dtGrdVwExisting);
            this.Controls.Add(this.lblExisting);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblDirections);
            this.Controls.Add(this.dtGrdVwAdditional);
            this.Controls.Add(this.lblSeason);
            this.Controls.Add(this.grpBxPlayerCard);
            this.Controls.Add(this.btnClearPlayerCard);
            this.Controls.Add(this.grpBx2Col);
            this.Controls.Add(this.lblPlayerCard);
            this.Controls.Add(this.dtGrdVwCard);
            this.Controls.Add(this.lblYear);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Additional and Existing Player Cards";
            this.Load += new EventHandler(this.frmMain_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwAdditional)).EndInit();
            this.grpBxPlayerCard.ResumeLayout(false);
            this.grpBxPlayerCard.PerformLayout();
            this.grpBxHRRating.ResumeLayout(false);
            this.grpBxHRRating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwExisting)).EndInit();
            this.grpBxEditExisting.ResumeLayout(false);
            this.grpBxEditExisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwScxPitchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdVwScxPlayers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
