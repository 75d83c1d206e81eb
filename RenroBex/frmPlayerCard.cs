/*
 * Paints a baseball player card, or an edited card beside its original, onto fixed-size picture
 * boxes and lets the user choose between the two. frmPlayerCard_Load sizes pbPC and, in
 * side-by-side mode, also pbOrignal, the label and the buttons, using fields the caller sets
 * before the form is shown. pbPC_Paint draws PCGameTab and pbOrignal_Paint draws PCOriginal with
 * the same layout: header lines for batting side, throwing arm, name, positions and pitching
 * ratings, then season statistics, the injury rating and a 36-cell result chart. For non-pitchers,
 * ChangePositionDescription turns the coded field positions into words before they are drawn. The
 * two buttons close the form, and the flag bRemoveCurrent records which card was chosen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace RenroBex
{    
    public partial class frmPlayerCard : Form
    {        
        /// <summary>
        /// Callers set PCGameTab, and for side-by-side mode also PCOriginal, bDisplaySideBySide and
        /// iParentLeft, after construction and before showing the form. frmPlayerCard_Load and the
        /// Paint handlers read them without null checks.
        /// </summary>
        public frmPlayerCard()
        {
            // InitializeComponent creates the designer controls that frmPlayerCard_Load resizes
            // and the Paint handlers draw on. It has to run before either handler can touch pbPC,
            // pbOrignal, lblOriginalCard, btnRemove or btnClose.
            InitializeComponent();
        }

        /// <summary>
        /// Enlarges pbPC from its small designer size to the 400 by 468 area the paint code
        /// assumes. pbPC is always shown.
        /// </summary>
        private void frmPlayerCard_Load(object sender, EventArgs e)
        {
            // Changing this 400 by 468 size also means changing fixed values in pbPC_Paint: the
            // 400 used for every centering, the right edges at 390 and 398, and the bottom text at
            // y 446 and 450, which has to stay inside the 468-pixel height.
            pbPC.Visible = true;
            pbPC.Width = 400;
            pbPC.Height = 468;
            pbPC.Left = 20;
            // A top of 32 leaves a band above the card. In side-by-side mode lblOriginalCard sits
            // in the matching band over the original card, at y 4.
            pbPC.Top = 32;

            // In side-by-side mode the original card goes at x 500, beside the edited card at x
            // 20, and the form widens to 1000 pixels to hold both.
            if (bDisplaySideBySide)
            {
                // A top of 4 puts the label above pbOrignal, which starts at y 32, the same offset
                // pbPC uses on the left.
                lblOriginalCard.Top = 4;
                lblOriginalCard.Left = 500;
                lblOriginalCard.Visible = true;

                // pbOrignal gets the same 400 by 468 size as pbPC because pbOrignal_Paint uses the
                // same fixed coordinates. Its right edge lands at 500 + 400 = 900, inside the
                // 1000-pixel form width set below.
                pbOrignal.Width = 400;
                pbOrignal.Height = 468;
                pbOrignal.Left = 500;
                pbOrignal.Top = 32;
                pbOrignal.Visible = true;

                // Places the form 75 pixels right of iParentLeft.
                this.Left = iParentLeft + 75;
                // For example, a parent at x 100 puts this form's left edge at 175 and, with the
                // width of 1000, its right edge at 1175.
                this.Width = 1000;

                // x 648 puts btnRemove inside the original card's span of 500 to 900. Each choice
                // button therefore sits under the card it selects.
                btnRemove.Left = 648;
                btnRemove.Visible = true;

                // The Close button is relabeled "Use Current" and widened. Together with
                // btnRemove, shown as "Use Original", this turns the dialog into a choice between
                // the two cards.
                btnClose.Width = 118;
                // The ampersand marks C as the access key, so Alt+C presses this button while the
                // form has focus.
                btnClose.Text = "Use &Current";
                // With width 118 at x 172, the button spans 172 to 290, inside the edited card's
                // span of 20 to 420.
                btnClose.Left = 172;
            }
        }

        /// <summary>
        /// Draws the edited card, PCGameTab, onto the picture box sized 400 by 468 in
        /// frmPlayerCard_Load. All coordinates are fixed pixels for that size. PCGameTab and its
        /// string members Bats, Throws, ShortName, FieldPositions, CanPitch and Steal are used
        /// without null checks. The fonts and the brush are created on every repaint and released
        /// at the end.
        /// </summary>
        private void pbPC_Paint(object sender, PaintEventArgs e)
        {
            // Row labels for the result chart: three columns of twelve, each label a first digit 1
            // to 6 and a second digit 1 to 6. This gives 36 labels, matching ArrayResult indexes
            // 0–35 one for one.
            string[] sPlayArray = { "11-", "12-", "13-", "14-", "15-", "16-", "21-", "22-", "23-", "24-", "25-", "26-" };
            string[] sPlayArray2 = { "31-", "32-", "33-", "34-", "35-", "36-", "41-", "42-", "43-", "44-", "45-", "46-" };
            string[] sPlayArray3 = { "51-", "52-", "53-", "54-", "55-", "56-", "61-", "62-", "63-", "64-", "65-", "66-" };

            // Every coordinate given to g is relative to the picture box's client area. Moving
            // pbPC on the form therefore changes none of the numbers below.
            Graphics g = e.Graphics;

            // One brush serves for all text and is recoloured between calls. It is disposed with
            // the fonts in the last step, so an early return added between here and there would
            // skip releasing them.
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Font fntPlayerName = new Font("Tahoma", 20);
            Font fntSideHeading = new Font("Tahoma", 12, FontStyle.Bold);
            Font fntLabel = new Font("Tahoma", 15);
            Font fntHeading = new Font("Tahoma", 12, FontStyle.Bold);
            Font fntLine = new Font("Tahoma", 12);
            // fntSymbol is the last-resort size, used only for a pitcher line still wider than 390
            // pixels after shortening.
            Font fntSymbol = new Font("Tahoma", 10);
            // sLine is reused for each text line in turn. Every block assigns it afresh before
            // measuring and drawing.
            string sLine = "";
            SizeF size = new SizeF();
            // A start of 150 puts the first row label below the header block, whose lowest line,
            // the pitching statistics, is drawn at y 132.
            int iTop = 150;
            // The starting 15 is not used for drawing. Each chart column assigns iLeft before its
            // branches read it.
            int iLeft = 15;

            // Rows are 24 pixels apart starting at y 150, so the twelfth row sits at 150 + 11 × 24
            // = 414, above the injury line at 446. The columns start at x 14, 144 and 276.
            for (int i = 0; i < 12; i++)
            {
                g.DrawString(sPlayArray[i], fntLabel, blackBrush, 14, iTop);
                g.DrawString(sPlayArray2[i], fntLabel, blackBrush, 144, iTop);
                g.DrawString(sPlayArray3[i], fntLabel, blackBrush, 276, iTop);
                // After the loop iTop is 150 + 12 × 24 = 438. The chart resets it to 151, so this
                // value is not carried forward.
                iTop = iTop + 24;
            }

            // From here fntLabel is 14 point; the 15 point size applied only to the row labels.
            fntLabel.Dispose();
            // Disposing before reassigning releases the 15 point font's GDI+ handle. Only the
            // object left in fntLabel at the end is disposed in the cleanup, so each replacement
            // needs its own Dispose.
            fntLabel = new Font("Tahoma", 14);

            // Any Bats value other than "R" or "L", including an empty string, shows as Both.
            if (PCGameTab.Bats.Equals("R"))
            {
                sLine = string.Format("Right");
            }
            else if (PCGameTab.Bats.Equals("L"))
            {
                sLine = string.Format("Left");
            }
            else
            {
                sLine = string.Format("Both");
            }

            // The label's measured width places the value directly after it. A label 45 pixels
            // wide puts the value at 8 + 45 = 53 on the same top line.
            size = g.MeasureString("Bats: ", fntHeading);
            g.DrawString("Bats: ", fntHeading, blackBrush, 8, 0);
            // One brush serves every color. Each DrawString uses whatever color was set last, so
            // the order of these color changes decides how each part looks.
            blackBrush.Color = Color.DarkGreen;
            g.DrawString(sLine, fntHeading, blackBrush, 8 + size.Width, 0);

            // Only "R" gives Right; every other value, empty included, shows Left.
            if (PCGameTab.Throws.Equals("R"))
            {
                sLine = string.Format("Right");
            }
            else
            {
                sLine = string.Format("Left");
            }

            // Reset to black so the "Throws: " label matches the black "Bats: " label. Only the
            // two values are DarkGreen.
            blackBrush.Color = Color.Black;

            // Right-aligns the "Throws: value" pair to x 390. The label starts at 390 minus the
            // width of the whole pair, and the value starts one label width later. For example, a
            // pair 130 pixels wide puts the label at 260.
            size = g.MeasureString("Throws: " + sLine, fntHeading);
            // The (int) cast truncates the measured width. A width of 130.8 becomes 130, so the
            // label starts at 260, a fraction of a pixel right of the exact position.
            g.DrawString("Throws: ", fntHeading, blackBrush, 390 - (int)size.Width, 0);
            blackBrush.Color = Color.DarkGreen;
            SizeF sizeTwo = new SizeF();
            // The value starts where the label ends. With the label at 260 and "Throws: "
            // measuring 62, the value is drawn at 322.
            sizeTwo = g.MeasureString("Throws: ", fntHeading);
            g.DrawString(sLine, fntHeading, blackBrush, sizeTwo.Width + (390 - (int)size.Width), 0);

            // The brush is still DarkGreen from the Throws value, so the name is drawn in that
            // color. Centering on the 400-pixel card puts a name 180 pixels wide at (400 - 180) /
            // 2 = 110.
            size = g.MeasureString(PCGameTab.ShortName, fntPlayerName);
            // Integer division truncates, so a name 181 pixels wide starts at 219 / 2 = 109. A
            // name wider than 400 gets a negative x, and its start falls outside the box.
            g.DrawString(PCGameTab.ShortName, fntPlayerName, blackBrush, (400 - (int)size.Width) / 2, 16);
            // sSpeed becomes the prefix "(F)" or "(S)" on whichever position line is built below.
            // Left empty, it adds neither the prefix nor the extra word that the shortening step
            // must skip.
            string sSpeed = "";

            // Speed 0 adds no marker, 1 gives "F", and any other value gives "S".
            if (PCGameTab.Speed != 0)
            {
                if (PCGameTab.Speed == 1)
                {
                    sSpeed = "F";
                }
                else
                {
                    sSpeed = "S";
                }
            }

            // PGames of 0 marks a non-pitcher, whose position line comes from
            // ChangePositionDescription. Any other PGames value, negative included, takes the
            // pitcher branch.
            if (PCGameTab.PGames == 0)
            {
                // Setting the colour here keeps this line DarkGreen even if the colour sequence in
                // the header above is changed.
                blackBrush.Color = Color.DarkGreen;
                // change the field positions to their full description
                string sNewPositionText = ChangePositionDescription(PCGameTab.FieldPositions);

                // For example, "OF 2, 1B 1" comes back from ChangePositionDescription as
                // "Outfielder (2) (1B-1)". Without a speed marker that text is used as it is; with
                // one, "(F) " goes in front.
                if (sSpeed.Equals(""))
                {
                    sLine = sNewPositionText;
                }
                else
                {
                    sLine = string.Format("({0}) {1}", sSpeed, sNewPositionText);
                }
                // 394 is the usable width for this line. When the full words overflow, only the
                // first position word is shortened to its code.
                size = g.MeasureString(sLine, fntLabel);
                if (size.Width > 394)
                {
                    // With a speed prefix, "(F)" is word 0, so the position word is word 1. The
                    // Pinch test reads word 1 or word 2 for the same reason.
                    string[] sArray = sLine.Split(' ');
                    string sPosition = "";

                    if (sSpeed.Equals(""))
                    {
                        // sPosition is the first word of the expanded text, so only the first
                        // position is shortened by this step. Later groups such as "(1B-1)" are
                        // already coded.
                        sPosition = sArray[0];
                    }
                    else
                    {
                        sPosition = sArray[1];
                    }

                    // Each replacement turns the opening word and its parenthesis into a coded
                    // group. For example, "Shortstop (3) (2B-2)" becomes "(SS-3) (2B-2)".
                    if (sPosition.Equals("Outfielder"))
                    {
                        // The match includes " (", so the word and the open parenthesis after it
                        // are replaced together. "Outfielder (2) (1B-1)" becomes "(OF-2) (1B-1)",
                        // with the rating joined to the code inside one group.
                        sLine = sLine.Replace("Outfielder (", "(OF-");
                    }
                    else if (sPosition.Equals("Catcher"))
                    {
                        // The speed prefix is untouched, so "(F) Catcher (4)" becomes "(F) (C-4)".
                        sLine = sLine.Replace("Catcher (", "(C-");
                    }
                    else if (sPosition.Equals("Firstbaseman"))
                    {
                        sLine = sLine.Replace("Firstbaseman (", "(1B-");
                    }
                    else if (sPosition.Equals("Secondbaseman"))
                    {
                        sLine = sLine.Replace("Secondbaseman (", "(2B-");
                    }
                    else if (sPosition.Equals("Thirdbaseman"))
                    {
                        sLine = sLine.Replace("Thirdbaseman (", "(3B-");
                    }
                    else if (sPosition.Equals("Shortstop"))
                    {
                        sLine = sLine.Replace("Shortstop (", "(SS-");
                    }
                    else if (sPosition.Equals("Designated"))
                    {
                        // DH, PH and PR carry no rating, so the whole two-word phrase becomes a
                        // bare code in parentheses.
                        sLine = sLine.Replace("Designated Hitter", "(DH)");
                    }
                    else if (sPosition.Equals("Pinch"))
                    {
                        if (sSpeed.Equals(""))
                        {
                            // Any second word other than "Hitter" takes the Runner replacement. If
                            // "Pinch Runner" is not in the text, Replace changes nothing and the
                            // line is drawn at its full length.
                            if (sArray[1].Equals("Hitter"))
                            {
                                sLine = sLine.Replace("Pinch Hitter", "(PH)");
                            }
                            else
                            {
                                // For example, "Pinch Runner (SS-3)" becomes "(PR) (SS-3)".
                                sLine = sLine.Replace("Pinch Runner", "(PR)");
                            }
                        }
                        else
                        {
                            // With a speed prefix the words are "(F)", "Pinch" and then Hitter or
                            // Runner, so the test moves to index 2.
                            if (sArray[2].Equals("Hitter"))
                            {
                                sLine = sLine.Replace("Pinch Hitter", "(PH)");
                            }
                            else
                            {
                                sLine = sLine.Replace("Pinch Runner", "(PR)");
                            }
                        }
                    }

                    // If the shortened text still overflows, it is drawn in the 12 point fntLine
                    // instead of the 14 point fntLabel, 4 pixels right of center.
                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 394)
                    {
                        size = g.MeasureString(sLine, fntLine);
                        g.DrawString(sLine, fntLine, blackBrush, 4 + (400 - (int)size.Width) / 2, 48);
                    }
                    else
                    {
                        g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                    }
                }
                else
                {
                    // Text that fits at the first measurement keeps its full words. size still
                    // holds its 14 point width for the centring.
                    g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
            }
            else
            {
                // iPRating stays 0 when no pitcher entry is found, so the line then reads "Pitcher
                // (0)" or "P-0".
                int iPRating = 0;
                string sPositions = "";
                // FieldPositions is split on ','. Every entry after the first keeps its leading
                // space, which the CanPitch branch relies on to find " P".
                string[] sPosArray = PCGameTab.FieldPositions.Split(',');
                string sLine2 = "";
                string sLine3 = "";
                string sLine4 = "";
                // bDisplaySmall chooses between fntLabel and fntSymbol at the draw step after both
                // branches. Both ways of building the line therefore end in one shared DrawString.
                bool bDisplaySmall = false;

                // This is a pitcher with no CanPitch data. The rating comes from FieldPositions,
                // and the grades from StartGrade and ReliefGrade. This branch expects the pitcher
                // entry to be written "P n" with no leading space.
                if ((PCGameTab.PGames > 0) && (PCGameTab.CanPitch.Equals("")))
                {
                    for (int i = 0; i < sPosArray.Length; i++)
                    {
                        // An entry starting with "P" supplies the rating from the single character
                        // at index 2, so "P 4" gives 4. A non-digit there throws FormatException.
                        if (sPosArray[i].StartsWith("P"))
                        {
                            // Only one character is read, so "P 12" gives 1. An entry shorter than
                            // three characters, such as a bare "P", throws
                            // ArgumentOutOfRangeException.
                            iPRating = int.Parse(sPosArray[i].Substring(2, 1));
                        }
                        else
                        {
                            // Any other entry becomes "(code-rating) " after trimming and turning
                            // its inner space into a hyphen, so " 2B 2" becomes "(2B-2) ". Each
                            // group keeps a trailing space.
                            sPositions += string.Format("({0}) ", sPosArray[i].Trim().Replace(' ', '-'));
                        }
                    }

                    // A StartGrade of zero or below falls back to ReliefGrade, marked with "*".
                    if (PCGameTab.StartGrade > 0)
                    {
                        sLine2 = string.Format("{0}", PCGameTab.StartGrade);
                    }
                    else
                    {
                        sLine2 = string.Format("{0}*", PCGameTab.ReliefGrade);
                    }

                    // When both grades are positive and differ, both show: StartGrade 8 and
                    // ReliefGrade 5 give "8(5*)". Equal grades show once, for example "8".
                    if ((PCGameTab.StartGrade > 0) && (PCGameTab.ReliefGrade > 0) && (PCGameTab.StartGrade != PCGameTab.ReliefGrade))
                    {
                        sLine2 = string.Format("{0}({1}*)", PCGameTab.StartGrade, PCGameTab.ReliefGrade);
                    }

                    // A zero KRating or ControlRating leaves its group out entirely. The text of
                    // each group comes from PlayerCardClass.
                    if (PCGameTab.KRating != 0)
                    {
                        sLine3 = string.Format("({0})", PCGameTab.GetPitcherKRating(PCGameTab));
                    }

                    if (PCGameTab.ControlRating != 0)
                    {
                        sLine4 = string.Format("({0})", PCGameTab.GetPitcherControlLetter(PCGameTab.ControlRating));
                    }

                    // Example with no speed, K, control or other positions: "Grade 8 Pitcher (4) "
                    // before trimming.
                    if (sSpeed.Equals(""))
                    {
                        // With grades 8 and 5, rating 4 and sPositions "(1B-1) ", this gives
                        // "Grade 8(5*) Pitcher (4) (1B-1) ". The next step trims it so that it
                        // ends at "(1B-1)".
                        sLine = string.Format("Grade {0} Pitcher ({1}){2}{3} {4}", sLine2, iPRating, sLine3, sLine4, sPositions);
                    }
                    else
                    {
                        // With Speed 2 the same values give "(S) Grade 8(5*) Pitcher (4) (1B-1) "
                        // before trimming.
                        sLine = string.Format("({0}) Grade {1} Pitcher ({2}){3}{4} {5}", sSpeed, sLine2, iPRating, sLine3, sLine4, sPositions);
                    }

                    // The text always ends in exactly one space, either the separator before an
                    // empty sPositions or the last group's own trailing space. Cutting one
                    // character therefore leaves it ending in ")".
                    if (sLine.EndsWith(" "))
                    {
                        sLine = sLine.Substring(0, sLine.Length - 1);
                    }

                    // This line allows 390 pixels. The first fallback rewrites "Pitcher (4)" as
                    // "(P-4)". The second switches to the 10 point fntSymbol and re-measures in
                    // that font, so the centering uses the width actually drawn.
                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 390)
                    {
                        sLine = sLine.Replace("Pitcher (", "(P-");
                        size = g.MeasureString(sLine, fntLabel);
                        if (size.Width > 390)
                        {
                            // When either measurement fits, bDisplaySmall stays false. size then
                            // already holds the fntLabel width that the shared draw step centres
                            // on.
                            bDisplaySmall = true;
                            size = g.MeasureString(sLine, fntSymbol);
                        }
                    }
                }
                else
                {
                    // CanPitch is a colon-separated record. Fields 0 to 5 are parsed as integers
                    // and must be numeric, or int.Parse throws FormatException; fewer than six
                    // fields throws IndexOutOfRangeException. The rating block further down also
                    // reads fields 6 and 7 as text, so a full record has at least eight fields.
                    string[] sPARatings = PCGameTab.CanPitch.Split(':');
                    int iStartGrade = int.Parse(sPARatings[0]);
                    int iStartQRate = int.Parse(sPARatings[1]);
                    int iReliefGrade = int.Parse(sPARatings[2]);
                    int iReliefQRate = int.Parse(sPARatings[3]);
                    int iKRate = int.Parse(sPARatings[4]);
                    int iWRate = int.Parse(sPARatings[5]);

                    // In this layout the pitcher entry is not the first token. It is matched by
                    // its leading space, as in " P 4", and its rating is the character at index 3.
                    // " PH" and " PR" also start with " P", which is why they are excluded. A
                    // first token "P 4" has no leading space and is listed as the group "(P-4)".
                    for (int i = 0; i < sPosArray.Length; i++)
                    {
                        if (sPosArray[i].StartsWith(" P") && (!sPosArray[i].Trim().Equals("PH") && !sPosArray[i].Trim().Equals("PR")))
                        {
                            // In " P 4", index 0 is the space, 1 is P, 2 a space and 3 the digit,
                            // so the rating is 4. " P" with nothing after it throws
                            // ArgumentOutOfRangeException.
                            iPRating = int.Parse(sPosArray[i].Substring(3, 1));
                            sPosArray[i].Trim();
                        }
                        else
                        {
                            // For example, "1B 1, P 4" gives sPositions "(1B-1) " and iPRating 4.
                            sPositions += string.Format("({0}) ", sPosArray[i].Trim().Replace(' ', '-'));
                        }
                    }

                    // Unlike the branch without CanPitch, only one grade shows here: StartGrade
                    // when positive, otherwise ReliefGrade with "*".
                    if (PCGameTab.StartGrade > 0)
                    {
                        sLine2 = string.Format("{0}", PCGameTab.StartGrade);
                    }
                    else
                    {
                        sLine2 = string.Format("{0}*", PCGameTab.ReliefGrade);
                    }

                    if (PCGameTab.KRating != 0)
                    {
                        sLine3 = string.Format("({0})", PCGameTab.GetPitcherKRating(PCGameTab));
                    }

                    if (PCGameTab.ControlRating != 0)
                    {
                        sLine4 = string.Format("({0})", PCGameTab.GetPitcherControlLetter(PCGameTab.ControlRating));
                    }

                    // check to see if the player has an SPEED cowl
                    if (PCGameTab.Speed != 0)
                    {
                        if (PCGameTab.Speed == 1)
                        {
                            sSpeed = "F";
                        }
                        else
                        {
                            sSpeed = "S";
                        }

                        // Position groups come first and the pitcher group last. For example,
                        // start grade 8 with rating 4 adds "(8 P-4)" after the position groups.
                        sLine = string.Format("({0}) {1} ({2} P-{3}){4}{5}", sSpeed, sPositions, sLine2, iPRating, sLine3, sLine4);
                    }
                    else
                    {
                        // sPositions keeps its trailing space and the format adds another. "(1B-1)
                        // " therefore yields "(1B-1)  (8 P-4)" with two spaces. With no other
                        // positions, the line starts with a space: " (8 P-4)".
                        sLine = string.Format("{0} ({1} P-{2}){3}{4}", sPositions, sLine2, iPRating, sLine3, sLine4);
                    }

                    if (sLine.EndsWith(" "))
                    {
                        sLine = sLine.Substring(0, sLine.Length - 1);
                    }

                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 390)
                    {
                        sLine = sLine.Replace("Pitcher (", "(P-");
                        size = g.MeasureString(sLine, fntLabel);
                        if (size.Width > 390)
                        {
                            bDisplaySmall = true;
                            size = g.MeasureString(sLine, fntSymbol);
                        }
                    }
                }

                // size already holds the width in whichever font will be drawn, so the centering
                // matches.
                blackBrush.Color = Color.DarkGreen;
                if (!bDisplaySmall)
                {
                    g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
                else
                {
                    // Text still too wide after shortening is drawn in the 10 point fntSymbol,
                    // centred by the fntSymbol width measured when bDisplaySmall was set.
                    g.DrawString(sLine, fntSymbol, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
            }

            // These three parts are filled only for a positive PGames. A card with PGames 0 or
            // below shows just its Steal text on this line.
            string sLineA = "";
            string sLineB = "";
            string sLineC = "";

            // check to see if the player has a PA card
            if (PCGameTab.PGames > 0)
            {
                // The outer test already requires PGames above 0, so this choice rests on CanPitch
                // alone. Empty means the ratings come from the card's own fields; otherwise they
                // come from the CanPitch record.
                if ((PCGameTab.PGames > 0) && (PCGameTab.CanPitch.Equals("")))
                {
                    // The grades decide which Q values appear. With StartQRating 3 and
                    // ReliefQRating 5: both grades positive gives "Q3(Q5*)", a start grade only
                    // gives "Q3", and anything else gives the relief value "Q5*".
                    if ((PCGameTab.StartGrade > 0) && (PCGameTab.ReliefGrade > 0))
                    {
                        sLineA = string.Format("Q{0}(Q{1}*)", PCGameTab.StartQRating, PCGameTab.ReliefQRating);
                    }
                    else if ((PCGameTab.StartGrade > 0) && (PCGameTab.ReliefGrade == 0))
                    {
                        // A positive StartGrade with ReliefGrade 0 shows only the start value, for
                        // example "Q3".
                        sLineA = string.Format("Q{0}", PCGameTab.StartQRating);
                    }
                    else
                    {
                        // This also catches a positive StartGrade with a negative ReliefGrade:
                        // StartGrade 8, ReliefGrade -1 and ReliefQRating 5 give "Q5*".
                        sLineA = string.Format("Q{0}*", PCGameTab.ReliefQRating);
                    }

                    // Empty HR or DP ratings are left out, but their separating spaces in the line
                    // format below remain.
                    if (!PCGameTab.HRRating.Equals(""))
                    {
                        sLineB = string.Format("({0})", PCGameTab.HRRating);
                    }

                    if (!PCGameTab.DPRating.Equals(""))
                    {
                        sLineC = string.Format("({0})", PCGameTab.DPRating);
                    }
                }
                else if (!PCGameTab.CanPitch.Equals(""))
                {
                    // Grade fields 0 and 2 decide which Q values show: a field above zero selects
                    // the matching rating from field 1 or field 3.
                    string[] sPARatings = PCGameTab.CanPitch.Split(':');
                    int iStartGrade = int.Parse(sPARatings[0]);
                    int iStartQRate = int.Parse(sPARatings[1]);
                    int iReliefGrade = int.Parse(sPARatings[2]);
                    int iReliefQRate = int.Parse(sPARatings[3]);

                    // For example, a record starting "0:0:6:4" has no start grade and relief grade
                    // 6, so the result is "Q4*".
                    if ((iStartGrade > 0) && (iReliefGrade > 0))
                    {
                        sLineA = string.Format("Q{0}(Q{1}*)", iStartQRate, iReliefQRate);
                    }
                    else if ((iStartGrade > 0) && (iReliefGrade == 0))
                    {
                        sLineA = string.Format("Q{0}", iStartQRate);
                    }
                    else
                    {
                        sLineA = string.Format("Q{0}*", iReliefQRate);
                    }

                    // Fields 6 and 7 are shown as raw text, without the parentheses added to
                    // HRRating and DPRating. A record with fewer than eight fields throws
                    // IndexOutOfRangeException here.
                    sLineB = sPARatings[6];
                    sLineC = sPARatings[7];
                }

                blackBrush.Color = Color.DarkGreen;

                // check to see if the player has an ARM cowl, 1988 only feature
                if (this.FNP3Year == 1988)
                {
                    // The arm value appears, as "Bk-" followed by Arm, only when FNP3Year equals
                    // the single year tested. For every other value, 0 included, it is omitted.
                    sLine = string.Format("{0} {1} {2} Bk-{3} {4}", sLineA, sLineB, sLineC, PCGameTab.Arm, PCGameTab.Steal);
                }
                else
                {
                    // With the HR and DP parts empty, sLineA "Q3" and Steal "B" give "Q3   B",
                    // with three spaces from the fixed separators.
                    sLine = string.Format("{0} {1} {2} {3}", sLineA, sLineB, sLineC, PCGameTab.Steal);
                }

                // Drawn at y 72 in the 12 point fntLine and centered with the same (400 - width) /
                // 2 rule.
                size = g.MeasureString(sLine, fntLine);
                // fntLine is still the 12 point Tahoma here. It is replaced by Arial 10 only
                // later, for the chart markers.
                g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 72);
            }
            else
            {
                blackBrush.Color = Color.DarkGreen;
                // A non-pitcher shows only the Steal text on this line.
                size = g.MeasureString(PCGameTab.Steal, fntLine);
                // Without pitching ratings, only the Steal text is centred. A text 40 pixels wide
                // starts at (400 - 40) / 2 = 180.
                g.DrawString(PCGameTab.Steal, fntLine, blackBrush, (400 - (int)size.Width) / 2, 72);
            }

            // "#.000" drops the leading zero: 0.345 shows as ".345", 1.2 as "1.200", and 0 as
            // ".000".
            sLine = string.Format("G-{0} DG-{1} PA-{2} OBP-{3:#.000} SLG-{4:#.000}", PCGameTab.SGames, PCGameTab.SDefGames, PCGameTab.SPA, PCGameTab.SOnBasePercentage, PCGameTab.SSluggingAverage);
            size = g.MeasureString(sLine, fntLine);
            // Both branches above leave the brush DarkGreen, so the batting statistics at y 114
            // are drawn in that colour too.
            g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 114);

            if (PCGameTab.PGames > 0)
            {
                // This line appears only when PGames is positive. "0.#" keeps at most one decimal,
                // so 123.0 shows as "123" and 45.33 as "45.3". "0.00" rounds ERA 3.456 to "3.46".
                sLine = string.Format("GP-{0} GS-{1} IP-{2:0.#} ERA-{3:0.00}", PCGameTab.PGames, PCGameTab.PGamesStarted, PCGameTab.PInnings, PCGameTab.DBLPERA);
                size = g.MeasureString(sLine, fntLine);
                // This line sits at y 132, 18 pixels below the batting line. When PGames is not
                // positive nothing is drawn here, and the gap stays empty.
                g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 132);
            }

            blackBrush.Color = Color.DarkGreen;
            // For example, an Injury of 3 gives "J-3".
            sLine = string.Format("J-{0}", PCGameTab.Injury);
            // The injury rating sits bottom-left at y 446, clear of the last chart row at 414.
            g.DrawString(sLine, fntHeading, blackBrush, 10, 446);

            // Let user know this program is copyright protected
            blackBrush.Color = Color.Gray;
            // This font serves this one line, so it is created and disposed right here rather than
            // with the others at the end.
            Font fntSmall = new Font("Tahoma", 9.75F, FontStyle.Bold);
            // The year comes from the system clock at each repaint, not from the card.
            int year = DateTime.Today.Year;
            sLine = string.Format("\u00a9 {0} BrileRo, Inc.", year);
            size = g.MeasureString(sLine, fntSmall);
            // Right-aligned so the text ends at x 398, inside the 400-pixel card.
            g.DrawString(sLine, fntSmall, blackBrush, 398 - (int)size.Width, 450);
            fntSmall.Dispose();

            // Player Card members begin here
            blackBrush.Color = Color.Blue;
            fntLabel.Dispose();
            // Chart values are drawn in this 14 point Tahoma. The markers between and after them
            // use the smaller fonts set just below.
            fntLabel = new Font("Tahoma", 14);
            // Chart results start at y 151, one pixel below the row labels that start at 150.
            iTop = 151;
            // iSingle is assigned on both paths below. The compiler requires that before the
            // variable can be read.
            int iSingle;

            // This is only a starting offset; nearly every chart branch assigns iSingle again for
            // its own entry.
            if (PCGameTab.SingleColumn)
            {
                iSingle = 8;
            }
            else
            {
                iSingle = 0;
            }

            // From here, fntHeading (Arial 11 bold) draws the "-" separator, and fntLine (Arial
            // 10) draws the small E, S, C and "**" markers.
            fntHeading.Dispose();
            fntHeading = new Font("Arial", 11, FontStyle.Bold);
            fntLine.Dispose();
            fntLine = new Font("Arial", 10);

            // Only element 0 is tested. A null first entry skips the whole chart; when it is
            // present, all 36 entries are read, so none of them may be null.
            if (PCGameTab.ArrayResult[0] != null)
            {
                // Each pass draws one entry: t gives its column and iTop its row. With System.Linq
                // imported, Contains with a char argument compiles either as string.Contains(char)
                // or as Enumerable.Contains. Both test for that exact, case-sensitive character.
                for (int t = 0; t < 36; t++)
                {
                    // Indexes 0–11, 12–23 and 24–35 fill the three columns. The top resets to 151
                    // at each column start, while iTop grows by 24 for every entry.
                    if ((t % 12) == 0)
                    {
                        iTop = 151;
                    }

                    // Every column block has the same branch order, with x positions shifted for
                    // the column. In two-part mode (SingleColumn false), an entry is drawn as a
                    // blue left value, a black marker and a slate-blue right value. The tests run
                    // in this order: contains 'E', contains 's', contains 'c', shorter than 7,
                    // exactly 7 characters. Because 'E' is tested first, an entry holding both an
                    // E and a trailing s is handled as an E entry.
                    if (t < 12)
                    {
                        size = g.MeasureString(PCGameTab.ArrayResult[t], fntLabel);

                        // In single-column mode, a value longer than one character starts 8 pixels
                        // further left: 48 instead of 56.
                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[t].Length > 1)
                            {
                                iLeft = 48;
                            }
                            else
                            {
                                iLeft = 56;
                            }
                        }
                        else
                        {
                            iLeft = 56;
                        }

                        // Splitting on 'E' gives the values before and after the marker. A
                        // trailing "s" is cut from the right value and drawn as a separate black
                        // "S" after it, placed further right when the remaining value has two
                        // characters. An entry with more than one 'E' uses only its first two
                        // pieces.
                        if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            // "12E3" splits into "12" and "3". "12" is drawn blue at 55, a small
                            // black E at 82, and "3" at 91.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('E');

                            // bSlash marks an entry ending in "s", such as "12E3s". Its right
                            // value becomes "3", followed by an S marker.
                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 82, iTop + 3);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                // Removing the last character strips the s, so "3s" becomes "3".
                                // The S marker's x then depends on what is left.
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                                blackBrush.Color = Color.Black;

                                // A one-character right value puts the S at 107 and a longer one
                                // at 111, just past the digits.
                                if (sArray[1].Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 107, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 111, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('s')))
                        {
                            // In this 's' form, ending in "s" means a trailing S marker follows
                            // the right value. If " s " is also inside, s is the middle marker
                            // too; if " c " is inside, C is the middle marker; otherwise the
                            // middle marker is "-".
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // For "12 s 34s", Split('s') gives "12 ", " 34" and an empty string.
                            // Without a trailing s, "12s34" gives only "12" and "34".
                            string[] sArray = PCGameTab.ArrayResult[t].Split('s');

                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                // With " s " inside and a trailing s, Split('s') yields the left
                                // value, the right value and an empty last piece. The right value
                                // is trimmed, and the middle marker drawn is "S".
                                if (PCGameTab.ArrayResult[t].Contains(" s ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    // Trimming turns " 34" into "34", so the length test for the
                                    // trailing S counts only the digits.
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[t].Contains(" c ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    // With " c " inside, the entry is split again on 'c' and the
                                    // trailing s is removed, so the middle marker drawn is "C".
                                    // Replace removes every 's' in the right value, not only the
                                    // last one.
                                    sArray = PCGameTab.ArrayResult[t].Split('c');
                                    // For "12 c 34s", Split('c') gives "12 " and " 34s". The next
                                    // two steps reduce the right value to "34".
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    // Only the trailing 's' is present, so piece 0 holds "left -
                                    // right". This takes the right value from two characters after
                                    // the first '-' and the left value up to one character before
                                    // it, assuming one space on each side. For example, "12 - 34s"
                                    // gives "12" and "34". A '-' at index 0, or no '-' at all,
                                    // throws ArgumentOutOfRangeException.
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                // A two-character left value is drawn at the column's base x; any
                                // other length is shifted 8 pixels right.
                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                // With an inner s and no trailing one, as in "12s34", the left
                                // value "12" has two characters and gets no shift. "8s34" gives
                                // "8" a shift of 8.
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            // The left value goes to 55 plus the shift, so "12" is drawn at 55 and
                            // "8" at 63.
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            // The middle marker is a bold "-" for the form with only a trailing s,
                            // "C" for the " c " form, and "S" both for the " s " form and for
                            // entries with an inner s but no trailing one.
                            if (bSlash)
                            {
                                // This bold dash is drawn at iTop with no vertical offset. The
                                // dash in the '-' branch further down is drawn at iTop + 4.
                                g.DrawString("-", fntHeading, blackBrush, 84, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 82, iTop + 4);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 83, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            // All three trailing-s forms get a black "S" after the right value: at
                            // 111 for a one-character value, at 117 otherwise.
                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                // The right value starts at 97 in this branch, six pixels right of
                                // the 91 used by the E, c and '-' branches.
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 97, iTop);

                                blackBrush.Color = Color.Black;

                                // For "12 - 34s" the right value "34" has two characters, so its S
                                // goes to 117.
                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 111, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 117, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 97, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('c')))
                        {
                            // Split on 'c' into left value, black "C" and right value. Entries
                            // reaching here contain no E and no s.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('c');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 82, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length < 7))
                        {
                            // Short entries without a marker letter must contain '-'. Otherwise
                            // the split yields one element, and reading index 1 throws
                            // IndexOutOfRangeException.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 84, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length == 7))
                        {
                            // A seven-character entry is cut by position: characters 0–2 go on the
                            // left and 5–6 on the right. Characters 3–4 are not drawn; a bold "-"
                            // goes between the two parts.
                            blackBrush.Color = Color.Blue;
                            // For "123- 45", "123" is drawn at 54 and "45" at 96.
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 54, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 84, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 96, iTop);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains("E"))
                        {
                            // The E, s and c branches from here on are reached only in
                            // single-column mode, because in two-part mode the branches above
                            // already take every entry containing those letters. The last
                            // character is dropped from the value and drawn as a black marker at a
                            // fixed x.
                            iSingle = 8;
                            // In single-column mode, "12E" gets iLeft 48 plus 8, so "12" is drawn
                            // at 56 and its E marker at 84.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('s'))
                        {
                            // A four-character entry gets offset 8 and any other length 18; the
                            // offset is added to iLeft.
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // A four-character "123s" draws "123" at 48 + 8 = 56, while "12s"
                            // draws "12" at 48 + 18 = 66.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('c'))
                        {
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // The 'c' entries use the same offsets: "12c" draws "12" at 66, and
                            // "123c" draws "123" at 56.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else
                        {
                            // Plain values arrive here in single-column mode, and also two-part
                            // entries longer than 7 characters with no E, s or c. A two-character
                            // value gets offset 8, others 10.
                            if (PCGameTab.ArrayResult[t].Length == 2)
                            {
                                // "12" is drawn at 48 + 8 = 56, a single "7" at 56 + 10 = 66, and
                                // "123" at 48 + 10 = 58.
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // Second column, indexes 12–23. It follows the same branch rules as the first
                    // column, with left values from x 183, markers near 210 to 212, and right
                    // values from 219 or 225.
                    if ((t > 11) && (t < 24))
                    {
                        size = g.MeasureString(PCGameTab.ArrayResult[t], fntLabel);

                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[t].Length > 1)
                            {
                                // 176 and 184 are the first column's 48 and 56 moved right by 128.
                                iLeft = 176;
                            }
                            else
                            {
                                iLeft = 184;
                            }
                        }
                        else
                        {
                            iLeft = 184;
                        }

                        if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            // "12E3" draws "12" at 183, an E at 210 and "3" at 219. The E sits at
                            // iTop + 4 here, one pixel lower than in the first column.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('E');

                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 210, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                                blackBrush.Color = Color.Black;

                                // "12E3s" leaves the right value "3" with its S at 235. A
                                // two-character right value moves the S to 239.
                                if (sArray[1].Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 235, iTop + 4);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 239, iTop + 4);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('s')))
                        {
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // The parsing matches the first column's 's' form. Left values start
                            // at 183 plus the shift, the middle marker falls between 210 and 212,
                            // and right values start at 225.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('s');

                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                if (PCGameTab.ArrayResult[t].Contains(" s ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[t].Contains(" c ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    sArray = PCGameTab.ArrayResult[t].Split('c');
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            if (bSlash)
                            {
                                // As in the first column, this dash has no vertical offset. The
                                // '-' branch below draws its dash at iTop + 4.
                                g.DrawString("-", fntHeading, blackBrush, 212, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 210, iTop + 4);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 211, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 225, iTop);

                                blackBrush.Color = Color.Black;

                                // For example, "12 s 34s" draws "34" at 225 with its S at 245, and
                                // a one-character right value puts the S at 239.
                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 239, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 245, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 225, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('c')))
                        {
                            // "12c34" draws "12" at 183, a C at 210 and "34" at 219.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('c');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 210, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length < 7))
                        {
                            // "12-34" draws "12" at 183, a dash at 212 and "34" at 219. A
                            // one-character left value such as "8" moves to 191.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 212, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length == 7))
                        {
                            blackBrush.Color = Color.Blue;
                            // "123- 45" draws "123" at 184 and "45" at 226.
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 184, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 212, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 226, iTop);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains("E"))
                        {
                            iSingle = 8;
                            blackBrush.Color = Color.Blue;
                            // In single-column mode, "12E" draws "12" at 176 + 8 = 184 and its E
                            // marker at 212.
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('s'))
                        {
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // "12s" draws "12" at 176 + 18 = 194, and "123s" draws "123" at 176 +
                            // 8 = 184.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('c'))
                        {
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // The 'c' offsets match the 's' ones: "12c" draws "12" at 194.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else
                        {
                            if (PCGameTab.ArrayResult[t].Length == 2)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            // "12" is drawn at 176 + 8 = 184, and a single "7" at 184 + 10 = 194.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // Third column, indexes 24–35. Besides the rules of the first two columns, it
                    // accepts a "**" suffix on the right value, drawn in the small font 7 pixels
                    // lower.
                    if ((t > 23) && (t < 36))
                    {
                        size = g.MeasureString(PCGameTab.ArrayResult[t], fntLabel);

                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[t].Length > 1)
                            {
                                // 308 and 316 are the first column's 48 and 56 moved right by 260.
                                iLeft = 308;
                            }
                            else
                            {
                                iLeft = 316;
                            }
                        }
                        else
                        {
                            iLeft = 316;
                        }

                        if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            string[] sArray = PCGameTab.ArrayResult[t].Split('E');

                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            // "12E3" draws "12" at 315, an E at 342 and "3" at 357. In this column
                            // the right value is trimmed before drawing.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 342, iTop + 3);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                // "12E3s" leaves the right value "3", drawn at 357 with its S at
                                // 371. A two-character right value puts the S at 377.
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 371, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 377, iTop + 3);
                                }
                            }
                            else if (sArray[1].EndsWith("**"))
                            {
                                // The right value of an E entry may end with "**". The stars are
                                // removed from the value and drawn separately: at 380 for a
                                // two-character value, at 372 otherwise.
                                sArray[1] = sArray[1].Replace("**", "");
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    g.DrawString("**", fntLine, blackBrush, 380, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('s')))
                        {
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // The parsing matches the other columns' 's' form. Left values start
                            // at 315 plus the shift, markers sit at 342 to 344, right values at
                            // 357, and the trailing S at 371 or 377.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('s');

                            if (PCGameTab.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                if (PCGameTab.ArrayResult[t].Contains(" s ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[t].Contains(" c ") && PCGameTab.ArrayResult[t].EndsWith("s"))
                                {
                                    sArray = PCGameTab.ArrayResult[t].Split('c');
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            if (bSlash)
                            {
                                // This dash also has no vertical offset, unlike the '-' branches
                                // below, which use iTop + 4.
                                g.DrawString("-", fntHeading, blackBrush, 344, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 342, iTop + 3);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 343, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);

                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 371, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 377, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                            }
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Contains('c')))
                        {
                            // For "12c34**", "12" is drawn at 315, a C at 342, the stars at 380
                            // and "34" at 351.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('c');

                            // In this column, a left value that is not two characters long shifts
                            // 10 pixels rather than 8.
                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            // "8c3" shifts its one-character left value by 10 and draws it at 325.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 342, iTop + 4);

                            // In this column's 'c' form, "**" is removed and drawn before the
                            // right value, which then starts at 351.
                            if (sArray[1].EndsWith("**"))
                            {
                                sArray[1] = sArray[1].Replace("**", "");
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    g.DrawString("**", fntLine, blackBrush, 380, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }

                            blackBrush.Color = Color.SlateBlue;
                            // The right value in this form starts at 351, six pixels left of the
                            // 357 used by the E and 's' forms, and is drawn untrimmed.
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].EndsWith("**")))
                        {
                            // Entries ending in "**" without E, s or c are caught before the
                            // length tests, so they are split on '-' whatever their length and
                            // must contain '-'.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('-');

                            // For example, "12-34**" draws "12" at 315, a dash at 344, the stars
                            // at 382 and "34" at 351.
                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);

                            if (sArray[1].EndsWith("**"))
                            {
                                sArray[1] = sArray[1].Replace("**", "");
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    // A two-character right value puts the stars at 382 here, two
                                    // pixels right of the 380 used in the c form.
                                    g.DrawString("**", fntLine, blackBrush, 382, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }

                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length < 7))
                        {
                            // "12-34" draws "12" at 315, a dash at 344 and "34" at 351. A
                            // one-character left value gets a shift of 8 here, not the 10 used by
                            // the c and "**" forms.
                            string[] sArray = PCGameTab.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCGameTab.SingleColumn) && (PCGameTab.ArrayResult[t].Length == 7))
                        {
                            blackBrush.Color = Color.Blue;
                            // "123- 45" draws "123" at 316 and "45" at 358.
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 316, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 358, iTop);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains("E"))
                        {
                            iSingle = 8;
                            blackBrush.Color = Color.Blue;
                            // In single-column mode, "12E" draws "12" at 308 + 8 = 316 and its E
                            // marker at 344.
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('s'))
                        {
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // "12s" draws "12" at 308 + 18 = 326, and "123s" draws "123" at 316.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else if (PCGameTab.ArrayResult[t].Contains('c'))
                        {
                            if (PCGameTab.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            // The 'c' offsets match the 's' ones: "12c" draws "12" at 326.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t].Substring(0, PCGameTab.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else
                        {
                            if (PCGameTab.ArrayResult[t].Length == 2)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            // A single "7" is drawn at 316 + 10 = 326, and "12" at 308 + 8 = 316.
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCGameTab.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // Each entry moves down 24 pixels; the reset every twelve entries starts the
                    // next column at the top.
                    iTop = iTop + 24;
                }
            }

            // The brush and fonts are GDI+ objects; releasing them here keeps repeated repaints
            // from holding handles.
            blackBrush.Dispose();
            fntPlayerName.Dispose();
            fntSideHeading.Dispose();
            fntLabel.Dispose();
            fntHeading.Dispose();
            fntLine.Dispose();
            fntSymbol.Dispose();
        }

        /// <summary>
        /// Same drawing as pbPC_Paint, reading PCOriginal instead of PCGameTab. pbOrignal is
        /// visible only in side-by-side mode, so PCOriginal must be set whenever that mode is on. A
        /// layout change to one card has to be repeated in the other for the two cards to stay
        /// comparable.
        /// </summary>
        private void pbOrignal_Paint(object sender, PaintEventArgs e)
        {
            // These labels and positions match pbPC_Paint. The row at index k sits at y 150 + 24k
            // on both cards, so the two charts read across as one table in the 1000-pixel form.
            string[] sPlayArray = { "11-", "12-", "13-", "14-", "15-", "16-", "21-", "22-", "23-", "24-", "25-", "26-" };
            string[] sPlayArray2 = { "31-", "32-", "33-", "34-", "35-", "36-", "41-", "42-", "43-", "44-", "45-", "46-" };
            string[] sPlayArray3 = { "51-", "52-", "53-", "54-", "55-", "56-", "61-", "62-", "63-", "64-", "65-", "66-" };

            // Coordinates are relative to pbOrignal, whose left edge at 500 on the form supplies
            // the offset. No value here adds 500.
            Graphics g = e.Graphics;

            // This handler creates its own brush and fonts, separate from those in pbPC_Paint, and
            // releases them at its own end.
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Font fntPlayerName = new Font("Tahoma", 20);
            Font fntSideHeading = new Font("Tahoma", 12, FontStyle.Bold);
            Font fntLabel = new Font("Tahoma", 15);
            Font fntHeading = new Font("Tahoma", 12, FontStyle.Bold);
            Font fntLine = new Font("Tahoma", 12);
            Font fntSymbol = new Font("Tahoma", 10);
            string sLine = "";
            SizeF size = new SizeF();
            int iTop = 150;
            int iLeft = 15;

            for (int i = 0; i < 12; i++)
            {
                g.DrawString(sPlayArray[i], fntLabel, blackBrush, 14, iTop);
                g.DrawString(sPlayArray2[i], fntLabel, blackBrush, 144, iTop);
                g.DrawString(sPlayArray3[i], fntLabel, blackBrush, 276, iTop);
                iTop = iTop + 24;
            }

            // The same 15-to-14 point change as on the edited card keeps the text sizes equal, so
            // widths on the two cards can be compared.
            fntLabel.Dispose();
            fntLabel = new Font("Tahoma", 14);

            // For example, an original with Bats "L" beside an edited card with Bats "B" shows
            // Left here and Both on the left-hand card.
            if (PCOriginal.Bats.Equals("R"))
            {
                sLine = string.Format("Right");
            }
            else if (PCOriginal.Bats.Equals("L"))
            {
                sLine = string.Format("Left");
            }
            else
            {
                sLine = string.Format("Both");
            }

            size = g.MeasureString("Bats: ", fntHeading);
            g.DrawString("Bats: ", fntHeading, blackBrush, 8, 0);
            blackBrush.Color = Color.DarkGreen;
            g.DrawString(sLine, fntHeading, blackBrush, 8 + size.Width, 0);

            // As on the edited card, any Throws value other than "R", such as "S" or "l", shows as
            // Left.
            if (PCOriginal.Throws.Equals("R"))
            {
                sLine = string.Format("Right");
            }
            else
            {
                sLine = string.Format("Left");
            }

            blackBrush.Color = Color.Black;

            // Right alignment to 390 inside pbOrignal puts the end of the pair at 890 on the form.
            size = g.MeasureString("Throws: " + sLine, fntHeading);
            g.DrawString("Throws: ", fntHeading, blackBrush, 390 - (int)size.Width, 0);
            blackBrush.Color = Color.DarkGreen;
            SizeF sizeTwo = new SizeF();
            sizeTwo = g.MeasureString("Throws: ", fntHeading);
            g.DrawString(sLine, fntHeading, blackBrush, sizeTwo.Width + (390 - (int)size.Width), 0);

            // The name is centred on pbOrignal's 400-pixel width, in the DarkGreen left over from
            // the Throws value.
            size = g.MeasureString(PCOriginal.ShortName, fntPlayerName);
            g.DrawString(PCOriginal.ShortName, fntPlayerName, blackBrush, (400 - (int)size.Width) / 2, 16);
            string sSpeed = "";

            // Speed 1 gives "F" here as well, and any other non-zero value, for example 3, gives
            // "S".
            if (PCOriginal.Speed != 0)
            {
                if (PCOriginal.Speed == 1)
                {
                    sSpeed = "F";
                }
                else
                {
                    sSpeed = "S";
                }
            }

            // PCOriginal picks its own branch. An original with PGames 0 beside an edited card
            // with PGames 5 shows a position line on one card and a pitcher line on the other.
            if (PCOriginal.PGames == 0)
            {
                blackBrush.Color = Color.DarkGreen;
                // change the field positions to their full description
                string sNewPositionText = ChangePositionDescription(PCOriginal.FieldPositions);

                // For example, "PH, SS 3" expands to "Pinch Hitter (SS-3)", which is used
                // unchanged when there is no speed marker.
                if (sSpeed.Equals(""))
                {
                    sLine = sNewPositionText;
                }
                else
                {
                    sLine = string.Format("({0}) {1}", sSpeed, sNewPositionText);
                }
                size = g.MeasureString(sLine, fntLabel);
                // The 394-pixel limit is tested separately per card. An original that fits can
                // show full words while the edited card beside it shows codes.
                if (size.Width > 394)
                {
                    string[] sArray = sLine.Split(' ');
                    string sPosition = "";

                    if (sSpeed.Equals(""))
                    {
                        sPosition = sArray[0];
                    }
                    else
                    {
                        sPosition = sArray[1];
                    }

                    // "(S) Thirdbaseman (2) (1B-1)", when it overflows, becomes "(S) (3B-2)
                    // (1B-1)". sPosition came from word 1 because of the "(S)" prefix.
                    if (sPosition.Equals("Outfielder"))
                    {
                        sLine = sLine.Replace("Outfielder (", "(OF-");
                    }
                    else if (sPosition.Equals("Catcher"))
                    {
                        sLine = sLine.Replace("Catcher (", "(C-");
                    }
                    else if (sPosition.Equals("Firstbaseman"))
                    {
                        sLine = sLine.Replace("Firstbaseman (", "(1B-");
                    }
                    else if (sPosition.Equals("Secondbaseman"))
                    {
                        sLine = sLine.Replace("Secondbaseman (", "(2B-");
                    }
                    else if (sPosition.Equals("Thirdbaseman"))
                    {
                        sLine = sLine.Replace("Thirdbaseman (", "(3B-");
                    }
                    else if (sPosition.Equals("Shortstop"))
                    {
                        sLine = sLine.Replace("Shortstop (", "(SS-");
                    }
                    else if (sPosition.Equals("Designated"))
                    {
                        sLine = sLine.Replace("Designated Hitter", "(DH)");
                    }
                    else if (sPosition.Equals("Pinch"))
                    {
                        // An overflowing "Pinch Runner (SS-3)" has "Runner" at index 1, so it
                        // becomes "(PR) (SS-3)".
                        if (sSpeed.Equals(""))
                        {
                            if (sArray[1].Equals("Hitter"))
                            {
                                sLine = sLine.Replace("Pinch Hitter", "(PH)");
                            }
                            else
                            {
                                sLine = sLine.Replace("Pinch Runner", "(PR)");
                            }
                        }
                        else
                        {
                            if (sArray[2].Equals("Hitter"))
                            {
                                sLine = sLine.Replace("Pinch Hitter", "(PH)");
                            }
                            else
                            {
                                sLine = sLine.Replace("Pinch Runner", "(PR)");
                            }
                        }
                    }

                    // The shortened text is measured again, so the choice between 14 and 12 point
                    // uses the width after the replacement.
                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 394)
                    {
                        size = g.MeasureString(sLine, fntLine);
                        g.DrawString(sLine, fntLine, blackBrush, 4 + (400 - (int)size.Width) / 2, 48);
                    }
                    else
                    {
                        g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                    }
                }
                else
                {
                    g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
            }
            else
            {
                int iPRating = 0;
                string sPositions = "";
                // The positions are split on ','. Entries after the first keep their leading
                // space, which the branch with CanPitch needs to find its " P" entry.
                string[] sPosArray = PCOriginal.FieldPositions.Split(',');
                string sLine2 = "";
                string sLine3 = "";
                string sLine4 = "";
                bool bDisplaySmall = false;

                if ((PCOriginal.PGames > 0) && (PCOriginal.CanPitch.Equals("")))
                {
                    for (int i = 0; i < sPosArray.Length; i++)
                    {
                        if (sPosArray[i].StartsWith("P"))
                        {
                            // "P 7" gives a rating of 7, read from the character at index 2.
                            iPRating = int.Parse(sPosArray[i].Substring(2, 1));
                        }
                        else
                        {
                            // " OF 2" becomes "(OF-2) " after trimming and hyphenation.
                            sPositions += string.Format("({0}) ", sPosArray[i].Trim().Replace(' ', '-'));
                        }
                    }

                    if (PCOriginal.StartGrade > 0)
                    {
                        sLine2 = string.Format("{0}", PCOriginal.StartGrade);
                    }
                    else
                    {
                        sLine2 = string.Format("{0}*", PCOriginal.ReliefGrade);
                    }

                    // StartGrade 6 with ReliefGrade 6 shows "6". StartGrade 0 with ReliefGrade 7
                    // keeps "7*" from the step above.
                    if ((PCOriginal.StartGrade > 0) && (PCOriginal.ReliefGrade > 0) && (PCOriginal.StartGrade != PCOriginal.ReliefGrade))
                    {
                        sLine2 = string.Format("{0}({1}*)", PCOriginal.StartGrade, PCOriginal.ReliefGrade);
                    }

                    if (PCOriginal.KRating != 0)
                    {
                        sLine3 = string.Format("({0})", PCOriginal.GetPitcherKRating(PCOriginal));
                    }

                    if (PCOriginal.ControlRating != 0)
                    {
                        sLine4 = string.Format("({0})", PCOriginal.GetPitcherControlLetter(PCOriginal.ControlRating));
                    }

                    if (sSpeed.Equals(""))
                    {
                        // With grade "7*", rating 3 and nothing else, this gives "Grade 7* Pitcher
                        // (3) " and, after trimming, "Grade 7* Pitcher (3)".
                        sLine = string.Format("Grade {0} Pitcher ({1}){2}{3} {4}", sLine2, iPRating, sLine3, sLine4, sPositions);
                    }
                    else
                    {
                        sLine = string.Format("({0}) Grade {1} Pitcher ({2}){3}{4} {5}", sSpeed, sLine2, iPRating, sLine3, sLine4, sPositions);
                    }

                    if (sLine.EndsWith(" "))
                    {
                        sLine = sLine.Substring(0, sLine.Length - 1);
                    }

                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 390)
                    {
                        // A long line such as "Grade 7* Pitcher (3) (OF-2) (1B-1)" becomes "Grade
                        // 7* (P-3) (OF-2) (1B-1)" before it is measured again.
                        sLine = sLine.Replace("Pitcher (", "(P-");
                        size = g.MeasureString(sLine, fntLabel);
                        if (size.Width > 390)
                        {
                            bDisplaySmall = true;
                            size = g.MeasureString(sLine, fntSymbol);
                        }
                    }
                }
                else
                {
                    // The same CanPitch record rules apply as for the edited card: fields 0 to 5
                    // must be integers, and the rating block reads fields 6 and 7.
                    string[] sPARatings = PCOriginal.CanPitch.Split(':');
                    int iStartGrade = int.Parse(sPARatings[0]);
                    int iStartQRate = int.Parse(sPARatings[1]);
                    int iReliefGrade = int.Parse(sPARatings[2]);
                    int iReliefQRate = int.Parse(sPARatings[3]);
                    int iKRate = int.Parse(sPARatings[4]);
                    int iWRate = int.Parse(sPARatings[5]);

                    for (int i = 0; i < sPosArray.Length; i++)
                    {
                        if (sPosArray[i].StartsWith(" P") && (!sPosArray[i].Trim().Equals("PH") && !sPosArray[i].Trim().Equals("PR")))
                        {
                            // " P 6" gives a rating of 6 from the character at index 3.
                            iPRating = int.Parse(sPosArray[i].Substring(3, 1));
                            sPosArray[i].Trim();
                        }
                        else
                        {
                            sPositions += string.Format("({0}) ", sPosArray[i].Trim().Replace(' ', '-'));
                        }
                    }

                    // Only one grade is shown in this branch: 7 for a positive StartGrade of 7, or
                    // "4*" when StartGrade is 0 and ReliefGrade is 4.
                    if (PCOriginal.StartGrade > 0)
                    {
                        sLine2 = string.Format("{0}", PCOriginal.StartGrade);
                    }
                    else
                    {
                        sLine2 = string.Format("{0}*", PCOriginal.ReliefGrade);
                    }

                    if (PCOriginal.KRating != 0)
                    {
                        sLine3 = string.Format("({0})", PCOriginal.GetPitcherKRating(PCOriginal));
                    }

                    if (PCOriginal.ControlRating != 0)
                    {
                        sLine4 = string.Format("({0})", PCOriginal.GetPitcherControlLetter(PCOriginal.ControlRating));
                    }

                    // check to see if the player has an SPEED cowl
                    if (PCOriginal.Speed != 0)
                    {
                        if (PCOriginal.Speed == 1)
                        {
                            sSpeed = "F";
                        }
                        else
                        {
                            sSpeed = "S";
                        }

                        // Speed 1, positions "(OF-2) ", grade "7*" and rating 3 give "(F) (OF-2)
                        // (7* P-3)".
                        sLine = string.Format("({0}) {1} ({2} P-{3}){4}{5}", sSpeed, sPositions, sLine2, iPRating, sLine3, sLine4);
                    }
                    else
                    {
                        // Without speed, the same values give "(OF-2)  (7* P-3)".
                        sLine = string.Format("{0} ({1} P-{2}){3}{4}", sPositions, sLine2, iPRating, sLine3, sLine4);
                    }

                    if (sLine.EndsWith(" "))
                    {
                        sLine = sLine.Substring(0, sLine.Length - 1);
                    }

                    size = g.MeasureString(sLine, fntLabel);
                    if (size.Width > 390)
                    {
                        sLine = sLine.Replace("Pitcher (", "(P-");
                        size = g.MeasureString(sLine, fntLabel);
                        if (size.Width > 390)
                        {
                            bDisplaySmall = true;
                            size = g.MeasureString(sLine, fntSymbol);
                        }
                    }
                }

                // The shared draw step uses fntLabel or fntSymbol, as bDisplaySmall chose, with
                // size already measured in that font.
                blackBrush.Color = Color.DarkGreen;
                if (!bDisplaySmall)
                {
                    g.DrawString(sLine, fntLabel, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
                else
                {
                    g.DrawString(sLine, fntSymbol, blackBrush, (400 - (int)size.Width) / 2, 48);
                }
            }

            string sLineA = "";
            string sLineB = "";
            string sLineC = "";

            // check to see if the player has a PA card
            if (PCOriginal.PGames > 0)
            {
                if ((PCOriginal.PGames > 0) && (PCOriginal.CanPitch.Equals("")))
                {
                    // StartGrade 0, ReliefGrade 7 and ReliefQRating 2 take the last branch and
                    // give "Q2*".
                    if ((PCOriginal.StartGrade > 0) && (PCOriginal.ReliefGrade > 0))
                    {
                        sLineA = string.Format("Q{0}(Q{1}*)", PCOriginal.StartQRating, PCOriginal.ReliefQRating);
                    }
                    else if ((PCOriginal.StartGrade > 0) && (PCOriginal.ReliefGrade == 0))
                    {
                        sLineA = string.Format("Q{0}", PCOriginal.StartQRating);
                    }
                    else
                    {
                        sLineA = string.Format("Q{0}*", PCOriginal.ReliefQRating);
                    }

                    if (!PCOriginal.HRRating.Equals(""))
                    {
                        sLineB = string.Format("({0})", PCOriginal.HRRating);
                    }

                    if (!PCOriginal.DPRating.Equals(""))
                    {
                        sLineC = string.Format("({0})", PCOriginal.DPRating);
                    }
                }
                else if (!PCOriginal.CanPitch.Equals(""))
                {
                    // A record starting "5:3:0:0" has start grade 5 and relief grade 0, so it
                    // gives "Q3".
                    string[] sPARatings = PCOriginal.CanPitch.Split(':');
                    int iStartGrade = int.Parse(sPARatings[0]);
                    int iStartQRate = int.Parse(sPARatings[1]);
                    int iReliefGrade = int.Parse(sPARatings[2]);
                    int iReliefQRate = int.Parse(sPARatings[3]);

                    if ((iStartGrade > 0) && (iReliefGrade > 0))
                    {
                        sLineA = string.Format("Q{0}(Q{1}*)", iStartQRate, iReliefQRate);
                    }
                    else if ((iStartGrade > 0) && (iReliefGrade == 0))
                    {
                        sLineA = string.Format("Q{0}", iStartQRate);
                    }
                    else
                    {
                        sLineA = string.Format("Q{0}*", iReliefQRate);
                    }

                    // These two fields go into the line as they are. An empty field leaves only
                    // its separating spaces.
                    sLineB = sPARatings[6];
                    sLineC = sPARatings[7];
                }

                blackBrush.Color = Color.DarkGreen;

                // check to see if the player has an ARM cowl, 1988 only feature
                if (this.FNP3Year == 1988)
                {
                    // The year test reads this form's FNP3Year, so both cards show or hide the arm
                    // value together.
                    sLine = string.Format("{0} {1} {2} Bk-{3} {4}", sLineA, sLineB, sLineC, PCOriginal.Arm, PCOriginal.Steal);
                }
                else
                {
                    sLine = string.Format("{0} {1} {2} {3}", sLineA, sLineB, sLineC, PCOriginal.Steal);
                }

                size = g.MeasureString(sLine, fntLine);
                g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 72);
            }
            else
            {
                blackBrush.Color = Color.DarkGreen;
                size = g.MeasureString(PCOriginal.Steal, fntLine);
                g.DrawString(PCOriginal.Steal, fntLine, blackBrush, (400 - (int)size.Width) / 2, 72);
            }

            // An OBP of 0.312 shows as ".312", and a slugging value of 0.45 as ".450".
            sLine = string.Format("G-{0} DG-{1} PA-{2} OBP-{3:#.000} SLG-{4:#.000}", PCOriginal.SGames, PCOriginal.SDefGames, PCOriginal.SPA, PCOriginal.SOnBasePercentage, PCOriginal.SSluggingAverage);
            size = g.MeasureString(sLine, fntLine);
            g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 114);

            if (PCOriginal.PGames > 0)
            {
                // 200.67 innings show as "200.7", and an ERA of 2.5 as "2.50".
                sLine = string.Format("GP-{0} GS-{1} IP-{2:0.#} ERA-{3:0.00}", PCOriginal.PGames, PCOriginal.PGamesStarted, PCOriginal.PInnings, PCOriginal.DBLPERA);
                size = g.MeasureString(sLine, fntLine);
                g.DrawString(sLine, fntLine, blackBrush, (400 - (int)size.Width) / 2, 132);
            }

            blackBrush.Color = Color.DarkGreen;
            sLine = string.Format("J-{0}", PCOriginal.Injury);
            // The injury rating is drawn at x 10 and y 446, which is x 510 on the form.
            g.DrawString(sLine, fntHeading, blackBrush, 10, 446);

            // Let user know this program is copyright protected
            blackBrush.Color = Color.Gray;
            Font fntSmall = new Font("Tahoma", 9.75F, FontStyle.Bold);
            int year = DateTime.Today.Year;
            sLine = string.Format("\u00a9 {0} BrileRo, Inc.", year);
            size = g.MeasureString(sLine, fntSmall);
            // Right alignment to 398 ends this text at 898 on the form, two pixels inside
            // pbOrignal's right edge.
            g.DrawString(sLine, fntSmall, blackBrush, 398 - (int)size.Width, 450);
            fntSmall.Dispose();

            // Player Card members begin here
            blackBrush.Color = Color.Blue;
            fntLabel.Dispose();
            fntLabel = new Font("Tahoma", 14);
            // The chart starts at 151 on both cards, so matching entries sit side by side.
            iTop = 151;
            int iSingle;

            // As on the edited card, this is only a starting value that the chart branches
            // replace.
            if (PCOriginal.SingleColumn)
            {
                iSingle = 8;
            }
            else
            {
                iSingle = 0;
            }

            fntHeading.Dispose();
            fntHeading = new Font("Arial", 11, FontStyle.Bold);
            fntLine.Dispose();
            fntLine = new Font("Arial", 10);

            // As on the edited card, a null first entry skips the whole chart; otherwise all 36
            // entries are read.
            if (PCOriginal.ArrayResult[0] != null)
            {
                // Entries are read from PCOriginal.ArrayResult with the same three columns of
                // twelve, so index t sits at the same place on both cards.
                for (int t = 0; t < 36; t++)
                {
                    if ((t % 12) == 0)
                    {
                        iTop = 151;
                    }

                    if (t < 12)
                    {
                        size = g.MeasureString(PCOriginal.ArrayResult[t], fntLabel);

                        if (PCOriginal.SingleColumn)
                        {
                            if (PCOriginal.ArrayResult[t].Length > 1)
                            {
                                iLeft = 48;
                            }
                            else
                            {
                                iLeft = 56;
                            }
                        }
                        else
                        {
                            iLeft = 56;
                        }

                        if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            // For example, "9E1" splits into "9" and "1". "9" is drawn at 55, the
                            // E at 82 and "1" at 91.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('E');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 82, iTop + 3);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 107, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 111, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('s')))
                        {
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // "6 s 9s" gives "6 ", " 9" and an empty piece. "6" shifts by 8 to 63,
                            // the middle S goes to 83, "9" is drawn at 97 and its trailing S at
                            // 111.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('s');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                if (PCOriginal.ArrayResult[t].Contains(" s ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCOriginal.ArrayResult[t].Contains(" c ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    sArray = PCOriginal.ArrayResult[t].Split('c');
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    // For "5 - 12s", the '-' is at index 2, so the right value is
                                    // the text from index 4, "12", and the left value is the text
                                    // before index 1, "5".
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            if (bSlash)
                            {
                                g.DrawString("-", fntHeading, blackBrush, 84, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 82, iTop + 4);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 83, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 97, iTop);

                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 111, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 117, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 97, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('c')))
                        {
                            // "3c10" draws "3" at 63, a C at 82 and "10" at 91.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('c');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 82, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length < 7))
                        {
                            // "10-2" draws "10" at 55, a dash at 84 and "2" at 91.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 55 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 84, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 91, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length == 7))
                        {
                            blackBrush.Color = Color.Blue;
                            // A seven-character entry such as "100- 20" draws "100" at 54 and "20"
                            // at 96.
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 54, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 84, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 96, iTop);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains("E"))
                        {
                            // In single-column mode, "9E" has length 2, so iLeft is 48 and "9" is
                            // drawn at 56.
                            iSingle = 8;
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('s'))
                        {
                            // "9s" has length 2, so it takes offset 18 and draws "9" at 48 + 18 =
                            // 66.
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('c'))
                        {
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 84, iTop + 4);
                        }
                        else
                        {
                            // A single "4" gets iLeft 56 plus 10 and is drawn at 66.
                            if (PCOriginal.ArrayResult[t].Length == 2)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // Indexes 12 to 23 fill the middle column at the same x values as on the
                    // edited card.
                    if ((t > 11) && (t < 24))
                    {
                        size = g.MeasureString(PCOriginal.ArrayResult[t], fntLabel);

                        if (PCOriginal.SingleColumn)
                        {
                            if (PCOriginal.ArrayResult[t].Length > 1)
                            {
                                iLeft = 176;
                            }
                            else
                            {
                                iLeft = 184;
                            }
                        }
                        else
                        {
                            iLeft = 184;
                        }

                        // "9E1" here draws "9" at 183, the E at 210 and "1" at 219.
                        if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            string[] sArray = PCOriginal.ArrayResult[t].Split('E');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 210, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 235, iTop + 4);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 239, iTop + 4);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('s')))
                        {
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // "6 s 9s" in this column shifts "6" to 191, puts the middle S at 211,
                            // "9" at 225 and its trailing S at 239.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('s');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                if (PCOriginal.ArrayResult[t].Contains(" s ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCOriginal.ArrayResult[t].Contains(" c ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    sArray = PCOriginal.ArrayResult[t].Split('c');
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            if (bSlash)
                            {
                                g.DrawString("-", fntHeading, blackBrush, 212, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 210, iTop + 4);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 211, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 225, iTop);

                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 239, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 245, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 225, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('c')))
                        {
                            // "3c10" draws "3" at 191, a C at 210 and "10" at 219.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('c');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 210, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length < 7))
                        {
                            // "10-2" draws "10" at 183, a dash at 212 and "2" at 219.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 183 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 212, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 219, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length == 7))
                        {
                            blackBrush.Color = Color.Blue;
                            // "100- 20" draws "100" at 184 and "20" at 226.
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 184, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 212, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 226, iTop);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains("E"))
                        {
                            // In single-column mode, "9E" draws "9" at 176 + 8 = 184, with its E
                            // at 212.
                            iSingle = 8;
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('s'))
                        {
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('c'))
                        {
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 212, iTop + 4);
                        }
                        else
                        {
                            if (PCOriginal.ArrayResult[t].Length == 2)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // Indexes 24 to 35 fill the right-hand column, including the "**" handling
                    // found only in this column.
                    if ((t > 23) && (t < 36))
                    {
                        size = g.MeasureString(PCOriginal.ArrayResult[t], fntLabel);

                        if (PCOriginal.SingleColumn)
                        {
                            if (PCOriginal.ArrayResult[t].Length > 1)
                            {
                                iLeft = 308;
                            }
                            else
                            {
                                iLeft = 316;
                            }
                        }
                        else
                        {
                            iLeft = 316;
                        }

                        // "9E1" here draws "9" at 315, the E at 342 and "1" at 357.
                        if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('E')))
                        {
                            bool bSlash = false;
                            string[] sArray = PCOriginal.ArrayResult[t].Split('E');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 342, iTop + 3);
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash)
                            {
                                int iLegnth = sArray[1].Length;
                                sArray[1] = sArray[1].Substring(0, iLegnth - 1);
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 371, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 377, iTop + 3);
                                }
                            }
                            else if (sArray[1].EndsWith("**"))
                            {
                                // For "4E2**" the value "2" has one character, so the stars go to
                                // 372 and "2" is drawn at 357.
                                sArray[1] = sArray[1].Replace("**", "");
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    g.DrawString("**", fntLine, blackBrush, 380, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('s')))
                        {
                            bool bSlash = false;
                            bool bSlashSlash = false;
                            bool bSlashC = false;
                            // "6 s 9s" in this column shifts "6" to 323, puts the middle S at 343,
                            // "9" at 357 and its trailing S at 371.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('s');

                            if (PCOriginal.ArrayResult[t].EndsWith("s"))
                            {
                                bSlash = true;

                                if (PCOriginal.ArrayResult[t].Contains(" s ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    bSlash = false;
                                    bSlashSlash = true;
                                    sArray[1] = sArray[1].Trim();
                                }
                                else if (PCOriginal.ArrayResult[t].Contains(" c ") && PCOriginal.ArrayResult[t].EndsWith("s"))
                                {
                                    sArray = PCOriginal.ArrayResult[t].Split('c');
                                    bSlash = false;
                                    bSlashC = true;
                                    sArray[1] = sArray[1].Replace("s", "");
                                    sArray[1] = sArray[1].Trim();
                                }
                                else
                                {
                                    sArray[1] = sArray[0].Substring(sArray[0].IndexOf('-') + 2, (sArray[0].Length - (sArray[0].IndexOf('-') + 2)));
                                    sArray[0] = sArray[0].Substring(0, (sArray[0].IndexOf('-') - 1));
                                }

                                if (sArray[0].Trim().Length == 2)
                                {
                                    iSingle = 0;
                                }
                                else
                                {
                                    iSingle = 8;
                                }
                            }
                            else if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            if (bSlash)
                            {
                                g.DrawString("-", fntHeading, blackBrush, 344, iTop);
                            }
                            else if (bSlashC)
                            {
                                g.DrawString("C", fntLine, blackBrush, 342, iTop + 3);
                            }
                            else
                            {
                                g.DrawString("S", fntLine, blackBrush, 343, iTop + 3);
                            }
                            blackBrush.Color = Color.SlateBlue;

                            if (bSlash || bSlashSlash || bSlashC)
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);

                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 1)
                                {
                                    g.DrawString("S", fntLine, blackBrush, 371, iTop + 3);
                                }
                                else
                                {
                                    g.DrawString("S", fntLine, blackBrush, 377, iTop + 3);
                                }
                            }
                            else
                            {
                                g.DrawString(sArray[1].Trim(), fntLabel, blackBrush, 357, iTop);
                            }
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Contains('c')))
                        {
                            // "5c2**" shifts "5" by 10 to 325, puts the C at 342, the stars at 372
                            // and "2" at 351.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('c');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 342, iTop + 4);

                            if (sArray[1].EndsWith("**"))
                            {
                                sArray[1] = sArray[1].Replace("**", "");
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    g.DrawString("**", fntLine, blackBrush, 380, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }

                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].EndsWith("**")))
                        {
                            // "7-1**" shifts "7" by 10 to 325, puts the dash at 344, the stars at
                            // 372 and "1" at 351.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);

                            if (sArray[1].EndsWith("**"))
                            {
                                sArray[1] = sArray[1].Replace("**", "");
                                blackBrush.Color = Color.Black;

                                if (sArray[1].Trim().Length == 2)
                                {
                                    g.DrawString("**", fntLine, blackBrush, 382, iTop + 7);
                                }
                                else
                                {
                                    g.DrawString("**", fntLine, blackBrush, 372, iTop + 7);
                                }
                            }

                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length < 7))
                        {
                            // "10-2" draws "10" at 315, a dash at 344 and "2" at 351.
                            string[] sArray = PCOriginal.ArrayResult[t].Split('-');

                            if (sArray[0].Trim().Length == 2)
                            {
                                iSingle = 0;
                            }
                            else
                            {
                                iSingle = 8;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(sArray[0], fntLabel, blackBrush, 315 + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(sArray[1], fntLabel, blackBrush, 351, iTop);
                        }
                        else if ((!PCOriginal.SingleColumn) && (PCOriginal.ArrayResult[t].Length == 7))
                        {
                            blackBrush.Color = Color.Blue;
                            // "100- 20" draws "100" at 316 and "20" at 358.
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, 3), fntLabel, blackBrush, 316, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("-", fntHeading, blackBrush, 344, iTop + 4);
                            blackBrush.Color = Color.SlateBlue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(5, 2), fntLabel, blackBrush, 358, iTop);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains("E"))
                        {
                            // In single-column mode, "9E" draws "9" at 308 + 8 = 316, with its E
                            // at 344.
                            iSingle = 8;
                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("E", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('s'))
                        {
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("S", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else if (PCOriginal.ArrayResult[t].Contains('c'))
                        {
                            if (PCOriginal.ArrayResult[t].Length == 4)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 18;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t].Substring(0, PCOriginal.ArrayResult[t].Length - 1), fntLabel, blackBrush, iLeft + iSingle, iTop);
                            blackBrush.Color = Color.Black;
                            g.DrawString("C", fntLine, blackBrush, 344, iTop + 4);
                        }
                        else
                        {
                            // A single "4" gets iLeft 316 plus 10 and is drawn at 326.
                            if (PCOriginal.ArrayResult[t].Length == 2)
                            {
                                iSingle = 8;
                            }
                            else
                            {
                                iSingle = 10;
                            }

                            blackBrush.Color = Color.Blue;
                            g.DrawString(PCOriginal.ArrayResult[t], fntLabel, blackBrush, iLeft + iSingle, iTop);
                        }
                    }

                    // The 24-pixel step keeps each entry level with the row label drawn for it at
                    // the top of this handler.
                    iTop = iTop + 24;
                }
            }

            // These releases mirror the ones in pbPC_Paint, so each repaint of the original card
            // frees what it created.
            blackBrush.Dispose();
            fntPlayerName.Dispose();
            fntSideHeading.Dispose();
            fntLabel.Dispose();
            fntHeading.Dispose();
            fntLine.Dispose();
            fntSymbol.Dispose();
        }

        /// <summary>
        /// Expands the first position code in a comma-separated FieldPositions string into a full
        /// word with an open parenthesis, then closes the groups and hyphenates the rest. For
        /// example, "SS 3, 2B 2" gives "Shortstop (3) (2B-2)", and a lone "C 4" gives "Catcher
        /// (4)". Only the first token picks the branch, but Replace acts on the whole string, so
        /// every occurrence of the matched code is expanded.
        /// </summary>
        private string ChangePositionDescription(string s)
        {
            // sActual stays empty when no branch matches the first token, as with "XY 1" or an
            // empty string. The steps below then return just ")".
            string sActual = "";
            // Split leaves the space after each comma on the next token, so " 2B 2" keeps its
            // leading space. The later replacement of ", " works on the full text, which still
            // holds those pairs.
            string[] sTokens = s.Split(',');

            // Each coded test includes a trailing space, so a bare "2B" with no rating matches
            // none of the coded branches.
            if (sTokens[0].StartsWith("2B "))
            {
                sActual = s.Replace("2B ", "Secondbaseman (");
            }
            else if (sTokens[0].StartsWith("3B "))
            {
                sActual = s.Replace("3B ", "Thirdbaseman (");
            }
            else if (sTokens[0].StartsWith("SS "))
            {
                sActual = s.Replace("SS ", "Shortstop (");
            }
            else if (sTokens[0].StartsWith("1B "))
            {
                sActual = s.Replace("1B ", "Firstbaseman (");
            }
            else if (sTokens[0].StartsWith("OF "))
            {
                sActual = s.Replace("OF ", "Outfielder (");
            }
            else if (sTokens[0].StartsWith("C "))
            {
                sActual = s.Replace("C ", "Catcher (");
            }
            else if (sTokens[0].StartsWith("P "))
            {
                // For example, a first token "P 4" alone gives "Pitcher (4)" once the single-token
                // step adds ")".
                sActual = s.Replace("P ", "Pitcher (");
            }
            else if (sTokens[0].Equals("DH"))
            {
                // DH, PH and PR match only when the whole first token equals the code. "PH, SS 3"
                // therefore takes the PH branch and becomes "Pinch Hitter, SS 3".
                sActual = s.Replace("DH", "Designated Hitter");
            }
            else if (sTokens[0].Equals("PH"))
            {
                sActual = s.Replace("PH", "Pinch Hitter");
            }
            else if (sTokens[0].Equals("PR"))
            {
                sActual = s.Replace("PR", "Pinch Runner");
            }
            else if (sTokens[0].StartsWith("Pin"))
            {
                // Text that already starts with "Pin", such as "Pinch Hitter", passes through
                // unchanged.
                sActual = s;
            }

            // With more than one token, each ", " becomes ") (" and one ")" is appended. So
            // "Shortstop (3, 2B 2" becomes "Shortstop (3) (2B 2)".
            if (sTokens.Length > 1)
            {
                sActual = sActual.Replace(", ", ") (");
                sActual = sActual + ")";

                // After splitting on spaces, the first word is at index 0 and its own rating group
                // at index 1. From index 2 on, a piece that starts with "(" opens another position
                // and gets a trailing hyphen so it can be joined to its rating: "(2B" and "2)"
                // become "(2B-" and "2)".
                string[] sArray = sActual.Split(' ');

                if (sArray.Length > 2)
                {
                    for (int i = 2; i < sArray.Length; i++)
                    {
                        // "(DH)" is excluded because it is already a complete group with no rating
                        // to join.
                        if (sArray[i].StartsWith("(") && (!sArray[i].Equals("(DH)")))
                        {
                            sArray[i] = string.Format("{0}-", sArray[i]);
                        }
                        else
                        {
                            // Pieces that do not start with "(" are the rating halves such as "2)"
                            // or words such as "Hitter)". They are trimmed and joined as they are.
                            sArray[i] = sArray[i].Trim();
                        }
                    }

                    string sFinal = "";

                    for (int i = 0; i < sArray.Length; i++)
                    {
                        // Restores the opening parenthesis on a piece that is exactly "DH)".
                        if (sArray[i].Equals("DH)"))
                        {
                            sArray[i] = string.Format("({0}", sArray[i]);
                        }

                        // Pieces at index 2 or later that start with "(" are written with no space
                        // after them, which fuses "(2B-" with "2)" into "(2B-2)". The word and
                        // first rating group at indexes 0 and 1 always get a following space.
                        if (sArray[i].StartsWith("(") && (i > 1))
                        {
                            sFinal += string.Format("{0}", sArray[i]);
                        }
                        else
                        {
                            // For "Shortstop (3) (2B- 2)", the join gives "Shortstop (3) (2B-2) ",
                            // because "(2B-" is added without a space and "2)" with one.
                            sFinal += string.Format("{0} ", sArray[i]);
                        }
                    }

                    // Trim drops the space that the last piece received in the join.
                    sActual = sFinal.Trim();
                }
            }
            else if (!sActual.StartsWith("Pinch") && !sActual.Equals("DH"))
            {
                // A single token gets its closing parenthesis here; Pinch entries never had one
                // opened. The "DH" test compares the already expanded text, so a lone DH, now
                // "Designated Hitter", still gets ")" and depends on the "Hitter)" cleanup below.
                sActual = sActual + ")";
            }

            // Removes the stray ")" after Hitter, so "Designated Hitter)" goes back to "Designated
            // Hitter".
            sActual = sActual.Replace("Hitter)", "Hitter");
            // Undoes the hyphen that the index-2 rule appends to a group that was already closed
            // when another group follows. For example, "(PH)-(SS-3)" becomes "(PH) (SS-3)".
            sActual = sActual.Replace(")-(", ") (");
            // This matches the Hitter step above: "PR, SS 3" reaches "Pinch Runner) (SS-3)" and
            // leaves as "Pinch Runner (SS-3)". "PH, SS 3" likewise ends as "Pinch Hitter (SS-3)".
            sActual = sActual.Replace("Runner)", "Runner");
            // A closed group at the end also picks up that hyphen. For example, "OF 2, PH" reaches
            // "Outfielder (2) (PH)-" and leaves as "Outfielder (2) (PH)". This Replace acts on
            // every ")-" in the text, not only the last one.
            if (sActual.EndsWith(")-"))
            {
                sActual = sActual.Replace(")-", ")");
            }

            // In the Paint handlers the result becomes the non-pitcher position line, where an
            // overflow shortens its first word back to a code.
            return sActual;
        }

        /// <summary>
        /// Leaves bRemoveCurrent false, the value that matches the "Use Current" label. In
        /// single-card mode this is the only button that closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.bRemoveCurrent = false;
        }

        /// <summary>
        /// True means the original card was chosen. The flag is set before Close so it already
        /// holds when the closing events run.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.bRemoveCurrent = true;
            this.Close();
        }
    }
}
