/*
 * Filters and normalizes typing in the main form's text boxes. A leave handler rewrites the
 * jump-rating box into a two-part "first/second" form. Another leave handler fills blank pitcher
 * boxes with defaults while chkBxP is checked, and the rbPitcherM handler keeps that check box in
 * step with the radio button. The key-press handlers let through only digits (plus a period for
 * two boxes), Backspace and Enter. The handlers share state only through the controls' values:
 * rbPitcherM sets chkBxP, which txtBxP_Leave then reads.
 */
using System;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        #region METHODS
        #region Event Methods
        /// <summary>
        /// Rewrites the jump rating when focus leaves the box, mapping missing parts to N and
        /// padding single-character halves; text that matches no case is left as typed.
        /// </summary>
        private void txtBxJumpRating_Leave(object sender, EventArgs e)
        {
            // Trimmed text made only of one to five N characters means both halves are unknown, so
            // it collapses to N/N.
            if(txtBxJumpRating.Text.Trim().Equals("N") || txtBxJumpRating.Text.Trim().Equals("NN") ||
                txtBxJumpRating.Text.Trim().Equals("NNN") || txtBxJumpRating.Text.Trim().Equals("NNNN") || txtBxJumpRating.Text.Trim().Equals("NNNNN"))
            {
                txtBxJumpRating.Text = "N/N";
                return;
            }

            if (txtBxJumpRating.Text.Trim().EndsWith("/"))
            {
                // A trailing slash means the second half was left out, so N is appended before the
                // first half is checked: "7/" becomes "7/N".
                txtBxJumpRating.Text = String.Format("{0}N", txtBxJumpRating.Text.Trim());
                string[] RateRangeSplitArray = (txtBxJumpRating.Text.Split('/'));
                // An empty or all-N first half of up to four N's collapses to N/N; for example "/"
                // becomes "/N", splits into "" and "N", and ends as N/N.
                if (RateRangeSplitArray[0].Equals("") || RateRangeSplitArray[0].Equals("N") ||
                    RateRangeSplitArray[0].Equals("NN") || RateRangeSplitArray[0].Equals("NNN") | RateRangeSplitArray[0].Equals("NNNN"))
                {
                    txtBxJumpRating.Text = "N/N";
                    return;
                }
                else if(RateRangeSplitArray[0].Length <=1)
                {
                    if (RateRangeSplitArray[0].Equals(""))
                    {
                        RateRangeSplitArray[0] = "N";
                    }
                    else if(!RateRangeSplitArray[0].Equals("N"))
                    {
                        // A single character other than N gets a leading 1, so "3/" ends as
                        // "13/N". A longer first half such as "12/" keeps the "12/N" set by the
                        // append above.
                        RateRangeSplitArray[0] = String.Format("1{0}", RateRangeSplitArray[0]);
                    }
                    txtBxJumpRating.Text = String.Format("{0}/N", RateRangeSplitArray[0]);
                    return;
                }
            }
            else if (txtBxJumpRating.Text.Trim().Contains("/"))
            {
                // Already in final form, so there is nothing to rewrite.
                if (txtBxJumpRating.Text.Trim().Equals("N/N"))
                {
                    return;
                }
                // Splits the untrimmed text, so spaces around the slash stay inside the halves and
                // count toward their lengths.
                string[] RateRangeSplitArray = (txtBxJumpRating.Text.Split('/'));
                // Only text with exactly one slash is rebuilt; text with two or more slashes is
                // left unchanged.
                if (RateRangeSplitArray.Length == 2)
                {
                    // An empty first half becomes N, and a single character other than N gets a
                    // leading 1, as in the trailing-slash case.
                    if (RateRangeSplitArray[0].Length <= 1)
                    {
                        if (RateRangeSplitArray[0].Equals(""))
                        {
                            RateRangeSplitArray[0] = "N";
                        }
                        else if (!RateRangeSplitArray[0].Equals("N"))
                        {
                            RateRangeSplitArray[0] = String.Format("1{0}", RateRangeSplitArray[0]);
                        }
                    }

                    if (RateRangeSplitArray[1].Length == 1)
                    {
                        if (!RateRangeSplitArray[1].Equals("N"))
                        {
                            // A single second character other than N gets a trailing 6, so "4/5"
                            // is rebuilt as "14/56" and "N/3" as "N/36"; a longer second half is
                            // kept.
                            RateRangeSplitArray[1] = String.Format("{0}6",RateRangeSplitArray[1]);
                        }
                    }
                    txtBxJumpRating.Text = String.Format("{0}/{1}", RateRangeSplitArray[0],RateRangeSplitArray[1]);
                }
            }
        }

        /// <summary>
        /// Acts only while chkBxP is checked, and puts a default into each box whose trimmed text
        /// is empty; values already typed are kept.
        /// </summary>
        private void txtBxP_Leave(object sender, EventArgs e)
        {
            if(chkBxP.Checked)
            {
                if (txtBxP.Text.Trim().Equals(""))
                {
                    txtBxP.Text = "1";
                }

                if (txtBxGrade.Text.Trim().Equals(""))
                {
                    txtBxGrade.Text = "0";
                }

                if (txtBxQRate.Text.Trim().Equals(""))
                {
                    txtBxQRate.Text = "4";
                }

                if (txtBxGradeR.Text.Trim().Equals(""))
                {
                    txtBxGradeR.Text = "0";
                }

                if (txtBxQRateR.Text.Trim().Equals(""))
                {
                    txtBxQRateR.Text = "3";
                }

            }
        }

        private void rbPitcherM_CheckedChanged(object sender, EventArgs e)
        {
            if(rbPitcherM.Checked)
            {
                // Checking chkBxP here means the next time focus leaves txtBxP, the remaining
                // blank boxes get their defaults too.
                chkBxP.Checked = true;
                if (txtBxP.Text.Trim().Equals(""))
                {
                    txtBxP.Text = "1";
                }
            }
            else if(chkBxP.Checked)
            {
                // Clearing the radio button unchecks chkBxP but does not clear txtBxP's text.
                chkBxP.Checked = false;
            }
        }
        #endregion

        #region Key Press
        /// <summary>
        /// Lets through only the digits 0 to 9 (codes 48 to 57), Backspace (8) and Enter (0x0D).
        /// Any other key is dropped.
        /// </summary>
        private void txtBxGamesPlayed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert.ToInt16 throws OverflowException for a character whose code is above 32767,
            // before any check runs.
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                // Setting Handled to true stops the keystroke, so the character never reaches the
                // box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digits, Backspace and Enter filter as txtBxGamesPlayed_KeyPress.
        /// </summary>
        private void txtBxDG_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter again: digits, Backspace and Enter only.
        /// </summary>
        private void txtBxPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Digit-only filter; with the period rejected, the value can only be typed as whole
        /// digits.
        /// </summary>
        private void txtBxOBP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only filter, with the period rejected in the same way.
        /// </summary>
        private void txtBxSLG_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits, Backspace and Enter filter.
        /// </summary>
        private void txtBxGP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits, Backspace and Enter filter.
        /// </summary>
        private void txtBxGS_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Also admits code 46, the period, so a fraction can be typed; nothing limits how many
        /// periods are entered.
        /// </summary>
        private void txtBxIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57  || KeysValue == 46)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtBxIP_KeyPress, with the period allowed.
        /// </summary>
        private void txtBxERA_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeysValue = Convert.ToInt16(e.KeyChar);

            if (KeysValue >= 48 && KeysValue <= 57 || KeysValue == 46)
            {
                e.Handled = false;
            }
            else if (KeysValue == 08)
            {
                e.Handled = false;
            }
            else if (KeysValue == 0x0D)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true) and only
        /// when it exists, then lets the base Form release its own resources.
        /// </summary>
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
