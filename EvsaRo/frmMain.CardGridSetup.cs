/*
 * Sets up the main form and its editable dice card grid. The constructor keeps the chosen database
 * file name. Load turns that name into a path beside the executable, creates four zz-prefixed
 * tables when they are missing, builds and binds the card, queue, additions and pitcher grids, and
 * then reads the next free ID. The card has two layouts, one with three columns per dice set and
 * one with four. Each layout is built by its own table method and styled by a matching format
 * method. The editing handler picks a key filter for each cell by column position, and rbOneColumn
 * decides which layout's positions apply.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace EvsaRo
{
    public partial class frmMain:Form
    {
        /// <summary>
        /// Only the selected name is stored here and no file is opened. Load later joins this name
        /// to the executable's folder, so every path and label there depends on FDBName being set
        /// first.
        /// </summary>
        public frmMain(string sFileSelection)
        {
            FDBName=sFileSelection;
            InitializeComponent();
        }


        private void frmMain_Load(object sender, EventArgs e)
        {
            lblVersion.Text=C_VERSION;
            // The verbatim format puts a literal backslash between folder and name. A selection of
            // League.mdb beside an executable in C:\Games gives C:\Games\League.mdb. A selection
            // that already holds a subfolder is joined as it stands.
            FDBLocation=string.Format(@"{0}\{1}", System.IO.Path.GetDirectoryName(Application.ExecutablePath),FDBName);
            // Both labels show the file name without its folder or extension, so League.mdb reads
            // as League (Create Card) and League (Queue).
            lblYear.Text=System.IO.Path.GetFileNameWithoutExtension(FDBLocation) + " (Create Card)";
            lblSeason.Text=System.IO.Path.GetFileNameWithoutExtension(FDBLocation) + " (Queue)";

            //make these tables if they don't already exist
            if(!AccessTableExists("zzCustomCard"))Create_zzCustomCard_Table();
            // A table is created only when its check reports it missing. A file lacking a table
            // gains it, and a file that has it keeps its rows. All four checks run before the ID
            // lookups below.
            if(!AccessTableExists("zzPit"))Create_zzPit_Table();
            if(!AccessTableExists("zzPlayerCard"))Create_zzPlayerCard_Table();
            if(!AccessTableExists("zzPlayerPRN"))Create_zzPlayerPRN_Table();

            // A start ID of zero or less skips existingNewPlayers entirely, while FormatExisting
            // runs either way.
            int iStartID=GetStartID();
            if(iStartID>0)existingNewPlayers(iStartID);
            FormatExisting();

            // tTbls gets a fresh, empty DataSet on each Load, and none of the tables built below
            // are added to it here.
            tTbls=new DataSet();
            // Startup uses the four-per-set layout. For this table the editing handler picks the
            // right key filters only while rbOneColumn is unchecked.
            CreateDataTableTwo();
            dtGrdVwCard.DataSource=dtCard;
            DGVFormatDoubleColumn();

            // The next three grids follow the same build-then-bind order. Only the queue and
            // additions grids get a format step; the pitchers grid shows its columns as generated.
            dtAddPlayerToDB=CreatePlayerDBTable();
            dtGrdVwQueue.DataSource=dtAddPlayerToDB;
            FormatPlayerDB();

            dtAdditions=CreatePlayerTable();
            dtGrdVwAdditions.DataSource=dtAdditions;
            FormatPlayerAdditionsGrid();

            dtPitchers=CreatePitcherTable();
            dtGrdVwPitchers.DataSource=dtPitchers;

            PopulateTeamComboBox();
            // DefaultPlayerCard runs after every grid above is bound and the team list is filled.
            DefaultPlayerCard(); //initial startup

            //next available id number
            try
            {
                // Any exception while reading the next ID is swallowed and FNextID becomes -1, so
                // the form still opens. Later code sees -1 rather than a real ID.
                FNextID=GetNextIDNumber();
            }
            catch
            {
                FNextID=-1;
            }

        }

        /// <summary>
        /// Builds the four-column card: 36 rows of two-dice results, first die as tens digit and
        /// second as units, 11 to 66. Set one holds 11 to 26, set two 31 to 46, set three 51 to 66.
        /// PRN cells start as "??" and ECS cells start empty. It replaces dtCard, so the grid
        /// shows it only once it is bound again.
        /// </summary>
        private void CreateDataTableTwo ()
        {
            dtCard= new DataTable ();
            // Columns go set by set as dice, PRN, ECS, second PRN. The grid positions are
            // therefore 0 to 3, 4 to 7 and 8 to 11, with ECS at 2, 6 and 10, the numbers the
            // editing handler tests.
            dtCard.Columns.Add ("DiceSetOne", typeof(string));
            dtCard.Columns.Add ("PRNOne", typeof(string));
            dtCard.Columns.Add ("ECSOne", typeof(string));
            dtCard.Columns.Add ("PRNOneB", typeof(string));

            dtCard.Columns.Add ("DiceSetTwo", typeof(string));
            dtCard.Columns.Add ("PRNTwo", typeof(string));
            dtCard.Columns.Add ("ECSTwo", typeof(string));
            dtCard.Columns.Add ("PRNTwoB", typeof(string));

            dtCard.Columns.Add ("DiceSetThree", typeof(string));
            dtCard.Columns.Add ("PRNThree", typeof(string));
            dtCard.Columns.Add ("ECSThree", typeof(string));
            dtCard.Columns.Add ("PRNThreeB", typeof(string));

            // Each row's twelve values follow the column order above, so row one gives dice labels
            // 11, 31 and 51 across the three sets.
            dtCard.Rows.Add ("11", "??", "", "??", "31", "??", "", "??", "51", "??", "", "??");
            dtCard.Rows.Add ("12", "??", "", "??", "32", "??", "", "??", "52", "??", "", "??");
            dtCard.Rows.Add ("13", "??", "", "??", "33", "??", "", "??", "53", "??", "", "??");
            dtCard.Rows.Add ("14", "??", "", "??", "34", "??", "", "??", "54", "??", "", "??");
            dtCard.Rows.Add ("15", "??", "", "??", "35", "??", "", "??", "55", "??", "", "??");
            dtCard.Rows.Add ("16", "??", "", "??", "36", "??", "", "??", "56", "??", "", "??");
            dtCard.Rows.Add ("21", "??", "", "??", "41", "??", "", "??", "61", "??", "", "??");
            dtCard.Rows.Add ("22", "??", "", "??", "42", "??", "", "??", "62", "??", "", "??");
            dtCard.Rows.Add ("23", "??", "", "??", "43", "??", "", "??", "63", "??", "", "??");
            dtCard.Rows.Add ("24", "??", "", "??", "44", "??", "", "??", "64", "??", "", "??");
            dtCard.Rows.Add ("25", "??", "", "??", "45", "??", "", "??", "65", "??", "", "??");
            dtCard.Rows.Add ("26", "??", "", "??", "46", "??", "", "??", "66", "??", "", "??");

            // The grid size is set here rather than in the formatter. A width of 506 leaves 44
            // pixels beyond the 462 taken by the twelve column widths (32+44+34+44 = 154 per set).
            // CreateDataTableOne sets no size, so switching layouts keeps whatever size was last
            // applied.
            dtGrdVwCard.Width=506;
            dtGrdVwCard.Height=294;
        }

        /// <summary>
        /// Columns are looked up by the names given in CreateDataTableTwo and exist on the grid
        /// only after dtCard is bound as its DataSource, so this must run after that binding. A
        /// name missing from the grid returns null and the first property set throws.
        /// </summary>
        private void DGVFormatDoubleColumn()
        {
            // This layout uses a 12-point font against 16 in the single layout, with every column
            // narrower to match.
            dtGrdVwCard.Font=new Font("Arial", 12);

            // Dice label columns are read-only, so their cells never open an editor and never
            // reach the key filters in the editing handler.
            dtGrdVwCard.Columns["DiceSetOne"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetOne"].Width=32;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            // PRN columns are editable, blue and right aligned, and each gets the numeric key
            // filter when a cell is edited.
            dtGrdVwCard.Columns["PRNOne"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOne"].Width=44;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.ForeColor=Color.Blue;

            // ECS columns are narrower, centred and red, and they are the only card columns given
            // the ECS key filter.
            dtGrdVwCard.Columns["ECSOne"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSOne"].Width=34;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.ForeColor=Color.Red;

            // The second PRN column of each set copies the first one's settings and is also sent
            // to the numeric filter by the handler.
            dtGrdVwCard.Columns["PRNOneB"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNOneB"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOneB"].Width=44;
            dtGrdVwCard.Columns["PRNOneB"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNOneB"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOneB"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOneB"].DefaultCellStyle.ForeColor=Color.Blue;


            // Sets two and three repeat the set-one settings exactly, changing only the column
            // names.
            dtGrdVwCard.Columns["DiceSetTwo"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetTwo"].Width=32;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNTwo"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwo"].Width=44;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.ForeColor=Color.Blue;

            dtGrdVwCard.Columns["ECSTwo"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSTwo"].Width=34;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.ForeColor=Color.Red;

            dtGrdVwCard.Columns["PRNTwoB"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNTwoB"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwoB"].Width=44;
            dtGrdVwCard.Columns["PRNTwoB"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNTwoB"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwoB"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwoB"].DefaultCellStyle.ForeColor=Color.Blue;


            dtGrdVwCard.Columns["DiceSetThree"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetThree"].Width=32;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNThree"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThree"].Width=44;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.ForeColor=Color.Blue;

            dtGrdVwCard.Columns["ECSThree"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSThree"].Width=34;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.ForeColor=Color.Red;

            dtGrdVwCard.Columns["PRNThreeB"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNThreeB"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThreeB"].Width=44;
            dtGrdVwCard.Columns["PRNThreeB"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNThreeB"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThreeB"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThreeB"].DefaultCellStyle.ForeColor=Color.Blue;
        }
        /// <summary>
        /// Builds the three-per-set layout with the same 12 rows of dice labels and starting values
        /// as CreateDataTableTwo, but without the second PRN column, giving nine columns. ECS
        /// columns land at positions 2, 5 and 8, matching the rbOneColumn branch of the editing
        /// handler. It replaces dtCard and, unlike CreateDataTableTwo, leaves the grid size
        /// untouched.
        /// </summary>
        private void CreateDataTableOne ()
        {
            dtCard= new DataTable ();
            dtCard.Columns.Add ("DiceSetOne", typeof(string));
            dtCard.Columns.Add ("PRNOne", typeof(string));
            dtCard.Columns.Add ("ECSOne", typeof(string));
            dtCard.Columns.Add ("DiceSetTwo", typeof(string));
            dtCard.Columns.Add ("PRNTwo", typeof(string));
            dtCard.Columns.Add ("ECSTwo", typeof(string));
            dtCard.Columns.Add ("DiceSetThree", typeof(string));
            dtCard.Columns.Add ("PRNThree", typeof(string));
            dtCard.Columns.Add ("ECSThree", typeof(string));

            // Nine values per row in the column order above; row one reads 11, ??, empty, 31, ??,
            // empty, 51, ??, empty.
            dtCard.Rows.Add ("11", "??", "", "31", "??", "", "51", "??", "");
            dtCard.Rows.Add ("12", "??", "", "32", "??", "", "52", "??", "");
            dtCard.Rows.Add ("13", "??", "", "33", "??", "", "53", "??", "");
            dtCard.Rows.Add ("14", "??", "", "34", "??", "", "54", "??", "");
            dtCard.Rows.Add ("15", "??", "", "35", "??", "", "55", "??", "");
            dtCard.Rows.Add ("16", "??", "", "36", "??", "", "56", "??", "");
            dtCard.Rows.Add ("21", "??", "", "41", "??", "", "61", "??", "");
            dtCard.Rows.Add ("22", "??", "", "42", "??", "", "62", "??", "");
            dtCard.Rows.Add ("23", "??", "", "43", "??", "", "63", "??", "");
            dtCard.Rows.Add ("24", "??", "", "44", "??", "", "64", "??", "");
            dtCard.Rows.Add ("25", "??", "", "45", "??", "", "65", "??", "");
            dtCard.Rows.Add ("26", "??", "", "46", "??", "", "66", "??", "");
		}
        /// <summary>
        /// Styles the nine-column layout, which must already be bound, with a 16-point font and
        /// wider columns (40, 64 and 42, so 146 per set and 438 in all). Every name it uses also
        /// exists in the four-per-set table. Run against that table it would not throw but would
        /// leave the three B columns unstyled. The reverse pairing, the double formatter on this
        /// table, throws at PRNOneB.
        /// </summary>
        private void DGVFormatSingleColumn()
        {
            dtGrdVwCard.Font=new Font("Arial", 16);

            dtGrdVwCard.Columns["DiceSetOne"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetOne"].Width=40;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNOne"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOne"].Width=64;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.ForeColor=Color.Blue;


            dtGrdVwCard.Columns["ECSOne"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSOne"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSOne"].Width=42;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.ForeColor=Color.Red;


            // Sets two and three repeat the set-one values, changing only the column names.
            dtGrdVwCard.Columns["DiceSetTwo"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetTwo"].Width=40;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNTwo"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwo"].Width=64;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.ForeColor=Color.Blue;

            dtGrdVwCard.Columns["ECSTwo"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSTwo"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSTwo"].Width=42;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.ForeColor=Color.Red;


            dtGrdVwCard.Columns["DiceSetThree"].ReadOnly=true;
            dtGrdVwCard.Columns["DiceSetThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetThree"].Width=40;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Value="";
            dtGrdVwCard.Columns["DiceSetThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNThree"].ReadOnly=false;
            dtGrdVwCard.Columns["PRNThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThree"].Width=64;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Value="PRN";
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.ForeColor=Color.Blue;


            // ECSThree, at position 8, is the last column of this layout and the last ECS position
            // the handler tests.
            dtGrdVwCard.Columns["ECSThree"].ReadOnly=false;
            dtGrdVwCard.Columns["ECSThree"].SortMode=DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSThree"].Width=42;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Value="ecs";
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.ForeColor=Color.Red;
        }

        /// <summary>
        /// The grid reuses one editing text box across cells, so each time a cell opens for editing
        /// both key filters are detached before this column's filter is attached. Without the
        /// removal, a box first opened in an ECS cell would keep the ECS filter when later reused
        /// in a PRN cell, and a filter would be attached once more on each edit. Column positions
        /// are used here, not names, so these numbers must follow any change to column order in
        /// the table builders.
        /// </summary>
        private void dtGrdVwCard_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Validate cells based on their column index and not their name
            if(rbOneColumn.Checked)
            {
                // In the nine-column layout each set runs dice, PRN, ECS, so positions 2, 5 and 8
                // are the ECS cells. Editing ECSTwo (5) takes this branch, while PRNTwo (4) takes
                // the numeric one. The test trusts rbOneColumn to match the bound table; if they
                // disagree, cells get the other layout's filters.
                if(((DataGridView)sender).CurrentCell.ColumnIndex==2||((DataGridView)sender).CurrentCell.ColumnIndex==5||((DataGridView)sender).CurrentCell.ColumnIndex==8)
                {
                    // Removing with a new delegate instance still detaches the attached handler,
                    // because delegates compare equal by target and method. Removing a handler
                    // that is not attached does nothing.
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    // The filter is attached after both removals, so the control ends with exactly
                    // one ECS filter and no numeric one.
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressECS);
                }
                else
                {
                    // Only the PRN cells reach this branch, since the dice columns are read-only
                    // and never open an editor.
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressNum);
                }
            }
            else
            {
                // In the twelve-column layout each set adds a second PRN column, so ECS moves to
                // positions 2, 6 and 10. PRNOneB (3) and PRNTwo (5) fall to the numeric branch.
                if(((DataGridView)sender).CurrentCell.ColumnIndex==2||((DataGridView)sender).CurrentCell.ColumnIndex==6||((DataGridView)sender).CurrentCell.ColumnIndex==10)
                {
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressECS);
                }
                else
                {
                    // This uses the same remove-then-attach order as above, leaving only the
                    // numeric filter on the reused control.
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressNum);
                }
            }
        }
    }
}
