/*
 * Fills the player-editing form from stored data and then rebuilds a player card object from that
 * form. A selection in the additional-players grid sets FCurrentPlayer and clears the rating
 * fields. It then calls GetPlayerHeaderData, which looks the player up in two tables (three for
 * pitchers) and fills text boxes, radio buttons and the dtCard grid. The handler reads those
 * controls back into a new pc, reversing each encoding the loader applied, such as stat scaling,
 * letter rating codes and card token layout. ClearFields must run before loading, and
 * CheckFieldingBoxes after the CanPitch block.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every Select here filters on the FCurrentPlayer field, and every lookup reads only the
        /// first match, foundRows[0]; a missing ID throws an index error. bAdditionalPlayers picks
        /// the table family: additions tables and dtPRN when true, existing-player tables and
        /// dtPRNExisting when false. The method writes only to form controls and dtCard.
        /// </summary>
        private void GetPlayerHeaderData(int iPID, bool bAdditionalPlayers)
        {
            // The first lookup gives names, handedness and the pitcher flag; foundRows is later
            // reassigned to the stats row and, for a main pitcher, to the pitcher row.
            DataRow[] foundRows = null;
            if (bAdditionalPlayers)
                foundRows = dtAddPlayerToDB.Select($"ID = {FCurrentPlayer}");
            else
                foundRows = dtExistingPlayerToDB.Select($"ID = {FCurrentPlayer}");

            txtBxFName.Text = $"{foundRows[0]["CardNameOne"]}";
            txtBxLName.Text = $"{foundRows[0]["CardNameTwo"]}";
            // "L" and "R" pick left and right; any other value, including an empty one, selects
            // switch-hitting.
            if ($"{foundRows[0]["Bats"]}".Equals("L"))
                rbBatsLeft.Checked = true;
            else if ($"{foundRows[0]["Bats"]}".Equals("R"))
                rbBatsRight.Checked = true;
            else
                rbBatsBoth.Checked = true;
            // Only an exact "L" means left-handed; every other value falls back to throwing right.
            if (!($"{foundRows[0]["Throws"]}".Equals("L")))
                rbThrowsRight.Checked = true;
            else
                rbThrowsLeft.Checked = true;

            // The cast needs IsPitcher to hold a boxed int; a column of any other numeric type
            // would throw here.
            if ((int)foundRows[0]["IsPitcher"] == 1)
                chkBxP.Checked = true;
            else
                chkBxP.Checked = false;

            // From here on, foundRows is the stats row, and the Positions and CanPitch reads
            // further down use this row too.
            if (bAdditionalPlayers)
                foundRows = dtAdditions.Select($"ID = {FCurrentPlayer}");
            else
                foundRows = dtExistingPlayers.Select($"ID = {FCurrentPlayer}");

            // OBP and SLG are kept as fractions and shown as thousandths, so 0.345 appears as 345;
            // the handler divides by 1000 to reverse this.
            txtBxOBP.Text = $"{((double)foundRows[0]["OBP"] * 1000)}";
            txtBxSLG.Text = $"{((double)foundRows[0]["SLG"] * 1000)}";
            txtBxGamesPlayed.Text = $"{foundRows[0]["GPlayed"]}";
            txtBxDG.Text = $"{foundRows[0]["DG"]}";
            txtBxPA.Text = $"{foundRows[0]["PA"]}";
            txtBxGP.Text = $"{foundRows[0]["GPitched"]}";
            txtBxGS.Text = $"{foundRows[0]["GS"]}";
            txtBxIP.Text = $"{foundRows[0]["IP"]}";
            txtBxERA.Text = $"{foundRows[0]["ERA"]}";

            // The Speed code maps 0 to normal and 1 to fast, and any other value to slow; the
            // handler writes slow back as -1.
            if ((int)foundRows[0]["Speed"] == 0)
                rbNormal.Checked = true;
            else if ((int)foundRows[0]["Speed"] == 1)
                rbFast.Checked = true;
            else
                rbSlow.Checked = true;

            txtBxJumpRating.Text = $"{foundRows[0]["Steal"]}";
            txtBxInjury.Text = $"{foundRows[0]["Injury"]}";

            // HRCheck 2 and 1 each pick their own option. Code 0 covers two options, told apart by
            // GHI: "11-66" means more doubles, anything else more home runs. Any other HRCheck
            // value leaves these buttons as they were.
            if ((int)foundRows[0]["HRCheck"] == 2)
                rbBatterHRNo.Checked = true;
            else if ((int)foundRows[0]["HRCheck"] == 1)
                rbBatterNoHRSm2B.Checked = true;
            else if ((int)foundRows[0]["HRCheck"] == 0)
                if ($"{foundRows[0]["GHI"]}".Equals("11-66"))
                    rbBatterMore2B.Checked = true;
                else
                    rbBatterMoreHR.Checked = true;

            // Only a TwoColumn value of 0 gives the one-column layout, and this choice controls
            // how the card tokens below are split.
            if ((int)foundRows[0]["TwoColumn"] == 0)
                rbOneColumn.Checked = true;
            else
                rbTwoColumn.Checked = true;

            // Card result rows are located by the player's position in the grid, not by ID. Each
            // player owns 36 consecutive rows, so the grid order has to match the row order of the
            // card table.
            int baseNumber = 0;
            if (bAdditionalPlayers)
                baseNumber = dtGrdVwAdditional.SelectedRows[0].Index;
            else
                baseNumber = dtGrdVwExisting.SelectedRows[0].Index;
            // Worked example: a selected grid index of 2 gives a base of 72, so rows 72–83, 84–95
            // and 96–107 fill the three 12-row blocks.
            baseNumber *= 36;
            if (rbTwoColumn.Checked)
            {
                // In two-column mode, each stored string has to split on single spaces into at
                // least three tokens, or sArray[2] throws. Block one fills dtCard columns 1–3.
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + i][2]).Split(' ');
                    dtCard.Rows[i][1] = sArray[0];
                    dtCard.Rows[i][2] = sArray[1];
                    dtCard.Rows[i][3] = sArray[2];
                }
                // The second block of 12 rows goes to columns 5–7 of the same 12 dtCard rows.
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + 12 + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + 12 + i][2]).Split(' ');
                    dtCard.Rows[i][5] = sArray[0];
                    dtCard.Rows[i][6] = sArray[1];
                    dtCard.Rows[i][7] = sArray[2];
                }
                // The third block of 12 rows goes to columns 9–11.
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + 24 + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + 24 + i][2]).Split(' ');
                    dtCard.Rows[i][9] = sArray[0];
                    dtCard.Rows[i][10] = sArray[1];
                    dtCard.Rows[i][11] = sArray[2];
                }
            }
            else
            {
                // A one-column card stores one or two tokens per row, and the second is optional.
                // With a single token, columns 2, 5 and 8 are left empty.
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + i][2]).Split(' ');
                    dtCard.Rows[i][1] = sArray[0];
                    // An entry with more than two tokens keeps only the first here.
                    dtCard.Rows[i][2] = sArray.Length == 2 ? sArray[1] : "";
                }
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + 12 + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + 12 + i][2]).Split(' ');
                    dtCard.Rows[i][4] = sArray[0];
                    dtCard.Rows[i][5] = sArray.Length == 2 ? sArray[1] : "";
                }
                for (int i = 0; i < 12; i++)
                {
                    string[] sArray;
                    if (bAdditionalPlayers)
                        sArray = ((string)dtPRN.Rows[baseNumber + 24 + i][2]).Split(' ');
                    else
                        sArray = ((string)dtPRNExisting.Rows[baseNumber + 24 + i][2]).Split(' ');
                    dtCard.Rows[i][7] = sArray[0];
                    dtCard.Rows[i][8] = sArray.Length == 2 ? sArray[1] : "";
                }
            }
            // The grid is refreshed because its cells were written through the bound table;
            // afterwards the clear button is moved to sit beside the card, which is wider in
            // two-column mode.
            dtGrdVwCard.Refresh();
            if (rbOneColumn.Checked)
                btnClearPlayerCard.Left = 983;
            else
                btnClearPlayerCard.Left = 1007;

            // Positions is a comma-separated list. Its first entry is the main position, chosen
            // here, and the whole list is later handed to CheckFieldingBoxes.
            string positions = $"{foundRows[0]["Positions"]}";
            string[] s = positions.Split(',');
            // "PH" and "PR" also start with "P", so they are sorted out inside this branch before
            // anything is treated as a pitcher.
            if (s[0].StartsWith("P"))
            {
                if (s[0].Equals("PH"))
                    rbPHM.Checked = true;
                else if (s[0].Equals("PR"))
                    rbPRM.Checked = true;
                else
                {
                    // The pitcher box is ticked here too: when the button is already checked,
                    // its handler, which ticks the box, does not run.
                    chkBxP.Checked = true;
                    rbPitcherM.Checked = true;
                    // A pitcher entry has the form "P <rating>"; the text after the space becomes
                    // the P rating, and an entry without a space makes sArray[1] throw.
                    string[] sArray = s[0].Split(' ');
                    txtBxP.Text = sArray[1];
                }
            }
            else if (s[0].StartsWith("1B"))
                rb1BM.Checked = true;
            else if (s[0].StartsWith("2B"))
                rb2BM.Checked = true;
            else if (s[0].StartsWith("3B"))
                rb3BM.Checked = true;
            else if (s[0].StartsWith("SS"))
                rbSSM.Checked = true;
            else if (s[0].StartsWith("OF"))
                rbOFM.Checked = true;
            else if (s[0].StartsWith("C"))
                rbCM.Checked = true;
            else if (s[0].Equals("DH"))
                rbDHM.Checked = true;

            // A non-empty CanPitch marks a position player who can also pitch; its value is a
            // colon-separated list that needs at least eight fields.
            string canPitch = $"{foundRows[0]["CanPitch"]}";
            if (!canPitch.Equals(""))
            {
                chkBxP.Checked = true;
                // Field order: start grade, start Q, relief grade, relief Q, K code, control code,
                // HR rating, DP rating.
                string[] sArray = canPitch.Split(':');
                txtBxGrade.Text = sArray[0];
                txtBxQRate.Text = sArray[1];
                txtBxGradeR.Text = sArray[2];
                txtBxQRateR.Text = sArray[3];
                txtBxHRRate.Text = sArray[6];
                txtBxDPRate.Text = sArray[7];
                // A K field that is not an integer is treated as 0, which shows as an empty box.
                int iK = 0;
                try
                {
                    iK = int.Parse(sArray[4]);
                }
                catch
                {
                    iK = 0;
                }
                // Numeric K codes become letter codes, for example -1 becomes "V" and 6 becomes
                // "XY". Codes outside the listed set show empty, and the handler turns the letters
                // back into the same numbers.
                switch (iK)
                {
                    case -1:
                        txtBxKRate.Text = "V";
                        break;
                    case 0:
                        txtBxKRate.Text = "";
                        break;
                    case 2:
                        txtBxKRate.Text = "X";
                        break;
                    case 4:
                        txtBxKRate.Text = "Y";
                        break;
                    case 6:
                        txtBxKRate.Text = "XY";
                        break;
                    case 8:
                        txtBxKRate.Text = "XX";
                        break;
                    case 10:
                        txtBxKRate.Text = "XXX";
                        break;
                    default:
                        txtBxKRate.Text = "";
                        break;
                }
                int iC = 0;
                try
                {
                    iC = int.Parse(sArray[5]);
                }
                catch
                {
                    iC = 0;
                }
                // Control codes run from -3 ("ZZZ") to 2 ("WW"), with 0 and unknown values shown
                // empty.
                switch (iC)
                {
                    case -3:
                        txtBxWRate.Text = "ZZZ";
                        break;
                    case -2:
                        txtBxWRate.Text = "ZZ";
                        break;
                    case -1:
                        txtBxWRate.Text = "Z";
                        break;
                    case 0:
                        txtBxWRate.Text = "";
                        break;
                    case 1:
                        txtBxWRate.Text = "W";
                        break;
                    case 2:
                        txtBxWRate.Text = "WW";
                        break;
                    default:
                        txtBxWRate.Text = "";
                        break;
                }
            }
            // Every entry, including the main one, also ticks its fielding box. This comes after
            // the CanPitch block, whose ticking of the pitcher box would reset the P rating.
            CheckFieldingBoxes(positions);
            // The pitcher table is read only when the main position is pitcher. Its values
            // overwrite any rating fields the CanPitch block filled.
            if (chkBxP.Checked && rbPitcherM.Checked)
            {
                if (bAdditionalPlayers)
                    foundRows = dtPitchers.Select($"ID = {FCurrentPlayer}");
                else
                    foundRows = dtExistingPitchers.Select($"ID = {FCurrentPlayer}");
                txtBxGrade.Text = $"{foundRows[0]["SG"]}";
                txtBxQRate.Text = $"{foundRows[0]["SQ"]}";
                txtBxGradeR.Text = $"{foundRows[0]["RG"]}";
                txtBxQRateR.Text = $"{foundRows[0]["RQ"]}";
                // Unlike CanPitch, Kt and Ct are stored as ints and cast directly, but they use
                // the same letter mappings as above.
                int iK = (int)foundRows[0]["Kt"];
                switch (iK)
                {
                    case -1:
                        txtBxKRate.Text = "V";
                        break;
                    case 0:
                        txtBxKRate.Text = "";
                        break;
                    case 2:
                        txtBxKRate.Text = "X";
                        break;
                    case 4:
                        txtBxKRate.Text = "Y";
                        break;
                    case 6:
                        txtBxKRate.Text = "XY";
                        break;
                    case 8:
                        txtBxKRate.Text = "XX";
                        break;
                    case 10:
                        txtBxKRate.Text = "XXX";
                        break;
                    default:
                        txtBxKRate.Text = "";
                        break;
                }
                int iC = (int)foundRows[0]["Ct"];
                switch (iC)
                {
                    case -3:
                        txtBxWRate.Text = "ZZZ";
                        break;
                    case -2:
                        txtBxWRate.Text = "ZZ";
                        break;
                    case -1:
                        txtBxWRate.Text = "Z";
                        break;
                    case 0:
                        txtBxWRate.Text = "";
                        break;
                    case 1:
                        txtBxWRate.Text = "W";
                        break;
                    case 2:
                        txtBxWRate.Text = "WW";
                        break;
                    default:
                        txtBxWRate.Text = "";
                        break;
                }
                txtBxHRRate.Text = $"{foundRows[0]["Hr"]}";
                txtBxDPRate.Text = $"{foundRows[0]["Dp"]}";
            }
        }
        /// <summary>
        /// The handler turns the newly selected row into form contents and a freshly built pc.
        /// Every numeric box is read back with int.Parse or double.Parse, so a blank or non-numeric
        /// box throws.
        /// </summary>
        private void dtGrdVwAdditional_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding or clearing the grid can raise SelectionChanged with no current row, or
            // with a current row that is not selected; those events are ignored.
            if (dtGrdVwAdditional.CurrentRow == null)
                return;
            if (!(dtGrdVwAdditional.CurrentRow.Selected))
                return;

            // Clearing comes first so that fielding and pitching values from the previously shown
            // player cannot carry over to a player who lacks them.
            ClearFields();

            // The first cell holds the player ID; the cast expects it boxed as an int.
            FCurrentPlayer = (int)dtGrdVwAdditional.SelectedRows[0].Cells[0].Value;
            GetPlayerHeaderData(FCurrentPlayer, true);
            // A new card object is built for each selection and filled only from the controls the
            // loader just set, so it reflects what the form shows.
            pc = new EditCardClasses.PlayerCardClass();
            pc.PlayerID = FCurrentPlayer;
            pc.NameOne = txtBxFName.Text;
            pc.NameTwo = txtBxLName.Text;
            pc.ShortName = $"{pc.NameOne} {pc.NameTwo}";
            lblPlayerSelected.Text = $"Player Selected:\n{pc.ShortName}";
            if (rbBatsBoth.Checked)
                pc.Bats = "B";
            else if (rbBatsLeft.Checked)
                pc.Bats = "L";
            else
                pc.Bats = "R";
            if (rbThrowsLeft.Checked)
                pc.Throws = "L";
            else
                pc.Throws = "R";
            if (rbNormal.Checked)
                pc.Speed = 0;
            else if (rbFast.Checked)
                pc.Speed = 1;
            else
                pc.Speed = -1;
            pc.Steal = txtBxJumpRating.Text;
            pc.Injury = int.Parse(txtBxInjury.Text.Trim());
            // Both branches use GetPlayerPositions for FieldPositions; they differ in where the
            // pitching ratings come from.
            if (rbPitcherM.Checked)
            {
                pc.IsPitcher = true;
                pc.FieldPositions = GetPlayerPositions();
                // This PGames value is overwritten further down, where PGames is read from txtBxGP
                // unconditionally.
                if (rbEditExisting.Checked)
                    pc.PGames = int.Parse(txtBxGP.Text.Trim());
                else
                    pc.PGames = 1;
                pc.StartGrade = int.Parse(txtBxGrade.Text.Trim());
                pc.StartQRating = int.Parse(txtBxQRate.Text.Trim());
                pc.ReliefGrade = int.Parse(txtBxGradeR.Text.Trim());
                pc.ReliefQRating = int.Parse(txtBxQRateR.Text.Trim());
                // This reverses the K letter codes; text matching none of them leaves KRating as
                // the new object set it.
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
                // Control letters map back the same way: "W" is 1, "ZZ" is -2, and anything
                // unmatched leaves ControlRating unchanged.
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
                pc.HRRating = txtBxHRRate.Text.Trim();
                pc.DPRating = txtBxDPRate.Text.Trim();
            }
            else
            {
                pc.IsPitcher = false;
                pc.FieldPositions = GetPlayerPositions();
                // A position player with the pitcher box ticked gets its pitching ratings from the
                // CanPitch string, not from the text boxes.
                if (chkBxP.Checked)
                {
                    if (rbEditExisting.Checked)
                        pc.PGames = int.Parse(txtBxGP.Text.Trim());
                    else
                        pc.PGames = 1;
                    // Fields 0 to 5 are parsed as integers, so the string returned here must hold
                    // numeric K and control codes, not letters.
                    pc.CanPitch = GetCanPitch();
                    string[] sArray = pc.CanPitch.Split(':');
                    pc.StartGrade = int.Parse(sArray[0]);
                    pc.StartQRating = int.Parse(sArray[1]);
                    pc.ReliefGrade = int.Parse(sArray[2]);
                    pc.ReliefQRating = int.Parse(sArray[3]);
                    pc.KRating = int.Parse(sArray[4]);
                    pc.ControlRating = int.Parse(sArray[5]);
                    pc.HRRating = sArray[6];
                    pc.DPRating = sArray[7];
                }
            }
            // These settings reverse the HRCheck decoding: the two HRCardCheck 0 options differ
            // only in which of GHI and LMN holds "11-66".
            if (rbBatterHRNo.Checked)
            {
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
            if (rbOneColumn.Checked)
                pc.SingleColumn = true;
            else pc.SingleColumn = false;
            pc.SGames = int.Parse(txtBxGamesPlayed.Text.Trim());
            pc.SDefGames = int.Parse(txtBxDG.Text.Trim());
            pc.SPA = int.Parse(txtBxPA.Text.Trim());
            // Dividing by 1000 undoes the display scaling, so an entry of 345 is stored as 0.345.
            pc.SOnBasePercentage = double.Parse(txtBxOBP.Text.Trim()) / 1000;
            pc.SSluggingAverage = double.Parse(txtBxSLG.Text.Trim()) / 1000;
            pc.PGames = int.Parse(txtBxGP.Text.Trim());
            pc.PGamesStarted = int.Parse(txtBxGS.Text.Trim());
            pc.PInnings = Double.Parse(txtBxIP.Text.Trim());
            pc.DBLPERA = double.Parse(txtBxERA.Text.Trim());
            // Each dtCard row i gives three results, at indices i, i+12 and i+24, matching the
            // three 36-row blocks the loader read.
            if (rbOneColumn.Checked)
            {
                DataRow[] foundRows = dtPRN.Select($"ID = {FCurrentPlayer}");
                int i = 0;
                foreach (DataRow dr in dtCard.Rows)
                {
                    // In a one-column card, an empty ECS value adds nothing, so the result is a
                    // single token; otherwise a space and the ECS value follow, the same layout
                    // the loader splits.
                    string sECS = (string)dr["ECSOne"];
                    if (sECS.Trim().Equals(""))
                        sECS = "";
                    else sECS = $" {sECS}";
                    string result = $"{dr["PRNOne"]}{sECS}";
                    pc.ArrayResult[i] = result;
                    sECS = (string)dr["ECSTwo"];
                    if (sECS.Trim().Equals(""))
                        sECS = "";
                    else sECS = $" {sECS}";
                    result = $"{dr["PRNTwo"]}{sECS}";
                    pc.ArrayResult[i + 12] = result;
                    sECS = (string)dr["ECSThree"];
                    if (sECS.Trim().Equals(""))
                        sECS = "";
                    else sECS = $" {sECS}";
                    result = $"{dr["PRNThree"]}{sECS}";
                    pc.ArrayResult[i + 24] = result;
                    i++;
                }
            }
            else
            {
                DataRow[] foundRows = dtPRN.Select($"ID = {FCurrentPlayer}");
                int i = 0;
                foreach (DataRow dr in dtCard.Rows)
                {
                    // In two-column mode an empty ECS value becomes "-", so every result keeps
                    // three space-separated tokens, which the loader needs for sArray[2].
                    string sECS = (string)dr["ECSOne"];
                    if (sECS.Trim().Equals(""))
                        sECS = "-";
                    else sECS = $"{sECS}";
                    // The B column is appended as the third token, and the cast expects a string,
                    // not a null cell.
                    string sPRNB = (string)dr["PRNOneB"];
                    string result = $"{dr["PRNOne"]} {sECS} {sPRNB}";
                    pc.ArrayResult[i] = result;
                    sECS = (string)dr["ECSTwo"];
                    if (sECS.Trim().Equals(""))
                        sECS = "-";
                    else
                        sECS = $"{sECS}";
                    sPRNB = (string)dr["PRNTwoB"];
                    result = $"{dr["PRNTwo"]} {sECS} {sPRNB}";
                    pc.ArrayResult[i + 12] = result;
                    sECS = (string)dr["ECSThree"];
                    if (sECS.Trim().Equals(""))
                        sECS = "-";
                    else sECS = $"{sECS}";
                    sPRNB = (string)dr["PRNThreeB"];
                    result = $"{dr["PRNThree"]} {sECS} {sPRNB}";
                    pc.ArrayResult[i + 24] = result;
                    i++;
                }
            }
        }

        /// <summary>
        /// Resets the fielding checkboxes and ratings, and all pitcher rating boxes. Radio buttons
        /// are not reset, because the loader sets them for each player.
        /// </summary>
        private void ClearFields()
        {
            chkBx1B.Checked = false;
            chkBx2B.Checked = false;
            chkBx3B.Checked = false;
            chkBxSS.Checked = false;
            chkBxOF.Checked = false;
            chkBxC.Checked = false;
            chkBxDH.Checked = false;
            chkBxPH.Checked = false;
            chkBxPR.Checked = false;
            txtBx1B.Text = "";
            txtBx2B.Text = "";
            txtBx3B.Text = "";
            txtBxSS.Text = "";
            txtBxOF.Text = "";
            txtBxC.Text = "";
            chkBxP.Checked = false;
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

        /// <summary>
        /// Each comma-separated entry is trimmed before matching, so "P 3, OF 2, PH" gives "P 3",
        /// "OF 2" and "PH". An empty string gives a single empty entry, which matches nothing.
        /// </summary>
        private void CheckFieldingBoxes(string s)
        {
            string[] sArray = s.Split(',');
            for (int i = 0, upper = sArray.Length; i < upper; i++)
            {
                WhichCheckBox(sArray[i].Trim());
            }
        }

        /// <summary>
        /// The entry is split on single spaces. Two tokens mean a position followed by its rating;
        /// any other count is checked only as a flag-only role (DH, PH or PR).
        /// </summary>
        private void WhichCheckBox(string s)
        {
            string[] sArray = s.Split(' ');
            if (sArray.Length == 2)
            {
                if (sArray[0].Equals("OF"))
                {
                    chkBxOF.Checked = true;
                    txtBxOF.Text = sArray[1];
                }
                else if (sArray[0].Equals("1B"))
                {
                    chkBx1B.Checked = true;
                    txtBx1B.Text = sArray[1];
                }
                else if (sArray[0].Equals("2B"))
                {
                    chkBx2B.Checked = true;
                    txtBx2B.Text = sArray[1];
                }
                else if (sArray[0].Equals("3B"))
                {
                    chkBx3B.Checked = true;
                    txtBx3B.Text = sArray[1];
                }
                else if (sArray[0].Equals("SS"))
                {
                    chkBxSS.Checked = true;
                    txtBxSS.Text = sArray[1];
                }
                else if (sArray[0].Equals("C"))
                {
                    chkBxC.Checked = true;
                    txtBxC.Text = sArray[1];
                }
                else if (sArray[0].Equals("P"))
                {
                    // A pitcher entry sets only the rating box here. The pitcher checkbox is
                    // handled elsewhere, so unchecking it during CanPitch loading cannot undo this
                    // value.
                    txtBxP.Text = sArray[1];
                }
            }
            else
            {
                // Flag-only roles carry no rating, so they only tick their checkbox; unknown
                // single words are ignored.
                if (sArray[0].Equals("DH"))
                    chkBxDH.Checked = true;
                else if (sArray[0].Equals("PH"))
                    chkBxPH.Checked = true;
                else if (sArray[0].Equals("PR"))
                    chkBxPR.Checked = true;
            }
        }
    }
}
