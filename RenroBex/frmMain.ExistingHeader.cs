/*
 * Fills the form's player controls and the dtCard grid from the values held in pc: names, batting
 * and throwing sides, speed, injury, home-run card choice, card layout, primary position and
 * pitching ratings. GetExistingHeaderData turns each stored code into a radio button, check box or
 * text box. It then copies 36 entries of ArrayResult into dtCard, using one of two column layouts
 * chosen by SingleColumn. The full field-position list goes on to CheckFieldingBoxes. Pitching
 * ratings come first from the colon-separated CanPitch string and are overwritten by pc's own
 * rating properties when pitching is checked and the primary position is pitcher.
 */
using System;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// String properties such as Bats, Throws, GHI, FieldPositions and CanPitch are compared
        /// with Equals or split directly, so each must be non-null before this is called.
        /// </summary>
        private void GetExistingHeaderData(int iPID)
        {
            txtBxFName.Text = pc.NameOne;
            txtBxLName.Text = pc.NameTwo;

            // L selects left and R selects right; any other value, including an empty string,
            // falls through to rbBatsBoth.
            if (pc.Bats.Equals("L"))
            {
                rbBatsLeft.Checked = true;
            }
            else if (pc.Bats.Equals("R"))
            {
                rbBatsRight.Checked = true;
            }
            else
            {
                rbBatsBoth.Checked = true;
            }

            // Only L is tested, so every other value shows as right-handed.
            if (pc.Throws.Equals("L"))
            {
                rbThrowsLeft.Checked = true;
            }
            else
            {
                rbThrowsRight.Checked = true;
            }

            if (pc.IsPitcher)
            {
                chkBxP.Checked = true;
            }
            else
            {
                chkBxP.Checked = false;
            }

            // Speed 0 is normal and 1 is fast; every other value, such as 2 or -1, selects rbSlow.
            if (pc.Speed == 0)
            {
                rbNormal.Checked = true;
            }
            else if (pc.Speed == 1)
            {
                rbFast.Checked = true;
            }
            else
            {
                rbSlow.Checked = true;
            }

            txtBxJumpRating.Text = pc.Steal;

            txtBxInjury.Text = pc.Injury.ToString();

            // HRCardCheck values 2 and 1 map straight to a button. Value 0 is split further by
            // GHI: exactly "11-66" picks rbBatterMore2B, and anything else picks rbBatterMoreHR.
            // Any other HRCardCheck value leaves all four buttons as they were.
            if (pc.HRCardCheck == 2)
            {
                rbBatterHRNo.Checked = true;
            }
            else if (pc.HRCardCheck == 1)
            {
                rbBatterNoHRSm2B.Checked = true;
            }
            else if (pc.HRCardCheck == 0)
            {
                if (pc.GHI.Equals("11-66"))
                {
                    rbBatterMore2B.Checked = true;
                }
                else
                {
                    rbBatterMoreHR.Checked = true;
                }
            }

            if (pc.SingleColumn)
            {
                rbOneColumn.Checked = true;
            }
            else
            {
                rbTwoColumn.Checked = true;
            }

            // i is the base index into ArrayResult; each layout reads three consecutive blocks of
            // 12 entries, i to i+35, so ArrayResult needs at least 36 items.
            int i = 0;

            if (pc.SingleColumn)
            {
                rbOneColumn.Checked = true;
            }
            else
            {
                rbTwoColumn.Checked = true;
            }

            // The layout is chosen from the button just set from SingleColumn, so the two agree
            // here.
            if (rbTwoColumn.Checked)
            {
                // In the two-column layout every entry must split on single spaces into at least
                // three tokens, or strStats[2] throws. A doubled space produces an empty token and
                // shifts the rest.
                for (int j = 0; j < 12; j++)
                {
                    string[] strStats = pc.ArrayResult[i + j].Split(' ');

                    dtCard.Rows[j][1] = strStats[0];
                    dtCard.Rows[j][2] = strStats[1];
                    dtCard.Rows[j][3] = strStats[2];
                }

                // Example: k = 3 reads ArrayResult[15] and writes its first three tokens to row 3,
                // columns 5, 6 and 7.
                for (int k = 0; k < 12; k++)
                {
                    string[] strStats = pc.ArrayResult[i + 12 + k].Split(' ');

                    dtCard.Rows[k][5] = strStats[0];
                    dtCard.Rows[k][6] = strStats[1];
                    dtCard.Rows[k][7] = strStats[2];
                }
                // The third block fills columns 9 to 11, so columns 0, 4 and 8 are never written
                // in this layout.
                for (int l = 0; l < 12; l++)
                {
                    string[] strStats = pc.ArrayResult[i + 24 + l].Split(' ');

                    dtCard.Rows[l][9] = strStats[0];
                    dtCard.Rows[l][10] = strStats[1];
                    dtCard.Rows[l][11] = strStats[2];
                }
            }
            else
            {
                // In the one-column layout the blocks go to columns 1, 4 and 7. A second token
                // goes into column 2, 5 or 8 only when the entry splits into exactly two tokens,
                // so an entry with three or more tokens keeps only its first.
                for (int m = 0; m < 12; m++)
                {
                    string[] strStats = pc.ArrayResult[i + m].Split(' ');

                    dtCard.Rows[m][1] = strStats[0];

                    if (strStats.Length == 2)
                    {
                        dtCard.Rows[m][2] = strStats[1];
                    }
                }
                for (int n = 0; n < 12; n++)
                {
                    string[] strStats = pc.ArrayResult[i + 12 + n].Split(' ');

                    dtCard.Rows[n][4] = strStats[0];

                    if (strStats.Length == 2)
                    {
                        dtCard.Rows[n][5] = strStats[1];
                    }
                }
                for (int p = 0; p < 12; p++)
                {
                    string[] strStats = pc.ArrayResult[i + 24 + p].Split(' ');

                    dtCard.Rows[p][7] = strStats[0];
						
						if (strStats.Length == 2) 
						{
              			  	dtCard.Rows[p][8] = strStats[1];
						}
                }
            }

            // The clear button is placed differently for each layout, at 983 for one column and
            // 1007 for two.
            if (rbOneColumn.Checked)
            {
                btnClearPlayerCard.Left = 983;

            }
            else
            {
                btnClearPlayerCard.Left = 1007;
            }

            string strFP = pc.FieldPositions;
            // Only the first comma-separated entry decides which primary-position button is set.
            string[] stfsPositions = strFP.Split(',');

            // The order of tests matters. PH and PR are checked before P, so "PH" does not select
            // pitcher, and C and D match on their first letter alone. If no prefix fits, no
            // primary-position button changes.
            if (stfsPositions[0].StartsWith("1B"))
            {
                rb1BM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("2B"))
            {
                rb2BM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("3B"))
            {
                rb3BM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("SS"))
            {
                rbSSM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("OF"))
            {
                rbOFM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("C"))
            {
                rbCM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("D"))
            {
                rbDHM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("PH"))
            {
                rbPHM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("PR"))
            {
                rbPRM.Checked = true;
            }
            else if (stfsPositions[0].StartsWith("P"))
            {
                rbPitcherM.Checked = true;

                // For a pitcher entry, the text after the first space goes to txtBxP, so "P 5"
                // gives "5". An entry with no space makes stfsPitcher[1] throw.
                string[] stfsPitcher = stfsPositions[0].Split(' ');

                txtBxP.Text = stfsPitcher[1];

            }
            #region Field Check
            // Receives the whole comma-separated list, not just the first entry.
            CheckFieldingBoxes(strFP);
            #endregion
            #region Pitcher Check
            string strCP = pc.CanPitch;

            // A non-empty CanPitch checks chkBxP even when IsPitcher was false, and it supplies
            // ratings as colon-separated fields. At least eight fields are needed, because index 7
            // is read.
            if (!strCP.Equals(""))
            {
                chkBxP.Checked = true;

                string[] stfsStat = strCP.Split(':');

                txtBxGrade.Text = stfsStat[0];
                txtBxQRate.Text = stfsStat[1];
                txtBxGradeR.Text = stfsStat[2];
                txtBxQRateR.Text = stfsStat[3];
                txtBxHRRate.Text = stfsStat[6];
                txtBxDPRate.Text = stfsStat[7];

                int iK = 0;

                // A non-numeric K field, and any other parse failure, is treated as 0, which shows
                // as blank.
                try
                {
                    iK = Int32.Parse(stfsStat[4]);
                }
                catch
                {
                    iK = 0;
                }

                // Example: a field of "6" gives XY. Values outside the listed cases, such as 3 or
                // 12, also show blank.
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
                    // Field 5 goes through the same fallback to 0 when it cannot be parsed.
                    iC = Int32.Parse(stfsStat[5]);
                }
                catch
                {
                    iC = 0;
                }

                // Codes from -3 to 2 have their own text; anything else shows blank, the same as
                // 0.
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
                //End Pitcher Check
            }
            // This runs after the CanPitch block. When the primary position is pitcher, these
            // property values replace whatever CanPitch put in the same boxes; otherwise the
            // CanPitch values stay.
            if (chkBxP.Checked == true)
            {
                if (rbPitcherM.Checked == true)
                {
                    txtBxGrade.Text = pc.StartGrade.ToString();
                    txtBxQRate.Text = pc.StartQRating.ToString();
                    txtBxGradeR.Text = pc.ReliefGrade.ToString();
                    txtBxQRateR.Text = pc.ReliefQRating.ToString();

                    // Uses the same mapping as the parsed CanPitch K field, applied to KRating
                    // directly.
                    switch (pc.KRating)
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

                    // Uses the same mapping as the parsed CanPitch control field, applied to
                    // ControlRating.
                    switch (pc.ControlRating)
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
                    
                    txtBxHRRate.Text = pc.HRRating;
                    txtBxDPRate.Text = pc.DPRating;


                }
            }
            #endregion
        }
    }
}
