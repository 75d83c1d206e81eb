using System.Windows.Forms;
using System.Data;

namespace EvsaRo
{
    partial class frmMain
    {
        private DataSet tTbls;
        private DataTable dtCard;
        private DataTable dtAddPlayerToDB;
        private DataTable dtAdditions;
        private DataTable dtPitchers;
        private string FDBLocation;
        private string FDBName;
        private int FNextID;
        private long FTeamID;
        private string FTeamName;
        private System.ComponentModel.IContainer components = null;
        private DataSet ds;

        private DataGridView dtGrdVwCard;
        private TextBox txtBxFName;
        private TextBox txtBxLName;
        private Label lblFName;
        private Label lblLName;
        private GroupBox grpBxBats;
        private RadioButton rbBatsBoth;
        private RadioButton rbBatsRight;
        private RadioButton rbBatsLeft;
        private GroupBox grpBxThrows;
        private RadioButton rbThrowsRight;
        private RadioButton rbThrowsLeft;
        private Label lblPlayerCard;
        private CheckBox chkBx1B;
        private CheckBox chkBx2B;
        private CheckBox chkBx3B;
        private CheckBox chkBxSS;
        private CheckBox chkBxOF;
        private CheckBox chkBxC;
        private CheckBox chkBxP;
        private TextBox txtBx1B;
        private TextBox txtBx2B;
        private TextBox txtBx3B;
        private TextBox txtBxSS;
        private TextBox txtBxOF;
        private TextBox txtBxC;
        private Label lblPositions;
        private Label lblFielding;
        private TextBox txtBxP;
        private Label lblFldRatePitcher;
        private TextBox txtBxGrade;
        private Label lblGrade;
        private GroupBox grpBxSpeed;
        private RadioButton rbFast;
        private RadioButton rbNormal;
        private Label lblQRate;
        private TextBox txtBxQRate;
        private TextBox txtBxKRate;
        private Label lblKRate;
        private TextBox txtBxWRate;
        private Label lblWRate;
        private RadioButton rbSlow;
        private Label lblJump;
        private TextBox txtBxJumpRating;
        private CheckBox chkBxDH;
        private CheckBox chkBxPH;
        private TextBox txtBxDPRate;
        private Label lblDP;
        private TextBox txtBxHRRate;
        private Label lblHRRating;
        private CheckBox chkBxPR;
        private GroupBox grpBx2Col;
        private RadioButton rbTwoColumn;
        private RadioButton rbOneColumn;
        private Button btnClearPlayerCard;
        private Button btnAddToQueue;
        private GroupBox grpBxMainPosition;
        private RadioButton rbPRM;
        private RadioButton rbPHM;
        private RadioButton rbDHM;
        private RadioButton rbCM;
        private RadioButton rbOFM;
        private RadioButton rbSSM;
        private RadioButton rb3BM;
        private RadioButton rb2BM;
        private RadioButton rb1BM;
        private RadioButton rbPitcherM;
        private DataGridView dtGrdVwAdditions;
        private Label lblSeason;
        private Label lblTeamList;
        private ComboBox cbTeams;
        private Button btnAddPlayers;
        private TextBox txtBxInjury;
        private Label lblInjury;
        private GroupBox grpBxPlayerCard;
        private Button btnClearQueue;
        private DataGridView dtGrdVwQueue;
        private TextBox txtBxQRateR;
        private Label lblQRateR;
        private Label lblGradeR;
        private TextBox txtBxGradeR;
        private DataGridView dtGrdVwPitchers;
        private Label lblYear;
        private Label lblDirections;
        private GroupBox grpBxHRRating;
        private RadioButton rbBatterMoreHR;
        private RadioButton rbBatterMore2B;
        private RadioButton rbBatterNoHRSm2B;
        private RadioButton rbBatterHRNo;
        private Label lblInstructions;
        private Label lblExisting;
        private DataGridView dtGrdVwExisting;
        private TextBox txtBxStatsGames;
        private Label lblStatsGames;
        private TextBox txtBxStatsDGames;
        private Label lblStatsDGames;
        private TextBox txtBxStatsPA;
        private Label lblStatsPA;
        private TextBox txtBxStatsOB;
        private Label lblStatsOB;
        private TextBox txtBxStatsSL;
        private Label lblStatsSL;
        private TextBox txtBxStatsGP;
        private Label lblStatsGP;
        private TextBox txtBxStatsGS;
        private Label lblStatsGS;
        private TextBox txtBxStatsIP;
        private Label lblStatsIP;
        private TextBox txtBxStatsERA;
        private Label lblStatsERA;
        private Label lblVersion;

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
    }
}
