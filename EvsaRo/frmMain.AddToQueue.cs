/*
 * Controls the player-card entry on the main form and queues each entered player into in-memory
 * tables. The card grid's key filters and cell validator use rbOneColumn and rbTwoColumn to pick
 * the layout. They normalize each cell in place and never reject it. ClearPlayerCard rebuilds
 * dtCard and the grid for that layout. btnAddToQueue_Click validates the form, gathers values
 * through GetPlayerPositions, GetCanPitch and GetResults, and adds rows to dtAddPlayerToDB,
 * dtAdditions and, for a main pitcher, dtPitchers, all keyed by FNextID, which it then increments.
 * PopulateTeamComboBox and GetNextIDNumber each open their own OleDb connection and close it in a
 * finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EvsaRo
{
    public partial class frmMain : Form
    {

        #region DGVCells

        /// <summary>
        /// Key filter for numeric card cells. Setting e.Handled to true drops the keystroke before
        /// it reaches the editor, and false lets it through. Pasted text doesn't pass through here,
        /// so dtGrdVwCard_CellValidating still has to handle any text.
        /// </summary>
        private void Control_KeyPressNum(object sender, KeyPressEventArgs e)
        {

            // The layout is read on every keystroke, so the filter follows whichever layout is
            // current, with no rewiring needed after a switch.
            if (rbOneColumn.Checked)
            {
                if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8)   //# 0 - 9 and backspace
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else //two columns
            {
                // '/' sits just before '0' in character order, so this range admits the slash plus
                // the ten digits. Any cell text holding a slash, such as "5/" or "5/6" cut to
                // "5/", fails the number parse in dtGrdVwCard_CellValidating and ends up as "??".
                if ((e.KeyChar >= '/' && e.KeyChar <= '9') || e.KeyChar == (char)8)   // / - 9 and backspace
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        //----------------------------------------------------------
        private void Control_KeyPressECS(object sender, KeyPressEventArgs e)
        {
            // Matching is case-sensitive, so uppercase C and S are dropped here. This agrees with
            // the validator, which keeps only lowercase c and s and turns a leading e into "E".
            if (e.KeyChar == 'E' || e.KeyChar == 'c' || e.KeyChar == 'e' || e.KeyChar == 's' || e.KeyChar == (char)8)   //# E, c, e, s and backspace
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        //----------------------------------------------------------
        private void dtGrdVwCard_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            // The row's error text is cleared on every validation, and nothing later in this
            // handler sets it. Bad input is replaced with a value rather than refused, and
            // e.Cancel is never set, so the user can always leave the cell.
            dtGrdVwCard.Rows[e.RowIndex].ErrorText = "";

            //any of the ECS form fields?
            if ((rbOneColumn.Checked && ( e.ColumnIndex == 2 || e.ColumnIndex == 5 || e.ColumnIndex == 8 )) ||
                (rbTwoColumn.Checked && ( e.ColumnIndex == 2 || e.ColumnIndex == 6 || e.ColumnIndex == 10 )))
            //2,5,8  or 2,6,10
            {
                // Only the first character after trimming decides. "e" or "E" becomes "E", "c"
                // stays "c" and "s" stays "s". Anything else, including an empty cell or an
                // uppercase C or S, becomes an empty string.
                if (e.FormattedValue.ToString().Trim().StartsWith("e") || 
                    e.FormattedValue.ToString().Trim().StartsWith("E"))
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "E";
                }
                else if( e.FormattedValue.ToString().Trim().StartsWith("c") )
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "c";
                }
                else if( e.FormattedValue.ToString().Trim().StartsWith("s") )
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "s";
                }
                else
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                }

                // RefreshEdit replaces the text in the open editor with the Value just written, so
                // the normalized letter is what gets committed, not what was typed. The return
                // keeps ECS cells out of the numeric checks below.
                dtGrdVwCard.RefreshEdit();
                return;
            }

            //emty string not allowed
            if (rbOneColumn.Checked && (e.ColumnIndex == 0 || e.ColumnIndex == 3 || e.ColumnIndex == 6) ||
                            rbTwoColumn.Checked && (e.ColumnIndex == 0 || e.ColumnIndex == 4 || e.ColumnIndex == 8 ))
            {
              // These columns skip every check that follows, so their text is kept as entered,
              // even when it is empty or is not a number.
              ;  //cells that must remain active or user input <=45
            }
            else
            {
                // The empty test runs on the untrimmed text. A single space isn't empty here, but
                // it fails the number parse below and also becomes "??".
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    // "??" is the placeholder for a missing or bad number. btnAddToQueue_Click
                    // refuses to queue a card while the PRN 53 cell holds it.
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                    return;
                }

                if (e.FormattedValue.ToString().Length > 2)
                {
                    // Anything longer than two characters is cut to its first two, so "123"
                    // becomes "12", and the handler returns at once. Two that are no number or
                    // are above 45, such as "99" from "999", become "??".
                    string strFirstTwo = e.FormattedValue.ToString().Substring(0, 2);
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = int.TryParse(strFirstTwo, out int iFirstTwo) && iFirstTwo <= 45 ? strFirstTwo : "??";
                    dtGrdVwCard.RefreshEdit();
                    return;
                }

                // Text such as " ?? " is stored as a plain "??" without its spaces. The
                // placeholder then survives repeated validation unchanged.
                if (e.FormattedValue.ToString().Trim().Equals("??"))
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                    return;
                }

                // Text that is no number, such as "?" or the slash that the two-column key filter
                // lets in, becomes "??" before int.Parse.
                if (!int.TryParse(e.FormattedValue.ToString(), out _))
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                    return;
                }

                //one hit player no ranges--user inputs a bad position
                if ((rbOneColumn.Checked && ((int.Parse(e.FormattedValue.ToString()) <= 0) || (int.Parse(e.FormattedValue.ToString()) > 45))) ||
                    (rbTwoColumn.Checked && ((int.Parse(e.FormattedValue.ToString()) < 0) || (int.Parse(e.FormattedValue.ToString()) > 45))))
                {
                    // One-column cells accept 1 to 45 and two-column cells accept 0 to 45. For
                    // example, "0" becomes "??" on a one-column card but passes this test on a
                    // two-column card, and "46" becomes "??" on both. int.Parse succeeds here
                    // because the TryParse above already accepted the same text.
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                    return;

                }

                //two hits with "0" in a range
                if (rbTwoColumn.Checked && (int.Parse(e.FormattedValue.ToString()) == 0))
                {
                   //no "zeros" in the range columns
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 7 || e.ColumnIndex == 11)
                    {
                        // In the two-column layout, columns 1, 5 and 9 keep a zero, but columns 3,
                        // 7 and 11 turn it into "??". This is the last check, so it needs no
                        // return.
                        dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                        dtGrdVwCard.RefreshEdit();
                    }
                }
            }
        }
        //----------------------------------------------------------
        #endregion

        //----------------------------------------------------------
        private void rbOneColumn_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button becomes checked and when it becomes
            // unchecked. Any layout switch therefore rebuilds the card and discards what was typed
            // into the grid.
            ClearPlayerCard();
        }

        //----------------------------------------------------------
        private void btnClearPlayerCard_Click(object sender, EventArgs e)
        {
            // Same rebuild as a layout switch, but it keeps the current layout and only resets the
            // card's contents.
            ClearPlayerCard();
        }
        //----------------------------------------------------------
        private void ClearPlayerCard()
        {
            //clear playercard
            dtCard.Columns.Clear();
            // The table is emptied, the builder for the chosen layout runs, and the grid is
            // rebound to dtCard in both branches. The sizes and positions below are fixed pixel
            // values for each layout.
            dtCard.Rows.Clear();

            // Each branch runs the table builder, then rebinds, then formats the grid, so the
            // formatting acts on the grid as it stands for the new table. DefaultPlayerCard runs
            // last, after either branch.
            if (rbOneColumn.Checked)
            {
                this.CreateDataTableOne();
                dtGrdVwCard.DataSource = dtCard;
                this.DGVFormatSingleColumn();
                // The two-column grid is wider and slightly shorter, and grpBx2Col and
                // btnClearPlayerCard shift right to clear it.
                dtGrdVwCard.Width = 483;
                dtGrdVwCard.Height = 301;

                grpBx2Col.Left = 725;
                btnClearPlayerCard.Left = 983;
            }
            else
            {
                this.CreateDataTableTwo();
                dtGrdVwCard.DataSource = dtCard;
                this.DGVFormatDoubleColumn();
                dtGrdVwCard.Width = 506;
                dtGrdVwCard.Height = 294;
                 grpBx2Col.Left = 744;
                 btnClearPlayerCard.Left = 1007;
            }
            
           
            //initialize to a default
            this.DefaultPlayerCard();
        }

        #region PopulateComboBox

        //------------------------------------------------------
        private void PopulateTeamComboBox()
        {
            // The provider comes from C_PROVIDER_NAME and the file from FDBLocation. The same
            // string is built in each database method here.
            string strConn = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=<db-password>;", C_PROVIDER_NAME, FDBLocation);
            //create connection and try to open
            OleDbConnection myOleConnection = new OleDbConnection(strConn);
            // Open runs before the try, so a failure to connect isn't caught here and reaches the
            // caller. The finally block covers only what follows.
            myOleConnection.Open();

            OleDbCommand myOleCmd = new OleDbCommand();
            // The ORDER BY fixes the order of the combo items by team ID.
            myOleCmd.CommandText = "SELECT TeamID, ShortName FROM Team ORDER BY TeamID;";
            myOleCmd.Connection = myOleConnection;
            try
            {
               OleDbDataReader objReader =  myOleCmd.ExecuteReader();
               // With no rows the combo is unbound and emptied. Execution still continues and
               // binds the empty list below, so the end state is an empty bound combo.
               if (objReader.HasRows == false)
               {
                   cbTeams.DataSource = null;
                   cbTeams.Items.Clear();
               }
               ArrayList ads = new ArrayList();
               while (objReader.Read())
               {
                   // Column 1 is read as the name string and column 0 as a 32-bit integer ID.
                   // GetInt32 throws if TeamID holds another type, and the catch then shows the
                   // message.
                   ads.Add(new AddTeam(objReader.GetString(1), objReader.GetInt32(0)));
               }
               objReader.Close();
               // DisplayMember and ValueMember are property names looked up on each AddTeam item.
               // They must match AddTeam's properties, or the combo won't show names or return IDs
               // through SelectedValue.
               cbTeams.DataSource = ads;
               cbTeams.DisplayMember = "ShortName";
               cbTeams.ValueMember = "TeamID";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The command and connection are released whether the query succeeded or the catch
                // ran.
                myOleCmd.Dispose();
                myOleConnection.Close();
                myOleConnection.Dispose();
            }
        }

        #endregion

        //-----------------------------------------------
        private void InsertIntoPlayer()
        {
            //create connection and try to open
            string strConn = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=<db-password>;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection myOleConnection = new OleDbConnection(strConn);
            myOleConnection.Open();

            OleDbCommand myOleCmd = new OleDbCommand();
            myOleCmd.CommandText = string.Format("INSERT INTO Player (PlayerID, ShortName, CardNameOne, CardNameTwo, Bats, Throws, IsPitcher) VALUES({0}, {1}, {2}, {3}, {4}, {5}, {6});", 0, 1, 2, 3, 4, 5, 6);

            myOleCmd.Dispose();
            myOleConnection.Close();
            myOleConnection.Dispose();
        }

        //-----------------------------------------------------
        private int GetNextIDNumber()
        {
            // Returns MAX(PlayerID) + 1; for example, 57 gives 58, and an empty Player table, whose
            // MAX is null, gives 0. The increment comes after GetInt32, so if the read throws, the
            // error is shown and -1 is returned. Open is again outside the try.
            int iRet = -1;

            //create connection and try to open
            string strConn = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=<db-password>;", C_PROVIDER_NAME, FDBLocation);
            OleDbConnection myOleConnection = new OleDbConnection(strConn);
            myOleConnection.Open();

            OleDbCommand myOleCmd = new OleDbCommand();
            myOleCmd.Connection = myOleConnection;
            myOleCmd.CommandText = "select max(PlayerID) as MaxID from Player;";

            try
            {
                OleDbDataReader objReader = myOleCmd.ExecuteReader();
                // An aggregate query returns one row even on an empty table, so Read lands on it.
                // There the IsDBNull test catches the null MAX of an empty Player table.
                objReader.Read();
                if (objReader.HasRows == true && !objReader.IsDBNull(objReader.GetOrdinal("MaxID")))
                {
                    // GetInt32 expects PlayerID to be a 32-bit integer column. Any other type
                    // throws and takes the catch path.
                    iRet = objReader.GetInt32(objReader.GetOrdinal("MaxID"));
                }
                iRet++;
                objReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "OleDB Error");
            }
            finally
            {
                myOleCmd.Dispose();
                myOleConnection.Close();
                myOleConnection.Dispose();
            }
            // Callers see -1 only when something fails after the connection opened. A failed Open
            // throws out of this method instead.
            return iRet;
        }

        //--------------------------------------------
        private void btnAddToQueue_Click(object sender, EventArgs e)
        {
            //validations
            if ((txtBxFName.Text.Trim().Equals("")) && (txtBxLName.Text.Trim().Equals("")))
            {
                // The checks run top to bottom and stop at the first failure: they focus the
                // relevant control where they can and show a message. Nothing is queued or reset
                // until every check passes. A first name alone or a last name alone is enough
                // here.
                txtBxFName.Focus(); txtBxFName.SelectAll();
                MessageBox.Show("Need at Least a First Name or a Last Name.", "Data Entry Error"); return;
            }

            if (txtBxJumpRating.Text.Trim().Equals(""))
            {
                txtBxJumpRating.Focus();
                txtBxJumpRating.SelectAll();
                MessageBox.Show("Enter a JUMP Rating", "Data Entry Error");
                return;
            }

            // Only the presence of a slash is required. "N/N", which the reset at the end writes,
            // passes, while "5" fails.
            if (!txtBxJumpRating.Text.Trim().Contains("/"))
            {
                txtBxJumpRating.Focus();
                txtBxJumpRating.SelectAll();
                MessageBox.Show(string.Format("Bad JUMP Rating {0}.", txtBxJumpRating.Text.Trim()), "Data Entry Error");
                return;
            }

            // Only emptiness is checked here. Non-numeric injury text is accepted and later falls
            // back to 0.
            if (txtBxInjury.Text.Trim().Equals(""))
            {
                txtBxInjury.Focus(); txtBxInjury.SelectAll();
                MessageBox.Show("Enter an Injury Rating", "Data Entry Error");
                return;
            }


            //need a main position
            if (!rbPitcherM.Checked &&
                !rb1BM.Checked && !rb2BM.Checked && !rb3BM.Checked && !rbSSM.Checked &&
                !rbOFM.Checked && !rbCM.Checked && !rbDHM.Checked && !rbPHM.Checked && !rbPRM.Checked)
            {
                // DH, PH and PR pass this check and get no further checks in the chain below. Only
                // 1B, 2B, 3B, SS, OF and C need their own box checked and a rating.
                grpBxMainPosition.Focus();
                MessageBox.Show("Select Player's Main Position", "Data Entry Error");
                return;
            }

            // main field pos was selected check the positions for that as well

            if (rb1BM.Checked)
            {
                // Each main fielding position needs its own check box and a non-empty rating.
                // GetPlayerPositions puts that rating first in the positions string, so it isn't
                // blank.
                if (!chkBx1B.Checked)
                {
                    MessageBox.Show("Player's Main Position is 1B. Check the 1B Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                    return;
                }
                else
                {
                    if (txtBx1B.Text.Trim().Equals(""))
                    {
                        txtBx1B.SelectAll();
                        txtBx1B.Focus();
                        MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                        return;
                    }
                }

            }
            else
                if (rb2BM.Checked)
                {
                    if (!chkBx2B.Checked)
                    {
                        MessageBox.Show("Player's Main Position is 2B. Check the 2B Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                        return;
                    }
                    else
                    {
                        if (txtBx2B.Text.Trim().Equals(""))
                        {
                            txtBx2B.SelectAll();
                            txtBx2B.Focus();
                            MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                            return;
                        }
                    }

                }
                else
                    if (rb3BM.Checked)
                    {
                        if (!chkBx3B.Checked)
                        {
                            MessageBox.Show("Player's Main Position is 3B. Check the 3B Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                            return;
                        }
                        else
                        {
                            if (txtBx3B.Text.Trim().Equals(""))
                            {
                                txtBx3B.SelectAll();
                                txtBx3B.Focus();
                                MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                return;
                            }
                        }

                    }
                    else
                        if (rbSSM.Checked)
                        {
                            if (!chkBxSS.Checked)
                            {
                                MessageBox.Show("Player's Main Position is SS. Check the SS Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                                return;
                            }
                            else
                            {
                                if (txtBxSS.Text.Trim().Equals(""))
                                {
                                    txtBxSS.SelectAll();
                                    txtBxSS.Focus();
                                    MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                    return;
                                }

                                // A numeric SS rating must be 5 to 10, so 4 or 11 stops the add.
                                // Text that doesn't parse, such as "A", goes to the catch instead
                                // and is accepted.
                                int sstemp = 5; //assume average

                                try
                                {
                                    sstemp = int.Parse(txtBxSS.Text.Trim());
                                    if (sstemp < 5 || sstemp > 10)
                                    {
                                        txtBxSS.SelectAll();
                                        txtBxSS.Focus();
                                        MessageBox.Show(string.Format("SS Field Rating must be between 5 - 10 (inclusive).", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                        return;
                                    }
                                }
                                catch
                                {
                                    // The replaced text is what GetPlayerPositions reads later, so
                                    // the stored entry becomes "SS 5".
                                    txtBxSS.Text = "5";     //assume average
                                }
                            }
                        }
                        //----------
                        else
                            if (rbOFM.Checked)
                            {
                                if (!chkBxOF.Checked)
                                {
                                    MessageBox.Show("Player's Main Position is OF. Check the OF Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                                    return;
                                }
                                else
                                {
                                    if (txtBxOF.Text.Trim().Equals(""))
                                    {
                                        txtBxOF.SelectAll();
                                        txtBxOF.Focus();
                                        MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                        return;
                                    }

                                    // Exactly nine strings pass: a digit from 1 to 3, a dash, and
                                    // another digit from 1 to 3. "2-4", "22" and "0-1" all fail.
                                    string strOFRating = txtBxOF.Text.Trim();
                                    //if not in form 1-1, 1-2 BAD
                                    if (!(strOFRating.Equals("1-1") || strOFRating.Equals("1-2") ||
                                        strOFRating.Equals("1-3") || strOFRating.Equals("2-1") ||
                                        strOFRating.Equals("2-2") || strOFRating.Equals("2-3") ||
                                        strOFRating.Equals("3-1") || strOFRating.Equals("3-2") ||
                                        strOFRating.Equals("3-3")))
                                    {
                                        txtBxOF.SelectAll();
                                        txtBxOF.Focus();
                                        MessageBox.Show(string.Format("OF Field Rating must be from 1-1 through 3-3.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                        return;
                                    }

                                }

                            }
                            else
                                if (rbCM.Checked)
                                {
                                    if (!chkBxC.Checked)
                                    {
                                        MessageBox.Show("Player's Main Position is Catcher. Check the Catcher Check Box Below and Enter a Fielding Rating", "Data Entry Error");
                                        return;
                                    }
                                    else
                                    {
                                        // A catcher rating only has to be non-empty. Unlike SS and
                                        // OF, its format isn't checked.
                                        if (txtBxC.Text.Trim().Equals(""))
                                        {
                                            txtBxC.SelectAll();
                                            txtBxC.Focus();
                                            MessageBox.Show(string.Format("Enter a Fielding Rating for {0}.", (txtBxFName.Text + " " + txtBxLName.Text)), "Data Entry Error");
                                            return;
                                        }
                                    }

                                }

            // A main pitcher's grades and Q rates are stored as numbers
            if (rbPitcherM.Checked && !(int.TryParse(txtBxGrade.Text.Trim(), out _) && int.TryParse(txtBxGradeR.Text.Trim(), out _) &&
                                        int.TryParse(txtBxQRate.Text.Trim(), out _) && int.TryParse(txtBxQRateR.Text.Trim(), out _)))
            {
                // All four must parse as integers, because the dtPitchers row below converts them
                // with int.Parse. That runs after dtAddPlayerToDB and dtAdditions have already
                // received this card's rows, so checking here keeps a bad grade from stopping the
                // add halfway.
                txtBxGrade.Focus(); txtBxGrade.SelectAll();
                MessageBox.Show("Enter the Pitcher's Grades and Q Rates.", "Data Entry Error");
                return;
            }

            // PRN 53, read below as a number, may hold the "??" that the cell check writes
            if (!int.TryParse(Convert.ToString(dtGrdVwCard[rbTwoColumn.Checked ? 9 : 7, 2].Value), out _))
            {
                // This is the same cell that Convert.ToInt32 reads further down: column 9 on
                // two-column cards, column 7 on one-column cards, row 2. Refusing a non-number
                // here keeps a "??" or empty cell from throwing there.
                MessageBox.Show("Enter a PRN Number for 53.", "Data Entry Error");
                return;
            }

            //------------------
            string strBat = "";
            string strThrow = "";
            int iInjury = 0;
            int iSpeed = 0;
            string strPos = "";
            string strCanPitch = "";

            int iGamesPlayed = 0;
            int iDG = 0;
            int iPA = 0;
            double dOBP = 0;
            double dSLG = 0;
            int iGamesP = 0;
            int iGamesPitched = 0;
            double dIP = 0;
            double dERA = 0;


            try
            {
                // short.Parse limits the injury to -32768 through 32767. Text outside that range
                // or non-numeric text, such as "abc", becomes 0 instead of stopping the add.
                iInjury = short.Parse((txtBxInjury.Text.Trim()));
            }
            catch
            {
                iInjury = 0;
            }

            // Returns the checked positions with the main position moved to the front, for example
            // "SS 8, 1B 3".
            strPos = GetPlayerPositions();

            if (chkBxP.Checked && !rbPitcherM.Checked)
            {
                // A secondary pitcher gets a colon-joined string of pitching ratings and iGamesP
                // of 1. A main pitcher's ratings go to dtPitchers instead, and CanPitch stays
                // empty.
                strCanPitch = GetCanPitch();
                iGamesP = 1;
            }

            if (rbBatsLeft.Checked)
            {
                // With none of the three buttons checked, strBat stays empty. The reset at the end
                // checks rbBatsLeft, so the next card starts with "L".
                strBat = "L";
            }
            else
                if (rbBatsRight.Checked)
                {
                    strBat = "R";
                }
                else
                    if (rbBatsBoth.Checked)
                    {
                        strBat = "B";
                    }

            if (rbThrowsLeft.Checked)
            {
                // Throws follows the same pattern with only L and R. The reset checks
                // rbThrowsLeft.
                strThrow = "L";
            }
            else
                if (rbThrowsRight.Checked)
                {
                    strThrow = "R";
                }

            if (rbNormal.Checked)
            {
                // Normal maps to 0, fast to 1 and slow to -1. With none checked the value stays 0.
                iSpeed = 0;
            }
            else
                if (rbFast.Checked)
                {
                    iSpeed = 1;
                }
                else
                    if (rbSlow.Checked)
                    {
                        iSpeed = -1;
                    }

            //trying to get teh right value out for te one column grid
            //putting the value in 1-53 for the :one column" players b/c thats
            //where teh procedures expect the values
            int iTwoColumn = 1;
            int iE53 = 0;
            if (rbTwoColumn.Checked)
            {
                // The DataGridView indexer takes the column first, then the row. On two-column
                // cards this reads row 2 of column 9, and on one-column cards row 2 of column 7.
                // iTwoColumn records the layout: 1 for two-column, 0 for one-column.
                iE53 = System.Convert.ToInt32(dtGrdVwCard[9, 2].Value);
            }
            else
            {
                iE53 = System.Convert.ToInt32(dtGrdVwCard[7, 2].Value);
                iTwoColumn = 0;
            }


            string strLMN = "No";
            string strGHI = "No";
            int iHRCheck = 0;
            // The four batter types map to LMN, GHI and HRCheck: no HR gives No, No, 2; no HR with
            // small doubles gives No, 11-66, 1; more doubles gives 11-43, 11-66, 0; more HR gives
            // 11-66, 11-43, 0. With none checked the defaults No, No, 0 remain.
            if (rbBatterHRNo.Checked)
            {
                strLMN = "No";
                strGHI = "No";
                iHRCheck = 2;
            }
            else
            if (rbBatterNoHRSm2B.Checked)
            {
                strLMN = "No";
                strGHI = "11-66";
                iHRCheck = 1;
            }
            else
            if (rbBatterMore2B.Checked)
            {
                strLMN = "11-43";
                strGHI = "11-66";
                iHRCheck = 0;
            }
            else
            if (rbBatterMoreHR.Checked)
            {
                strLMN = "11-66";
                strGHI = "11-43";
                iHRCheck = 0;
            }

            //Pitcher Controls
            //-------------
  
            int iPitcher = rbPitcherM.Checked ? 1 : 0;

            // The speed is computed again. With exactly one of the three buttons checked, it gives
            // the same value as the chain above.
            iSpeed = rbFast.Checked ? 1 : (rbSlow.Checked ? -1 : 0);

            int iKRate = 0;
            // The comparison is exact and case-sensitive after trimming. X maps to 2, Y to 4, XY
            // to 6, XX to 8, XXX to 10 and V to -1. Anything else, including blank or a lowercase
            // "x", gives 0. GetCanPitch repeats this table, so the two must change together.
            if (txtBxKRate.Text.Trim().Equals("X"))
            {
                iKRate = 2;
            }
            else
                if (txtBxKRate.Text.Trim().Equals("Y"))
                {
                    iKRate = 4;
                }
                else
                    if (txtBxKRate.Text.Trim().Equals("XY"))
                    {
                        iKRate = 6;
                    }
                    else
                        if (txtBxKRate.Text.Trim().Equals("XX"))
                        {
                            iKRate = 8;
                        }
                        else
                            if (txtBxKRate.Text.Trim().Equals("XXX"))
                            {
                                iKRate = 10;
                            }
                            else
                                if (txtBxKRate.Text.Trim().Equals("V"))
                                {
                                    iKRate = -1;
                                }

            int iWRate = 0;
            // Same kind of table for the W rate: W maps to 1, WW to 2, Z to -1, ZZ to -2 and ZZZ
            // to -3. Any other text gives 0. GetCanPitch repeats it as well.
            if (txtBxWRate.Text.Trim().Equals("W"))
            {
                iWRate = 1;
            }
            else
                if (txtBxWRate.Text.Trim().Equals("WW"))
                {
                    iWRate = 2;
                }
                else
                    if (txtBxWRate.Text.Trim().Equals("Z"))
                    {
                        iWRate = -1;
                    }
                    else
                        if (txtBxWRate.Text.Trim().Equals("ZZ"))
                        {
                            iWRate = -2;
                        }
                        else
                            if (txtBxWRate.Text.Trim().Equals("ZZZ"))
                            {
                                iWRate = -3;
                            }


            //---------------------------------
            // PlayerDB table ID, Full name,FirstName, LastName, Bats, Throws, IsPitcher, TeamID, TeamName

            dtAddPlayerToDB.Rows.Add(new object[] { FNextID, txtBxFName.Text + " " + txtBxLName.Text, txtBxFName.Text, txtBxLName.Text, strBat, strThrow, iPitcher, FTeamID, this.FTeamName});
            // Now need  to add to the each other player

            try
            {
               // The player row is already queued at this point. Each stats box is parsed on its
               // own with a fallback of 0, so a blank or malformed box never stops the add.
               iGamesPlayed =  int.Parse(txtBxStatsGames.Text.Trim());
            }
            catch
            {
                iGamesPlayed = 0;
            }

            try
            {
              iDG = int.Parse(txtBxStatsDGames.Text.Trim());
            }
            catch
            {
                iDG = 0;
            }

            try
            {
               iPA = int.Parse(txtBxStatsPA.Text.Trim());
            }
            catch
            {
                iPA = 0;
            }

            try
            {
                // OB and SL are typed as whole thousandths, so "345" becomes 0.345. A value typed
                // with its decimal point, such as ".345", becomes 0.000345.
                dOBP = double.Parse(txtBxStatsOB.Text.Trim()) / 1000;
            }
            catch
            {
                dOBP = 0;
            }

            try
            {
                dSLG = double.Parse(txtBxStatsSL.Text.Trim()) / 1000;
            }
            catch
            {
                dSLG = 0;
            }


            try
            {
                iGamesPitched = int.Parse(txtBxStatsGP.Text.Trim());
            }
            catch
            {
                iGamesPitched = 0;
            }
            // A player with the pitcher box checked but a blank or zero games-pitched entry is
            // counted as having pitched one game.
            if (chkBxP.Checked && iGamesPitched == 0)
            {
                iGamesPitched = 1;
            }

            int iGS = 0;
            try
            {
                iGS = int.Parse(txtBxStatsGS.Text.Trim());
            }
            catch
            {
                iGS = 0;
            }

            try
            {
                // IP and ERA are stored as typed, unlike OB and SL, which are divided by 1000.
                // double.Parse follows the current culture's decimal separator.
                dIP = double.Parse(txtBxStatsIP.Text.Trim());
            }
            catch
            {
                dIP = 0.0;
            }

            try
            {
                dERA = double.Parse(txtBxStatsERA.Text.Trim());
            }
            catch
            {
                dERA = 0.0;
            }

            //overrides
            if (rbPitcherM.Checked && iGamesPitched <= 1)
            {
                // A main pitcher always ends with at least one game pitched. Blank, 0 or a
                // negative number becomes 1, while 2 or more is kept.
                iGamesPitched = 1;
            }

            //stats 
            //ID, Injury, Speed, Positions, Jump, E53, TwoColumn, Gp, DG, PA, OBP,SLG,GamesP,GS, IPG, ERA, IsPitcher, CanPitch, Results, HRCheck, LMN, GHI
            dtAdditions.Rows.Add(new object[] {FNextID, iInjury, iSpeed, strPos, txtBxJumpRating.Text.Trim(),
                iE53, iTwoColumn, iGamesPlayed, iDG, iPA,dOBP,dSLG,iGamesPitched,iGS,dIP,dERA,iPitcher,strCanPitch, GetResults(),
            iHRCheck, strLMN, strGHI });

            //ID, Grade, GradeR, QRate, QRateR, KRate, WRate, HRRate, DPRate
            if (rbPitcherM.Checked)
            {
                //strHRRate,strDPRate
                    dtPitchers.Rows.Add(new object[] {FNextID, int.Parse(txtBxGrade.Text.Trim()), 
                int.Parse(txtBxGradeR.Text.Trim()), int.Parse(txtBxQRate.Text.Trim()), 
                    int.Parse(txtBxQRateR.Text.Trim()), iKRate, iWRate, txtBxHRRate.Text.Trim(), txtBxDPRate.Text.Trim()});
            }

            // reset controls for next card
            //--------------------------------
            FNextID++;

            // All rows for this card used the ID before the increment above, so the next card gets
            // the following ID. The reset that follows clears the names, positions, ratings and
            // stats. It leaves the card grid and the pitching rating boxes as they are.
            txtBxFName.Text = "";
            txtBxLName.Text = "";

            rbPitcherM.Checked = false; rb1BM.Checked = false; rb2BM.Checked = false; rb3BM.Checked = false; rbSSM.Checked = false; rbOFM.Checked = false; rbCM.Checked = false; rbDHM.Checked = false; rbPHM.Checked = false; rbPRM.Checked = false;

            chkBx1B.Checked = false; chkBx2B.Checked = false; chkBx3B.Checked = false; chkBxSS.Checked = false; chkBxOF.Checked = false; chkBxC.Checked = false; chkBxDH.Checked = false; chkBxPH.Checked = false; chkBxPR.Checked = false;
            txtBx1B.Text = ""; txtBx2B.Text = "";   txtBx3B.Text = "";   txtBxSS.Text = "";   txtBxOF.Text = "";   txtBxC.Text = "";

            // "N/N" contains a slash, so it passes the jump check at the top if left unchanged.
            txtBxJumpRating.Text = "N/N";
            chkBxP.Checked = false;

            txtBxStatsGames.Text = ""; txtBxStatsDGames.Text = ""; txtBxStatsPA.Text = "";
            txtBxStatsOB.Text = ""; txtBxStatsSL.Text = "";
            txtBxStatsGP.Text = ""; txtBxStatsGS.Text = ""; txtBxStatsIP.Text = ""; txtBxStatsERA.Text = "";

            // Injury resets to "0" rather than blank, so the injury check doesn't stop the next
            // card.
            txtBxInjury.Text = "0";

            // Bats, throws, speed and batter type return to their first options, so the next card
            // starts as L, L, normal speed and no HR. The main position buttons all stay unchecked
            // until one is chosen.
            rbBatsLeft.Checked = true; rbThrowsLeft.Checked = true;
            rbNormal.Checked = true;
            rbBatterHRNo.Checked = true;

            txtBxFName.Focus();

        }//btnAddToQueue

        //---------------------------------------------------
        private string GetPlayerPositions()
        {
            // way to sort in case somone checks 1b, 2b etc out of order
            // keep on top of list 1B 2B 3B SS OF C DH PH PI
            string strTemp = "";

            // Entries are added in a fixed order: 1B, 2B, 3B, SS, OF, C, DH, PH, PR, then P. Each
            // is the code plus its rating text and a trailing ", ". DH, PH and PR carry no rating.
            if (chkBx1B.Checked)
            {
                strTemp += string.Format("1B {0}, ", txtBx1B.Text);
            }

            if (chkBx2B.Checked)
            {
                strTemp += string.Format("2B {0}, ", txtBx2B.Text);
            }

            if (chkBx3B.Checked)
            {
                strTemp += string.Format("3B {0}, ", txtBx3B.Text);
            }

            if (chkBxSS.Checked)
            {
                strTemp += string.Format("SS {0}, ", txtBxSS.Text);
            }

            if (chkBxOF.Checked)
            {
                strTemp += string.Format("OF {0}, ", txtBxOF.Text);
            }

            if (chkBxC.Checked)
            {
                strTemp += string.Format("C {0}, ", txtBxC.Text);
            }

            if (chkBxDH.Checked)
            {
                strTemp += "DH, ";
            }

            if (chkBxPH.Checked)
            {
                strTemp += "PH, ";
            }

            if (chkBxPR.Checked)
            {
                strTemp += "PR, ";
            }

            if (chkBxP.Checked)
            {
                strTemp += string.Format("P {0}, ", txtBxP.Text);
            }


            //now adjust the main pos stuff
            if (rbPitcherM.Checked)
            {
                //remove from string if already present
                int iTemp = strTemp.LastIndexOf(string.Format("P {0}, ", txtBxP.Text));
                // The main position's entry is removed and then put first even when its own box
                // isn't checked. A main pitcher without chkBxP therefore still leads with "P" and
                // its rating. Replace removes every match, not only the one LastIndexOf found.
                if (iTemp > -1)
                {
                    strTemp = strTemp.Replace(string.Format("P {0}, ", txtBxP.Text), "");
                }
                //put up front
                strTemp = string.Format("{0}{1}", string.Format("P {0}, ", txtBxP.Text), strTemp);

            }
            else
                if (rb1BM.Checked)
                {
                    //remove from string if already present
                    int iTemp = strTemp.LastIndexOf(string.Format("1B {0}, ", txtBx1B.Text));
                    if (iTemp > -1)
                    {
                        strTemp = strTemp.Replace(string.Format("1B {0}, ", txtBx1B.Text), "");
                    }
                    //put up front
                    strTemp = string.Format("{0}{1}", string.Format("1B {0}, ", txtBx1B.Text), strTemp);

                }
                else
                    if (rb2BM.Checked)
                    {
                        //remove from string if already present
                        int iTemp = strTemp.LastIndexOf(string.Format("2B {0}, ", txtBx2B.Text));
                        if (iTemp > -1)
                        {
                            strTemp = strTemp.Replace(string.Format("2B {0}, ", txtBx2B.Text), "");
                        }
                        //put up front
                        strTemp = string.Format("{0}{1}", string.Format("2B {0}, ", txtBx2B.Text), strTemp);

                    }
                    else
                        if (rb3BM.Checked)
                        {
                            //remove from string if already present
                            int iTemp = strTemp.LastIndexOf(string.Format("3B {0}, ", txtBx3B.Text));
                            if (iTemp > -1)
                            {
                                strTemp = strTemp.Replace(string.Format("3B {0}, ", txtBx3B.Text), "");
                            }
                            //put up front
                            strTemp = string.Format("{0}{1}", string.Format("3B {0}, ", txtBx3B.Text), strTemp);

                        }
                        else
                            if (rbSSM.Checked)
                            {
                                //remove from string if already present
                                int iTemp = strTemp.LastIndexOf(string.Format("SS {0}, ", txtBxSS.Text));
                                // Example: with 1B "3" and SS "8" checked and SS as main, the
                                // string "1B 3, SS 8, " loses its SS entry to become "1B 3, " and
                                // is then prefixed to "SS 8, 1B 3, ".
                                if (iTemp > -1)
                                {
                                    strTemp = strTemp.Replace(string.Format("SS {0}, ", txtBxSS.Text), "");
                                }
                                //put up front
                                strTemp = string.Format("{0}{1}", string.Format("SS {0}, ", txtBxSS.Text), strTemp);

                            }
                            else
                                if (rbOFM.Checked)
                                {
                                    //remove from string if already present
                                    int iTemp = strTemp.LastIndexOf(string.Format("OF {0}, ", txtBxOF.Text));
                                    if (iTemp > -1)
                                    {
                                        strTemp = strTemp.Replace(string.Format("OF {0}, ", txtBxOF.Text), "");
                                    }
                                    //put up front
                                    strTemp = string.Format("{0}{1}", string.Format("OF {0}, ", txtBxOF.Text), strTemp);

                                }
                                else
                                    if (rbCM.Checked)
                                    {
                                        //remove from string if already present
                                        int iTemp = strTemp.LastIndexOf(string.Format("C {0}, ", txtBxC.Text));
                                        if (iTemp > -1)
                                        {
                                            strTemp = strTemp.Replace(string.Format("C {0}, ", txtBxC.Text), "");
                                        }
                                        //put up front
                                        strTemp = string.Format("{0}{1}", string.Format("C {0}, ", txtBxC.Text), strTemp);

                                    }
                                    else
                                        if (rbDHM.Checked)
                                        {
                                            //remove from string if already present
                                            int iTemp = strTemp.LastIndexOf("DH, ");
                                            // DH, PH and PR entries have no rating, so their fixed
                                            // text is what gets matched and moved.
                                            if (iTemp > -1)
                                            {
                                                strTemp = strTemp.Replace("DH, ", "");
                                            }
                                            //put up front
                                            strTemp = string.Format("{0}{1}", "DH, ", strTemp);

                                        }
                                        else
                                            if (rbPHM.Checked)
                                            {
                                                //remove from string if already present
                                                int iTemp = strTemp.LastIndexOf("PH, ");
                                                if (iTemp > -1)
                                                {
                                                    strTemp = strTemp.Replace("PH, ", "");
                                                }
                                                //put up front
                                                strTemp = string.Format("{0}{1}", "PH, ", strTemp);

                                            }
                                            else
                                                if (rbPRM.Checked)
                                                {
                                                    //remove from string if already present
                                                    int iTemp = strTemp.LastIndexOf("PR, ");
                                                    if (iTemp > -1)
                                                    {
                                                        strTemp = strTemp.Replace("PR, ", "");
                                                    }
                                                    //put up front
                                                    strTemp = string.Format("{0}{1}", "PR, ", strTemp);

                                                }

            // Only the final separator is cut, so "SS 8, 1B 3, " becomes "SS 8, 1B 3". With
            // nothing checked and no main position, the result is an empty string.
            if (strTemp.EndsWith(", "))
            {
                int iTemp = strTemp.LastIndexOf(", ");
                if (iTemp > -1)
                {
                    strTemp = strTemp.Substring(0, iTemp);
                }
            }

            return strTemp;
        }

        //--------------------------------------------------
        private string GetCanPitch()
        {
            string strRet = "";
            // Returns an empty string for a main pitcher. The only call in btnAddToQueue_Click
            // comes when the main pitcher button is off.
            if (!rbPitcherM.Checked)
            {
                int iKRate = 0;
                if (txtBxKRate.Text.Trim().Equals("X"))
                {
                    iKRate = 2;
                }
                else
                    if (txtBxKRate.Text.Trim().Equals("Y"))
                    {
                        iKRate = 4;
                    }
                    else
                        if (txtBxKRate.Text.Trim().Equals("XY"))
                        {
                            iKRate = 6;
                        }

                        else
                            if (txtBxKRate.Text.Trim().Equals("XX"))
                            {
                                iKRate = 8;
                            }
                            else
                                if (txtBxKRate.Text.Trim().Equals("XXX"))
                                {
                                    iKRate = 10;
                                }
                                else
                                    if (txtBxKRate.Text.Trim().Equals("V"))
                                    {
                                        iKRate = -1;
                                    }

                // Eight fields are joined by colons in the order Grade, QRate, GradeR, QRateR, K,
                // W, HR, DP. This differs from the dtPitchers row, where GradeR comes before
                // QRate.
                string strTemp = "{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}";

                int iWRate = 0;
                if (txtBxWRate.Text.Trim().Equals("W"))
                {
                    iWRate = 1;
                }
                else
                    if (txtBxWRate.Text.Trim().Equals("WW"))
                    {
                        iWRate = 2;
                    }
                    else
                        if (txtBxWRate.Text.Trim().Equals("Z"))
                        {
                            iWRate = -1;
                        }
                        else
                            if (txtBxWRate.Text.Trim().Equals("ZZ"))
                            {
                                iWRate = -2;
                            }
                            else
                                if (txtBxWRate.Text.Trim().Equals("ZZZ"))
                                {
                                    iWRate = -3;
                                }

                // Example: Grade "8", QRate "2", GradeR "7", QRateR "3", K "XY", W "Z", HR "1" and
                // DP "2" give "8:2:7:3:6:-1:1:2". The text boxes are used untrimmed, so
                // surrounding spaces stay in the result.
                strRet = string.Format(strTemp, 
                    txtBxGrade.Text, txtBxQRate.Text, txtBxGradeR.Text, 
                    txtBxQRateR.Text,
                    iKRate, iWRate,
                    txtBxHRRate.Text,
                    txtBxDPRate.Text);
            }
           return  strRet;
        }

        //-------------------------------------------------
        private DataTable CreatePlayerDBTable()
        {
            // The nine columns follow the order of the nine-value array that btnAddToQueue_Click
            // adds to dtAddPlayerToDB: ID, full name, first name, last name, bats, throws, pitcher
            // flag, team ID, team name. DataRowCollection.Add with an array fills columns by
            // position, so the two must change together.
            DataTable dtTemp = new DataTable();
            try
            {
                dtTemp.Columns.Add("ID", typeof(int));                  //Player[PlayerID]
                dtTemp.Columns.Add("ShortName", typeof(string));        //Player[ShortName]
                dtTemp.Columns.Add("CardNameOne", typeof(string));      //Player[CardNameOne]
                dtTemp.Columns.Add("CardNameTwo", typeof(string));      //Player[CardNameTwo]
                dtTemp.Columns.Add("Bats", typeof(string));             //Player[Bats]
                dtTemp.Columns.Add("Throws", typeof(string));           //Player[Throws]
                dtTemp.Columns.Add("IsPitcher", typeof(int));            //Player[IsPitcher] 
                dtTemp.Columns.Add("TID", typeof(Int64));                  //need teh team id for this guy
                dtTemp.Columns.Add("Team", typeof(string));             //Team id for upadting batting totals for team stats
            }
            catch (Exception ex)
            {
                // On failure the message is shown, and the table is returned with whatever columns
                // were added before the error.
                MessageBox.Show(ex.Message, "DB Table Error");
            }

            return dtTemp;
        }

        //--------------------------------------------
        private DataTable CreatePlayerTable()
        {
            // The 22 columns follow the order of the array that btnAddToQueue_Click adds to
            // dtAdditions. In that array the jump rating lands in Steal and the GetResults text in
            // strResult.
            DataTable dtTemp = new DataTable();
            try
            {
                dtTemp.Columns.Add("ID", typeof(int));                  //PlayerStats[ID]
                dtTemp.Columns.Add("Injury", typeof(int));              //PlayerStats[Injury]
                dtTemp.Columns.Add("Speed", typeof(int));               //Player[Speed]
                dtTemp.Columns.Add("Positions", typeof(string));        //Player[Positions]
                dtTemp.Columns.Add("Steal", typeof(string));            //PlayerStats[StealRange]
                // E53 receives the PRN 53 number read from the card grid, and TwoColumn is 1 for a
                // two-column card and 0 for a one-column card.
                dtTemp.Columns.Add("E53", typeof(int));                 //PlayerStats[E53]
                dtTemp.Columns.Add("TwoColumn", typeof(int));           //PlayerStats[TwoColumn]
                dtTemp.Columns.Add("GPlayed", typeof(int));             //PlayerStats[GamesP]
                dtTemp.Columns.Add("DG", typeof(int));                  //PlayerStats[DG]
                dtTemp.Columns.Add("PA", typeof(int));                  //PlayerStats[PA]
                dtTemp.Columns.Add("OBP", typeof(double));              //PlayerStats[OBP]
                dtTemp.Columns.Add("SLG", typeof(double));              //PlayerStats[SLG]
                dtTemp.Columns.Add("GPitched", typeof(int));            //PlayerStats[GameP]
                dtTemp.Columns.Add("GS", typeof(int));                  //PlayerStats[GS]
                dtTemp.Columns.Add("IP", typeof(double));               //PlayerStats[IP]
                dtTemp.Columns.Add("ERA", typeof(double));              //PlayerStats[ERA]
                dtTemp.Columns.Add("IsPitcher", typeof(int));           //0 no, 1 yes - Player[IsPitcher]
                dtTemp.Columns.Add("CanPitch", typeof(string));         //PlayerStats[FieldRange], but can be starter as well

                dtTemp.Columns.Add("strResult", typeof(string));

                dtTemp.Columns.Add("HRCheck", typeof(int));             //PlayerStats[HRCheck]
                dtTemp.Columns.Add("LMN", typeof(string));       //LMN
                dtTemp.Columns.Add("GHI", typeof(string));       //GHI

            }
            catch (Exception ex)
            {
                // As with the other table builder, a failure shows the message and returns the
                // table as far as it was built.
                MessageBox.Show(ex.Message, "Player Data Table Error");
            }
            return dtTemp;
        }
    }
}
