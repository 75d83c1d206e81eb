/*
 * Implements the player lookup part of the main form. Per-key filters restrict what each
 * card-rating text box accepts. A player card is built from the in-memory scxTables DataSet plus
 * the Player table in the Access database. GetSeasonSpecficData loads FAPRSpreadsheet, which
 * PositionPlayerCanPitch later passes to APRules, so it should run before a card is built if the
 * derived start values are to match the season. Leaving the player ID box triggers GetPlayer,
 * which fills the shared pc field and then calls GetPlayerInfo. GetOriginalPlayerCard fills
 * pcOriginal the same way, but takes names and handedness from the form controls.
 */
#region Using

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Data.OleDb;

using static RenroBex.EditCardClasses;
#endregion

namespace RenroBex
{
    public partial class frmMain : Form
    {
        #region Form Stuff

        /// <summary>
        /// Allows only the characters '0' through '9' (codes 48 to 57), plus Backspace and Enter.
        /// Setting Handled to true swallows the keystroke so it never reaches the text box.
        /// </summary>
        private void txtBxSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is widened to Int32 so it can be compared with numeric codes and
            // char literals alike.
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 57)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)  //Enter
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Allows only '1' or '2' (codes 49 and 50), plus Backspace and Enter; every other key is
        /// swallowed.
        /// </summary>
        private void txtBxP_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK == 49 || iK == 50)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts '1' to '6' (codes 49 to 54), '/' (code 47) and 'N' in either case; everything
        /// else except Backspace and Enter is swallowed.
        /// </summary>
        private void txtBxJumpRating_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 49 && iK <= 54 || iK == 47 || iK == 'N' || iK == 'n')
            {
                // Rewriting KeyChar changes the character that is actually inserted, so a typed
                // 'n' appears in the box as 'N'.
                if (iK == 'n')
                {
                    e.KeyChar = 'N';
                }

                e.Handled = false;
                return;
            }

            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Digit-only filter: '0' to '9', Backspace and Enter pass through; anything else is
        /// discarded.
        /// </summary>
        private void txtBxInjury_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 57)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Digit-only filter, the same as the injury box: codes 48 to 57, Backspace and Enter.
        /// </summary>
        private void txtBxGrade_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 57)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts only '0' to '4' (codes 48 to 52), plus Backspace and Enter.
        /// </summary>
        private void txtBxQRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 52)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Digit-only filter for the relief grade box: '0' to '9', Backspace and Enter.
        /// </summary>
        private void txtBxGradeR_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 57)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts '1' to '4' (codes 49 to 52). Unlike the start Q box it excludes '0'; Backspace
        /// and Enter also pass.
        /// </summary>
        private void txtBxQRateR_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 49 && iK <= 52)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts X, Y and V in either case, storing them upper case, so typing "xv" yields "XV".
        /// </summary>
        private void txtBxKRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK == 'X' || iK == 'Y' || iK == 'x' || iK == 'y' || iK == 'V' || iK == 'v')
            {
                if (iK == 'x')
                {
                    e.KeyChar = 'X';
                }
                else if (iK == 'y')
                {
                    e.KeyChar = 'Y';
                }
                else if (iK == 'v')
                {
                    e.KeyChar = 'V';
                }

                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts W and Z in either case and upper-cases them before insertion.
        /// </summary>
        private void txtBxWRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK == 'W' || iK == 'w' || iK == 'Z' || iK == 'z')
            {
                if (iK == 'w')
                {
                    e.KeyChar = 'W';
                }
                else if (iK == 'z')
                {
                    e.KeyChar = 'Z';
                }

                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts G, H, I, L, M and N in either case; lower-case letters are replaced by their
        /// upper-case form before the box sees them.
        /// </summary>
        private void txtBxHRRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK == 'G' || iK == 'g' || iK == 'H' || iK == 'h' || iK == 'I' || iK == 'i' || iK == 'L' || iK == 'l' || iK == 'M' ||
                iK == 'm' || iK == 'N' || iK == 'n')
            {
                if (iK == 'g')
                {
                    e.KeyChar = 'G';
                }
                else if (iK == 'h')
                {
                    e.KeyChar = 'H';
                }
                else if (iK == 'i')
                {
                    e.KeyChar = 'I';
                }
                else if (iK == 'l')
                {
                    e.KeyChar = 'L';
                }
                else if (iK == 'm')
                {
                    e.KeyChar = 'M';
                }
                else if (iK == 'n')
                {
                    e.KeyChar = 'N';
                }

                e.Handled = false;
                return;
            }

            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts D and P in either case (stored upper case) and the signs '-' and '+', which pass
        /// unchanged.
        /// </summary>
        private void txtBxDPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK == 'D' || iK == 'd' || iK == 'P' || iK == 'p' || iK == '-' || iK == '+')
            {
                if (iK == 'd')
                {
                    e.KeyChar = 'D';
                }
                else if (iK == 'p')
                {
                    e.KeyChar = 'P';
                }
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Digit-only filter for the player ID box. This keeps typed IDs numeric, which matters
        /// because GetPlayer pastes the text straight into a DataTable.Select expression.
        /// </summary>
        private void txtBxPID_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 iK = Convert.ToInt16(e.KeyChar);

            if (iK >= 48 && iK <= 57)
            {
                e.Handled = false;
                return;
            }
            if (iK == 8) //Backspace
            {
                e.Handled = false; ;
                return;
            }
            else if (iK == 13)   //Enter
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Unchecking clears every pitching box. Checking fills only five of them with starting
        /// values ("1", "0", "4", "0", "3"). The K, W, HR and DP rating boxes are left as they are
        /// when the box is checked.
        /// </summary>
        private void chkBxP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBxP.Checked == false)
            {
                txtBxP.Text = "";
                txtBxGrade.Text = "";
                txtBxQRate.Text = "";
                txtBxGradeR.Text = "";
                txtBxQRateR.Text = "";
                txtBxKRate.Text = "";
                txtBxWRate.Text = "";
                txtBxHRRate.Text = "";
                txtBxDPRate.Text = "";
            }
            else
            {
                txtBxP.Text = "1";
                txtBxGrade.Text = "0";
                txtBxQRate.Text = "4";
                txtBxGradeR.Text = "0";
                txtBxQRateR.Text = "3";
            }
        }

        #endregion

        #region Grab stuff before Loading File

        /// <summary>
        /// Reverses a one-character substitution code by running ordinal, case-sensitive
        /// replacements over the whole string. For example "#j" becomes "10" and "*" becomes a
        /// space. No replacement source matches a character produced by an earlier pass, so the
        /// order does not chain. Adding a pair whose source is an earlier output, such as "0",
        /// would make order matter.
        /// </summary>
        private string UnPositions(string sScram)
        {
            //STRPOSITIONS ENCODING
            //0=j; 1=#; 2=@; 3=k; 4=Z; 5=X; 6=x; 7=g; 8=h; 9=i;

            StringBuilder s = new StringBuilder(sScram);
            s.Replace("j", "0");
            s.Replace("#", "1");
            s.Replace("@", "2");
            s.Replace("k", "3");
            s.Replace("Z", "4");
            s.Replace("X", "5");
            s.Replace("x", "6");
            s.Replace("g", "7");
            s.Replace("h", "8");
            s.Replace("i", "9");

            // Upper-case X and Z were already consumed as digit codes above, so only the remaining
            // symbols and letters map to card letters here.
            s.Replace("^", "B");
            s.Replace("d", "C");
            s.Replace("c", "D");
            s.Replace("o", "F");
            s.Replace("f", "H");
            s.Replace("a", "O");
            s.Replace("Y", "P");
            s.Replace("s", "R");
            s.Replace("r", "S");

            s.Replace("z", "-");
            s.Replace("A", ",");


            // Spaces are restored last; '*' is not produced by any earlier replacement, so its
            // position here is not significant.
            s.Replace("*", " ");

            return s.ToString();
        }

        /// <summary>
        /// Same scheme as UnPositions for digits, '-', ',' and space, but with a different letter
        /// set: '$', '!' and '?' become 'E', 's' and 'c'. Because "z" is replaced after "!" and
        /// "?", a result containing 's' or 'c' is not altered again.
        /// </summary>
        private string UnPRN(string sScram)
        {
            //STRPRN_REND ENCODING
            //0=j; 1=#; 2=@; 3=k; 4=Z; 5=X; 6=x; 7=g; 8=h; 9=i;

            //E = $, s = !, c = ?, z = -, A = ',', *=space

            StringBuilder s = new StringBuilder(sScram);
            s.Replace("j", "0");
            s.Replace("#", "1");
            s.Replace("@", "2");
            s.Replace("k", "3");
            s.Replace("Z", "4");
            s.Replace("X", "5");
            s.Replace("x", "6");
            s.Replace("g", "7");
            s.Replace("h", "8");
            s.Replace("i", "9");

            s.Replace("$", "E");
            s.Replace("!", "s");
            s.Replace("?", "c");

            s.Replace("z", "-");
            s.Replace("A", ",");


            s.Replace("*", " ");

            return s.ToString();
        }

        /// <summary>
        /// Looks up the ID typed in txtBxPID and builds a new PlayerCardClass in the shared pc
        /// field. Returns false and leaves pc untouched when no row matches. The ID text must be
        /// non-empty and numeric or the filter expression is invalid; txtBxPID_Leave checks for
        /// empty text before calling.
        /// </summary>
        private Boolean GetPlayer()
        {
            DataRow[] rows;
            string expression = "";

            // Builds a DataTable filter such as "ID = 42" directly from the typed text.
            expression = String.Format("ID = {0}", txtBxPID.Text.Trim());

            // Which tables hold the data depends on FNP3Year. When it equals 1111, base rows come
            // from table 0 and pitcher ratings from table 1; otherwise tables 1 and 2 are used.
            if (FNP3Year == 1111)
            {
                rows = scxTables.Tables[0].Select(expression);
            }
            else
            {
                rows = scxTables.Tables[1].Select(expression);
            }

            if (rows.Length > 0)
            {
                pc = new PlayerCardClass();

                // SingleColumn is only ever set to false here; when TwoColumn is 0 or less the
                // card keeps whatever value the new instance starts with.
                if (((int)rows[0]["TwoColumn"]) > 0)
                {
                    pc.SingleColumn = false;
                }

                DataRow[] bigRows;

                // Pitcher ratings come from a second table keyed by the same ID. If that table has
                // no matching row, the ratings stay at their defaults while IsPitcher is still
                // true.
                if (((int)rows[0]["IsPitcher"]) == 1)
                {
                    pc.IsPitcher = true;

                    if (FNP3Year == 1111)
                    {
                        bigRows = scxTables.Tables[1].Select(expression);
                    }
                    else
                    {
                        bigRows = scxTables.Tables[2].Select(expression);
                    }

                    if (bigRows.Length > 0)
                    {
                        pc.KRating = (int)bigRows[0]["Kt"];
                        pc.ControlRating = (int)bigRows[0]["Ct"];
                        pc.StartGrade = (int)bigRows[0]["SG"];
                        pc.ReliefGrade = (int)bigRows[0]["RG"];
                        pc.StartQRating = (int)bigRows[0]["SQ"];
                        pc.ReliefQRating = (int)bigRows[0]["RQ"];
                        pc.HRRating = ((string)bigRows[0]["Hr"]).Trim();
                        pc.DPRating = ((string)bigRows[0]["Dp"]).Trim();

                        pc.SGames = (int)rows[0]["GPlayed"];
                        pc.SDefGames = (int)rows[0]["DG"];
                        pc.SPA = (int)rows[0]["PA"];
                        pc.SOnBasePercentage = (double)rows[0]["OBP"];
                        pc.SSluggingAverage = (double)rows[0]["SLG"];

                        pc.PGames = (int)rows[0]["GPitched"];
                        pc.PGamesStarted = (int)rows[0]["GS"];
                        pc.PInnings = (double)rows[0]["IP"];
                        pc.DBLPERA = (double)rows[0]["ERA"];
                        pc.PERA = string.Format("{0:0.00}", rows[0]["ERA"]);
                    }
                }
                else
                {
                    pc.IsPitcher = false;
                }

                // A CanPitch value containing ':' carries packed pitching ratings. Because this
                // runs after the pitcher block, those values overwrite any ratings just read from
                // the pitcher table.
                pc.CanPitch = (string)rows[0]["CanPitch"];

                if (pc.CanPitch.Contains(':') == true)
                {
                    PositionPlayerCanPitch(pc);
                }

                pc.Injury = (int)rows[0]["Injury"];
                pc.Speed = (int)rows[0]["Speed"];
                pc.FieldPositions = (string)rows[0]["Positions"];
                pc.Steal = ((string)rows[0]["Steal"]).Trim();
                pc.Steal = pc.Steal.Replace(" ", string.Empty);
                pc.CardError53 = (int)rows[0]["E53"];
                pc.HRCardCheck = (int)rows[0]["HRCheck"];
                pc.LMN = ((string)rows[0]["LMN"]).Trim();
                pc.GHI = ((string)rows[0]["GHI"]).Trim();


                pc.SGames = (int)rows[0]["GPlayed"];
                pc.SDefGames = (int)rows[0]["DG"];
                pc.SPA = (int)rows[0]["PA"];
                pc.SOnBasePercentage = (double)rows[0]["OBP"];
                pc.SSluggingAverage = (double)rows[0]["SLG"];

                pc.PGames = (int)rows[0]["GPitched"];
                pc.PGamesStarted = (int)rows[0]["GS"];
                pc.PInnings = (double)rows[0]["IP"];
                pc.DBLPERA = (double)rows[0]["ERA"];
                pc.PERA = string.Format("{0:0.00}", rows[0]["ERA"]);

                // strResult is a comma-separated list. The loop reads exactly 36 entries, so the
                // stored string must have at least 36 fields; extra fields are ignored.
                string sStringResult = (string)(rows[0])["strResult"];

                string[] sV;

                Int32 i;

                sV = sStringResult.Split(',');

                for (i = 0; i < 36; i++)
                {
                    // When an entry ends in 'a', every 'a' in it becomes "**". For example "12a"
                    // is stored as "12**", and "a3a" as "**3**".
                    if (sV[i].EndsWith("a"))
                    {
                        sV[i] = sV[i].Replace("a", "**");
                    }

                    pc.ArrayResult[i] = sV[i];
                }

                // Names, handedness and the 1988 extra column are filled from the database here,
                // which is why the caller can show pc.ShortName right after a true result.
                GetPlayerInfo(pc, int.Parse(txtBxPID.Text));

                return true;
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the unedited card for an ID into pcOriginal, reading the same scxTables rows as
        /// GetPlayer. Unlike GetPlayer it takes names, bats and throws from the form controls
        /// instead of calling GetPlayerInfo. It does nothing when scxTables is null or no row
        /// matches, and it returns no result.
        /// </summary>
        private void GetOriginalPlayerCard(Int32 iPID)
        {
            DataRow[] rows;
            string expression = "";

            if (scxTables == null)
            {
                return;
            }

            expression = String.Format("ID = {0}", iPID);

            if (FNP3Year == 1111)
            {
                rows = scxTables.Tables[0].Select(expression);
            }
            else
            {
                rows = scxTables.Tables[1].Select(expression);
            }

            if (rows.Length > 0)
            {
                pcOriginal = new PlayerCardClass();

                pcOriginal.PlayerID = iPID;
                pcOriginal.NameOne = txtBxFName.Text.Trim();
                pcOriginal.NameTwo = txtBxLName.Text.Trim();
                // ShortName is composed as "First Last" from the two trimmed name boxes, e.g.
                // "John" and "Smith" give "John Smith".
                pcOriginal.ShortName = String.Format("{0} {1}", pcOriginal.NameOne, pcOriginal.NameTwo);

                // Bats is L or R from the matching radio button; any other state, including
                // neither being checked, is recorded as "B".
                if (rbBatsLeft.Checked == true)
                {
                    pcOriginal.Bats = "L";
                }
                else if (rbBatsRight.Checked == true)
                {
                    pcOriginal.Bats = "R";
                }
                else
                {
                    pcOriginal.Bats = "B";
                }

                // Throws has only two outcomes: "L" when the left button is checked, otherwise
                // "R".
                if (rbThrowsLeft.Checked == true)
                {
                    pcOriginal.Throws = "L";
                }
                else
                {
                    pcOriginal.Throws = "R";
                }

                if (((int)rows[0]["TwoColumn"]) > 0)
                {
                    pcOriginal.SingleColumn = false;
                }

                DataRow[] bigRows;

                if (((int)rows[0]["IsPitcher"]) == 1)
                {
                    pcOriginal.IsPitcher = true;

                    // Same table selection rule as GetPlayer: pitcher ratings come from table 1
                    // when FNP3Year is 1111, else table 2.
                    if (FNP3Year == 1111)
                    {
                        bigRows = scxTables.Tables[1].Select(expression);
                    }
                    else
                    {
                        bigRows = scxTables.Tables[2].Select(expression);
                    }

                    if (bigRows.Length > 0)
                    {
                        pcOriginal.KRating = (int)bigRows[0]["Kt"];
                        pcOriginal.ControlRating = (int)bigRows[0]["Ct"];
                        pcOriginal.StartGrade = (int)bigRows[0]["SG"];
                        pcOriginal.ReliefGrade = (int)bigRows[0]["RG"];
                        pcOriginal.StartQRating = (int)bigRows[0]["SQ"];
                        pcOriginal.ReliefQRating = (int)bigRows[0]["RQ"];
                        pcOriginal.HRRating = ((string)bigRows[0]["Hr"]).Trim();
                        pcOriginal.DPRating = ((string)bigRows[0]["Dp"]).Trim();

                        pcOriginal.SGames = (int)rows[0]["GPlayed"];
                        pcOriginal.SDefGames = (int)rows[0]["DG"];
                        pcOriginal.SPA = (int)rows[0]["PA"];
                        pcOriginal.SOnBasePercentage = (double)rows[0]["OBP"];
                        pcOriginal.SSluggingAverage = (double)rows[0]["SLG"];

                        pcOriginal.PGames = (int)rows[0]["GPitched"];
                        pcOriginal.PGamesStarted = (int)rows[0]["GS"];
                        pcOriginal.PInnings = (double)rows[0]["IP"];
                        pcOriginal.DBLPERA = (double)rows[0]["ERA"];
                        pcOriginal.PERA = string.Format("{0:0.00}", rows[0]["ERA"]);
                    }
                }
                else
                {
                    pcOriginal.IsPitcher = false;
                }

                pcOriginal.CanPitch = (string)rows[0]["CanPitch"];

                if (pcOriginal.CanPitch.Contains(':') == true)
                {
                    PositionPlayerCanPitch(pcOriginal);
                }

                pcOriginal.Injury = (int)rows[0]["Injury"];
                pcOriginal.Speed = (int)rows[0]["Speed"];
                pcOriginal.FieldPositions = (string)rows[0]["Positions"];
                pcOriginal.Steal = ((string)rows[0]["Steal"]).Trim();
                pcOriginal.Steal = pcOriginal.Steal.Replace(" ", string.Empty);
                pcOriginal.CardError53 = (int)rows[0]["E53"];
                pcOriginal.HRCardCheck = (int)rows[0]["HRCheck"];
                pcOriginal.LMN = ((string)rows[0]["LMN"]).Trim();
                pcOriginal.GHI = ((string)rows[0]["GHI"]).Trim();


                pcOriginal.SGames = (int)rows[0]["GPlayed"];
                pcOriginal.SDefGames = (int)rows[0]["DG"];
                pcOriginal.SPA = (int)rows[0]["PA"];
                pcOriginal.SOnBasePercentage = (double)rows[0]["OBP"];
                pcOriginal.SSluggingAverage = (double)rows[0]["SLG"];

                pcOriginal.PGames = (int)rows[0]["GPitched"];
                pcOriginal.PGamesStarted = (int)rows[0]["GS"];
                pcOriginal.PInnings = (double)rows[0]["IP"];
                pcOriginal.DBLPERA = (double)rows[0]["ERA"];
                pcOriginal.PERA = string.Format("{0:0.00}", rows[0]["ERA"]);

                string sStringResult = (string)(rows[0])["strResult"];

                string[] sV;

                Int32 i;

                sV = sStringResult.Split(',');

                // Same 36-entry parse as GetPlayer, with trailing-'a' entries expanded to "**",
                // but written into pcOriginal.
                for (i = 0; i < 36; i++)
                {
                    if (sV[i].EndsWith("a"))
                    {
                        sV[i] = sV[i].Replace("a", "**");
                    }

                    pcOriginal.ArrayResult[i] = sV[i];
                }
            }
        }

        /// <summary>
        /// Unpacks a colon-separated CanPitch string into the card's pitching fields. Fields are
        /// read by position: 0 start grade, 1 start Q, 2 relief grade, 3 relief Q, 4 K rating, 5
        /// control, 6 HR rating, 7 DP rating. At least eight fields are required, and the first six
        /// must parse as integers. For "5:3:4:2:1:0:M:D", StartGrade is 5, ReliefQRating is 2 and
        /// DPRating is "D".
        /// </summary>
        private void PositionPlayerCanPitch(PlayerCardClass pc)
        {
            // Break into two groups, start and relief
            String sPitch = pc.CanPitch;
            String[] sSplit;

            sSplit = sPitch.Split(':');

            pc.StartGrade = Int32.Parse(sSplit[0]);
            pc.StartQRating = Int32.Parse(sSplit[1]);

            // A new APRules is stored in the shared apRules field, replacing any previous
            // instance, before the start-related values are derived.
            apRules = new APRules();

            // The base letter and the three inning values all depend on the start grade and start
            // Q just parsed, plus FAPRSpreadsheet. The grade and Q must therefore be assigned
            // before these calls.
            pc.CurrentLetter = apRules.StartBaseLetter(pc.StartGrade, pc.StartQRating, FAPRSpreadsheet);
            pc.StartCutOffInning = apRules.StartCutoffInning(pc.StartGrade, pc.StartQRating, FAPRSpreadsheet);
            pc.StartBaseChangeInning = apRules.StartBaseChangeInning(pc.StartGrade, pc.StartQRating, FAPRSpreadsheet);
            pc.StartAdjustmentInning = apRules.StartAdjustmentInning(pc.StartGrade, pc.StartQRating, FAPRSpreadsheet);

            pc.ReliefGrade = Int32.Parse(sSplit[2]);
            pc.ReliefQRating = Int32.Parse(sSplit[3]);

            pc.KRating = Int32.Parse(sSplit[4]);
            pc.ControlRating = Int32.Parse(sSplit[5]);
            // The HR and DP ratings are taken as-is, untrimmed, unlike the trimmed values read
            // from the pitcher table.
            pc.HRRating = sSplit[6];
            pc.DPRating = sSplit[7];
        }


        /// <summary>
        /// Switches the form between three modes from the states of rbEditAdditional and
        /// rbEditExisting: edit an additional-season player, edit an existing player, or enter a
        /// player ID directly.
        /// </summary>
        private void rbEditAdditional_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEditAdditional.Checked == true)
            {
                // Saving is only possible when the grid has a current row. Toggling Selected off
                // and back on re-marks that row as selected.
                if (dtGrdVwAdditional.CurrentRow != null)
                {
                    btnSaveEdit.Enabled = true;
                    Int32 i = dtGrdVwAdditional.CurrentRow.Index;
                    dtGrdVwAdditional.Rows[i].Selected = false;
                    dtGrdVwAdditional.Rows[i].Selected = true;
                }
                else
                {
                    btnSaveEdit.Enabled = false;
                }

                // Enable Edit Additional Controls
                lblSeason.Enabled = true;
                dtGrdVwAdditional.Enabled = true;

                // Disable Edit Existing Controls
                lblExisting.Enabled = false;
                dtGrdVwExisting.Enabled = false;


                lblPlayerID.Visible = false;
                txtBxPID.Visible = false;
                txtBxFullName.Visible = false;
                chkBxUseOriginal.Visible = false;

                txtBxPID.Text = "";
                txtBxFullName.Text = "";

                btnAddToExisting.Visible = false;

                // Turn on Card Edit Controls
                grpBx2Col.Enabled = true;
                btnClearPlayerCard.Enabled = true;
                dtGrdVwCard.Enabled = true;
                txtBxFName.Enabled = true;
                txtBxLName.Enabled = true;
                grpBxBats.Enabled = true;
                grpBxThrows.Enabled = true;
                lblPlayerSelected.Visible = true;

            }
            else if (rbEditExisting.Checked == true)
            {
                if (dtGrdVwExisting.CurrentRow != null)
                {
                    btnSaveEdit.Enabled = true;
                    Int32 i = dtGrdVwExisting.CurrentRow.Index;
                    dtGrdVwExisting.Rows[i].Selected = false;
                    dtGrdVwExisting.Rows[i].Selected = true;
                    // The "use original" option is only offered when an existing row is current.
                    chkBxUseOriginal.Visible = true;
                }
                else
                {
                    btnSaveEdit.Enabled = false;
                }

                // Disable Edit Additional Controls
                lblSeason.Enabled = false;
                dtGrdVwAdditional.Enabled = false;

                // Enable Edit Existing Controls
                lblExisting.Enabled = true;
                dtGrdVwExisting.Enabled = true;


                lblPlayerID.Visible = false;
                txtBxPID.Visible = false;
                txtBxFullName.Visible = false;

                txtBxPID.Text = "";
                txtBxFullName.Text = "";

                btnAddToExisting.Visible = false;

                // Turn on Card Edit Controls
                grpBx2Col.Enabled = true;
                btnClearPlayerCard.Enabled = true;
                dtGrdVwCard.Enabled = true;
                txtBxFName.Enabled = false;
                txtBxLName.Enabled = false;
                grpBxBats.Enabled = false;
                grpBxThrows.Enabled = false;
                lblPlayerSelected.Visible = true;
            }
            else
            {
                btnSaveEdit.Enabled = false;
                lblPlayerSelected.Visible = false;

                txtBxFName.Text = "";
                txtBxLName.Text = "";
                txtBxJumpRating.Text = "";
                txtBxInjury.Text = "";
                // ClearFields resets the remaining card inputs after the four boxes above are
                // blanked.
                ClearFields();

                // Disable Edit Additional Controls
                lblSeason.Enabled = false;
                dtGrdVwAdditional.Enabled = false;

                // Disable Edit Existing Controls
                lblExisting.Enabled = false;
                dtGrdVwExisting.Enabled = false;

                lblPlayerID.Visible = true;
                txtBxPID.Visible = true;
                txtBxFullName.Visible = true;
                chkBxUseOriginal.Visible = false;

                txtBxPID.Text = "";
                txtBxFullName.Text = "";
                txtBxPID.Focus();
                txtBxPID.SelectAll();

                btnAddToExisting.Visible = true;

                // Turn off Card Edit Controls
                grpBx2Col.Enabled = false;
                btnClearPlayerCard.Enabled = false;
                dtGrdVwCard.Enabled = false;
                txtBxFName.Enabled = false;
                txtBxLName.Enabled = false;
                grpBxBats.Enabled = false;
                grpBxThrows.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the lookup when focus leaves a non-empty ID box. An empty box is skipped, so
        /// GetPlayer never receives an empty filter.
        /// </summary>
        private void txtBxPID_Leave(object sender, EventArgs e)
        {
            if (txtBxPID.Text.Trim().Equals("") == false)
            {
                if (GetPlayer() == true)
                {
                    // pc.ShortName is filled by GetPlayerInfo during GetPlayer; if the Player
                    // table has no row it keeps the new card's default.
                    txtBxFullName.Text = String.Format("{0}", pc.ShortName);
                }
                else
                {
                    // On a failed lookup pc keeps whatever card it held from an earlier lookup;
                    // only the name box and a message show the miss.
                    txtBxFullName.Text = String.Format("{0}", "Player Does Not Exist");
                    MessageBox.Show(string.Format("Player does not exist for Player ID {0}", txtBxPID.Text.Trim()),
                        "Entry Error");
                }
            }
        }

        #endregion

        #region Database Stuff

        /// <summary>
        /// Reads the settings row with ID 1 from SSISeasonSpecific and stores its APRSpreadsheet
        /// value in FAPRSpreadsheet. If the row is missing or the read fails, the exception is
        /// shown in a message box and FAPRSpreadsheet keeps its previous value.
        /// </summary>
        private void GetSeasonSpecficData()
        {
            // Jet OLEDB connection string for the database at FDBLocation, using the provider
            // named by C_PROVIDER_NAME.
            string sConnString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;" +
                "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, this.FDBLocation);
            OleDbConnection objConnection = new OleDbConnection(sConnString);

            OleDbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;

            objCommand.CommandText = "SELECT * FROM SSISeasonSpecific WHERE ID = 1";

            try
            {
                objConnection.Open();
                OleDbDataReader objDataReader = objCommand.ExecuteReader();

                // The result of Read is not checked; with no row, the GetInt32 call below throws
                // and lands in the catch block.
                objDataReader.Read();

                FAPRSpreadsheet = objDataReader.GetInt32(objDataReader.GetOrdinal("APRSpreadsheet"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SeasonSpecific Table Select Error");
            }
            finally
            {
                // The command is disposed and the connection closed on both the success and error
                // paths.
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// Fills the name, bats and throws fields of the given card from the Player table, plus Arm
        /// when FNP3Year is 1988. Errors are shown in a message box and not rethrown, so a caller
        /// such as GetPlayer still reports success with those fields unset.
        /// </summary>
        private void GetPlayerInfo(PlayerCardClass PC, Int32 iPID)
        {
            string sConnString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;" +
                "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;", C_PROVIDER_NAME, this.FDBLocation);
            OleDbConnection objConnection = new OleDbConnection(sConnString);

            OleDbCommand objCommand = new OleDbCommand();
            objCommand.Connection = objConnection;

            // The text between [ and ] is treated by Access as a parameter. OLE DB binds
            // parameters by position, so the single value added below fills it whatever name it is
            // given.
            objCommand.CommandText = "SELECT    p.PlayerID, p.ShortName, p.CardNameOne, p.CardNameTwo,    p.Bats, p.Throws " +
                "FROM     Player AS p WHERE     p.PlayerID = [@PID] ";

            // The Replace relies on the trailing space before "FROM". It turns "p.Bats, p.Throws
            // FROM" into "p.Bats, p.Throws, p.Balks1988 FROM"; changing the spacing of the base
            // query would silently drop the extra column.
            if (FNP3Year == 1988)
            {
                objCommand.CommandText = objCommand.CommandText.Replace("p.Bats, p.Throws ", "p.Bats, p.Throws, p.Balks1988 ");
            }

            

            try
            {
                objConnection.Open();

                objCommand.Parameters.Clear();
                objCommand.Parameters.AddWithValue("@PID", iPID);

                OleDbDataReader objDataReader = objCommand.ExecuteReader();

                // An empty result only raises a notice; the loop below then does nothing and PC
                // keeps its current values.
                if (objDataReader.HasRows == false)
                {
                    MessageBox.Show("No Rows. ???");
                }

                // If more than one row matched, each row overwrites the previous one, so the last
                // row read wins.
                while (objDataReader.Read())
                {
                    PC.PlayerID = objDataReader.GetInt32(objDataReader.GetOrdinal("PlayerID"));
                    PC.ShortName = string.Format("{0}", objDataReader["ShortName"]);
                    PC.NameOne = string.Format("{0}", objDataReader["CardNameOne"]);
                    PC.NameTwo = string.Format("{0}", objDataReader["CardNameTwo"]);
                    PC.Bats = string.Format("{0}", objDataReader["Bats"]);
                    PC.Throws = string.Format("{0}", objDataReader["Throws"]);

                    // The Balks1988 column exists in the result only for FNP3Year 1988, so it is
                    // read under the same condition that added it to the query.
                    if (FNP3Year == 1988)
                    {
                        PC.Arm = objDataReader.GetInt32(objDataReader.GetOrdinal("Balks1988"));
                    }
                }

                objDataReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Select Player Data Error");
            }
            finally
            {
                objCommand.Dispose();
                objConnection.Close();
            }
        }

        #endregion

    }
}
