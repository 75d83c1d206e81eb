/*
 * Draws a player card onto the pbPC picture box from the PCGameTab record each time the box
 * paints. The top of the card shows batting and throwing hand, the centred short name, then a
 * position or pitching line at y 48, a ratings line at y 72, and the batting and pitching stat
 * lines. The bottom shows an injury line and a line with the current year. A grid of 36 result
 * cells is drawn last, in three columns of twelve rows, each row starting with a fixed label. One
 * brush is reused and recoloured before each draw, so every string takes the colour set most
 * recently, and horizontal centring assumes a card 400 pixels wide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles the Paint event of pbPC. It reads PCGameTab and FNP3Year and stores nothing
        /// between paints. Every brush and font it creates is local and is disposed at the end, so
        /// nothing carries over from one repaint to the next.
        /// </summary>
        private void pbPC_Paint(object sender, PaintEventArgs e)
        {
            // Row labels for the result grid. Each array is drawn down one column, twelve entries
            // at 24-pixel steps. Across the three arrays there are 36 labels, one beside each
            // ArrayResult cell drawn later in the same row.
            string[] sPlayArray = new string[12] { "11-", "12-", "13-", "14-", "15-", "16-", "21-", "22-", "23-", "24-", "25-", "26-" };
            string[] sPlayArray2 = new string[12] { "31-", "32-", "33-", "34-", "35-", "36-", "41-", "42-", "43-", "44-", "45-", "46-" };
            string[] sPlayArray3 = new string[12] { "51-", "52-", "53-", "54-", "55-", "56-", "61-", "62-", "63-", "64-", "65-", "66-" };

            // The Graphics object belongs to the event, so it is used here but never disposed,
            // unlike the brush and fonts below.
            System.Drawing.Graphics graphics = e.Graphics;
            // This one brush draws every string on the card. Its Color is changed before each
            // group of draws, and a draw that changes nothing uses whatever colour was set last.
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            // Fonts used for the different text sizes. drawFontSingle, drawFontPosition and
            // drawFontSmall are swapped for other fonts later in the method, and each old instance
            // is disposed just before it is replaced.
            System.Drawing.Font drawFontLarge = new System.Drawing.Font("Tahoma", 20);
            System.Drawing.Font drawFontBold = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font drawFontSingle = new System.Drawing.Font("Tahoma", 15);
            System.Drawing.Font drawFontPosition = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font drawFontPositionSmall = new System.Drawing.Font("Tahoma", 12);
            System.Drawing.Font drawFontSmall = new System.Drawing.Font("Tahoma", 10);
            // Reused for nearly every measurement below. Each centred or aligned string is
            // measured right before it is drawn, because the x position comes from its width.
            System.Drawing.SizeF stringSize = new System.Drawing.SizeF();

            // increase is used twice: first as the loop index over FieldPositions, then as the
            // base x offset of result cells in single-column layout.
            int i;
            int increase;
            // Vertical start of the label rows. Twelve rows at 24 pixels apart run from y 150 to y
            // 414 (150 + 11 × 24).
            int loc = 150;

            // First List
            for (i = 0; i < 12; i++)
            {
                // The three label columns sit at x 14, 144 and 276. The result cells drawn later
                // start near x 55, 183 and 315, to the right of each label.
                graphics.DrawString(sPlayArray[i], drawFontSingle, blackBrush, 14, loc);
                graphics.DrawString(sPlayArray2[i], drawFontSingle, blackBrush, 144, loc);
                graphics.DrawString(sPlayArray3[i], drawFontSingle, blackBrush, 276, loc);

                loc += 24;
            }

            // After the labels, drawFontSingle is rebuilt at 14 points. The position or pitching
            // line measures and draws with this smaller size.
            drawFontSingle.Dispose();
            drawFontSingle = new System.Drawing.Font("Tahoma", 14);

            // Players - Bats
            string strOutput = "";
            // Bats "R" shows Right and "L" shows Left. Any other value, including an empty string,
            // shows Both. Bats must not be null, because Equals is called on it.
            if (PCGameTab.Bats.Equals("R")) strOutput = string.Format("Right");
            else if (PCGameTab.Bats.Equals("L")) strOutput = string.Format("Left");
            else strOutput = string.Format("Both");

            // The label is measured so that the green value starts exactly where the black label
            // ends, at x 8 + label width on the top line.
            stringSize = graphics.MeasureString("Bats: ", drawFontPosition);
            graphics.DrawString("Bats: ", drawFontPosition, blackBrush, 8, 0);
            // From here the brush stays DarkGreen until it is reset to black for the Throws label.
            blackBrush.Color = System.Drawing.Color.DarkGreen;
            graphics.DrawString(strOutput, drawFontPosition, blackBrush, 8 + stringSize.Width, 0);

            // Pitchers - Throws
            if (PCGameTab.Throws.Equals("R")) strOutput = string.Format("Right");
            else strOutput = string.Format("Left");

            // Throws "R" shows Right, and every other value shows Left.
            blackBrush.Color = System.Drawing.Color.Black;
            // The label and value are measured together so that the pair ends 10 pixels from the
            // right edge. For example, if "Throws: Right" is 120 wide, the label starts at 400 −
            // 10 − 120 = 270.
            stringSize = graphics.MeasureString("Throws: " + strOutput, drawFontPosition);
            graphics.DrawString("Throws: ", drawFontPosition, blackBrush, 400 - 10 - (int)stringSize.Width, 0);

            blackBrush.Color = System.Drawing.Color.DarkGreen;
            System.Drawing.SizeF stringSizeThrows = new System.Drawing.SizeF();
            // The value is placed at the label start plus the label's own width, so it follows the
            // black label without a gap and still ends near x 390.
            stringSizeThrows = graphics.MeasureString("Throws: ", drawFontPosition);
            graphics.DrawString(strOutput, drawFontPosition, blackBrush, stringSizeThrows.Width + (400 - 10 - (int)stringSize.Width), 0);

            // Name
            stringSize = graphics.MeasureString(PCGameTab.ShortName, drawFontLarge);
            // Centred at (400 − width) / 2, so a name 180 pixels wide starts at x 110, at y 16.
            // The brush was last set to DarkGreen for the Throws value, so the name is drawn in
            // that colour.
            graphics.DrawString(PCGameTab.ShortName, drawFontLarge, blackBrush, (400 - (int)stringSize.Width) / 2, 16);

            // Speed
            string StringSpeed = "";
            // Speed 0 gives no speed mark, 1 gives "F", and any other non-zero value gives "S".
            // The mark is shown as "(F)" or "(S)" in front of the position or pitching line.
            if (PCGameTab.Speed != 0)
            {
                if (PCGameTab.Speed == 1)
                    StringSpeed = "F";
                else
                    StringSpeed = "S";
            }

            // Position (Player)
            if (PCGameTab.PGames == 0)
            {
                // This branch runs when PGames is 0. The card shows the text from
                // ChangePositionDescription, with the speed mark in front if there is one.
                blackBrush.Color = System.Drawing.Color.DarkGreen;
                string StringPosition = ChangePositionDescription(PCGameTab.FieldPositions);

                // With no speed mark the text is the description alone. Otherwise it becomes "(F)
                // description" or "(S) description", which moves the first word of the description
                // to index 1 after splitting on spaces.
                if (StringSpeed.Equals(""))
                    strOutput = StringPosition;
                else
                    strOutput = string.Format("({0}) {1}", StringSpeed, StringPosition);

                // A line up to 394 pixels wide is drawn as is, centred at y 48. Anything wider is
                // first shortened by swapping a long position word for a short code.
                stringSize = graphics.MeasureString(strOutput, drawFontSingle);
                if (stringSize.Width > 394)
                {
                    // Splitting on spaces finds the leading position word. Index 0 is used when
                    // there is no speed mark, and index 1 when "(F)" or "(S)" takes index 0.
                    string[] words = strOutput.Split(' ');
                    string position = "";

                    if (StringSpeed.Equals(""))
                        position = words[0];
                    else
                        position = words[1];

                    // Only the first matching position word is shortened. The long word and the "
                    // (" after it become a short code with a hyphen, so "Outfielder (rest" turns
                    // into "(OF-rest". A word not in this list leaves the text unchanged, and the
                    // width check below still applies.
                    if (position.Equals("Outfielder")) strOutput = strOutput.Replace("Outfielder (", "(OF-");
                    else if (position.Equals("Catcher")) strOutput = strOutput.Replace("Catcher (", "(C-");
                    else if (position.Equals("Firstbaseman")) strOutput = strOutput.Replace("Firstbaseman (", "(1B-");
                    else if (position.Equals("Secondbaseman")) strOutput = strOutput.Replace("Secondbaseman (", "(2B-");
                    else if (position.Equals("Thirdbaseman")) strOutput = strOutput.Replace("Thirdbaseman (", "(3B-");
                    else if (position.Equals("Shortstop")) strOutput = strOutput.Replace("Shortstop (", "(SS-");
                    else if (position.Equals("Designated")) strOutput = strOutput.Replace("Designated Hitter", "(DH)");
                    else if (position.Equals("Pinch"))
                    {
                        // For "Pinch", the following word decides the short form: index 1 without
                        // a speed mark, or index 2 with one. "Hitter" becomes "(PH)". Any other
                        // word goes to the "Pinch Runner" replacement, which changes the text only
                        // if that exact phrase is present.
                        if (StringSpeed.Equals(""))
                        {
                            if (words[1].Equals("Hitter")) strOutput = strOutput.Replace("Pinch Hitter", "(PH)");
                            else strOutput = strOutput.Replace("Pinch Runner", "(PR)");
                        }
                        else
                        {
                            if (words[2].Equals("Hitter")) strOutput = strOutput.Replace("Pinch Hitter", "(PH)");
                            else strOutput = strOutput.Replace("Pinch Runner", "(PR)");
                        }
                    }

                    // After shortening, the text is measured again. If it is still wider than 394,
                    // it is drawn in the 12-point regular font and shifted 4 pixels right of
                    // centre. Otherwise it keeps the 14-point font.
                    stringSize = graphics.MeasureString(strOutput, drawFontSingle);
                    if (stringSize.Width > 394)
                    {
                        stringSize = graphics.MeasureString(strOutput, drawFontPositionSmall);
                        graphics.DrawString(strOutput, drawFontPositionSmall, blackBrush, 4 + (400 - (int)stringSize.Width) / 2, 48);
                    }
                    else
                        graphics.DrawString(strOutput, drawFontSingle, blackBrush, (400 - (int)stringSize.Width) / 2, 48);
                }
                else
                    graphics.DrawString(strOutput, drawFontSingle, blackBrush, (400 - (int)stringSize.Width) / 2, 48);
            }
            else
            {
                // This branch runs when PGames is non-zero and builds a pitching line. P keeps "0"
                // if no pitcher entry is found in FieldPositions.
                string strPositions = "";
                // FieldPositions is a comma-separated list. The pitcher entry is pulled out for P,
                // and every other entry becomes a "(X-n) " chunk.
                string[] words = PCGameTab.FieldPositions.Split(',');
                string P = "0", StringKRating = "", StringControl = "", StringGrade = "";
                bool TooWide = false;

                // With CanPitch empty, the line is laid out with the grade first. With CanPitch
                // non-empty, or PGames below zero, the other layout is used, with positions first
                // and the grade and P inside parentheses.
                if (PCGameTab.PGames > 0 && PCGameTab.CanPitch.Equals(""))
                {
                    for (increase = 0; increase < words.Length; increase++)
                    {
                        // Here the pitcher entry must start with "P" with no leading space, and
                        // its third character must be a digit, or int.Parse throws
                        // FormatException. Other entries are trimmed and their inner spaces become
                        // hyphens, so " C 2" turns into "(C-2) ".
                        if (words[increase].StartsWith("P"))
                        {
                            P = int.Parse(words[increase].Substring(2, 1)).ToString();
                        }
                        else
                            strPositions += string.Format("({0}) ", words[increase].Trim().Replace(' ', '-'));
                    }

                    // A start grade above zero is shown plainly. Otherwise the relief grade is
                    // shown with a star, so start 0 and relief 5 gives "5*".
                    if (PCGameTab.StartGrade > 0)
                        StringGrade = string.Format("{0}", PCGameTab.StartGrade);
                    else
                        StringGrade = string.Format("{0}*", PCGameTab.ReliefGrade);

                    // When both grades are positive and differ, both are shown: start 8 and relief
                    // 5 gives "8(5*)". Equal grades keep the single form "8".
                    if (PCGameTab.StartGrade > 0 && PCGameTab.ReliefGrade > 0 && PCGameTab.StartGrade != PCGameTab.ReliefGrade)
                        StringGrade = string.Format("{0}({1}*)", PCGameTab.StartGrade, PCGameTab.ReliefGrade);

                    // The K and control parts appear only for non-zero ratings, each in
                    // parentheses, with no space between them and P.
                    if (PCGameTab.KRating != 0)
                        StringKRating = string.Format("({0})", PCGameTab.GetPitcherKRating(PCGameTab));

                    if (PCGameTab.ControlRating != 0)
                        StringControl = string.Format("({0})", PCGameTab.GetPitcherControlLetter(PCGameTab.ControlRating));

                    // Example with grade "8", P "4", no K or control, and positions "(OF-2) ":
                    // this gives "Grade 8 Pitcher (4) (OF-2) " before the trailing space is cut.
                    if (StringSpeed.Equals(""))
                        strOutput = string.Format("Grade {0} Pitcher ({1}){2}{3} {4}", StringGrade, P, StringKRating, StringControl, strPositions);
                    else
                        strOutput = string.Format("({0}) Grade {1} Pitcher ({2}){3}{4} {5}", StringSpeed, StringGrade, P, StringKRating, StringControl, strPositions);

                    // Either the last position chunk or an empty position string leaves one
                    // trailing space. Only that one character is removed, so the measured width
                    // matches the visible text.
                    if (strOutput.EndsWith(" ")) strOutput = strOutput.Substring(0, strOutput.Length - 1);

                    stringSize = graphics.MeasureString(strOutput, drawFontSingle);
                    // Pitcher lines use a limit of 390. The first fallback turns "Pitcher (" into
                    // "(P-", so "Grade 8 Pitcher (4)" becomes "Grade 8 (P-4)". If the line is
                    // still too wide, TooWide switches the draw to the 10-point font, and the
                    // width is measured in that font for centring.
                    if (stringSize.Width > 390)
                    {
                        strOutput = strOutput.Replace("Pitcher (", "(P-");
                        stringSize = graphics.MeasureString(strOutput, drawFontSingle);

                        if (stringSize.Width > 390)
                        {
                            TooWide = true;
                            stringSize = graphics.MeasureString(strOutput, drawFontSmall);
                        }
                    }
                }
                else
                {
                    // CanPitch is read as colon-separated fields. Fields 0 to 5 must parse as
                    // integers, or int.Parse throws FormatException before anything is drawn in
                    // this branch.
                    string[] subwords = PCGameTab.CanPitch.Split(':');
                    int iStartGrade = int.Parse(subwords[0]);
                    int iStartQRate = int.Parse(subwords[1]);
                    int iReliefGrade = int.Parse(subwords[2]);
                    int iReliefQRate = int.Parse(subwords[3]);
                    int iKRate = int.Parse(subwords[4]);
                    int iWRate = int.Parse(subwords[5]);

                    for (increase = 0; increase < words.Length; increase++)
                    {
                        // In this layout the pitcher entry must start with a space followed by
                        // "P", and the digit is read from index 3. An entry written without that
                        // leading space is treated as a position instead.
                        if (words[increase].StartsWith(" P"))
                        {
                            P = int.Parse(words[increase].Substring(3, 1)).ToString();
                        }
                        else
                            strPositions += string.Format("({0}) ", words[increase].Trim().Replace(' ', '-'));
                    }

                    // The grade rule here is the same as above, except that the combined
                    // "start(relief*)" form is never produced.
                    if (PCGameTab.StartGrade > 0)
                        StringGrade = string.Format("{0}", PCGameTab.StartGrade);
                    else
                        StringGrade = string.Format("{0}*", PCGameTab.ReliefGrade);

                    if (PCGameTab.KRating != 0)
                        StringKRating = string.Format("({0})", PCGameTab.GetPitcherKRating(PCGameTab));

                    if (PCGameTab.ControlRating != 0)
                        StringControl = string.Format("({0})", PCGameTab.GetPitcherControlLetter(PCGameTab.ControlRating));

                    // The speed mark is recomputed with the same rule as before, and decides
                    // whether "(F)" or "(S)" leads the line.
                    if (PCGameTab.Speed != 0)
                    {
                        if (PCGameTab.Speed == 1)
                            StringSpeed = "F";
                        else
                            StringSpeed = "S";

                        // Positions come first here, keeping their trailing space, followed by the
                        // grade and P inside one pair of parentheses. For example, "(F) (OF-2)  (8
                        // P-4)(K)" has K and control attached directly.
                        strOutput = string.Format("({0}) {1} ({2} P-{3}){4}{5}", StringSpeed, strPositions, StringGrade, P, StringKRating, StringControl);
                    }
                    else
                        strOutput = string.Format("{0} ({1} P-{2}){3}{4}", strPositions, StringGrade, P, StringKRating, StringControl);

                    if (strOutput.EndsWith(" ")) strOutput = strOutput.Substring(0, strOutput.Length - 1);

                    stringSize = graphics.MeasureString(strOutput, drawFontSingle);
                    // The same width limit of 390 applies. If the text is still too wide after the
                    // replacement attempt, TooWide selects the 10-point font and its measured
                    // width.
                    if (stringSize.Width > 390)
                    {
                        strOutput = strOutput.Replace("Pitcher (", "(P-");
                        stringSize = graphics.MeasureString(strOutput, drawFontSingle);

                        if (stringSize.Width > 390)
                        {
                            TooWide = true;
                            stringSize = graphics.MeasureString(strOutput, drawFontSmall);
                        }
                    }
                }

                // The pitching line is drawn in DarkGreen at y 48 and centred using the width from
                // the font that is actually drawn.
                blackBrush.Color = System.Drawing.Color.DarkGreen;
                if (TooWide)
                    graphics.DrawString(strOutput, drawFontSmall, blackBrush, (400 - (int)stringSize.Width) / 2, 48);
                else
                    graphics.DrawString(strOutput, drawFontSingle, blackBrush, (400 - (int)stringSize.Width) / 2, 48);
            }

            // Parse Steal - Player
            string StringQRating = "";
            // The ratings line at y 72 is built from these pieces and joined by single spaces. An
            // empty piece still leaves its separator spaces in the line.
            string StringHRRating = "";
            string StringDPRating = "";

            // Cards with PGames above zero get the Q, HR, DP and steal line. All other cards show
            // only the Steal value, centred.
            if (PCGameTab.PGames > 0)
            {
                if (PCGameTab.PGames > 0 && PCGameTab.CanPitch.Equals(""))
                {
                    // Q ratings follow the grades. Both grades positive gives "Q3(Q4*)", a start
                    // grade only gives "Q3", and any other case, including both grades zero, gives
                    // the relief value with a star, such as "Q4*".
                    if (PCGameTab.StartGrade > 0 && PCGameTab.ReliefGrade > 0)
                        StringQRating = string.Format("Q{0}(Q{1}*)", PCGameTab.StartQRating, PCGameTab.ReliefQRating);
                    else if (PCGameTab.StartGrade > 0 && PCGameTab.ReliefGrade == 0)
                        StringQRating = string.Format("Q{0}", PCGameTab.StartQRating);
                    else
                        StringQRating = string.Format("Q{0}*", PCGameTab.ReliefQRating);

                    // The HR and DP ratings are wrapped in parentheses only when they are
                    // non-empty. They must not be null, since Equals is called on them.
                    if (!PCGameTab.HRRating.Equals(""))
                        StringHRRating = string.Format("({0})", PCGameTab.HRRating);

                    if (!PCGameTab.DPRating.Equals(""))
                        StringDPRating = string.Format("({0})", PCGameTab.DPRating);
                }
                else if (!PCGameTab.CanPitch.Equals(""))
                {
                    string[] strData;
                    strData = PCGameTab.CanPitch.Split(':');

                    // Field 0 is the start grade, 1 the start Q rate, 2 the relief grade and 3 the
                    // relief Q rate. The choice here uses these grades, while the branch above
                    // uses the card's own. Fields 6 and 7 are shown as they stand, without the
                    // parentheses added above, so CanPitch needs at least eight fields.
                    int iStartGrade = int.Parse(strData[0]), iStartQRate = int.Parse(strData[1]), iReliefGrade = int.Parse(strData[2]), iReliefQRate = int.Parse(strData[3]);

                    // Example: CanPitch starting with "8:3:0:0" has a start grade of 8 and a
                    // relief grade of 0, so the Q part is "Q3".
                    if (iStartGrade > 0 && iReliefGrade > 0)
                        StringQRating = string.Format("Q{0}(Q{1}*)", iStartQRate, iReliefQRate);
                    else if (iStartGrade > 0 && iReliefGrade == 0)
                        StringQRating = string.Format("Q{0}", iStartQRate);
                    else
                        StringQRating = string.Format("Q{0}*", iReliefQRate);

                    StringHRRating = strData[6];
                    StringDPRating = strData[7];
                }

                blackBrush.Color = System.Drawing.Color.DarkGreen;
                // When FNP3Year equals 1988, the line adds "Bk-" followed by the Arm value before
                // Steal. Every other year leaves that part out.
                if (FNP3Year == 1988)
                    strOutput = string.Format("{0} {1} {2} Bk-{3} {4}", StringQRating, StringHRRating, StringDPRating, PCGameTab.Arm, PCGameTab.Steal);
                else
                    strOutput = string.Format("{0} {1} {2} {3}", StringQRating, StringHRRating, StringDPRating, PCGameTab.Steal);

                // The ratings line uses the 12-point regular font, centred at y 72.
                stringSize = graphics.MeasureString(strOutput, drawFontPositionSmall);
                graphics.DrawString(strOutput, drawFontPositionSmall, blackBrush, (400 - (int)stringSize.Width) / 2, 72);
            }
            else
            {
                blackBrush.Color = System.Drawing.Color.DarkGreen;
                // Cards without positive PGames show only Steal here. Steal must not be null for
                // MeasureString and DrawString to succeed.
                stringSize = graphics.MeasureString(PCGameTab.Steal, drawFontPositionSmall);
                graphics.DrawString(PCGameTab.Steal, drawFontPositionSmall, blackBrush, (400 - (int)stringSize.Width) / 2, 72);
            }

            // Parse Batting - Player
            strOutput = string.Format("G-{0} DG-{1} PA-{2} OBP-{3:#.000} SLG-{4:#.000}", PCGameTab.SGames, PCGameTab.SDefGames, PCGameTab.SPA, PCGameTab.SOnBasePercentage, PCGameTab.SSluggingAverage);
            // The brush is still DarkGreen from the ratings line. "#.000" drops the leading zero,
            // so 0.345 prints as ".345" and zero prints as ".000". The line is centred at y 114.
            stringSize = graphics.MeasureString(strOutput, drawFontPositionSmall);
            graphics.DrawString(strOutput, drawFontPositionSmall, blackBrush, (400 - (int)stringSize.Width) / 2, 114);

            // Parse Pitching - Player
            if (PCGameTab.PGames > 0)
            {
                // This line is drawn only for pitchers, at y 132. "0.#" prints 123.33 as "123.3"
                // and 45.0 as "45", and "0.00" rounds an ERA of 3.456 to "3.46".
                strOutput = string.Format("GP-{0} GS-{1} IP-{2:0.#} ERA-{3:0.00}", PCGameTab.PGames, PCGameTab.PGamesStarted, PCGameTab.PInnings, PCGameTab.DBLPERA);
                stringSize = graphics.MeasureString(strOutput, drawFontPositionSmall);
                graphics.DrawString(strOutput, drawFontPositionSmall, blackBrush, (400 - (int)stringSize.Width) / 2, 132);
            }

            // Injury
            blackBrush.Color = System.Drawing.Color.DarkGreen;
            // The injury value is drawn bottom-left at x 10, y 446, in the 12-point bold font.
            strOutput = string.Format("J-{0}", PCGameTab.Injury);
            graphics.DrawString(strOutput, drawFontPosition, blackBrush, 10, 446);

            // Copyright
            blackBrush.Color = System.Drawing.Color.Gray;
            // The bold font is rebuilt at 9.75 points for the gray bottom line. The year comes
            // from the system clock on every paint.
            drawFontPosition.Dispose();
            drawFontPosition = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            int CopyrightYear = DateTime.Today.Year;

            strOutput = string.Format("© {0} BrileRo, Inc.", CopyrightYear);
            stringSize = graphics.MeasureString(strOutput, drawFontPosition);
            // Right-aligned so that the text ends at x 398, at y 450.
            graphics.DrawString(strOutput, drawFontPosition, blackBrush, 398 - (int)stringSize.Width, 450);

            // Outputs - Hits
            blackBrush.Color = System.Drawing.Color.Blue;
            // The result grid uses a fresh 14-point font and starts in blue. Each cell then
            // switches colours between its parts.
            drawFontSingle.Dispose();
            drawFontSingle = new System.Drawing.Font("Tahoma", 14);
            // Rows start at y 151, one pixel below the label rows, and step 24 pixels. Row r of
            // any column is therefore at y 151 + 24 × r.
            loc = 151;
            int increase2;
            // incSingleDouble is a small extra x shift set inside each cell branch. It nudges
            // one-character or short entries so they line up with two-character ones.
            int incSingleDouble;

            if (PCGameTab.SingleColumn)
                incSingleDouble = 8;
            else
                incSingleDouble = 0;

            // Arial 11 bold draws the "-" separator, and Arial 10 draws the small E, S, C and "**"
            // marks between or after the number parts.
            drawFontPosition.Dispose();
            drawFontPosition = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            drawFontSmall.Dispose();
            drawFontSmall = new System.Drawing.Font("Arial", 10);
            // Only the first cell is checked for null. When it is null the whole grid is skipped.
            // Otherwise all 36 entries are read and must be non-null, because Contains, Split and
            // Length are called on them.
            if (PCGameTab.ArrayResult[0] != null)
            {
                // Cell i goes to column i / 12 and row i % 12. For example, cell 25 is in the
                // third column, second row.
                for (increase2 = 0; increase2 < 36; increase2++)
                {
                    // At cells 0, 12 and 24, loc is reset so that each column starts again at the
                    // top row.
                    if (increase2 % 12 == 0)
                        loc = 151;

                    // First column. Multi-part cells are placed at fixed x positions from 55, and
                    // single-column cells use the increase base computed next.
                    if (increase2 < 12)
                    {
                        stringSize = graphics.MeasureString(PCGameTab.ArrayResult[increase2], drawFontSingle);
                        // In single-column layout a cell of more than one character starts at base
                        // x 48, and a single character at 56. Otherwise the base is 56.
                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[increase2].Length > 1)
                                increase = 48;
                            else
                                increase = 56;
                        }
                        else
                            increase = 56;

                        // A cell with 'E' is split into a blue left part at x 55, a small black
                        // "E" at x 82, and a slate-blue right part at x 91. Example: "7E12s" gives
                        // "7", E, then "12" with its trailing s cut off and a small "S" at x 111
                        // (x 107 for one character).
                        if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            bool Asterisk = false;
                            string[] values = PCGameTab.ArrayResult[increase2].Split('E');

                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                Asterisk = true;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 55, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 82, loc + 3);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;

                            if (Asterisk)
                            {
                                int length = values[1].Length;
                                values[1] = values[1].Substring(0, length - 1);

                                graphics.DrawString(values[1], drawFontSingle, blackBrush, 91, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 107, loc + 3);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 111, loc + 3);
                            }
                            else
                                graphics.DrawString(values[1], drawFontSingle, blackBrush, 91, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            // Cells containing 's' have three forms when they end in 's'. The
                            // middle " s " form sets BatM, and the " c " form sets BatR and splits
                            // on 'c'. Any other form uses the dash layout, where Asterisk stays
                            // true, the second part is cut out around '-', and a trailing "S" is
                            // added.
                            bool Asterisk = false, BatM = false, BatR = false;
                            string[] values = PCGameTab.ArrayResult[increase2].Split('s');

                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                            {
                                Asterisk = true;

                                // Example: "12 s 5s" splits on 's' into "12 ", " 5" and "". The
                                // right part is trimmed to "5", then drawn as "12", a small S,
                                // "5", and a trailing small S at x 111.
                                if (PCGameTab.ArrayResult[increase2].Contains(" s ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    Asterisk = false;
                                    BatM = true;
                                    values[1] = values[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[increase2].Contains(" c ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    // Example: "12 c 5s" is split on 'c' instead, and the s is
                                    // removed from the right part, giving "5". The middle mark
                                    // becomes a small "C" at x 82, and a trailing S follows as in
                                    // the BatM form.
                                    values = PCGameTab.ArrayResult[increase2].Split('c');
                                    Asterisk = false;
                                    BatR = true;
                                    values[1] = values[1].Replace("s", "");
                                    values[1] = values[1].Trim();
                                }
                                else
                                {
                                    // Example: "12 - 5s" splits on 's' into "12 - 5" and "". With
                                    // the '-' at index 3, the right part becomes the text from
                                    // index 5 ("5") and the left part the text before index 2
                                    // ("12"). This form assumes exactly one space on each side of
                                    // the dash.
                                    values[1] = values[0].Substring(values[0].IndexOf('-') + 2, values[0].Length - (values[0].IndexOf('-') + 2));
                                    values[0] = values[0].Substring(0, values[0].IndexOf('-') - 1);
                                }

                                // A two-character left part keeps x 55, and any other length moves
                                // 8 pixels right. A single "7" therefore starts at x 63, which
                                // keeps the digits right-aligned.
                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }
                            else
                            {
                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 55 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;

                            if (Asterisk)
                                graphics.DrawString("-", drawFontPosition, blackBrush, 84, loc);
                            else if (BatR)
                                graphics.DrawString("C", drawFontSmall, blackBrush, 82, loc + 4);
                            else
                                graphics.DrawString("S", drawFontSmall, blackBrush, 83, loc + 3);

                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            // The dash, BatM and BatR forms end with a trailing small "S". It sits
                            // at x 111 after a one-character right part and at x 117 after a
                            // longer one.
                            if (Asterisk || BatM || BatR)
                            {
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 97, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 111, loc + 3);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 117, loc + 3);
                            }
                            else
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 97, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            // A cell with 'c' but no 'E' or 's' splits on 'c'. Example: "12c5"
                            // gives a blue "12", a small black "C" at x 82, and a slate-blue "5"
                            // at x 91.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('c');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 8;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 55 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 82, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 91, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length < 7)
                        {
                            // Short multi-column cells under 7 characters must contain '-',
                            // because index 1 of the split is read. Example: "12-5" gives "12", a
                            // bold "-" at x 84, and "5" at x 91.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('-');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 8;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 55 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 84, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 91, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length == 7)
                        {
                            // A seven-character cell is drawn by position. Characters 0–2 are
                            // blue, characters 3 and 4 are not drawn and a bold "-" is put in
                            // their place, and characters 5–6 are slate-blue at x 96.
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, 3), drawFontSingle, blackBrush, 54, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 84, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(5, 2), drawFontSingle, blackBrush, 96, loc);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            // This and the remaining branches serve single-column cells, plus
                            // multi-column cells longer than 7 characters with no E, s or c, which
                            // fall to the last branch. The last character is taken as the mark,
                            // and the rest is drawn at the increase base plus 8, with a small "E"
                            // at x 84.
                            incSingleDouble = 8;
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 84, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            // Example in single-column layout: "123s" has length 4, so the number
                            // "123" is drawn at 48 + 8 = 56. "12s" has length 3, so "12" is drawn
                            // at 48 + 18 = 66, which shifts shorter numbers right.
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("S", drawFontSmall, blackBrush, 84, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            // The 'c' mark uses the same shifts as 's', with a small "C" at x 84
                            // in place of the "S".
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 84, loc + 4);
                        }
                        else
                        {
                            // A plain cell with no mark is drawn whole. Example in single-column
                            // layout: "12" starts at 48 + 8 = 56, and "7" at 56 + 10 = 66.
                            if (PCGameTab.ArrayResult[increase2].Length == 2)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 10;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2], drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                        }
                    }

                    // Second column. The decoding is the same as the first column, with every
                    // fixed x moved 128 pixels right (55 → 183, 82 → 210, 91 → 219). A few marks
                    // sit one pixel lower than in the first column.
                    if (increase2 > 11 && increase2 < 24)
                    {
                        stringSize = graphics.MeasureString(PCGameTab.ArrayResult[increase2], drawFontSingle);

                        // Single-column bases here are 176 for multi-character cells and 184 for
                        // single characters, which are the first-column bases plus 128.
                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[increase2].Length > 1)
                                increase = 176;
                            else
                                increase = 184;
                        }
                        else
                            increase = 184;

                        if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            bool Asterisk = false;
                            string[] values = PCGameTab.ArrayResult[increase2].Split('E');
                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                Asterisk = true;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 183, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 210, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;

                            if (Asterisk)
                            {
                                int length = values[1].Length;
                                values[1] = values[1].Substring(0, length - 1);

                                graphics.DrawString(values[1], drawFontSingle, blackBrush, 219, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 235, loc + 4);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 239, loc + 4);
                            }
                            else
                                graphics.DrawString(values[1], drawFontSingle, blackBrush, 219, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            bool Asterisk = false, BatM = false, BatR = false;

                            // This follows the same three-way 's' decoding as the first column.
                            // The dash form's right part starts at x 225, and the trailing S sits
                            // at x 239 or x 245 by length.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('s');
                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                            {
                                Asterisk = true;

                                if (PCGameTab.ArrayResult[increase2].Contains(" s ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    Asterisk = false;
                                    BatM = true;
                                    values[1] = values[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[increase2].Contains(" c ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    values = PCGameTab.ArrayResult[increase2].Split('c');
                                    Asterisk = false;
                                    BatR = true;
                                    values[1] = values[1].Replace("s", "");
                                    values[1] = values[1].Trim();
                                }
                                else
                                {
                                    values[1] = values[0].Substring(values[0].IndexOf('-') + 2, values[0].Length - (values[0].IndexOf('-') + 2));
                                    values[0] = values[0].Substring(0, values[0].IndexOf('-') - 1);
                                }

                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }
                            else
                            {
                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 183 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;

                            if (Asterisk)
                                graphics.DrawString("-", drawFontPosition, blackBrush, 212, loc);
                            else if (BatR)
                                graphics.DrawString("C", drawFontSmall, blackBrush, 210, loc + 4);
                            else
                                graphics.DrawString("S", drawFontSmall, blackBrush, 211, loc + 3);

                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            if (Asterisk || BatM || BatR)
                            {
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 225, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 239, loc + 3);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 245, loc + 3);
                            }
                            else
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 225, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            // This is the 'c' split at the second column's offsets. Its left part
                            // uses the same 0 or 8 pixel shift rule.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('c');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 8;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 183 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 210, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 219, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length < 7)
                        {
                            string[] values = PCGameTab.ArrayResult[increase2].Split('-');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 8;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 183 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 212, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 219, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length == 7)
                        {
                            // A seven-character cell in the second column uses the same character
                            // positions as the first column. Its parts start at x 184 and x 226.
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, 3), drawFontSingle, blackBrush, 184, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 212, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(5, 2), drawFontSingle, blackBrush, 226, loc);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            // Single-column marks in this column are drawn at x 212, and the
                            // number parts are shifted from the 176 or 184 base.
                            incSingleDouble = 8;
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 212, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("S", drawFontSmall, blackBrush, 212, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 212, loc + 4);
                        }
                        else
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 2)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 10;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2], drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                        }
                    }

                    // Third column, based at x 315 and 316. In addition to the other forms, it
                    // handles a trailing "**" mark after the right part.
                    if (increase2 > 23 && increase2 < 36)
                    {
                        stringSize = graphics.MeasureString(PCGameTab.ArrayResult[increase2], drawFontSingle);

                        // Single-column bases here are 308 for multi-character cells and 316 for
                        // single characters, 132 pixels right of the second column's.
                        if (PCGameTab.SingleColumn)
                        {
                            if (PCGameTab.ArrayResult[increase2].Length > 1)
                                increase = 308;
                            else
                                increase = 316;
                        }
                        else
                            increase = 316;

                        if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            bool Asterisk = false;
                            string[] values = PCGameTab.ArrayResult[increase2].Split('E');
                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                Asterisk = true;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 315, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 342, loc + 3);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;

                            // An E cell ending in 's' loses that last character, and gets a
                            // trailing small "S" at x 371 for one character or x 377 for more.
                            if (Asterisk)
                            {
                                int length = values[1].Length;
                                values[1] = values[1].Substring(0, length - 1);

                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 357, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 371, loc + 3);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 377, loc + 3);
                            }
                            else if (values[1].EndsWith("**"))
                            {
                                // An E cell ending in "**" has that mark removed before the number
                                // is drawn. The mark is then drawn small at y loc + 7: at x 380
                                // after two characters, otherwise at x 372. Example: "7E12**"
                                // shows "7", E, "12" at x 357, and "**" at x 380.
                                values[1] = values[1].Replace("**", "");

                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 357, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 2)
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 380, loc + 7);
                                else
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 372, loc + 7);
                            }
                            else
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 357, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            bool Asterisk = false, BatM = false, BatR = false;
                            // This is the same three-way 's' decoding as the other columns, with
                            // the right part at x 357 and the trailing S at x 371 or x 377.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('s');

                            if (PCGameTab.ArrayResult[increase2].EndsWith("s"))
                            {
                                Asterisk = true;

                                if (PCGameTab.ArrayResult[increase2].Contains(" s ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    Asterisk = false;
                                    BatM = true;
                                    values[1] = values[1].Trim();
                                }
                                else if (PCGameTab.ArrayResult[increase2].Contains(" c ") && PCGameTab.ArrayResult[increase2].EndsWith("s"))
                                {
                                    values = PCGameTab.ArrayResult[increase2].Split('c');
                                    Asterisk = false;
                                    BatR = true;
                                    values[1] = values[1].Replace("s", "");
                                    values[1] = values[1].Trim();
                                }
                                else
                                {
                                    values[1] = values[0].Substring(values[0].IndexOf('-') + 2, values[0].Length - (values[0].IndexOf('-') + 2));
                                    values[0] = values[0].Substring(0, values[0].IndexOf('-') - 1);
                                }

                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }
                            else
                            {
                                if (values[0].Trim().Length == 2)
                                    incSingleDouble = 0;
                                else
                                    incSingleDouble = 8;
                            }

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 315 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;

                            if (Asterisk)
                                graphics.DrawString("-", drawFontPosition, blackBrush, 344, loc);
                            else if (BatR)
                                graphics.DrawString("C", drawFontSmall, blackBrush, 342, loc + 3);
                            else
                                graphics.DrawString("S", drawFontSmall, blackBrush, 343, loc + 3);

                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            if (Asterisk || BatM || BatR)
                            {
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 357, loc);
                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 1)
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 371, loc + 3);
                                else
                                    graphics.DrawString("S", drawFontSmall, blackBrush, 377, loc + 3);
                            }
                            else
                                graphics.DrawString(values[1].Trim(), drawFontSingle, blackBrush, 357, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            string[] values = PCGameTab.ArrayResult[increase2].Split('c');
                            // In this column a one-character left part before 'c' shifts 10
                            // pixels, not 8. A trailing "**" on the right part is removed and
                            // drawn small before the slate-blue number at x 351. Example: "7c12**"
                            // shows "7" at x 325, "C", "**" at x 380, and "12".
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 10;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 315 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 342, loc + 4);

                            if (values[1].EndsWith("**"))
                            {
                                values[1] = values[1].Replace("**", "");

                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 2)
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 380, loc + 7);
                                else
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 372, loc + 7);
                            }

                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 351, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].EndsWith("**"))
                        {
                            // A multi-column cell ending in "**" with no E, s or c splits on '-',
                            // and its right part must follow a dash. The "**" goes to x 382 after
                            // two characters or x 372 otherwise, and the number is drawn at x 351.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('-');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 10;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 315 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 344, loc + 4);

                            if (values[1].EndsWith("**"))
                            {
                                values[1] = values[1].Replace("**", "");

                                blackBrush.Color = System.Drawing.Color.Black;

                                if (values[1].Trim().Length == 2)
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 382, loc + 7);
                                else
                                    graphics.DrawString("**", drawFontSmall, blackBrush, 372, loc + 7);
                            }

                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 351, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length < 7)
                        {
                            // Short dash cells in this column follow the first column's rule at
                            // offsets 315, 344 and 351.
                            string[] values = PCGameTab.ArrayResult[increase2].Split('-');
                            if (values[0].Trim().Length == 2)
                                incSingleDouble = 0;
                            else
                                incSingleDouble = 8;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(values[0], drawFontSingle, blackBrush, 315 + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 344, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(values[1], drawFontSingle, blackBrush, 351, loc);
                        }
                        else if (!PCGameTab.SingleColumn && PCGameTab.ArrayResult[increase2].Length == 7)
                        {
                            // A seven-character cell here uses x 316 for characters 0–2 and x 358
                            // for characters 5–6, with the bold dash between them.
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, 3), drawFontSingle, blackBrush, 316, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("-", drawFontPosition, blackBrush, 344, loc + 4);
                            blackBrush.Color = System.Drawing.Color.SlateBlue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(5, 2), drawFontSingle, blackBrush, 358, loc);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('E'))
                        {
                            // Single-column marks in the third column sit at x 344. The shift
                            // rules are the same as in the other two columns.
                            incSingleDouble = 8;
                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("E", drawFontSmall, blackBrush, 344, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('s'))
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("S", drawFontSmall, blackBrush, 344, loc + 4);
                        }
                        else if (PCGameTab.ArrayResult[increase2].Contains('c'))
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 4)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 18;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2].Substring(0, PCGameTab.ArrayResult[increase2].Length - 1), drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                            blackBrush.Color = System.Drawing.Color.Black;
                            graphics.DrawString("C", drawFontSmall, blackBrush, 344, loc + 4);
                        }
                        else
                        {
                            if (PCGameTab.ArrayResult[increase2].Length == 2)
                                incSingleDouble = 8;
                            else
                                incSingleDouble = 10;

                            blackBrush.Color = System.Drawing.Color.Blue;
                            graphics.DrawString(PCGameTab.ArrayResult[increase2], drawFontSingle, blackBrush, increase + incSingleDouble, loc);
                        }
                    }
                    // loc moves down one row after every cell. It is reset only at the start of
                    // each column, so each column advances through its own twelve rows.
                    loc += 24;
                }
            }

            // Everything created in this method is disposed here, including the replacement fonts.
            // The event's Graphics is left alone because the caller owns it.
            blackBrush.Dispose();
            drawFontLarge.Dispose();
            drawFontBold.Dispose();
            drawFontSingle.Dispose();
            drawFontPosition.Dispose();
            drawFontSmall.Dispose();
            drawFontPositionSmall.Dispose();
        }
    }
}
