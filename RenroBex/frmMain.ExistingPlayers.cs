/*
 * Lets the main form edit the cards of players already in the database. Selecting a grid row
 * rebuilds the shared pc card object from the form's controls. btnAddToExisting_Click saves that
 * object into zzPlayerCard, zzPlayerPRN and, for pitchers, zzPit in one transaction, and a saved
 * edit can be undone by deleting those rows again. The comma-terminated ID list strExistingIN
 * records which players have edited cards: saving appends to it, reverting removes from it, and
 * both then rebuild dtExistingPlayerToDB and rebind dtGrdVwExisting. Saving writes whatever pc
 * holds, so pc must be filled first, and the zz tables built by the Create_ methods must exist
 * before any insert.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        #region Change Position Description
        /// <summary>
        /// This is run each special card before saving to the database so that it's consistent.
        /// </summary>
        /// <param name="s">Current Position Description</param>
        /// <returns>The consistent Position Description</returns>
        private string ChangePositionDescription(string s)
        {
            string strPosDesc = "";
            string[] strArr;
            string[] strArrX;
            int i;
            string str;
            int x;
            
            // Only the first comma-separated entry chooses the position name; later entries are
            // reshaped by the bracket rebuild below. Trace: "2B 3, SS 2" becomes "Secondbaseman
            // (3, SS 2", then "Secondbaseman (3) (SS 2)", and the token pass joins "(SS" and "2)"
            // with a dash, giving "Secondbaseman (3) (SS-2)".
            strArr = s.Split(',');
            if (strArr[0].StartsWith("2B "))
            {
                // string.Replace swaps every occurrence of the code in the whole string, not just
                // the first entry. Each two-letter or one-letter code must be followed by a space
                // to match, so a bare code with nothing after it matches none of these branches.
                strPosDesc = s.Replace("2B ", "Secondbaseman (");
            }
            else if (strArr[0].StartsWith("3B "))
            {
                strPosDesc = s.Replace("3B ", "Thirdbaseman (");
            }
            else if (strArr[0].StartsWith("SS "))
            {
                strPosDesc = s.Replace("SS ", "Shortstop (");
            }
            else if (strArr[0].StartsWith("1B "))
            {
                strPosDesc = s.Replace("1B ", "Firstbaseman (");
            }
            else if (strArr[0].StartsWith("OF "))
            {
                strPosDesc = s.Replace("OF ", "Outfielder (");
            }
            else if (strArr[0].StartsWith("C "))
            {
                strPosDesc = s.Replace("C ", "Catcher (");
            }
            else if (strArr[0].StartsWith("P "))
            {
                strPosDesc = s.Replace("P ", "Pitcher (");
            }
            else if (strArr[0].Equals("DH"))
            {
                strPosDesc = s.Replace("DH", "Designated Hitter");
            }
            else if (strArr[0].Equals("PH"))
            {
                strPosDesc = s.Replace("PH", "Pinch Hitter");
            }
            else if (strArr[0].Equals("PR"))
            {
                strPosDesc = s.Replace("PR", "Pinch Runner");
            }
            else if (strArr[0].StartsWith("Pin"))
            {
                strPosDesc = s;
            }
            if (strArr.Length > 1)
            {
                // Each ", " separator closes one group and opens the next, and the appended ")"
                // closes the last one, so "Catcher (2, SS" becomes "Catcher (2) (SS)".
                strPosDesc = strPosDesc.Replace(", ", ") (");
                strPosDesc += ")";
                strArrX = strPosDesc.Split(' ');
                // Tokens 0 and 1, the name and its first group, are left alone. From token 2 on, a
                // token that opens a bracket gets a trailing dash so it can be joined to the next
                // token, except an exact "(DH)". Other tokens are trimmed.
                if (strArrX.Length > 2)
                {
                    for (i = 2; i < strArrX.Length; i++)
                    {
                        if (strArrX[i].StartsWith("(") && !strArrX[i].Equals("(DH)"))
                            strArrX[i] = string.Format("{0}-", strArrX[i]);
                        else
                            strArrX[i] = strArrX[i].Trim();
                    }
                    // Reassembles the tokens. From index 2, a token starting with "(" is appended
                    // with no trailing space, so the next token is glued to it: "(SS-" followed by
                    // "2)" yields "(SS-2)".
                    str = "";
                    for (x = 0; x < strArrX.Length; x++)
                    {
                        // A bare "DH)" token gets its opening bracket back before the join.
                        if (strArrX[x].Equals("DH)"))
                            strArrX[x] = string.Format("({0}", strArrX[x]);
                        if (strArrX[x].StartsWith("(") && x > 1)
                            str += string.Format("{0}", strArrX[x]);
                        else
                            str += string.Format("{0} ", strArrX[x]);
                    }
                    strPosDesc = str.Trim();
                }
            }
            else
            {
                // A single entry only needs its bracket closed, and Pinch names never got one.
                // "DH" has already become "Designated Hitter" at this point, so it gets a ")" here
                // and loses it again on the next line.
                if (!strPosDesc.StartsWith("Pinch") && !strPosDesc.Equals("DH"))
                    strPosDesc += ")";
            }
            // These replacements undo leftovers of the steps above: a ")" after Hitter or Runner,
            // and a dash standing between a closed group and an opening one.
            strPosDesc = strPosDesc.Replace("Hitter)", "Hitter");
            strPosDesc = strPosDesc.Replace(")-(", ") (");
            strPosDesc = strPosDesc.Replace("Runner)", "Runner");
            // A final group such as "(SS)" picks up a dash in the token pass. Tracing "C 2, SS"
            // gives "Catcher (2) (SS)-", and this branch turns it into "Catcher (2) (SS)". Replace
            // removes every ")-" in the string, not only the last.
            if (strPosDesc.EndsWith(")-"))
            {
                strPosDesc = strPosDesc.Replace(")-", ")");
            }
            return strPosDesc;
        } 
#endregion

        #region * * * Open Existing Player Card Functions * * *
        /// <summary>
        /// This opens a normal PRN Player Card - goes to the frmPlayerCard form with the
        /// properly populated pc and PCGameTab variables.
        /// </summary>
        private void btnDisplayCard_Click(object sender, EventArgs e)
        {
            // The empty-ID check applies only in add-to-existing mode; in the other modes the card
            // is shown from pc as it stands.
            if (rbAddToExisting.Checked && txtBxPID.Text.Trim().Equals(""))
            {
                txtBxPID.Text = txtBxPID.Text.Trim();
                MessageBox.Show("Enter a Valid Player ID", "Entry Error");
                txtBxPID.Focus();
                txtBxPID.SelectAll();
                return;
            }
            else
            {
                // PCGameTab refers to pc only while the modal dialog is open. The finally block
                // resets it to null even if ShowDialog throws, so the field holds no card once the
                // dialog closes.
                PCGameTab = pc;
                using (frmPlayerCard frm = new frmPlayerCard())
                {
                    try
                    {
                        // Card Tab - Update the entries
                        frm.PCGameTab = pc;
                        frm.FNP3Year = FNP3Year;
                        frm.ShowDialog();
                    }
                    finally
                    {
                        PCGameTab = null;
                    }
                }
            }
        } 
        #endregion

        #region * * * Add Player to Database and Existing form * * *
        /// <summary>
        /// Adds the Player to the Database will all edited information
        /// </summary>
        private void btnAddToExisting_Click(object sender, EventArgs e)
        {
            // An ID is required, and GetPlayer must return true for it. Otherwise a message is
            // shown and nothing is written to the database.
            if (txtBxPID.Text.Trim().Equals(""))
            { 
                txtBxPID.SelectAll();
                txtBxPID.Focus();
                MessageBox.Show(string.Format("Enter a Player ID", txtBxPID.Text.Trim()), "Entry Error");

                return;
            }
            else
            {
                if (!GetPlayer())
                {
                    MessageBox.Show(string.Format("Player does not exist for Player ID {0}",
                        txtBxPID.Text.Trim()), "Entry Error");
                    return;
                }
            }
            #region Database Update
            // All inserts below share one connection and one ReadCommitted transaction. The
            // player's rows in the three tables are therefore either all committed or all rolled
            // back.
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection con = new OleDbConnection(strCon);
            con.Open();
            OleDbCommand command = new OleDbCommand();
            OleDbTransaction transaction = null;
            transaction = con.BeginTransaction(IsolationLevel.ReadCommitted);
            command.Connection = con;
            command.Transaction = transaction;
            
            try
            {
                // Player Card table
                command.CommandText = "INSERT INTO zzPlayerCard VALUES(@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21);";
                // OleDb binds parameters by position, not by name. The AddWithValue order must
                // match the zzPlayerCard columns as built in Create_zzPlayerCard_Table: ID,
                // Injury, Speed, Positions, Steal, E53, TwoColumn and so on. ID is the primary
                // key, so saving a player who already has a row fails here and everything is
                // rolled back.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@1", pc.PlayerID);
                command.Parameters.AddWithValue("@2", pc.Injury);
                command.Parameters.AddWithValue("@3", pc.Speed);
                command.Parameters.AddWithValue("@4", pc.FieldPositions);
                command.Parameters.AddWithValue("@5", pc.Steal);
                command.Parameters.AddWithValue("@6", pc.CardError53);
                // The column is TwoColumn, so the flag is stored inverted: a single-column card
                // writes 0 and a two-column card writes 1.
                if (pc.SingleColumn)
                {
                    command.Parameters.AddWithValue("@7", 0);
                }
                else
                {
                    command.Parameters.AddWithValue("@7", 1);
                }
                command.Parameters.AddWithValue("@8", pc.SGames);
                command.Parameters.AddWithValue("@9", pc.SDefGames);
                command.Parameters.AddWithValue("@10", pc.SPA);
                command.Parameters.AddWithValue("@11", pc.SOnBasePercentage);
                command.Parameters.AddWithValue("@12", pc.SSluggingAverage);
                command.Parameters.AddWithValue("@13", pc.PGames);
                command.Parameters.AddWithValue("@14", pc.PGamesStarted);
                command.Parameters.AddWithValue("@15", pc.PInnings);
                command.Parameters.AddWithValue("@16", pc.PERA);
                // IsPitcher goes into an Integer column as 1 or 0.
                if (pc.IsPitcher)
                {
                    command.Parameters.AddWithValue("@17", 1);
                }
                else
                {
                    command.Parameters.AddWithValue("@17", 0);
                }
                command.Parameters.AddWithValue("@18", pc.CanPitch);
                command.Parameters.AddWithValue("@19", pc.HRCardCheck);
                command.Parameters.AddWithValue("@20", pc.LMN);
                command.Parameters.AddWithValue("@21", pc.GHI);
                command.ExecuteNonQuery();
                // ZZPRN table
                command.CommandText = "INSERT INTO zzPlayerPRN VALUES(@1, @2, @3);";
                // Writes one row per card slot, ArrayID 0 to 35, matching the 36 slots filled by
                // the selection handler. The (ID, ArrayID) primary key rejects a second save of
                // the same player. Parameters are cleared on each pass because the command object
                // is reused.
                for (int i = 0; i < 36; i++)
                {
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@1", pc.PlayerID);
                    command.Parameters.AddWithValue("@2", i);
                    command.Parameters.AddWithValue("@3", pc.ArrayResult[i]);
                    command.ExecuteNonQuery();
                }
                // ZZPIT table
                if (pc.IsPitcher)
                {
                    // Only pitchers get a zzPit row. Parameters follow the zzPit columns ID, SG,
                    // RG, SQ, RQ, Kt, Ct, Hr, Dp. A non-pitcher who can pitch keeps those values
                    // only inside the CanPitch text saved above.
                    command.CommandText = "INSERT INTO zzPit VALUES(@1, @2, @3, @4, @5, @6, @7, @8, @9);";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@1", pc.PlayerID);
                    command.Parameters.AddWithValue("@2", pc.StartGrade);
                    command.Parameters.AddWithValue("@3", pc.ReliefGrade);
                    command.Parameters.AddWithValue("@4", pc.StartQRating);
                    command.Parameters.AddWithValue("@5", pc.ReliefQRating);
                    command.Parameters.AddWithValue("@6", pc.KRating);
                    command.Parameters.AddWithValue("@7", pc.ControlRating);
                    command.Parameters.AddWithValue("@8", pc.HRRating);
                    command.Parameters.AddWithValue("@9", pc.DPRating);
                    command.ExecuteNonQuery();
                }
                // Once committed, the database change is final. Errors in the display refresh
                // below are caught separately and only shown, never rolled back.
                transaction.Commit();
                #region Display Data
                try
                {
                    // strExistingIN is a comma-terminated ID list. With "12,34," saving ID 56
                    // makes it "12,34,56,".
                    strExistingIN = string.Format("{0}{1},", strExistingIN, pc.PlayerID);

                    // The grid is unbound before its tables are cleared and dtExistingPlayerToDB
                    // is replaced. It is then refilled from the updated list and rebound.
                    dtGrdVwExisting.DataSource = null;
                    dtExistingPlayerToDB.Rows.Clear();
                    dtExistingPlayers.Rows.Clear();
                    dtPRNExisting.Rows.Clear();
                    dtExistingPitchers.Rows.Clear();
                    dtExistingPlayerToDB = CreatePlayerDBTable();
                    existingExistingPlayers(strExistingIN);
                    dtGrdVwExisting.DataSource = dtExistingPlayerToDB;
                    FormatExistingPlayerDB();
                    // The new row is looked up by the ID typed in txtBxPID. If the rebuilt table
                    // has no such row, row[0] throws and the catch below shows the message.
                    int iPlayerInsertedID = int.Parse(txtBxPID.Text.Trim());
                    rbEditExisting.Checked = true;
                    DataRow[] row;
                    row = dtExistingPlayerToDB.Select(string.Format("ID = {0}", iPlayerInsertedID));
                    int i = dtExistingPlayerToDB.Rows.IndexOf(row[0]);
                    dtGrdVwExisting.CurrentCell = dtGrdVwExisting.Rows[i].Cells[0];
                    // The row is made current, then its Selected flag is cleared and set again so
                    // that it ends up selected. dtGrdVwExisting_SelectionChanged only acts on a
                    // current row that is selected.
                    dtGrdVwExisting.Rows[i].Selected = false;
                    dtGrdVwExisting.Rows[i].Selected = true;
                    // The count shown is the number of rows in dtExistingPlayers after the
                    // rebuild.
                    lblExisting.Text = string.Format("{0} (Existing Players Changed - {1})",
                        Path.GetFileNameWithoutExtension(FDBLocation), dtExistingPlayers.Rows.Count);
                    if (dtGrdVwExisting.RowCount > 0)
                    {
                        rbEditExisting.Enabled = true;
                    }
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message);
                }
                #endregion
            }
            catch (Exception exe)
            {
                // Any failure before the commit rolls back. If the rollback itself throws an
                // OleDbException, that is reported only while the transaction still has a
                // connection. Only the exception type is shown, not its message.
                try
                {
                    transaction.Rollback();
                }
                catch (OleDbException exe2)
                {
                    if (transaction.Connection != null)
                    {
                        MessageBox.Show("Error: " + exe2.GetType(), "Rollback Error");
                    }
                }
                MessageBox.Show("Error: " + exe.GetType(), "DB Error");
            }
            finally
            {
                // The command is disposed and the connection closed whether the save succeeded or
                // not.
                command.Dispose();
                con.Close();
            }
            #endregion
        } 
        #endregion
        
        #region * * * Data Grid Changes and Player Display * * *
        private void dtGrdVwExisting_SelectionChanged(object sender, EventArgs e)
        {
            // Acts only when a row is current and selected, which skips events where no row is
            // current, such as while the grid is unbound.
            if (dtGrdVwExisting.CurrentRow == null || !dtGrdVwExisting.CurrentRow.Selected)
            {
                return;
            }
            else
            {
                // Unchecking raises chkBxUseOriginal_CheckedChanged, which does nothing when the
                // box is unchecked.
                if (chkBxUseOriginal.Checked)
                {
                    chkBxUseOriginal.Checked = false;
                }
                ClearFields();
                // Cell 0 holds the player ID and must contain a boxed int for this cast.
                // GetPlayerHeaderData runs before pc is rebuilt, and everything below reads the
                // controls as they stand after that call.
                FCurrentPlayer = (int)dtGrdVwExisting.SelectedRows[0].Cells[0].Value;
                GetPlayerHeaderData(FCurrentPlayer, false);
                // A new card object replaces pc on every selection, so values set on the previous
                // object are not carried over.
                pc = new EditCardClasses.PlayerCardClass();
                pc.PlayerID = FCurrentPlayer;
                pc.NameOne = txtBxFName.Text;
                pc.NameTwo = txtBxLName.Text;
                pc.ShortName = string.Format("{0} {1}", pc.NameOne, pc.NameTwo);
                lblPlayerSelected.Text = string.Format("Player Selected:\n{0}", pc.ShortName);
                // OBP and SLG are entered as thousandths: "345" becomes 0.345. int.Parse and
                // double.Parse throw FormatException on empty or non-numeric text.
                pc.SOnBasePercentage = double.Parse(txtBxOBP.Text) / 1000;
                pc.SSluggingAverage = double.Parse(txtBxSLG.Text) / 1000;
                pc.SGames = int.Parse(txtBxGamesPlayed.Text);
                pc.SDefGames = int.Parse(txtBxDG.Text);
                pc.SPA = int.Parse(txtBxPA.Text);
                pc.PGames = int.Parse(txtBxGP.Text);
                pc.PGamesStarted = int.Parse(txtBxGS.Text);
                pc.PInnings = double.Parse(txtBxIP.Text);
                pc.DBLPERA = double.Parse(txtBxERA.Text);

                // Batting
                if (rbBatsBoth.Checked) { pc.Bats = "B"; }
                else if (rbBatsLeft.Checked) { pc.Bats = "L"; }
                else { pc.Bats = "R"; }
                // Throws
                if (rbThrowsLeft.Checked) { pc.Throws = "L"; }
                else { pc.Throws = "R"; }
                // Speed
                if (rbNormal.Checked) { pc.Speed = 0; }
                else if (rbFast.Checked) { pc.Speed = 1; }
                else { pc.Speed = -1; }
                // Steal value
                pc.Steal = txtBxJumpRating.Text;
                // Speed above maps Normal to 0, Fast to 1 and any other choice to -1. Injury must
                // be a whole number once trimmed.
                pc.Injury = int.Parse(txtBxInjury.Text.Trim());
                
                // Pitcher
                if (rbPitcherM.Checked)
                {
                    pc.IsPitcher = true;
                    pc.FieldPositions = GetPlayerPositions();
                    // When editing an existing card, games pitched are read again from txtBxGP;
                    // otherwise they are set to 1.
                    if (rbEditExisting.Checked)
                    {
                        pc.PGames = int.Parse(txtBxGP.Text.Trim());
                        pc.StartGrade = int.Parse(txtBxGP.Text.Trim());
                    }
                    else { pc.PGames = 1; }
                    // The start and relief grades and quality ratings come from their own text
                    // boxes and must parse as whole numbers.
                    pc.StartGrade = int.Parse(txtBxGrade.Text.Trim());
                    pc.StartQRating = int.Parse(txtBxQRate.Text.Trim());
                    pc.ReliefGrade = int.Parse(txtBxGradeR.Text.Trim());
                    pc.ReliefQRating = int.Parse(txtBxQRateR.Text.Trim());
                    // K rating text maps exactly and case-sensitively: "" to 0, "X" to 2, "Y" to
                    // 4, "XY" to 6, "XX" to 8, "XXX" to 10 and "V" to -1. Any other text leaves
                    // KRating as the newly created pc holds it.
                    if (txtBxKRate.Text.Trim().Equals("Y"))
                        pc.KRating = 4;
                    else if (txtBxKRate.Text.Trim().Equals("X"))
                        pc.KRating = 2;
                    else if (txtBxKRate.Text.Trim().Equals(""))
                        pc.KRating = 0;
                    else if (txtBxKRate.Text.Trim().Equals("XY"))
                        pc.KRating = 6;
                    else if (txtBxKRate.Text.Trim().Equals("XX"))
                        pc.KRating = 8;
                    else if (txtBxKRate.Text.Trim().Equals("XXX"))
                        pc.KRating = 10;
                    else if (txtBxKRate.Text.Trim().Equals("V"))
                        pc.KRating = -1;
                    // Control rating text maps "" to 0, "W" to 1, "WW" to 2, "Z" to -1, "ZZ" to -2
                    // and "ZZZ" to -3. Any other text leaves ControlRating unchanged.
                    if (txtBxWRate.Text.Trim().Equals(""))
                        pc.ControlRating = 0;
                    else if (txtBxWRate.Text.Trim().Equals("W"))
                        pc.ControlRating = 1;
                    else if (txtBxWRate.Text.Trim().Equals("WW"))
                        pc.ControlRating = 2;
                    else if (txtBxWRate.Text.Trim().Equals("Z"))
                        pc.ControlRating = -1;
                    else if (txtBxWRate.Text.Trim().Equals("ZZ"))
                        pc.ControlRating = -2;
                    else if (txtBxWRate.Text.Trim().Equals("ZZZ"))
                        pc.ControlRating = -3;
                    // HR and DP ratings stay as text and are later saved into the Text(10) columns
                    // Hr and Dp of zzPit.
                    pc.HRRating = txtBxHRRate.Text.Trim();
                    pc.DPRating = txtBxDPRate.Text.Trim();
                }
                else
                {
                    // Not a pitcher or a Pitcher not included
                    pc.IsPitcher = false;
                    pc.FieldPositions = GetPlayerPositions();
                    // A non-pitcher marked with chkBxP gets pitching values here; without chkBxP
                    // none of them are set.
                    if (chkBxP.Checked)
                    {
                        // Edit Existing - use original start, new cards start grade value one
                        if (rbEditExisting.Checked)
                        {
                            pc.PGames = int.Parse(txtBxGP.Text.Trim());
                            pc.StartGrade = int.Parse(txtBxGP.Text.Trim());
                        }
                        else { pc.PGames = 1; }
                        // The CanPitch string is split on colons and read in this order: start
                        // grade, start quality, relief grade, relief quality, K rating, control
                        // rating, HR rating, DP rating. Fields 0 to 5 must parse as int, and fewer
                        // than eight fields throw IndexOutOfRangeException.
                        pc.CanPitch = GetCanPitch();

                        string[] s = pc.CanPitch.Split(':');
                        pc.StartGrade = int.Parse(s[0]);
                        pc.StartQRating = int.Parse(s[1]);
                        pc.ReliefGrade = int.Parse(s[2]);
                        pc.ReliefQRating = int.Parse(s[3]);
                        pc.KRating = int.Parse(s[4]);
                        pc.ControlRating = int.Parse(s[5]);
                        pc.HRRating = s[6];
                        pc.DPRating = s[7];
                    }
                }
                // Batter - HR Status
                if (rbBatterHRNo.Checked)
                {
                    // Each of the four HR options sets fixed GHI and LMN strings and an
                    // HRCardCheck code of 2, 1, 0 or 0. The last branch runs whenever none of the
                    // first three radio buttons is checked.
                    pc.GHI = "No";
                    pc.LMN = "No";
                    pc.HRCardCheck = 2;
                }
                else if (rbBatterNoHRSm2B.Checked)
                {
                    pc.GHI = "11-66";
                    pc.LMN = "No";
                    pc.HRCardCheck = 1;
                }
                else if (rbBatterMore2B.Checked)
                {
                    pc.GHI = "11-66";
                    pc.LMN = "11-43";
                    pc.HRCardCheck = 0;
                }
                else
                {
                    pc.GHI = "11-43";
                    pc.LMN = "11-66";
                    pc.HRCardCheck = 0;
                }
                // One Column Chart
                if (rbOneColumn.Checked)
                {
                    // btnAddToExisting_Click saves this flag inverted, as the TwoColumn column.
                    pc.SingleColumn = true;
                }
                else { pc.SingleColumn = false; }
                if (rbOneColumn.Checked)
                {
                    dtPRN.Select(string.Format("ID = {0}", FCurrentPlayer));
                    // In a single-column card each slot holds the PRN value, followed by a space
                    // and the ECS value only when ECS is not blank. With PRNOne "a" and ECSOne "b"
                    // the slot is "a b"; with a blank ECSOne it is just "a".
                    int i = 0;
                    // Each of the twelve dtCard rows fills one slot in each card column. Row i
                    // goes to ArrayResult[i], [i + 12] and [i + 24], so row 0 fills 0, 12 and 24.
                    // More than twelve rows would run past the 36 slots.
                    foreach (DataRow row in dtCard.Rows)
                    {
                        // The (string) casts need each ECS and PRNB cell to hold a string; a
                        // DBNull value throws InvalidCastException.
                        string strECS = (string)row["ECSOne"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "";
                        }
                        else
                        {
                            strECS = string.Format(" {0}", strECS);
                        }
                        string strResult = string.Format("{0}{1}", row["PRNOne"], strECS);
                        pc.ArrayResult[i] = strResult;

                        strECS = (string)row["ECSTwo"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "";
                        }
                        else
                        {
                            strECS = string.Format(" {0}", strECS);
                        }
                        strResult = string.Format("{0}{1}", row["PRNTwo"], strECS);
                        pc.ArrayResult[i + 12] = strResult;

                        strECS = (string)row["ECSThree"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "";
                        }
                        else
                        {
                            strECS = string.Format(" {0}", strECS);
                        }
                        strResult = string.Format("{0}{1}", row["PRNThree"], strECS);
                        pc.ArrayResult[i + 24] = strResult;
                        i++;
                    }
                }
                else
                {
                    dtPRN.Select(string.Format("ID = {0}", FCurrentPlayer));
                    // Two-column slots always have three space-separated parts, PRN, ECS and PRNB,
                    // with a blank ECS shown as "-". PRNOne "a", a blank ECSOne and PRNOneB "c"
                    // give "a - c". Rows map to slots i, i + 12 and i + 24 as in the single-column
                    // branch, and each string has to fit the Text(10) Result column of zzPlayerPRN
                    // when saved.
                    int i = 0;
                    foreach (DataRow row in dtCard.Rows)
                    {
                        string strECS = (string)row["ECSOne"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "-";
                        }
                        else
                        {
                            strECS = string.Format("{0}", strECS);
                        }
                        string strPRNB = (string)row["PRNOneB"];
                        string strResult = string.Format("{0} {1} {2}", row["PRNOne"], strECS, strPRNB);
                        pc.ArrayResult[i] = strResult;

                        strECS = (string)row["ECSTwo"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "-";
                        }
                        else
                        {
                            strECS = string.Format("{0}", strECS);
                        }
                        strPRNB = (string)row["PRNTwoB"];
                        strResult = string.Format("{0} {1} {2}", row["PRNTwo"], strECS, strPRNB);
                        pc.ArrayResult[i + 12] = strResult;

                        strECS = (string)row["ECSThree"];
                        if (strECS.Trim().Equals(""))
                        {
                            strECS = "-";
                        }
                        else
                        {
                            strECS = string.Format("{0}", strECS);
                        }
                        strPRNB = (string)row["PRNThreeB"];
                        strResult = string.Format("{0} {1} {2}", row["PRNThree"], strECS, strPRNB);
                        pc.ArrayResult[i + 24] = strResult;
                        i++;
                    }

                }
            }
        }
        #endregion

        #region * * * DB Checks and Creations * * *
        /// <summary>Checks whether the given table exists in the database.</summary>
        /// <returns>Boolean value of table's existence</returns>
        private bool AccessTableExists(string sTableName)
        {
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection conn = new OleDbConnection(strCon);
            try
            {
                conn.Open();
                // The Tables schema collection lists one row per table. Column 2 is TABLE_NAME,
                // and it is compared with sTableName exactly and case-sensitively.
                DataTable schemaTable = conn.GetSchema("Tables");

                foreach (DataRow row in schemaTable.Rows)
                {
                    if (row.ItemArray[2].ToString() == sTableName)
                    {
                        // Returning from inside the loop still runs the finally block, so the
                        // connection is closed on every path.
                        return true;
                    }
                }

            }
            catch (Exception exc)
            {
                // Connection or schema errors are shown, and the method then returns false, the
                // same result as a missing table.
                MessageBox.Show(exc.Message, "CheckForTable Select Error");
            }
            finally { conn.Close(); conn.Dispose(); }

            return false;
        }

        /// <summary>Create Table zzCustomCard. This is for expanded cards.</summary>
        private void Create_zzCustomCard_Table()
        {
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection conn = new OleDbConnection(strCon);
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            // Creates the table with ID as the primary key. It then seeds row 1 with StartID set
            // one above the highest Player.PlayerID and CardCount set to 0.
            cmd.CommandText = @"CREATE TABLE zzCustomCard ([ID] Integer NOT NULL PRIMARY KEY , " +
                                "[StartID] Integer, [CardCount] Integer, [DummyInt] Integer, [DummyText] Text(100), [DummyIntTwo] Integer)";
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                // If the max query throws, for example because Player has no rows and the int cast
                // of a DBNull result fails, iMaxPlayerID stays 0 and the seed row gets StartID 0.
                int iMaxPlayerID = 0;

                cmd.CommandText = "SELECT Max(PlayerID) FROM Player;";
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    iMaxPlayerID = (int)cmd.ExecuteScalar();
                    // With a highest PlayerID of 450, StartID becomes 451.
                    iMaxPlayerID = iMaxPlayerID + 1;
                    conn.Close();
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message, "Max Player ID");
                    conn.Close();
                }

                // Reached only when CREATE TABLE succeeded. If the table already exists, the
                // CREATE throws, the outer catch shows the error, and no second seed row is
                // inserted.
                cmd.CommandText = string.Format("INSERT INTO zzCustomCard (ID, StartID, CardCount) values(1,{0},0);", iMaxPlayerID);
                // The finally block closes this reopened connection.
                conn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message, "Insert zzCustomCard");
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "CREATE TABLE Error");
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>Create Table zzPit. This is for all pitchers (and PRN expanded).</summary>
        private void Create_zzPit_Table()
        {
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection conn = new OleDbConnection(strCon);
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            // Columns follow the parameter order of the zzPit insert in btnAddToExisting_Click. If
            // the table already exists, CREATE TABLE throws and only a message is shown.
            cmd.CommandText = @"CREATE TABLE zzPit ([ID] Integer NOT NULL PRIMARY KEY , " +
                                "[SG] Integer, [RG] Integer, [SQ] Integer, [RQ] Integer, [Kt] Integer, [Ct] Integer, [Hr] Text(10), [Dp] Text(10))";
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "CREATE TABLE Error");
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>Create Table zzPlayerCard.</summary>
        private void Create_zzPlayerCard_Table()
        {
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection conn = new OleDbConnection(strCon);
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            // Twenty-one columns in the order the zzPlayerCard insert binds its parameters. OBP,
            // SLG, IP and ERA are Double, Positions is Text(200) and CanPitch is Text(50).
            cmd.CommandText = @"CREATE TABLE zzPlayerCard ([ID] Integer NOT NULL PRIMARY KEY , " +
                                "[Injury] Integer, [Speed] Integer, [Positions] Text(200), [Steal] Text(20), [E53] Integer, [TwoColumn] Integer, " +
                                "[GPlayed] Integer, [DG] Integer, [PA] Integer, [OBP] Double, [SLG] Double, "+
                                "[GPitched] Integer, [GS] Integer, [IP] Double, [ERA] Double, " +
                                "[IsPitcher] Integer, [CanPitch] Text(50), [HRCheck] Integer, [LMN] Text(10), [GHI] Text(10))";
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "CREATE TABLE Error");
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }

        /// <summary>Create Table zzPlayerPRN. This is the PRN results for expanded cards. Any card with a clean 2 column or anyone N, O or P will be in here.</summary>
        private void Create_zzPlayerPRN_Table()
        {
            string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection conn = new OleDbConnection(strCon);
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            // The primary key is the pair (ID, ArrayID), so each player can have one row per card
            // slot, 0 to 35, and a repeated slot for the same ID is rejected.
            cmd.CommandText = @"CREATE TABLE zzPlayerPRN ([ID] Integer, " +
                                "[ArrayID] Integer, [Result] Text(10), PRIMARY KEY(ID,ArrayID))";
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "CREATE TABLE Error");
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }
        #endregion
        
        #region ZOrder and drag
        /// <summary>
        /// Brings the card picture to the front
        /// </summary>
        private void pbPC_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where inside the picture the mouse went down. MouseMove uses this offset to
            // keep the same point of the picture under the cursor.
            currentXPC = e.X;
            currentYPC = e.Y;
            (sender as PictureBox).BringToFront();
        }

        /// <summary>
        /// Drag the card picture to a more user friendly area
        /// </summary>
        private void pbPC_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The 266 and 44 cancel out, so Left becomes e.X + Left - currentXPC. Grabbing at
                // X 10 with Left 100 and moving to e.X 15 moves Left to 105; Top works the same
                // way.
                dragxPC = e.X - 266 + (sender as PictureBox).Left;
                dragyPC = e.Y - 44 + (sender as PictureBox).Top;
                (sender as PictureBox).Left = dragxPC + 266 - currentXPC;
                (sender as PictureBox).Top = dragyPC + 44 - currentYPC;
                // dropPointPC keeps the picture's position after each move.
                dropPointPC.X = (sender as PictureBox).Left;
                dropPointPC.Y = (sender as PictureBox).Top;
            }
        }
        #endregion

        /// <summary>
        /// Shows the edited and original cards side by side and can change the player back to his original card
        /// </summary>
        private void chkBxUseOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // The check box acts like a button: it is unchecked at once. That raises this handler
            // again with Checked false, so the nested call does nothing.
            if (chkBxUseOriginal.Checked)
            {
                chkBxUseOriginal.Checked = false;
                using (frmPlayerCard frm = new frmPlayerCard())
                {
                    frm.bDisplaySideBySide = true;
                    frm.PCGameTab = pc;
                    // GetOriginalPlayerCard is called with the current card's ID before pcOriginal
                    // is handed to the side-by-side dialog. bRemoveCurrent is read only after the
                    // modal dialog closes.
                    GetOriginalPlayerCard(pc.PlayerID);
                    frm.PCOriginal = pcOriginal;
                    frm.FNP3Year = FNP3Year;
                    frm.iParentLeft = this.Left;
                    frm.ShowDialog();
                    if (frm.bRemoveCurrent)
                    {
                        DialogResult dr = MessageBox.Show(string.Format("{0} ({1}) will be Changed Back to his Original Card.", pcOriginal.ShortName, pcOriginal.PlayerID), 
                            "Remove Edited Card", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dr == DialogResult.OK)
                        {
                            // The current cursor is saved so the finally block can restore it
                            // after the wait cursor, even if the database work throws.
                            Cursor cursor = Cursor;
                            this.Cursor = Cursors.WaitCursor;
                            try
                            {
                                string strCon = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);
                                OleDbConnection con = new OleDbConnection(strCon);
                                con.Open();
                                OleDbCommand command = new OleDbCommand();
                                OleDbTransaction transaction = null;
                                transaction = con.BeginTransaction(IsolationLevel.ReadCommitted);
                                command.Connection = con;
                                command.Transaction = transaction;

                                // All three deletes run in one transaction keyed on
                                // pcOriginal.PlayerID, removing the rows that
                                // btnAddToExisting_Click wrote. For a player without a zzPit row,
                                // that delete simply affects no rows.
                                try
                                {
                                    // zzPit
                                    command.CommandText = string.Format("DELETE from zzPit WHERE ID = {0}", pcOriginal.PlayerID);
                                    command.ExecuteNonQuery();
                                    // zzPlayerCard
                                    command.CommandText = string.Format("DELETE from zzPlayerCard WHERE ID = {0}", pcOriginal.PlayerID);
                                    command.ExecuteNonQuery();
                                    // Delete from zzPlayerPRN
                                    command.CommandText = string.Format("DELETE from zzPlayerPRN WHERE ID = {0}", pcOriginal.PlayerID);
                                    command.ExecuteNonQuery();

                                    transaction.Commit();
                                    try
                                    {
                                        // Prefixing a comma lets every ID be matched as ",ID,".
                                        // With "12,34," and ID 12, ",12,34," becomes ",34," and
                                        // Substring(1) gives "34,". Removing the only ID leaves
                                        // "".
                                        strExistingIN = string.Format(",{0}", strExistingIN)
                                            .Replace(string.Format(",{0},", pc.PlayerID), ",").Substring(1);
                                        dtGrdVwExisting.DataSource = null;
                                        dtExistingPlayerToDB.Rows.Clear();
                                        dtExistingPlayers.Rows.Clear();
                                        dtPRNExisting.Rows.Clear();
                                        dtExistingPitchers.Rows.Clear();
                                        dtExistingPlayerToDB = CreatePlayerDBTable();
                                        // With no edited players left, the grid is not refilled
                                        // and edit mode is disabled. The form switches to
                                        // edit-additional if that grid has rows, otherwise to
                                        // add-to-existing.
                                        if (!strExistingIN.Equals(""))
                                        {
                                            existingExistingPlayers(strExistingIN);
                                        }
                                        else
                                        {
                                            rbEditExisting.Enabled = false;
                                            if(dtGrdVwAdditional.RowCount > 0)
                                                rbEditAdditional.Checked = true;
                                            else
                                                rbAddToExisting.Checked = true;
                                        }
                                        dtGrdVwExisting.DataSource = dtExistingPlayerToDB;
                                        FormatExistingPlayerDB();
                                        lblExisting.Text = string.Format("{0} (Existing Players Changed - {1})",
                                            Path.GetFileNameWithoutExtension(FDBLocation), dtExistingPlayers.Rows.Count);

                                    }
                                    catch (Exception exe)
                                    {
                                        MessageBox.Show(exe.Message);
                                    }
                                    // Shown after the commit even if the refresh above failed,
                                    // because the deletes are already final.
                                    MessageBox.Show(string.Format("{0} ({1}) Changed Back to his Original Card.", pcOriginal.ShortName, pcOriginal.PlayerID), 
                                        "Changed Back to Original Card");

                                }
                                catch (Exception exe)
                                {
                                    // A failed delete rolls back all three. Rollback errors are
                                    // reported only while the transaction still has a connection.
                                    try
                                    {
                                        transaction.Rollback();
                                    }
                                    catch (OleDbException exe2)
                                    {
                                        if (transaction.Connection != null)
                                        {
                                            MessageBox.Show("Error: " + exe2.GetType(), "Rollback Error");
                                        }
                                    }
                                    MessageBox.Show("Error: " + exe.GetType(), "DB Error");
                                }
                                finally
                                {
                                    command.Dispose();
                                    con.Close();
                                }
                            }
                            finally
                            {
                                this.Cursor = cursor;
                            }
                        }
                        else { MessageBox.Show("No Change", "Operation Cancelled"); }
                    }

                }
            }
        }
    }
}
