/*
 * Sets up the queue, existing-player and additions grids, builds the pitcher table, fills and
 * serializes the player card grid, and writes queued players to the Access database. Queued data
 * lives in three tables, dtAddPlayerToDB, dtAdditions and dtPitchers. btnAddPlayers_Click passes
 * them to AddToAccessDB, which writes them in one OleDb transaction, and only after a commit are
 * the tables cleared and the existing grid refreshed. The card grid's cell layout depends on
 * rbTwoColumn, so DefaultPlayerCard and GetResults must agree on which grid columns hold each
 * block. GetResults builds the comma layout that AddToAccessDB splits from strResult, and the team
 * combo box keeps FTeamID and FTeamName current.
 */
namespace EvsaRo
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Styles the queue grid. Each column is looked up by name, so a column missing from the
        /// bound data gives a null column and a NullReferenceException here. The hidden columns
        /// stay in the data because AddToAccessDB still reads CardNameOne, CardNameTwo, IsPitcher,
        /// Bats, Throws and TID from every queued row.
        /// </summary>
        private void FormatPlayerDB()
        {
            dtGrdVwQueue.ReadOnly = true;
            dtGrdVwQueue.MultiSelect = false;
            dtGrdVwQueue.Font = new Font("Arial", 10);

            dtGrdVwQueue.Columns["ID"].ReadOnly = true;
            dtGrdVwQueue.Columns["ID"].Width = 56;
            dtGrdVwQueue.Columns["ID"].HeaderCell.Value = "PID";
            dtGrdVwQueue.Columns["ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwQueue.Columns["ID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sorting is turned off on each shown column so the grid always lists rows in the
            // order they were queued.
            dtGrdVwQueue.Columns["ID"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwQueue.Columns["CardNameOne"].Visible = false;
            dtGrdVwQueue.Columns["CardNameTwo"].Visible = false;
            dtGrdVwQueue.Columns["IsPitcher"].Visible = false;
            dtGrdVwQueue.Columns["Bats"].Visible = false;
            dtGrdVwQueue.Columns["Throws"].Visible = false;

            dtGrdVwQueue.Columns["ShortName"].ReadOnly = true;
            dtGrdVwQueue.Columns["ShortName"].Width = 240;
            dtGrdVwQueue.Columns["ShortName"].HeaderCell.Value = "Name";
            dtGrdVwQueue.Columns["ShortName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwQueue.Columns["ShortName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwQueue.Columns["ShortName"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // TID is hidden and Team shows the name; the numeric TID is the value that goes into
            // PlayerTeam.
            dtGrdVwQueue.Columns["TID"].Visible = false;

            dtGrdVwQueue.Columns["Team"].ReadOnly = true;
            dtGrdVwQueue.Columns["Team"].Width = 136;
            dtGrdVwQueue.Columns["Team"].HeaderCell.Value = "Team";
            dtGrdVwQueue.Columns["Team"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwQueue.Columns["Team"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwQueue.Columns["Team"].SortMode = DataGridViewColumnSortMode.NotSortable;

        }

        private void FormatExisting()
        {
            // Load calls this even when no season players were listed and the grid has no columns.
            if (dtGrdVwExisting.Columns.Count == 0) return;

            dtGrdVwExisting.ReadOnly = true;
            dtGrdVwExisting.Font = new Font("Arial", 10);

            // Only the ID and the two name parts are styled; any other column keeps the grid
            // defaults.
            dtGrdVwExisting.Columns["PlayerID"].Width = 56;
            dtGrdVwExisting.Columns["PlayerID"].HeaderCell.Value = "PID";
            dtGrdVwExisting.Columns["PlayerID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwExisting.Columns["PlayerID"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwExisting.Columns["CardNameOne"].Width = 200;
            dtGrdVwExisting.Columns["CardNameOne"].HeaderCell.Value = "First Name";
            dtGrdVwExisting.Columns["CardNameOne"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwExisting.Columns["CardNameTwo"].Width = 200;
            dtGrdVwExisting.Columns["CardNameTwo"].HeaderCell.Value = "Last Name";
            dtGrdVwExisting.Columns["CardNameTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// The additions grid is read-only with a single selected row, and strResult, which holds
        /// the whole joined card text, is hidden from view.
        /// </summary>
        private void FormatPlayerAdditionsGrid()
        {
            dtGrdVwAdditions.ReadOnly = true;
            dtGrdVwAdditions.MultiSelect = false;
            dtGrdVwAdditions.Font = new Font("Arial", 10);

            dtGrdVwAdditions.Columns["ID"].HeaderCell.Value = "PID";
            dtGrdVwAdditions.Columns["strResult"].Visible = false;
        }

        /// <summary>
        /// Builds the empty schema for queued pitcher rows. Column order matters because
        /// AddToAccessDB binds each column in turn to the nine positional parameters of the zzPit
        /// insert. ID must stay first, and any added column needs a matching place in that insert.
        /// </summary>
        private DataTable CreatePitcherTable()
        {
            DataTable DT = new DataTable();

            // A failure is shown and the partly built table is returned.
            try
            {
                // ----------------------
                // create DataTable
                // ----------------------
                DT.Columns.Add("ID", typeof(System.Int32));
                DT.Columns.Add("SG", typeof(System.Int32));
                DT.Columns.Add("RG", typeof(System.Int32));
                DT.Columns.Add("SQ", typeof(System.Int32));
                DT.Columns.Add("RQ", typeof(System.Int32));
                DT.Columns.Add("Kt", typeof(System.Int32));
                DT.Columns.Add("Ct", typeof(System.Int32));
                DT.Columns.Add("Hr", typeof(System.String));
                DT.Columns.Add("Dp", typeof(System.String));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Pitcher Table Error");
            }

            // return DataTable
            return DT;
        }

        /// <summary>
        /// Fills the card grid with a default card for the chosen layout. Only the listed cells are
        /// written, and every other cell keeps its current value. In the two-column layout each of
        /// three blocks spans three grid columns (1-3, 5-7, 9-11) over 12 rows. In the one-column
        /// layout each block spans two (1-2, 4-5, 7-8). These are exactly the cells GetResults
        /// reads, so the two methods must change together.
        /// </summary>
        private void DefaultPlayerCard()
        {
            if (rbTwoColumn.Checked == true)
            {
                // The grid indexer is [column, row], so this line sets row 0 of the first block.
                dtGrdVwCard[1, 0].Value = "0"; dtGrdVwCard[3, 0].Value = "1";
                dtGrdVwCard[1, 1].Value = "25"; dtGrdVwCard[2, 1].Value = "E"; dtGrdVwCard[3, 1].Value = "6";
                dtGrdVwCard[1, 2].Value = "14"; dtGrdVwCard[3, 2].Value = "6";
                dtGrdVwCard[1, 3].Value = "43"; dtGrdVwCard[2, 3].Value = "E"; dtGrdVwCard[3, 3].Value = "6";
                dtGrdVwCard[1, 4].Value = "10"; dtGrdVwCard[3, 4].Value = "1";
                dtGrdVwCard[1, 5].Value = "28"; dtGrdVwCard[3, 5].Value = "6";
                dtGrdVwCard[1, 6].Value = "30"; dtGrdVwCard[3, 6].Value = "6";
                dtGrdVwCard[1, 7].Value = "8"; dtGrdVwCard[3, 7].Value = "1";
                dtGrdVwCard[1, 8].Value = "32"; dtGrdVwCard[3, 8].Value = "6";
                dtGrdVwCard[1, 9].Value = "13"; dtGrdVwCard[3, 9].Value = "6";
                dtGrdVwCard[1, 10].Value = "9"; dtGrdVwCard[2, 10].Value = "s"; dtGrdVwCard[3, 10].Value = "1";
                dtGrdVwCard[1, 11].Value = "29"; dtGrdVwCard[3, 11].Value = "6";

                dtGrdVwCard[5, 0].Value = "14"; dtGrdVwCard[7, 0].Value = "1";
                dtGrdVwCard[5, 1].Value = "26"; dtGrdVwCard[7, 1].Value = "6";
                dtGrdVwCard[5, 2].Value = "7"; dtGrdVwCard[7, 2].Value = "1";
                dtGrdVwCard[5, 3].Value = "44"; dtGrdVwCard[6, 3].Value = "E"; dtGrdVwCard[7, 3].Value = "6";
                dtGrdVwCard[5, 4].Value = "40"; dtGrdVwCard[7, 4].Value = "1";
                dtGrdVwCard[5, 5].Value = "33"; dtGrdVwCard[6, 5].Value = "E"; dtGrdVwCard[7, 5].Value = "6";
                dtGrdVwCard[5, 6].Value = "28"; dtGrdVwCard[7, 6].Value = "6";
                dtGrdVwCard[5, 7].Value = "13"; dtGrdVwCard[7, 7].Value = "1";
                dtGrdVwCard[5, 8].Value = "29"; dtGrdVwCard[7, 8].Value = "6";
                dtGrdVwCard[5, 9].Value = "8"; dtGrdVwCard[7, 9].Value = "1";
                dtGrdVwCard[5, 10].Value = "14"; dtGrdVwCard[7, 10].Value = "6";
                dtGrdVwCard[5, 11].Value = "13"; dtGrdVwCard[7, 11].Value = "6";

                dtGrdVwCard[9, 0].Value = "9"; dtGrdVwCard[10, 0].Value = "c"; dtGrdVwCard[11, 0].Value = "1";
                dtGrdVwCard[9, 1].Value = "27"; dtGrdVwCard[11, 1].Value = "6";
                dtGrdVwCard[9, 2].Value = "16"; dtGrdVwCard[11, 2].Value = "6";
                dtGrdVwCard[9, 3].Value = "45"; dtGrdVwCard[10, 3].Value = "E"; dtGrdVwCard[11, 3].Value = "6";
                dtGrdVwCard[9, 4].Value = "8"; dtGrdVwCard[11, 4].Value = "1";
                dtGrdVwCard[9, 5].Value = "34"; dtGrdVwCard[10, 5].Value = "E"; dtGrdVwCard[11, 5].Value = "6";
                dtGrdVwCard[9, 6].Value = "13"; dtGrdVwCard[11, 6].Value = "2";
                dtGrdVwCard[9, 7].Value = "12"; dtGrdVwCard[10, 7].Value = "E"; dtGrdVwCard[11, 7].Value = "2";
                dtGrdVwCard[9, 8].Value = "32"; dtGrdVwCard[11, 8].Value = "6";
                dtGrdVwCard[9, 9].Value = "13"; dtGrdVwCard[11, 9].Value = "2";
                dtGrdVwCard[9, 10].Value = "35"; dtGrdVwCard[10, 10].Value = "E"; dtGrdVwCard[11, 10].Value = "6";
                dtGrdVwCard[9, 11].Value = "0"; dtGrdVwCard[11, 11].Value = "1";
            }
            else
            {
                // The one-column layout has only two cells per row in each block, and the second
                // cell is left empty on most rows.
                dtGrdVwCard[1, 0].Value = "5";
                dtGrdVwCard[1, 1].Value = "25"; dtGrdVwCard[2, 1].Value = "E";
                dtGrdVwCard[1, 2].Value = "14";
                dtGrdVwCard[1, 3].Value = "43"; dtGrdVwCard[2, 3].Value = "E";
                dtGrdVwCard[1, 4].Value = "8";
                dtGrdVwCard[1, 5].Value = "28";
                dtGrdVwCard[1, 6].Value = "30";
                dtGrdVwCard[1, 7].Value = "7";
                dtGrdVwCard[1, 8].Value = "26";
                dtGrdVwCard[1, 9].Value = "13";
                dtGrdVwCard[1, 10].Value = "8";
                dtGrdVwCard[1, 11].Value = "30";

                dtGrdVwCard[4, 0].Value = "9"; dtGrdVwCard[5, 0].Value = "s";
                dtGrdVwCard[4, 1].Value = "26";
                dtGrdVwCard[4, 2].Value = "6";
                dtGrdVwCard[4, 3].Value = "44"; dtGrdVwCard[5, 3].Value = "E";
                dtGrdVwCard[4, 4].Value = "37";
                dtGrdVwCard[4, 5].Value = "33"; dtGrdVwCard[5, 5].Value = "E";
                dtGrdVwCard[4, 6].Value = "24";
                dtGrdVwCard[4, 7].Value = "22";
                dtGrdVwCard[4, 8].Value = "29";
                dtGrdVwCard[4, 9].Value = "7";
                dtGrdVwCard[4, 10].Value = "14";
                dtGrdVwCard[4, 11].Value = "29";

                dtGrdVwCard[7, 0].Value = "9"; dtGrdVwCard[8, 0].Value = "c";
                dtGrdVwCard[7, 1].Value = "27";
                dtGrdVwCard[7, 2].Value = "20";
                dtGrdVwCard[7, 3].Value = "45"; dtGrdVwCard[8, 3].Value = "E";
                dtGrdVwCard[7, 4].Value = "8";
                dtGrdVwCard[7, 5].Value = "32";
                dtGrdVwCard[7, 6].Value = "41";
                dtGrdVwCard[7, 7].Value = "12"; dtGrdVwCard[8, 7].Value = "E";
                dtGrdVwCard[7, 8].Value = "31";
                dtGrdVwCard[7, 9].Value = "13";
                dtGrdVwCard[7, 10].Value = "35"; dtGrdVwCard[8, 10].Value = "E";
                dtGrdVwCard[7, 11].Value = "1";
            }
        }

        /// <summary>
        /// Serializes the card grid into one string of 36 comma-separated entries. It writes the 12
        /// rows of the first block, then the second block, then the third, with no comma after the
        /// final entry. Empty cells come through Convert.ToString as an empty string, so a blank
        /// cell never gives null text.
        /// </summary>
        private string GetResults()
        {
            StringBuilder sResult = new StringBuilder();

            if (rbTwoColumn.Checked == true)
            {
                // All the Singles
                for (int i = 0; i < 12; i++)
                {
                    // A two-column entry is "first middle last", with "-" in place of an empty
                    // middle cell, so every entry has three space-separated parts. With the
                    // default card, row 0 gives "0 - 1," and row 1 gives "25 E 6,".
                    sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[1, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[2, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[2, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[3, i].Value)));
                }
                // All the Doubles
                for (int i = 0; i < 12; i++)
                {
                    sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[5, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[6, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[6, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[7, i].Value)));
                }
                // All the Triples
                for (int i = 0; i < 12; i++)
                {
                    // The last triple entry has no trailing comma, so splitting on commas yields
                    // exactly 36 parts instead of an empty 37th.
                    if (i != 11)
                    {
                        sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[9, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[10, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[10, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[11, i].Value)));
                    }
                    else
                    {
                        sResult.Append(string.Format(@"{0} {1} {2}", Convert.ToString(dtGrdVwCard[9, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[10, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[10, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[11, i].Value)));
                    }
                }

            }
            else
            {
                // All the Singles
                for (int i = 0; i < 12; i++)
                {
                    // A one-column entry is the first cell, then a space and the second cell only
                    // when that cell is non-empty. With the default card, row 0 gives "5," and row
                    // 1 gives "25 E,".
                    sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[1, i].Value),
                                                             Convert.ToString(dtGrdVwCard[2, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[2, i].Value)));
                }
                // All the Doubles
                for (int i = 0; i < 12; i++)
                {
                    sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[4, i].Value),
                                                             Convert.ToString(dtGrdVwCard[5, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[5, i].Value)));
                }
                // All the Triples
                for (int i = 0; i < 12; i++)
                {
                    // As in the two-column branch, the twelfth triple row omits the comma so the
                    // string still splits into 36 entries.
                    if (i != 11)
                    {
                        sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[7, i].Value),
                                                                 Convert.ToString(dtGrdVwCard[8, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[8, i].Value)));
                    }
                    else
                    {
                        sResult.Append(string.Format(@"{0}{1}", Convert.ToString(dtGrdVwCard[7, i].Value),
                                                                Convert.ToString(dtGrdVwCard[8, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[8, i].Value)));
                    }
                }
            }

            return sResult.ToString();
        }

        private void cbTeams_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires while PopulateTeamComboBox binds the list, before DisplayMember and
            // ValueMember are set, so the chosen AddTeam is read as an object.
            AddTeam atTeam = cbTeams.SelectedItem as AddTeam;
            // An empty or non-AddTeam selection leaves FTeamID and FTeamName at their previous
            // values.
            if (atTeam == null) return;
            FTeamID = atTeam.TeamID;
            FTeamName = atTeam.ShortName;
        }

        /// <summary>
        /// Empties all three queue tables together. It is also called after a successful save, so
        /// committed cards are not queued for a second insert.
        /// </summary>
        private void btnClearQueue_Click(object sender, EventArgs e)
        {
            // The three tables hold the rows of one card under the same ID.
            dtAddPlayerToDB.Rows.Clear();
            dtAdditions.Rows.Clear();
            dtPitchers.Rows.Clear();
        }

        /// <summary>
        /// Saves the queue only when it has rows. If the save fails, the queue is kept so it can be
        /// retried or cleared. If it succeeds, the queue is emptied and the existing-player grid is
        /// reloaded from GetStartID and restyled.
        /// </summary>
        private void btnAddPlayers_Click(object sender, EventArgs e)
        {
            if (dtAddPlayerToDB.Rows.Count == 0) return;

            if (AddToAccessDB())
            {
                btnClearQueue_Click(sender, e);
                existingNewPlayers(GetStartID());
                FormatExisting();
            }
        }

        /// <summary>
        /// Writes every queued table in one ReadCommitted transaction and returns true only after
        /// Commit. The steps run in order: Player rows, PlayerTeam links, a copy into
        /// PlayerTeamBefore, card rows with their result rows, then pitcher rows. Any exception
        /// rolls all of them back and shows the exception type. OleDb matches parameters by
        /// position, not by name, so each AddWithValue order must follow the SQL value list.
        /// </summary>
        private Boolean AddToAccessDB()
        {
            Boolean bResult = false;
            int iInsertedPID = 0;
            Boolean bFirstRow = true;

            string sConnString = string.Format(@"Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection cnn = new OleDbConnection(sConnString);

            cnn.Open();
            OleDbCommand aCommand = new OleDbCommand();
            OleDbTransaction aTransaction = null;

            // Start a local transaction
            aTransaction = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
            // Assign connection and transaction objects to the Command object
            aCommand.Connection = cnn;
            aCommand.Transaction = aTransaction;

            try
            {
                aCommand.CommandText = "INSERT INTO Player (PlayerID, ShortName, CardNameOne, CardNameTwo, Bats, Throws, IsPitcher) " +
                       "VALUES(@pPID, @pSN, @pNOne, @pNTwo, @pB, @pT, @pIsP);";
                foreach (DataRow drPlayer in dtAddPlayerToDB.Rows)
                {
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@pPID", drPlayer["ID"]);
                    // The first queued ID is kept for the PlayerTeamBefore copy further down.
                    if (bFirstRow == true)
                    {
                        iInsertedPID = Convert.ToInt32(drPlayer["ID"]);
                        bFirstRow = false;
                    }
                    aCommand.Parameters.AddWithValue("@pSN", drPlayer["ShortName"]);
                    aCommand.Parameters.AddWithValue("@pNOne", drPlayer["CardNameOne"]);
                    aCommand.Parameters.AddWithValue("@pNTwo", drPlayer["CardNameTwo"]);
                    aCommand.Parameters.AddWithValue("@pB", drPlayer["Bats"]);
                    aCommand.Parameters.AddWithValue("@pT", drPlayer["Throws"]);
                    aCommand.Parameters.AddWithValue("@pIsP", drPlayer["IsPitcher"]);
                    aCommand.ExecuteNonQuery();
                }
                // Every new PlayerTeam link is written with OnActiveRoster set to -1.
                aCommand.CommandText = "INSERT INTO PlayerTeam (PlayerID, TeamID, OnActiveRoster) " +
                       "VALUES(@pPID, @pTID, -1);";
                foreach (DataRow drPlayer in dtAddPlayerToDB.Rows)
                {
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@pPID", drPlayer["ID"]);
                    // The queued TID is Int64; PlayerTeam.TeamID is a Jet Long Integer.
                    aCommand.Parameters.AddWithValue("@pTID", Convert.ToInt32(drPlayer["TID"]));
                    aCommand.ExecuteNonQuery();
                }
                // Copies every PlayerTeam row whose PlayerID is at or above the first queued ID,
                // within the same transaction. For example, if the queue starts at ID 1200, all
                // rows from 1200 upward are copied. iInsertedPID is an int, so formatting it into
                // the SQL text yields only digits.
                aCommand.CommandText = string.Format(@"INSERT into PlayerTeamBefore (PlayerID, TeamID, OnActiveRoster) Select PlayerID, TeamID, OnActiveRoster from PlayerTeam where PlayerTeam.PlayerID >= {0}", iInsertedPID);
                aCommand.ExecuteNonQuery();

                // The card itself: its zzPlayerCard row (every dtAdditions column but strResult),
                // the 36 zzPlayerPRN rows split from strResult, and zzPit for main pitchers.
                foreach (DataRow drCard in dtAdditions.Rows)
                {
                    // The 21 positional parameters take the dtAdditions columns in table order
                    // with strResult skipped. dtAdditions must therefore hold exactly these 21
                    // columns in this order.
                    aCommand.CommandText = "INSERT INTO zzPlayerCard (ID, Injury, Speed, Positions, Steal, E53, TwoColumn, GPlayed, DG, PA, OBP, SLG, GPitched, GS, IP, ERA, IsPitcher, CanPitch, HRCheck, LMN, GHI) " +
                           "VALUES(@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21);";
                    aCommand.Parameters.Clear();
                    int iParam = 1;
                    foreach (DataColumn dcCard in dtAdditions.Columns)
                    {
                        if (dcCard.ColumnName != "strResult")
                            aCommand.Parameters.AddWithValue("@" + iParam++, drCard[dcCard]);
                    }
                    aCommand.ExecuteNonQuery();

                    aCommand.CommandText = "INSERT INTO zzPlayerPRN (ID, ArrayID, Result) VALUES(@1, @2, @3);";
                    // Each comma-separated entry becomes one zzPlayerPRN row, with ArrayID as its
                    // 0-based position; a GetResults string gives ArrayID 0 to 35. An empty
                    // strResult still splits into one part, giving a single row with an empty
                    // Result.
                    string[] sResults = Convert.ToString(drCard["strResult"]).Split(',');
                    for (int i = 0; i < sResults.Length; i++)
                    {
                        aCommand.Parameters.Clear();
                        aCommand.Parameters.AddWithValue("@1", drCard["ID"]);
                        aCommand.Parameters.AddWithValue("@2", i);
                        aCommand.Parameters.AddWithValue("@3", sResults[i]);
                        aCommand.ExecuteNonQuery();
                    }
                }
                // The parameters follow dtPitchers column order from CreatePitcherTable, with ID
                // first, matching the nine listed fields.
                aCommand.CommandText = "INSERT INTO zzPit (ID, SG, RG, SQ, RQ, Kt, Ct, Hr, Dp) VALUES(@1, @2, @3, @4, @5, @6, @7, @8, @9);";
                foreach (DataRow drPitcher in dtPitchers.Rows)
                {
                    aCommand.Parameters.Clear();
                    int iParam = 1;
                    foreach (DataColumn dcPitcher in dtPitchers.Columns)
                        aCommand.Parameters.AddWithValue("@" + iParam++, drPitcher[dcPitcher]);
                    aCommand.ExecuteNonQuery();
                }

                aTransaction.Commit();
                bResult = true;
            }
            catch (Exception ex)
            {
                bResult = false;

                // Attempt to roll back the transaction.
                try
                {
                    aTransaction.Rollback();
                }
                catch (OleDbException exRollback)
                {
                    // A rollback error is shown only while the transaction still has a connection.
                    // In either case the original error is shown next and false is returned.
                    if (aTransaction.Connection != null)
                    {
                        MessageBox.Show("Error: " + exRollback.GetType(), "Rollback Error");
                    }
                }

                MessageBox.Show("Error: " + ex.GetType(), "DB Error");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when an insert
                // or Commit has thrown.
                aCommand.Dispose();
                cnn.Close();
            }

            return bResult;
        }
    }
}
