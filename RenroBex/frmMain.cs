/*
 * Sets up the form for editing player cards in one season's Access database. On load it finds the
 * database file next to the executable and reads the season year from it. It then checks the scx
 * file and creates any of the four zz tables that are missing. It builds in-memory tables for
 * added and changed players, pitchers and PRN rows, and binds the two player tables to the
 * additional and existing grids. It also chooses which edit mode radio button starts selected. The
 * card grid is a fixed 12-row table whose PRN and ecs cells the user fills in beside 36 dice
 * labels from 11 to 66.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static RenroBex.EditCardClasses;

namespace RenroBex {
    public partial class frmMain : Form {
        /// <summary>
        /// Provider name put into the connection string that GetSeasonYear builds.
        /// </summary>
        const string C_PROVIDER_NAME = "Microsoft.Jet.OleDb.4.0";
        /// <summary>
        /// Shown in lblVersion when the form loads.
        /// </summary>
        const string C_VERSION = "1.0a";

        /// <summary>
        /// Backs the card grid: 12 rows by 12 string columns, built by CreateDataTableTwo and only
        /// then bound to dtGrdVwCard.
        /// </summary>
        System.Data.DataTable dtCard;
        /// <summary>
        /// Bound to dtGrdVwAdditional on load; it and the next table come from separate
        /// CreatePlayerDBTable calls, so added and changed players are held apart.
        /// </summary>
        System.Data.DataTable dtAddPlayerToDB;
        /// <summary>
        /// Bound to dtGrdVwExisting on load.
        /// </summary>
        System.Data.DataTable dtExistingPlayerToDB;
        /// <summary>
        /// Player, pitcher and PRN tables for added players; the row count of dtAdditions is shown
        /// in lblSeason.
        /// </summary>
        System.Data.DataTable dtAdditions;
        System.Data.DataTable dtPitchers;
        System.Data.DataTable dtPRN;
        /// <summary>
        /// The same three table shapes, kept for changed existing players; the row count of
        /// dtExistingPlayers is shown in lblExisting.
        /// </summary>
        System.Data.DataTable dtExistingPlayers;
        System.Data.DataTable dtExistingPitchers;
        System.Data.DataTable dtPRNExisting;
        /// <summary>
        /// Full path formed in frmMain_Load from the executable's folder, a backslash and FDBName.
        /// </summary>
        string FDBLocation;
        string FDBName;
        string FSCXName = "";
        int FCurrentPlayer;
        DataSet scxTables;

        /// <summary>
        /// Season year read from the database on load, or -1 when that read fails.
        /// </summary>
        int FNP3Year;
        Point dropPointPC = new Point();
        PlayerCardClass pc;

        APRules apRules;
        int FAPRSpreadsheet;
        /// <summary>
        /// Load tests this only when the start ID is above zero; if it is still empty after
        /// existingNewPlayers runs, the edit-existing option is disabled.
        /// </summary>
        string strExistingIN = "";

        PlayerCardClass PCGameTab;

        PlayerCardClass pcOriginal;

        int currentXPC;
        int currentYPC;
        int dragxPC;
        int dragyPC;

        private System.ComponentModel.IContainer components;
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
        private Label lblSeason;
        private TextBox txtBxInjury;
        private Label lblInjury;
        private GroupBox grpBxPlayerCard;
        private DataGridView dtGrdVwAdditional;
        private TextBox txtBxQRateR;
        private Label lblQRateR;
        private Label lblGradeR;
        private TextBox txtBxGradeR;
        private Label lblYear;
        private GroupBox grpBxHRRating;
        private RadioButton rbBatterMoreHR;
        private RadioButton rbBatterMore2B;
        private RadioButton rbBatterNoHRSm2B;
        private RadioButton rbBatterHRNo;
        private Label lblDirections;
        private Button btnSaveEdit;
        private Label lblInstructions;
        private DataGridView dtGrdVwExisting;
        private Label lblExisting;
        private Label lblPlayerID;
        private TextBox txtBxPID;
        private GroupBox grpBxEditExisting;
        private TextBox txtBxFullName;
        private RadioButton rbEditAdditional;
        private RadioButton rbEditExisting;
        private RadioButton rbAddToExisting;
        private CheckBox chkBxUseOriginal;
        private DataGridView dtGrdVwScxPitchers;
        private DataGridView dtGrdVwScxPlayers;
        private Button btnDisplayCard;
        private Button btnAddToExisting;
        private TextBox txtBxSLG;
        private TextBox txtBxOBP;
        private TextBox txtBxGamesPlayed;
        private TextBox txtBxDG;
        private TextBox txtBxPA;
        private TextBox txtBxGP;
        private TextBox txtBxGS;
        private TextBox txtBxIP;
        private TextBox txtBxERA;
        private Label lblPlayerSelected;
        private Label lblVersion;
        private Label lblStatsPA;
        private Label lblStatsDGames;
        private Label lblStatsGames;
        private Label lblStatsSL;
        private Label lblStatsOB;
        private Label lblStatsGS;
        private Label lblStatsGP;
        private Label lblStatsIP;
        private Label lblStatsERA;
        
        /// <summary>
        /// Stores both names before the designer setup; frmMain_Load treats the database name as a
        /// file in the executable's folder but uses the scx value as a path exactly as given.
        /// </summary>
        public frmMain(string sFileSelection, string sSCX) {
            FDBName = sFileSelection;
            FSCXName = sSCX;
            InitializeComponent();
            
        }
        /// <summary>
        /// The steps run in a set order: the path and year come first, then the card grid is built
        /// and formatted, the database tables are ensured, the in-memory tables are made, and the
        /// start-ID loaders run. Only after that are the grids bound and the starting edit mode
        /// chosen.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            lblVersion.Text = C_VERSION;
            // For a database name of Season.mdb this gives the executable's folder followed by
            // \Season.mdb.
            FDBLocation = string.Format("{0}\\{1}", Path.GetDirectoryName(Application.ExecutablePath), FDBName);
            // The same example gives the label Season (Edit Player Card).
            lblYear.Text = string.Format("{0} (Edit Player Card)", Path.GetFileNameWithoutExtension(FDBLocation));
            FNP3Year = GetSeasonYear(FDBLocation);
            // Not combined with any folder, so a relative scx value is resolved against the
            // working directory rather than the executable's folder.
            string strFullSCXLocation = string.Format("{0}", FSCXName);
            // A failed check only shows the message; loading goes on with the rest of setup.
            if (!CheckForExistingSCXFile(strFullSCXLocation)) {
                MessageBox.Show(string.Format("Error Code 400: Bad scx File: {0}",
                                System.IO.Path.GetFileName(strFullSCXLocation)), "Bad File");
            }

            // The table must exist before the bind, and the bind must come before formatting,
            // because binding creates the grid columns that DGVFormatDoubleColumn looks up by
            // name.
            CreateDataTableTwo();
            dtGrdVwCard.DataSource = dtCard;
            DGVFormatDoubleColumn();

            // Two distinct tables of the same shape, one shown for additions and one for edits to
            // existing players.
            dtAddPlayerToDB = CreatePlayerDBTable();
            dtExistingPlayerToDB = CreatePlayerDBTable();

            // Each table is tested and created on its own, so a database missing only some of them
            // gets just those.
            if (!AccessTableExists("zzCustomCard")) Create_zzCustomCard_Table();
            if (!AccessTableExists("zzPit")) Create_zzPit_Table();
            if (!AccessTableExists("zzPlayerCard")) Create_zzPlayerCard_Table();
            if (!AccessTableExists("zzPlayerPRN")) Create_zzPlayerPRN_Table();

            // Built empty before the start-ID loaders run, so the row counts used for the labels
            // below are zero when the start ID is zero.
            dtAdditions = CreatePlayerTable();
            dtPitchers = CreatePitcherTable();
            dtPRN = CreatePRNTable();

            dtExistingPlayers = CreatePlayerTable();
            dtExistingPitchers = CreatePitcherTable();
            dtPRNExisting = CreatePRNTable();

            // With a StartID of zero, neither list is loaded and the edit-mode buttons keep their
            // designer state.
            int iStartID = GetStartID();
            if (iStartID > 0) {
                // strExistingIN is tested only after this call, so any value it holds at this
                // point decides whether editing existing players stays available.
                existingNewPlayers(iStartID);
                if (!strExistingIN.Equals("")) existingExistingPlayers(strExistingIN);
                else rbEditExisting.Enabled = false;
            }

            // The counts come from dtAdditions and dtExistingPlayers, not from the tables the two
            // grids display.
            lblSeason.Text = string.Format("{0} (Additional Players Added - {1})", Path.GetFileNameWithoutExtension(FDBLocation), dtAdditions.Rows.Count);
            lblExisting.Text = string.Format("{0} (Existing Players Changed - {1})", Path.GetFileNameWithoutExtension(FDBLocation), dtExistingPlayers.Rows.Count);


            dtGrdVwExisting.DataSource = dtExistingPlayerToDB;
            dtGrdVwAdditional.DataSource = dtAddPlayerToDB;
            // With no added players the additional mode is disabled, and edit-existing is
            // preselected only when the existing grid has rows.
            if (dtGrdVwAdditional.RowCount == 0) {
                if (dtGrdVwExisting.RowCount > 0) rbEditExisting.Checked = true;
                rbEditAdditional.Enabled = false;
            }


            // Called after binding, since formatting works on the columns the bind produced.
            FormatPlayerDB();
            FormatExistingPlayerDB();
            // When both grids are empty, adding to existing becomes the starting mode.
            if ((dtGrdVwAdditional.RowCount == 0) && (dtGrdVwExisting.RowCount == 0)) {
                rbAddToExisting.Checked = true;
            }
        }
        /// <summary>
        /// Returns the integer SeasonYear from the row with ID 1 of SSISeasonSpecific, or -1 on any
        /// failure; the command is disposed and the connection closed in finally on both paths.
        /// </summary>
        private int GetSeasonYear(string sDBName) {
            string strConnect = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, sDBName);
            System.Data.OleDb.OleDbConnection dbConnect = new OleDbConnection(strConnect);
            // Only the row with ID 1 is read, and its SeasonYear must hold an integer value.
            string strQuery = "select SeasonYear from SSISeasonSpecific where ID = 1;";
            System.Data.OleDb.OleDbCommand dbCommand = new OleDbCommand(strQuery, dbConnect);
            try {
                dbConnect.Open();
                OleDbDataReader rdr = dbCommand.ExecuteReader();
                // If no row matches, Read returns false and the GetInt32 that follows throws,
                // which ends in -1. A null SeasonYear also throws there and ends in -1.
                rdr.Read();
                int i = rdr.GetInt32(0);
                rdr.Close();
                return i;
            } catch {
                return -1;
            } finally {
                dbCommand.Dispose();
                dbConnect.Close();
            }
        }
        /// <summary>
        /// Builds the card table and sizes the card grid; it has to run before the grid is bound
        /// and formatted in frmMain_Load.
        /// </summary>
        private void CreateDataTableTwo() {
            dtCard = new DataTable();
            // The columns form three groups of four: a dice label, a PRN, an ecs and a second PRN.
            dtCard.Columns.Add("DiceSetOne", typeof(string));
            dtCard.Columns.Add("PRNOne", typeof(string));
            dtCard.Columns.Add("ECSOne", typeof(string));
            dtCard.Columns.Add("PRNOneB", typeof(string));
            dtCard.Columns.Add("DiceSetTwo", typeof(string));
            dtCard.Columns.Add("PRNTwo", typeof(string));
            dtCard.Columns.Add("ECSTwo", typeof(string));
            dtCard.Columns.Add("PRNTwoB", typeof(string));
            dtCard.Columns.Add("DiceSetThree", typeof(string));
            dtCard.Columns.Add("PRNThree", typeof(string));
            dtCard.Columns.Add("ECSThree", typeof(string));
            dtCard.Columns.Add("PRNThreeB", typeof(string));

            // Each row holds three dice labels, and across the 12 rows they cover every pair from
            // 11 to 66 with each digit from 1 to 6, 36 in all. Row 7, for example, holds 21, 41
            // and 61. PRN cells start as ?? and ecs cells start empty.
            dtCard.Rows.Add("11", "??", "", "??", "31", "??", "", "??", "51", "??", "", "??");
            dtCard.Rows.Add("12", "??", "", "??", "32", "??", "", "??", "52", "??", "", "??");
            dtCard.Rows.Add("13", "??", "", "??", "33", "??", "", "??", "53", "??", "", "??");
            dtCard.Rows.Add("14", "??", "", "??", "34", "??", "", "??", "54", "??", "", "??");
            dtCard.Rows.Add("15", "??", "", "??", "35", "??", "", "??", "55", "??", "", "??");
            dtCard.Rows.Add("16", "??", "", "??", "36", "??", "", "??", "56", "??", "", "??");
            dtCard.Rows.Add("21", "??", "", "??", "41", "??", "", "??", "61", "??", "", "??");
            dtCard.Rows.Add("22", "??", "", "??", "42", "??", "", "??", "62", "??", "", "??");
            dtCard.Rows.Add("23", "??", "", "??", "43", "??", "", "??", "63", "??", "", "??");
            dtCard.Rows.Add("24", "??", "", "??", "44", "??", "", "??", "64", "??", "", "??");
            dtCard.Rows.Add("25", "??", "", "??", "45", "??", "", "??", "65", "??", "", "??");
            dtCard.Rows.Add("26", "??", "", "??", "46", "??", "", "??", "66", "??", "", "??");


            // The twelve column widths set in DGVFormatDoubleColumn add up to 462 of this
            // 506-pixel width.
            dtGrdVwCard.Width = 506;
            dtGrdVwCard.Height = 294;

        }
        /// <summary>
        /// Requires dtGrdVwCard to be bound to dtCard already. Looking up a column name that does
        /// not exist returns null, so the first property access on it would throw.
        /// </summary>
        private void DGVFormatDoubleColumn() {
            // The font is set before the columns are styled, so all cells use Arial 12.
            dtGrdVwCard.Font = new Font("Arial", 12);
            // The dice label columns are read-only and have a blank header, so the user edits only
            // the PRN and ecs cells beside each label.
            dtGrdVwCard.Columns["DiceSetOne"].ReadOnly = true;
            // Every column is made non-sortable, so clicking a header cannot move rows out of
            // their fixed 11-to-66 order.
            dtGrdVwCard.Columns["DiceSetOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetOne"].Width = 32;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // PRN cells are blue and right-aligned under a PRN header; both PRN columns in each
            // group share these settings.
            dtGrdVwCard.Columns["PRNOne"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOne"].Width = 44;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.ForeColor = Color.Blue;

            // The ecs cells are narrower at 34 pixels, centered and red, which sets them apart
            // from the PRN cells on either side.
            dtGrdVwCard.Columns["ECSOne"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSOne"].Width = 34;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.ForeColor = Color.Red;

            dtGrdVwCard.Columns["PRNOneB"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNOneB"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOneB"].Width = 44;
            dtGrdVwCard.Columns["PRNOneB"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNOneB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOneB"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOneB"].DefaultCellStyle.ForeColor = Color.Blue;

            // The second group repeats the first group's settings for the 31 to 46 dice labels.
            dtGrdVwCard.Columns["DiceSetTwo"].ReadOnly = true;
            dtGrdVwCard.Columns["DiceSetTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetTwo"].Width = 32;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNTwo"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwo"].Width = 44;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.ForeColor = Color.Blue;

            dtGrdVwCard.Columns["ECSTwo"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSTwo"].Width = 34;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.ForeColor = Color.Red;

            dtGrdVwCard.Columns["PRNTwoB"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNTwoB"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwoB"].Width = 44;
            dtGrdVwCard.Columns["PRNTwoB"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNTwoB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwoB"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwoB"].DefaultCellStyle.ForeColor = Color.Blue;

            // The third group repeats them again for the 51 to 66 labels, which completes the 12
            // styled columns.
            dtGrdVwCard.Columns["DiceSetThree"].ReadOnly = true;
            dtGrdVwCard.Columns["DiceSetThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetThree"].Width = 32;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNThree"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThree"].Width = 44;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.ForeColor = Color.Blue;

            dtGrdVwCard.Columns["ECSThree"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSThree"].Width = 34;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.ForeColor = Color.Red;

            dtGrdVwCard.Columns["PRNThreeB"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNThreeB"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThreeB"].Width = 44;
            dtGrdVwCard.Columns["PRNThreeB"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNThreeB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThreeB"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThreeB"].DefaultCellStyle.ForeColor = Color.Blue;

        }
    }
}
