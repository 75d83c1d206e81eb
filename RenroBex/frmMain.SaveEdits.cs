/*
 * Saves edits to a player card. The save button checks the form, turns its controls into column
 * values and writes them into in-memory DataTables. One of two methods then writes those values to
 * a Jet OLE DB database inside a transaction. existingNewPlayers fills one set of tables with
 * players at or above a given ID, and existingExistingPlayers fills a second set for a list of
 * IDs; rbEditAdditional picks which set is edited and written. Rows are found by FCurrentPlayer,
 * so the matching loader must run before a save. GetStartID reads StartID from zzCustomCard, and
 * three KeyPress handlers limit the digits that can be typed into result boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        #region Button Event Procedures

        /// <summary>
        /// Runs in two phases. Inside one try it validates the JUMP rating, derives every value and
        /// edits the rows for FCurrentPlayer in the selected table set. Only if that whole block
        /// finishes without an exception does it call the matching Update method and re-highlight
        /// the grid row. Until that second phase, nothing reaches the database file.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            //
            // Save the possibly edited card/line selection
            //
            if (rbAddToExisting.Checked)
            {
                // Add-to-existing mode saves nothing: there is no validation, no table edit and no
                // database write.
                return;
            }
            //
            // Initialize new values
            //
            String featuresBatsTag;
            String featuresThrowsTag;
            int featuresInjury;
            int featuresSpeed;
            String featuresPositions;
            int featuresTwoColumn;
            int featuresE53;
            int featuresIsPitcher;
            int featuresGPlayed;
            int featuresDG;
            int featuresPA;
            String featuresCanPitch;
            double featuresOBP;
            double featuresSLG;
            int featuresGPitched;
            int featuresGS;
            double featuresIP;
            double featuresERA;
            int pitchersKT;
            int pitchersCT;

            // Any exception from here through the pitcher edits lands in the catch below. That
            // includes a player row that isn't found, a failed Int32.Parse or a DBNull cell cast
            // to String. The catch shows the message and returns before the database write. Values
            // already assigned to rows before the throw stay changed in the in-memory tables.
            try
            {
                //
                // Validate fields before saving
                //
                if (txtBxJumpRating.Text.Trim().Equals(""))
                {
                    // Focus and SelectAll put the cursor back in the box with its text selected,
                    // so the user can retype at once. The save stops at the return.
                    txtBxJumpRating.Focus();
                    txtBxJumpRating.SelectAll();
                    MessageBox.Show("Enter a JUMP Rating", "Data Entry Error");
                    return;
                }
                // The rating only has to contain a slash somewhere, so "/" and "a/b" both pass.
                // The trimmed text is later stored unchanged in the Steal column.
                if (!txtBxJumpRating.Text.Trim().Contains("/"))
                {
                    txtBxJumpRating.Focus();
                    txtBxJumpRating.SelectAll();
                    MessageBox.Show(string.Format("Bad JUMP Rating {0}.", txtBxJumpRating.Text.Trim()), "Data Entry Error");
                    return;
                }
                //
                // Set the values for each category of change
                //
                // Features
                //
                // Bats (L, R, B)
                featuresBatsTag = "";
                // Throws (L, R)
                featuresThrowsTag = "";
                // Injury
                try
                {
                    // Int16.Parse limits the injury to -32768..32767. An empty box, text that is
                    // not a number, or a number outside that range all fall to 0 through the
                    // catch.
                    featuresInjury = Int16.Parse(txtBxInjury.Text.Trim());
                }
                catch
                {
                    featuresInjury = 0;
                }
                // Positions list
                featuresPositions = GetPlayerPositions();
                // Speed (-1, 0, 1)
                featuresSpeed = 0;
                featuresGPlayed = 0;
                featuresDG = 0;
                featuresPA = 0;
                featuresCanPitch = "";
                featuresIsPitcher = 0;
                featuresGPitched = 0;
                // CanPitch is filled only for a non-pitcher (rbPitcherM unchecked) who has the P
                // box checked; for a pitcher it stays empty. The games-pitched value set here is
                // replaced later by the parsed txtBxGP value.
                if (chkBxP.Checked && (!rbPitcherM.Checked))
                {
                    featuresCanPitch = GetCanPitch();
                    featuresGPitched = 1;
                }
                //
                // Render the radio buttons to values
                // Bats
                //
                if (rbBatsLeft.Checked)
                {
                    // With no Bats button checked, the tag stays empty and an empty string is
                    // written to the Bats column. Throws below works the same way with only L and
                    // R.
                    featuresBatsTag = "L";
                }
                else if (rbBatsRight.Checked)
                {
                    featuresBatsTag = "R";
                }
                else if (rbBatsBoth.Checked)
                {
                    featuresBatsTag = "B";
                }
                // Throws
                if (rbThrowsLeft.Checked)
                {
                    featuresThrowsTag = "L";
                }
                else if (rbThrowsRight.Checked)
                {
                    featuresThrowsTag = "R";
                }
                // Speed
                if (rbNormal.Checked)
                {
                    // Speed is 0 for normal, 1 for fast and -1 for slow, and stays 0 when none is
                    // checked. It is computed again the same way at the pitching step.
                    featuresSpeed = 0;
                }
                else if (rbFast.Checked)
                {
                    featuresSpeed = 1;
                }
                else if (rbSlow.Checked)
                {
                    featuresSpeed = -1;
                }
                //
                // Columns - the value of the bit is the column as shown by the online version
                //
                featuresTwoColumn = 1;
                featuresE53 = 0;
                // The DataGridView indexer is [column, row]. E53 therefore comes from row 2,
                // column 9 for a two-column card and row 2, column 7 otherwise, where TwoColumn
                // also drops to 0. Convert.ToInt32 turns a null cell into 0, but text that is not
                // a number throws and cancels the save.
                if (rbTwoColumn.Checked)
                {
                    featuresE53 = Convert.ToInt32(dtGrdVwCard[9, 2].Value);
                }
                else
                {
                    featuresE53 = Convert.ToInt32(dtGrdVwCard[7, 2].Value);
                    featuresTwoColumn = 0;
                }


                //
                // Determine the batter pitcher attributes (HR/2B values)
                //
                string lmnvalue = "No";
                string ghivalue = "No";
                int hrvalue = 0;
                // Each HR/2B option fixes three values, saved as LMN, GHI and HRCheck. No-HR gives
                // No, No, 2. No-HR with small 2B gives No, 11-66, 1. More 2B gives 11-43, 11-66,
                // 0. More HR gives 11-66, 11-43, 0. When none of the four is checked, the defaults
                // No, No, 0 are stored.
                if (rbBatterHRNo.Checked)
                {
                    lmnvalue = "No";
                    ghivalue = "No";
                    hrvalue = 2;
                }
                else if (rbBatterNoHRSm2B.Checked)
                {
                    lmnvalue = "No";
                    ghivalue = "11-66";
                    hrvalue = 1;
                }
                else if (rbBatterMore2B.Checked)
                {
                    lmnvalue = "11-43";
                    ghivalue = "11-66";
                    hrvalue = 0;
                }
                else if (rbBatterMoreHR.Checked)
                {
                    lmnvalue = "11-66";
                    ghivalue = "11-43";
                    hrvalue = 0;
                }
                //
                // Determine Pitching Adjustments
                //
                featuresIsPitcher = rbPitcherM.Checked ? 1 : 0;
                // IsPitcher is 1 only in pitcher mode (rbPitcherM). This speed line gives the same
                // result as the radio-button chain above it.
                featuresSpeed = rbFast.Checked ? 1 : rbSlow.Checked ? -1 : 0;
                //
                // Determine the K rating
                //
                pitchersKT = 0;
                // The K code must match exactly after trimming and is case-sensitive. The mapping
                // is X 2, Y 4, XY 6, XX 8, XXX 10 and V -1. Any other text, including lower case
                // or an empty box, gives 0. For example " XX " trims to XX and stores 8, while
                // "xx" stores 0.
                if (txtBxKRate.Text.Trim().Equals("X"))
                {
                    pitchersKT = 2;
                }
                else if (txtBxKRate.Text.Trim().Equals("Y"))
                {
                    pitchersKT = 4;
                }
                else if (txtBxKRate.Text.Trim().Equals("XY"))
                {
                    pitchersKT = 6;
                }
                else if (txtBxKRate.Text.Trim().Equals("XX"))
                {
                    pitchersKT = 8;
                }
                else if (txtBxKRate.Text.Trim().Equals("XXX"))
                {
                    pitchersKT = 10;
                }
                else if (txtBxKRate.Text.Trim().Equals("V"))
                {
                    pitchersKT = -1;
                }
                //
                // Determine the Command Rate
                //
                pitchersCT = 0;
                // The W code maps the same way: W 1, WW 2, Z -1, ZZ -2, ZZZ -3, and anything else
                // 0. Both codes are only stored when a pitching line is added or updated below.
                if (txtBxWRate.Text.Trim().Equals("W"))
                {
                    pitchersCT = 1;
                }
                else if (txtBxWRate.Text.Trim().Equals("WW"))
                {
                    pitchersCT = 2;
                }
                else if (txtBxWRate.Text.Trim().Equals("Z"))
                {
                    pitchersCT = -1;
                }
                else if (txtBxWRate.Text.Trim().Equals("ZZ"))
                {
                    pitchersCT = -2;
                }
                else if (txtBxWRate.Text.Trim().Equals("ZZZ"))
                {
                    pitchersCT = -3;
                }
                //
                // Since we have all the settings, record them to the tables
                //
                DataRow[] foundDRows;
                // This is the first of four lookups by FCurrentPlayer. Each picks the additions
                // table when rbEditAdditional is checked and the existing-player table otherwise.
                // The filter is built from FCurrentPlayer's text, so it selects by the numeric ID
                // column.
                if (rbEditAdditional.Checked)
                {
                    foundDRows = dtAddPlayerToDB.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                else
                {
                    foundDRows = dtExistingPlayerToDB.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                // Indexing [0] assumes the player was loaded into this table. With no match it
                // throws, and the outer catch cancels the save. If several rows share the ID, only
                // the first one returned is edited.
                DataRow foundDRow = foundDRows[0];
                foundDRow["CardNameOne"] = txtBxFName.Text.Trim();
                foundDRow["CardNameTwo"] = txtBxLName.Text.Trim();
                // ShortName is first and last name joined by one space: "First" and "Last" give
                // "First Last". UpdatePlayerCardChanges rebuilds ShortName the same way from the
                // two name columns.
                foundDRow["ShortName"] = txtBxFName.Text.Trim() + " " + txtBxLName.Text.Trim();
                foundDRow["Bats"] = featuresBatsTag;
                foundDRow["Throws"] = featuresThrowsTag;
                foundDRow["IsPitcher"] = featuresIsPitcher;
                // A pitcher always has at least one game pitched
                if (rbPitcherM.Checked && featuresGPitched <= 1)
                {
                    featuresGPitched = 1;
                }

                try
                {
                    // Each numeric box is parsed on its own. A blank or invalid entry becomes 0
                    // instead of stopping the save, so a mistyped value is stored as 0 without any
                    // message.
                    featuresGPlayed = Int32.Parse(txtBxGamesPlayed.Text.Trim());
                }
                catch
                {
                    featuresGPlayed = 0;
                }

                try
                {
                    featuresDG = Int32.Parse(txtBxDG.Text.Trim());
                }
                catch
                {
                    featuresDG = 0;
                }

                try
                {
                    featuresPA = Int32.Parse(txtBxPA.Text.Trim());
                }
                catch
                {
                    featuresPA = 0;
                }

                try
                {
                    // OBP and SLG are typed in thousandths: 350 becomes 0.350 and 415 becomes
                    // 0.415. Double.Parse uses the current culture, so separators are read by the
                    // machine's regional settings.
                    featuresOBP = Double.Parse(txtBxOBP.Text.Trim()) / 1000.0;
                }
                catch
                {
                    featuresOBP = 0;
                }
                try
                {
                    featuresSLG = Double.Parse(txtBxSLG.Text.Trim()) / 1000.0;
                }
                catch
                {
                    featuresSLG = 0;
                }

                try
                {
                    // The txtBxGP value replaces any games-pitched count set earlier. A checked P
                    // box then lifts a 0 to 1, so a player marked as able to pitch is stored with
                    // at least one game pitched.
                    featuresGPitched = Int32.Parse(txtBxGP.Text.Trim());
                }
                catch
                {
                    featuresGPitched = 0;
                }
                if (chkBxP.Checked && featuresGPitched == 0)
                {
                    featuresGPitched = 1;
                }
                try
                {
                    featuresGS = Int32.Parse(txtBxGS.Text.Trim());
                }
                catch
                {
                    featuresGS = 0;
                }
                try
                {
                    featuresIP = Convert.ToDouble(txtBxIP.Text.Trim());
                }
                catch
                {
                    featuresIP = 0;
                }
                try
                {
                    featuresERA = Convert.ToDouble(txtBxERA.Text.Trim());
                }
                catch
                {
                    featuresERA = 0;
                }

                if (rbEditAdditional.Checked)
                {
                    foundDRows = dtAdditions.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                else
                {
                    // Both card tables are filled by SELECT * FROM zzPlayerCard. Every column name
                    // assigned below must exist in that result, or the DataRow indexer throws and
                    // the save is cancelled.
                    foundDRows = dtExistingPlayers.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                foundDRow = foundDRows[0];
                foundDRow["Injury"] = featuresInjury;
                foundDRow["Speed"] = featuresSpeed;
                foundDRow["Positions"] = featuresPositions;
                foundDRow["Steal"] = txtBxJumpRating.Text.Trim();
                foundDRow["E53"] = featuresE53;
                foundDRow["TwoColumn"] = featuresTwoColumn;
                foundDRow["IsPitcher"] = featuresIsPitcher;
                foundDRow["CanPitch"] = featuresCanPitch;
                foundDRow["strResult"] = GetResults();
                foundDRow["GPitched"] = featuresGPitched;
                foundDRow["HRCheck"] = hrvalue;
                foundDRow["LMN"] = lmnvalue;
                foundDRow["GHI"] = ghivalue;
                foundDRow["GPlayed"] = featuresGPlayed;
                foundDRow["DG"] = featuresDG;
                foundDRow["PA"] = featuresPA;
                foundDRow["OBP"] = featuresOBP;
                foundDRow["SLG"] = featuresSLG;
                foundDRow["GS"] = featuresGS;
                foundDRow["IP"] = featuresIP;
                foundDRow["ERA"] = featuresERA;

                //
                // Set the PRN results values
                //
                if (rbOneColumn.Checked)
                {
                    // The PRN rows are selected again here for the result grid. This one-column
                    // branch writes only the main result and its extra code, with no B values.
                    if (rbEditAdditional.Checked)
                    {
                        foundDRows = dtPRN.Select(String.Format("ID = {0}", FCurrentPlayer));
                    }
                    else
                    {
                        foundDRows = dtPRNExisting.Select(String.Format("ID = {0}", FCurrentPlayer));
                    }
                    // Each dtCard row i fills three result slots of the player: i, i + 12 and i
                    // + 24. Row 0 fills slots 0, 12 and 24, and row 11 fills slots 11, 23 and 35.
                    // The player therefore needs at least i + 25 PRN rows, otherwise the index
                    // throws and the outer catch cancels the save.
                    int i = 0;
                    foreach (System.Data.DataRow dr in dtCard.Rows)
                    {
                        
                        String sECS;
                        String newResult;
                        //
                        // First set
                        //
                        sECS = (String)dr["ECSOne"];
                        // A blank extra code adds nothing. Otherwise one space joins it to the
                        // result, and the code keeps any spaces of its own, since only the test
                        // trims it. For example, PRNOne "a" with ECSOne "7" gives "a 7", and with
                        // ECSOne " " it gives "a".
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "";
                        }
                        else
                        {
                            sECS = String.Format(" {0}", sECS);
                        }
                        newResult = String.Format("{0}{1}", dr["PRNOne"], sECS);
                        foundDRows[i]["Result"] = newResult;
                        //
                        // Second set (offset 12)
                        //
                        sECS = (String)dr["ECSTwo"];
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "";
                        }
                        else
                        {
                            sECS = String.Format(" {0}", sECS);
                        }
                        newResult = String.Format("{0}{1}", dr["PRNTwo"], sECS);
                        foundDRows[i + 12]["Result"] = newResult;
                        //
                        // Third set (offset 24)
                        //
                        sECS = (String)dr["ECSThree"];
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "";
                        }
                        else
                        {
                            sECS = String.Format(" {0}", sECS);
                        }
                        newResult = String.Format("{0}{1}", dr["PRNThree"], sECS);
                        foundDRows[i + 24]["Result"] = newResult;

                        // i is the position of the dtCard row, starting at 0, and picks the slot
                        // in each of the three sets.
                        i = i + 1;
                    }
                }
                else
                {
                    if (rbEditAdditional.Checked)
                    {
                        foundDRows = dtPRN.Select(String.Format("ID = {0}", FCurrentPlayer));
                    }
                    else
                    {
                        foundDRows = dtPRNExisting.Select(String.Format("ID = {0}", FCurrentPlayer));
                    }
                    // This branch also reads dtCard, adding each row's B values, and fills the
                    // same 0/12/24 slot layout.
                    int i = 0;
                    foreach (System.Data.DataRow dr in dtCard.Rows)
                    {
                        String sECS;
                        String sPRNB;
                        String newResult;
                        //
                        // First set
                        //
                        sECS = (String)dr["ECSOne"];
                        // In the two-column format, a blank extra code becomes "-" so the result
                        // keeps three space-separated parts. PRNOne "a", a blank ECSOne and
                        // PRNOneB "b" give "a - b"; with ECSOne "7" the result is "a 7 b".
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "-";
                        }
                        else
                        {
                            sECS = String.Format("{0}", sECS);
                        }
                        // PRNOneB is cast to String just like the extra code, so a DBNull B cell
                        // throws and the whole save is cancelled.
                        sPRNB = (String)dr["PRNOneB"];
                        newResult = String.Format("{0} {1} {2}", dr["PRNOne"], sECS, sPRNB);
                        foundDRows[i]["Result"] = newResult;
                        //
                        // Second set (offset 12)
                        //
                        sECS = (String)dr["ECSTwo"];
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "-";
                        }
                        else
                        {
                            sECS = String.Format("{0}", sECS);
                        }
                        sPRNB = (String)dr["PRNTwoB"];
                        newResult = String.Format("{0} {1} {2}", dr["PRNTwo"], sECS, sPRNB);
                        foundDRows[i + 12]["Result"] = newResult;
                        //
                        // Third set (offset 24)
                        //
                        sECS = (String)dr["ECSThree"];
                        if (sECS.Trim().Equals(""))
                        {
                            sECS = "-";
                        }
                        else
                        {
                            sECS = String.Format("{0}", sECS);
                        }
                        sPRNB = (String)dr["PRNThreeB"];
                        newResult = String.Format("{0} {1} {2}", dr["PRNThree"], sECS, sPRNB);
                        foundDRows[i + 24]["Result"] = newResult;

                        i = i + 1;
                    }
                }

                //
                // Set the pitchers record values
                //
                if (rbEditAdditional.Checked)
                {
                    // The pitching line is looked up in the same table set as the other edits,
                    // again by FCurrentPlayer.
                    foundDRows = dtPitchers.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                else
                {
                    foundDRows = dtExistingPitchers.Select(String.Format("ID = {0}", FCurrentPlayer));
                }
                // There are four outcomes. No row in pitcher mode adds a new row. A row in pitcher
                // mode overwrites it. A row outside pitcher mode is marked Deleted. No row outside
                // pitcher mode leaves the table untouched.
                if (foundDRows.Length == 0)
                {
                    // Rows.Add fills columns by position, so the nine values must follow the
                    // column order of the zzPit table loaded by SELECT *. These Int32.Parse calls
                    // have no fallback: a blank or non-numeric grade or rating box throws and
                    // cancels the save.
                    if (rbPitcherM.Checked)
                    {
                        // Add pitching line to the table of the current mode
                        (rbEditAdditional.Checked ? dtPitchers : dtExistingPitchers).Rows.Add(FCurrentPlayer
                                           , Int32.Parse(txtBxGrade.Text.Trim())
                                           , Int32.Parse(txtBxGradeR.Text.Trim())
                                           , Int32.Parse(txtBxQRate.Text.Trim())
                                           , Int32.Parse(txtBxQRateR.Text.Trim())
                                           , pitchersKT
                                           , pitchersCT
                                           , txtBxHRRate.Text.Trim()
                                           , txtBxDPRate.Text.Trim());
                    }
                }
                else
                {
                    foundDRow = foundDRows[0];
                    // As with the new row, the four grade and rating boxes are parsed without a
                    // fallback here. Outside pitcher mode the existing line is marked Deleted, and
                    // the update loops must skip it.
                    if (rbPitcherM.Checked)
                    {
                        // Modify existing
                        foundDRow["SG"] = Int32.Parse(txtBxGrade.Text.Trim());
                        foundDRow["RG"] = Int32.Parse(txtBxGradeR.Text.Trim());
                        foundDRow["SQ"] = Int32.Parse(txtBxQRate.Text.Trim());
                        foundDRow["RQ"] = Int32.Parse(txtBxQRateR.Text.Trim());
                        foundDRow["Kt"] = pitchersKT;
                        foundDRow["Ct"] = pitchersCT;
                        foundDRow["Hr"] = txtBxHRRate.Text.Trim();
                        foundDRow["Dp"] = txtBxDPRate.Text.Trim();
                    }
                    else
                    {
                        // Delete pitching line
                        foundDRow.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shows ex.Message. Returning here skips both the database write and
                // the grid refresh.
                MessageBox.Show(string.Format("Error Saving to Table: {0}\nChanges NOT saved.", ex.Message), "Error");
                return;
            }
            //
            // Write the changes to the database
            //
            int gridPos;
            // The edit mode again picks which Update method runs. When neither edit button is
            // checked, nothing is written.
            if (rbEditAdditional.Checked)
            {
                //
                // Save the current cursor position
                //
                gridPos = dtGrdVwAdditional.CurrentRow.Index;

                // UpdatePlayerCardChanges sends every row of the additions tables, not just the
                // current player. UpdateExistingPlayerCardChanges sends only FCurrentPlayer's
                // rows.
                UpdatePlayerCardChanges();
                // gridPos is read from CurrentRow before the write, so a grid with no current row
                // throws at that read. Clearing and then setting Selected on the remembered index
                // re-highlights the row after the write.
                dtGrdVwAdditional.Rows[gridPos].Selected = false;
                dtGrdVwAdditional.Rows[gridPos].Selected = true;
                dtGrdVwAdditional.Refresh();
            }
            else if (rbEditExisting.Checked)
            {
                //
                // Save the current cursor position
                //
                gridPos = dtGrdVwExisting.CurrentRow.Index;

                // This follows the same remember, write and reselect steps as the additional grid,
                // using the existing-player grid and tables.
                UpdateExistingPlayerCardChanges();
                dtGrdVwExisting.Rows[gridPos].Selected = false;
                dtGrdVwExisting.Rows[gridPos].Selected = true;
                dtGrdVwExisting.Refresh();
            }
        }
        #endregion

        #region DB Procedures

        /// <summary>
        /// Loads all players with ID &gt;= iPID into the four "additional" tables and collects the
        /// IDs below iPID into strExistingIN. Fill adds rows to the tables as they stand and does
        /// not clear them first. Any error is shown, and the tables filled before it keep their rows.
        /// </summary>
        private void existingNewPlayers(int iPID)
        {
            //
            // Set up the database connection string
            //
            string sConnectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);

            // Each DB procedure in this region builds its own connection string from
            // C_PROVIDER_NAME and FDBLocation and opens a new connection.
            OleDbConnection conn = new OleDbConnection(sConnectionString);
            OleDbCommand comm = new OleDbCommand();
            //
            // Get all additional players
            //
            // Build the Command to query the database for player information.
            //
            comm.Connection = conn;
            // The inner joins keep only players that have a PlayerTeam row whose team exists in
            // Team. A player linked to two teams comes back as two rows with the same ID. iPID is
            // an int, so only its digits are placed in the SQL text.
            comm.CommandText = String.Format(
                "SELECT p.PlayerID AS [ID], p.ShortName AS [ShortName], p.CardNameOne AS [CardNameOne], p.CardNameTwo AS [CardNameTwo], p.Bats AS [Bats], p.Throws AS [Throws], p.IsPitcher AS [IsPitcher], t.TeamID as [TID], t.ShortName AS [Team] FROM (Player p INNER JOIN PlayerTeam pt ON pt.PlayerID = p.PlayerID) INNER JOIN Team t ON t.TeamID = pt.TeamID WHERE p.PlayerID >= {0} ORDER BY p.PlayerID;",
                iPID);

            try
            {
                // One open connection serves all five queries. Each new adapter reuses comm after
                // its CommandText is changed.
                conn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(comm);
                da.Fill(dtAddPlayerToDB);

                comm.CommandText = String.Format("SELECT * FROM zzPlayerCard WHERE ID >= {0} ORDER BY ID;",
                                                      iPID);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtAdditions);

                comm.CommandText = String.Format("SELECT * FROM zzPlayerPRN WHERE ID >= {0} ORDER BY ID, ArrayID;",
                                                      iPID);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtPRN);

                comm.CommandText = String.Format("SELECT * FROM zzPit WHERE ID >= {0} ORDER BY ID;",
                                                      iPID);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtPitchers);

                // IDs below iPID are gathered as a comma list with a trailing comma: IDs 3 and 5
                // give "3,5,". CreatePlayerTable supplies the table to fill, and only column 0 of
                // each row is read.
                comm.CommandText = String.Format("SELECT ID FROM zzPlayerCard WHERE ID < {0};",
                                      iPID);
                da = new OleDbDataAdapter(comm);
                DataTable dtng = CreatePlayerTable();
                da.Fill(dtng);
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dr in dtng.Rows)
                {
                    sb.Append(String.Format("{0},", dr[0]));
                }
                // strExistingIN is assigned only after all five queries succeed. After an error it
                // keeps whatever value it had before.
                strExistingIN = sb.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Dispose and Close run on success and on error alike, so the database connection
                // is closed whatever happens in the try.
                comm.Dispose();
                conn.Close();
            }
        }

        /// <summary>
        /// Loads the players listed in sPIDs into the four existing-player tables that the save
        /// button edits when rbEditAdditional is unchecked. It uses the same four queries as
        /// existingNewPlayers, but with an IN list in place of a range. Fill appends rows. An error
        /// is shown and leaves each table as far as it was filled.
        /// </summary>
        private void existingExistingPlayers(String sPIDs)
        {
            //
            // Set up the database connection string
            //
            string sConnectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection conn = new OleDbConnection(sConnectionString);
            OleDbCommand comm = new OleDbCommand();
            //
            // Keep only numeric player ids in the list
            //
            List<string> ids = new List<string>();
            // Only pieces that parse as Int32 are kept, and each is rewritten from the parsed
            // number. For example, "3, 05,x," becomes "3,5": spaces are trimmed, "05" becomes "5",
            // and "x" and the empty piece after the trailing comma are dropped. A null sPIDs is
            // treated as empty.
            foreach (string sID in (sPIDs ?? "").Split(','))
            {
                int iID;
                if (Int32.TryParse(sID.Trim(), out iID))
                {
                    ids.Add(iID.ToString());
                }
            }
            // The rebuilt list is placed straight into each IN clause. Every entry came from an
            // int, so only digits, commas and possibly a leading minus sign reach the SQL text.
            sPIDs = String.Join(",", ids.ToArray());
            //
            // Get the players in the id list
            // Build the Command to query the database for player information.
            //
            comm.Connection = conn;
            comm.CommandText = String.Format(
                "SELECT p.PlayerID AS [ID], p.ShortName AS [ShortName], p.CardNameOne AS [CardNameOne], p.CardNameTwo AS [CardNameTwo], p.Bats AS [Bats], p.Throws AS [Throws], p.IsPitcher AS [IsPitcher], t.TeamID as [TID], t.ShortName AS [Team] FROM (Player p INNER JOIN PlayerTeam pt ON pt.PlayerID = p.PlayerID) INNER JOIN Team t ON t.TeamID = pt.TeamID WHERE p.PlayerID IN ({0}) ORDER BY p.PlayerID;",
                sPIDs);

            try
            {
                conn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(comm);
                // These four tables are the ones the save button edits in existing mode and that
                // UpdateExistingPlayerCardChanges reads back for FCurrentPlayer.
                da.Fill(dtExistingPlayerToDB);

                comm.CommandText = String.Format("SELECT * FROM zzPlayerCard WHERE ID IN ({0}) ORDER BY ID;",
                                                      sPIDs);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtExistingPlayers);

                comm.CommandText = String.Format("SELECT * FROM zzPlayerPRN WHERE ID IN ({0}) ORDER BY ID, ArrayID;",
                                                      sPIDs);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtPRNExisting);

                comm.CommandText = String.Format("SELECT * FROM zzPit WHERE ID IN ({0}) ORDER BY ID;",
                                                      sPIDs);
                da = new OleDbDataAdapter(comm);
                da.Fill(dtExistingPitchers);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }

        }

        /// <summary>
        /// Returns StartID from the zzCustomCard row whose ID is 1. It returns 0 when that value is
        /// DBNull, when the row is missing, or when anything fails. If Read returns false, the next
        /// column access throws, and the empty catch leaves startID at 0.
        /// </summary>
        private int GetStartID()
        {
            //
            // Initialize the new ID beginning value
            //
            int startID = 0;
            //
            // Set up the database connection string
            //
            string sConnectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection conn = new OleDbConnection(sConnectionString);
            OleDbCommand comm = new OleDbCommand();
            //
            // Get the minimum player id from the db to compare with new
            // Build the Command to query the database for the custom card settings.
            //
            comm.Connection = conn;
            comm.CommandText = "SELECT StartID, CardCount FROM zzCustomCard WHERE ID = 1";

            try
            {
                conn.Open();

                OleDbDataReader oleReader = comm.ExecuteReader();
                oleReader.Read();
                if (oleReader["StartID"] == System.DBNull.Value)
                {
                    startID = 0;
                }
                else
                {
                    // GetInt32 needs the StartID column to hold a 32-bit integer. A value of
                    // another type throws, and the method then returns 0.
                    startID = oleReader.GetInt32(oleReader.GetOrdinal("StartID"));
                }
                oleReader.Close();
            }
            catch
            {
            }
            finally
            {
                comm.Dispose();
                conn.Close();
            }
            return startID;
        }

        /// <summary>
        /// Writes every row of the four additions tables to Player, zzPlayerCard, zzPlayerPRN and
        /// zzPit in one ReadCommitted transaction. It returns true only after Commit. Open runs
        /// before any try, so a failure to open the database propagates to the caller.
        /// </summary>
        private Boolean UpdatePlayerCardChanges()
        {
            //
            // Connect to the database
            //
            string sConnectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection oleConn = new OleDbConnection(sConnectionString);
            oleConn.Open();
            OleDbCommand oleCommand = new OleDbCommand();
            OleDbTransaction oleTranx = null;
            Boolean bUpdateSuccess = false;
            //
            // Initialize loop variables
            //
            int playerID = 0;
            int i;
            //
            // Setup the form to show the busy processing
            //
            Cursor prevCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            //
            // Now get the Database operate
            //
            try
            {
                // Every statement shares oleCommand and its Transaction. OleDb requires a command
                // on a connection with a pending local transaction to carry that transaction, or
                // ExecuteNonQuery throws.
                oleTranx = oleConn.BeginTransaction(IsolationLevel.ReadCommitted);
                oleCommand.Connection = oleConn;
                oleCommand.Transaction = oleTranx;
                try
                {
                    //
                    // Update Player
                    //
                    oleCommand.CommandText = "UPDATE Player SET ShortName = @1, CardNameOne = @2, CardNameTwo = @3, Bats = @4, Throws = @5, IsPitcher = @6 WHERE PlayerID = @7;";
                    // OleDb binds parameters by position, not by name. Each AddWithValue must
                    // follow the order of the placeholders in the statement, and the names @1 to
                    // @7 are only labels. Clear runs before each row so the list starts empty.
                    foreach (DataRow dr in dtAddPlayerToDB.Rows)
                    {
                        // Clear Parameters Each Time
                        oleCommand.Parameters.Clear();
                        //
                        // Get data columns to save
                        //
                        playerID = Convert.ToInt32(dr["ID"]);
                        // ShortName is rebuilt from CardNameOne and CardNameTwo joined by a space,
                        // the same value the save button stores.
                        oleCommand.Parameters.AddWithValue("@1", string.Format("{0} {1}", dr["CardNameOne"], dr["CardNameTwo"]));
                        oleCommand.Parameters.AddWithValue("@2", dr["CardNameOne"]);
                        oleCommand.Parameters.AddWithValue("@3", dr["CardNameTwo"]);
                        oleCommand.Parameters.AddWithValue("@4", dr["Bats"]);
                        oleCommand.Parameters.AddWithValue("@5", dr["Throws"]);
                        oleCommand.Parameters.AddWithValue("@6", dr["IsPitcher"]);
                        oleCommand.Parameters.AddWithValue("@7", playerID);
                        oleCommand.ExecuteNonQuery();
                    }
                    //
                    // Update zzPlayerCard
                    //
                    oleCommand.CommandText = "UPDATE zzPlayerCard SET Injury = @1, Speed = @2, Positions = @3, Steal = @4, E53 = @5, TwoColumn = @6, GPlayed = @7, DG = @8, PA = @9, OBP = @10, SLG = @11, GPitched = @12, GS = @13, IP = @14, ERA = @15, IsPitcher = @16, CanPitch = @17, HRCheck = @18, LMN = @19, GHI = @20 WHERE ID = @21;";
                    // The (int) cast on ID needs the column to hold an Int32; any other type
                    // throws and rolls back the whole save. Rows are matched only by ID, so an
                    // additions row with no database counterpart updates nothing.
                    foreach (DataRow dr in dtAdditions.Rows)
                    {
                        // Clear Parameters Each Time
                        oleCommand.Parameters.Clear();
                        //
                        // Get data columns to save
                        //
                        playerID = (int)dr["ID"];
                        oleCommand.Parameters.AddWithValue("@1", dr["Injury"]);
                        oleCommand.Parameters.AddWithValue("@2", dr["Speed"]);
                        oleCommand.Parameters.AddWithValue("@3", dr["Positions"]);
                        oleCommand.Parameters.AddWithValue("@4", dr["Steal"]);
                        oleCommand.Parameters.AddWithValue("@5", dr["E53"]);
                        oleCommand.Parameters.AddWithValue("@6", dr["TwoColumn"]);
                        oleCommand.Parameters.AddWithValue("@7", dr["GPlayed"]);
                        oleCommand.Parameters.AddWithValue("@8", dr["DG"]);
                        oleCommand.Parameters.AddWithValue("@9", dr["PA"]);
                        oleCommand.Parameters.AddWithValue("@10", dr["OBP"]);
                        oleCommand.Parameters.AddWithValue("@11", dr["SLG"]);
                        oleCommand.Parameters.AddWithValue("@12", dr["GPitched"]);
                        oleCommand.Parameters.AddWithValue("@13", dr["GS"]);
                        oleCommand.Parameters.AddWithValue("@14", dr["IP"]);
                        oleCommand.Parameters.AddWithValue("@15", dr["ERA"]);
                        oleCommand.Parameters.AddWithValue("@16", dr["IsPitcher"]);
                        oleCommand.Parameters.AddWithValue("@17", dr["CanPitch"]);
                        oleCommand.Parameters.AddWithValue("@18", dr["HRCheck"]);
                        oleCommand.Parameters.AddWithValue("@19", dr["LMN"]);
                        oleCommand.Parameters.AddWithValue("@20", dr["GHI"]);
                        oleCommand.Parameters.AddWithValue("@21", playerID);
                        oleCommand.ExecuteNonQuery();
                    }
                    //
                    // Update zzPlayerPRN
                    //
                    oleCommand.CommandText = "UPDATE zzPlayerPRN SET Result = @1 WHERE ID = @2 AND ArrayID = @3;";
                    // Each dtPRN row's Result is written to the database row with the same ID and
                    // ArrayID. Every row in the table is sent, whether or not it was edited.
                    foreach (DataRow dr in dtPRN.Rows)
                    {
                        playerID = (int)dr["ID"];
                        i = (int)dr["ArrayID"];
                        for (int j = 0; j < 36; j++)
                        {
                            // Clear Parameters Each Time
                            oleCommand.Parameters.Clear();
                            oleCommand.Parameters.AddWithValue("@1", dr["Result"]);
                            oleCommand.Parameters.AddWithValue("@2", playerID);
                            oleCommand.Parameters.AddWithValue("@3", i);
                            oleCommand.ExecuteNonQuery();
                        }
                    }

                    //
                    // Update zzPit
                    //
                    oleCommand.CommandText = "UPDATE zzPit SET SG = @1, RG = @2, SQ = @3, RQ = @4, Kt = @5, Ct = @6, Hr = @7, Dp = @8 WHERE ID = @9;";
                    // Reading any column of a row marked Deleted throws, so the state check must
                    // come before the column reads. The skipped row's database line is not touched
                    // here. UpdateOrInsertPit turns the update into an insert for a pitching line
                    // added on the form.
                    foreach (DataRow dr in dtPitchers.Rows)
                    {
                        // A pitching line deleted on the form has no values to write
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Clear Parameters Each Time
                        oleCommand.Parameters.Clear();
                        //
                        // Get data columns to save
                        //
                        playerID = (int)dr["ID"];
                        oleCommand.Parameters.AddWithValue("@1", dr["SG"]);
                        oleCommand.Parameters.AddWithValue("@2", dr["RG"]);
                        oleCommand.Parameters.AddWithValue("@3", dr["SQ"]);
                        oleCommand.Parameters.AddWithValue("@4", dr["RQ"]);
                        oleCommand.Parameters.AddWithValue("@5", dr["Kt"]);
                        oleCommand.Parameters.AddWithValue("@6", dr["Ct"]);
                        oleCommand.Parameters.AddWithValue("@7", dr["Hr"]);
                        oleCommand.Parameters.AddWithValue("@8", dr["Dp"]);
                        oleCommand.Parameters.AddWithValue("@9", playerID);
                        UpdateOrInsertPit(oleCommand);
                    }

                    // Commit runs only after all four tables have been written. The success
                    // message and the true result follow it, so a failure at any earlier statement
                    // leaves the database as it was.
                    oleTranx.Commit();

                    MessageBox.Show(String.Format("{0} Saved", pc.ShortName), "Current Player Saved");
                    bUpdateSuccess = true;
                }
                catch (Exception x)
                {

                    bUpdateSuccess = false;
                    // Rollback undoes every statement of this save. If the Rollback itself fails,
                    // that is reported only while the transaction still has a connection. The DB
                    // Error box shows the exception type, not its message.
                    try
                    {
                        oleTranx.Rollback();
                    }
                    catch (OleDbException x3)
                    {
                        if (oleTranx.Connection != null)
                        {
                            MessageBox.Show("Error: " + x3.GetType(), "Rollback Error");
                        }
                    }
                    MessageBox.Show("Error: " + x.GetType(), "DB Error");
                }
            }
            finally
            {
                // Disposing the command, closing the connection and restoring the previous cursor
                // happen on success and on failure alike.
                oleCommand.Dispose();
                oleConn.Close();
                this.Cursor = prevCursor;
            }

            return bUpdateSuccess;
        }

        /// <summary>
        /// Writes only FCurrentPlayer's rows from the existing-player tables, in one ReadCommitted
        /// transaction, to zzPlayerCard, zzPlayerPRN and, in pitcher mode, zzPit. The Player table
        /// is not updated here. It returns true only after Commit and handles errors like
        /// UpdatePlayerCardChanges.
        /// </summary>
        private Boolean UpdateExistingPlayerCardChanges()
        {
            Boolean bUpdated = false;
            //
            // Connect to the database
            //
            string sConnectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection oleConn = new OleDbConnection(sConnectionString);
            oleConn.Open();
            OleDbCommand oleCommand = new OleDbCommand();
            OleDbTransaction oleTranx = null;
            //
            // Initialize loop variables
            //
            int playerID = 0;
            //
            // Setup the form to show the busy processing
            //
            Cursor prevCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            //
            // Now get the Database operate
            //
            try
            {
                oleTranx = oleConn.BeginTransaction(IsolationLevel.ReadCommitted);
                oleCommand.Connection = oleConn;
                oleCommand.Transaction = oleTranx;
                try
                {
                    //
                    // Update zzPlayerCard
                    //
                    oleCommand.CommandText = "UPDATE zzPlayerCard SET Injury = @1, Speed = @2, Positions = @3, Steal = @4, E53 = @5, TwoColumn = @6, GPlayed = @7, DG = @8, PA = @9, OBP = @10, SLG = @11, GPitched = @12, GS = @13, IP = @14, ERA = @15, IsPitcher = @16, CanPitch = @17, HRCheck = @18, LMN = @19, GHI = @20 WHERE ID = @21;";
                    // A player missing from dtExistingPlayers is skipped instead of raising an
                    // error, and the method goes on to the PRN rows.
                    DataRow[] playerRow = dtExistingPlayers.Select(string.Format("ID = {0}", FCurrentPlayer));
                    DataRow dr = null;
                    if (playerRow.Length > 0)
                    {
                        dr = playerRow[0];
                        // Clear Parameters Each Time
                        oleCommand.Parameters.Clear();
                        //
                        // Get data columns to save
                        //
                        playerID = (int)dr["ID"];
                        oleCommand.Parameters.AddWithValue("@1", dr["Injury"]);
                        oleCommand.Parameters.AddWithValue("@2", dr["Speed"]);
                        oleCommand.Parameters.AddWithValue("@3", dr["Positions"]);
                        oleCommand.Parameters.AddWithValue("@4", dr["Steal"]);
                        oleCommand.Parameters.AddWithValue("@5", dr["E53"]);
                        oleCommand.Parameters.AddWithValue("@6", dr["TwoColumn"]);
                        oleCommand.Parameters.AddWithValue("@7", dr["GPlayed"]);
                        oleCommand.Parameters.AddWithValue("@8", dr["DG"]);
                        oleCommand.Parameters.AddWithValue("@9", dr["PA"]);
                        oleCommand.Parameters.AddWithValue("@10", dr["OBP"]);
                        oleCommand.Parameters.AddWithValue("@11", dr["SLG"]);
                        oleCommand.Parameters.AddWithValue("@12", dr["GPitched"]);
                        oleCommand.Parameters.AddWithValue("@13", dr["GS"]);
                        oleCommand.Parameters.AddWithValue("@14", dr["IP"]);
                        oleCommand.Parameters.AddWithValue("@15", dr["ERA"]);
                        oleCommand.Parameters.AddWithValue("@16", dr["IsPitcher"]);
                        oleCommand.Parameters.AddWithValue("@17", dr["CanPitch"]);
                        oleCommand.Parameters.AddWithValue("@18", dr["HRCheck"]);
                        oleCommand.Parameters.AddWithValue("@19", dr["LMN"]);
                        oleCommand.Parameters.AddWithValue("@20", dr["GHI"]);
                        oleCommand.Parameters.AddWithValue("@21", playerID);
                        oleCommand.ExecuteNonQuery();
                    }
                    //
                    // Update zzPlayerPRN
                    //
                    oleCommand.CommandText = "UPDATE zzPlayerPRN SET Result = @1 WHERE ID = @2 AND ArrayID = @3;";
                    // The loop sends 36 statements. It takes Result from column index 2 of the
                    // i-th selected row and uses i as the ArrayID. The player therefore needs at
                    // least 36 selected PRN rows; with fewer, playerRow[i] throws and the
                    // transaction rolls back.
                    playerRow = dtPRNExisting.Select(string.Format("ID = {0}", FCurrentPlayer));
                    if (playerRow.Length > 0)
                    {
                        dr = playerRow[0];
                        playerID = (int)dr["ID"];
                        int arrayID = (int)dr["ArrayID"];
                        for (int i = 0; i < 36; i++)
                        {
                            // Clear Parameters Each Time
                            oleCommand.Parameters.Clear();
                            oleCommand.Parameters.AddWithValue("@1", playerRow[i][2]);
                            oleCommand.Parameters.AddWithValue("@2", playerID);
                            oleCommand.Parameters.AddWithValue("@3", i);
                            oleCommand.ExecuteNonQuery();
                        }

                    }
                    //
                    // Update zzPit if a pitcher
                    //
                    if (rbPitcherM.Checked)
                    {
                        // zzPit is written only in pitcher mode. Select returns only current rows.
                        // In this mode the save button has added or updated the pitching line, and
                        // UpdateOrInsertPit inserts it if the database has no zzPit row yet.
                        oleCommand.CommandText = "UPDATE zzPit SET SG = @1, RG = @2, SQ = @3, RQ = @4, Kt = @5, Ct = @6, Hr = @7, Dp = @8 WHERE ID = @9;";
                        playerRow = dtExistingPitchers.Select(string.Format("ID = {0}", FCurrentPlayer));
                        if (playerRow.Length > 0)
                        {
                            dr = playerRow[0];
                            // Clear Parameters Each Time
                            oleCommand.Parameters.Clear();
                            //
                            // Get data columns to save
                            //
                            playerID = (int)dr["ID"];
                            oleCommand.Parameters.AddWithValue("@1", dr["SG"]);
                            oleCommand.Parameters.AddWithValue("@2", dr["RG"]);
                            oleCommand.Parameters.AddWithValue("@3", dr["SQ"]);
                            oleCommand.Parameters.AddWithValue("@4", dr["RQ"]);
                            oleCommand.Parameters.AddWithValue("@5", dr["Kt"]);
                            oleCommand.Parameters.AddWithValue("@6", dr["Ct"]);
                            oleCommand.Parameters.AddWithValue("@7", dr["Hr"]);
                            oleCommand.Parameters.AddWithValue("@8", dr["Dp"]);
                            oleCommand.Parameters.AddWithValue("@9", playerID);
                            UpdateOrInsertPit(oleCommand);
                        }
                    }
                    // As in UpdatePlayerCardChanges, Commit comes after every statement, so any
                    // earlier exception leaves all three tables unchanged.
                    oleTranx.Commit();

                    MessageBox.Show(String.Format("{0} Saved", pc.ShortName), "Current Player Saved");
                    bUpdated = true;
                }
                catch (Exception x)
                {

                    bUpdated = false;
                    try
                    {
                        oleTranx.Rollback();
                    }
                    catch (OleDbException x3)
                    {
                        if (oleTranx.Connection != null)
                        {
                            MessageBox.Show("Error: " + x3.GetType(), "Rollback Error");
                        }
                    }
                    MessageBox.Show("Error: " + x.GetType(), "DB Error");
                }
            }
            finally
            {
                oleCommand.Dispose();
                oleConn.Close();
                this.Cursor = prevCursor;
            }

            return bUpdated;
        }

        /// <summary>
        /// Runs the zzPit UPDATE set in oleCommand. A pitching line that has no zzPit row yet is
        /// inserted with the same parameters.
        /// </summary>
        private void UpdateOrInsertPit(OleDbCommand oleCommand)
        {
            // ExecuteNonQuery returns the number of affected rows, and 0 means no zzPit row has
            // this ID. The INSERT lists ID last so the nine positional parameters line up with the
            // UPDATE order, SG through Dp and then ID.
            if (oleCommand.ExecuteNonQuery() == 0)
            {
                string sUpdate = oleCommand.CommandText;
                oleCommand.CommandText = "INSERT INTO zzPit (SG, RG, SQ, RQ, Kt, Ct, Hr, Dp, ID) VALUES (@1, @2, @3, @4, @5, @6, @7, @8, @9);";
                oleCommand.ExecuteNonQuery();
                // The UPDATE text is restored because the caller's loop reuses the same command
                // for the next pitching line.
                oleCommand.CommandText = sUpdate;
            }
        }

        #endregion

        # region textBox KeyPress Restrictions
        /// <summary>
        /// Lets through only the characters '2' to '5', Backspace and Enter. Setting Handled to
        /// true drops any other typed key before it reaches the box.
        /// </summary>
        private void txtBx1B_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert.ToInt16 of a char gives its character code, so '3' becomes 51 and falls
            // inside 50..53.
            int iChar = Convert.ToInt16(e.KeyChar);
            //
            // Digits 2 - 5
            //
            if (iChar >= 50 && iChar <= 53)     // 49='1'
            {
                e.Handled = false;
            }
            else if (iChar == 8)    //Backspace
            {
                e.Handled = false;
            }
            else if (iChar == 13)   // Return
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts only the characters '4' to '9' (codes 52..57), plus Backspace and Enter. It
        /// works the same way as txtBx1B_KeyPress.
        /// </summary>
        private void txtBx2B_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iChar = Convert.ToInt16(e.KeyChar);
            //
            // Digits 4 - 9
            //
            if (iChar >= 52 && iChar <= 57)     // 49='1'
            {
                e.Handled = false;
            }
            else if (iChar == 8)    //Backspace
            {
                e.Handled = false;
            }
            else if (iChar == 13)   // Return
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts only the characters '2' to '6' (codes 50..54), plus Backspace and Enter. Any
        /// other typed key is marked Handled and dropped.
        /// </summary>
        private void txtBx3B_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iChar = Convert.ToInt16(e.KeyChar);
            //
            // Digits 2 - 6
            //
            if (iChar >= 50 && iChar <= 54)     // 49='1'
            {
                e.Handled = false;
            }
            else if (iChar == 8)    //Backspace
            {
                e.Handled = false;
            }
            else if (iChar == 13)   // Return
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        # endregion

    }
}
