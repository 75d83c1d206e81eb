/*
 * Supplies two nested classes. APRules answers pitcher-usage queries: from a grade, a QRate, a
 * spreadsheet number and, for relief, a pre-1950 flag, it returns a letter, a cutoff inning, a
 * base-change inning or batters-faced count, or an adjustment value. PlayerCardClass is a mutable
 * record of one player's identity, ratings, seasonal totals and per-game counters. APRules fills
 * six integer tables once in its constructor and never writes them again, so one instance can
 * answer any number of queries in any order; the two adjustment methods and a few grade shortcuts
 * use inline constants instead. Table lookups use the grade as a 1-based row and the QRate as a
 * 0-based column, and out-of-range values throw IndexOutOfRangeException rather than being
 * clamped. PlayerCardClass holds inputs of the same kinds (grades, Q ratings) and fields for such
 * results, but neither class refers to the other.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RenroBex
{
    public static class EditCardClasses
    {

        #region === AP Rules ===
        /// <summary>
        /// Holds only the six tables and no other state, and every public method turns its
        /// arguments into one Int32. Start tables are 30 grade rows by 5 QRate columns; relief
        /// tables are 30 by 4. The start methods treat only spreadsheet 2 as the alternate mapping.
        /// The relief methods treat every value other than 1 as the alternate, so a value such as 3
        /// behaves like spreadsheet 1 for starts but like spreadsheet 2 for relief.
        /// </summary>
        public class APRules
        {
            /// <summary>
            /// Start letter table, indexed [grade row, QRate 0..4]. CreateStartBaseGrade fills it
            /// and only StartBaseLetter reads it. Its values run from 0 to 5 and rise in blocks of
            /// five or six rows.
            /// </summary>
            private int[,] FStartBaseLetter = new int[30, 5];
            /// <summary>
            /// Start cutoff inning table, the same 30 by 5 shape. CreateStartCutoffInning fills it
            /// and only StartCutoffInning reads it.
            /// </summary>
            private int[,] FStartCutoffInning = new int[30, 5];
            /// <summary>
            /// Start base-change inning table, 30 by 5. CreateStartBaseChangeInning fills it and
            /// only StartBaseChangeInning reads it. Every cell is assigned, so a 0 read from it is
            /// a stored value, not an empty entry.
            /// </summary>
            private int[,] FStartBaseChangeInning = new int[30, 5];
            /// <summary>
            /// Relief letter table, 30 rows by 4 QRate columns (0..3), so a relief QRate of 4 is
            /// out of range on any lookup path. Only ReliefBaseLetter reads it.
            /// </summary>
            private int[,] FReliefBaseLetter = new int[30, 4];
            /// <summary>
            /// Relief base-change batters-faced table, 30 by 4. CreateReliefBaseGrade fills it
            /// together with FReliefBaseLetter; it has no Create method of its own. Only
            /// ReliefBaseChangeBF reads it.
            /// </summary>
            private int[,] FReliefBaseChangeBF = new int[30, 4];
            /// <summary>
            /// Relief cutoff batters-faced table, 30 by 4. CreateReliefCutoffBF fills it and only
            /// ReliefCutoffBF reads it.
            /// </summary>
            private int[,] FReliefCutoffBF = new int[30, 4];

            /// <summary>
            /// Builds every table before any lookup can run. The five calls write disjoint cells,
            /// so their order does not matter. Together they assign all 30 rows of every column of
            /// the six tables; there are five calls for six tables because CreateReliefBaseGrade
            /// fills two. If a call were left out, its table would stay all zeros and the matching
            /// lookup would return 0 without any error.
            /// </summary>
            public APRules()
            {
                CreateStartBaseGrade();
                CreateStartCutoffInning();
                CreateStartBaseChangeInning();

                CreateReliefBaseGrade();
                CreateReliefCutoffBF();
            }

            /// <summary>
            /// Reads FStartBaseLetter at row grade-1 and column QRate. On spreadsheet 2 the row
            /// changes: grade 2 with QRate 0 or 1 returns 1 directly, grades 2..27 move up one row
            /// to read rows 0..25, and grades 28..30 still read rows 27..29. Any spreadsheet value
            /// other than 2 reads row grade-1 directly. Example: grade 8, QRate 0 reads row 7,
            /// letter 2, on spreadsheet 1, but row 6, letter 1, on spreadsheet 2. Grades below 0 or
            /// above 30, and QRates outside 0..4, throw IndexOutOfRangeException.
            /// </summary>
            public Int32 StartBaseLetter(
                Int32 iGrade,
                Int32 iQRate,
                Int32 iSpreadsheet
                )
            {
                // Grades 0 and 1 both read row 0; without this step grade 0 would index row -1 and
                // throw. Negative grades are not promoted and still throw.
                if (iGrade == 0)
                    iGrade = 1;

                if (iSpreadsheet == 2)
                {
                    // The shortcut covers only QRates 0 and 1. Grade 2 with QRate 2..4 falls
                    // through, drops to grade 1 and reads row 0, which holds 0 in every column.
                    if (iGrade == 2 && iQRate < 2)      // (0, 25)
                        return 1;
                    else
                    {
                        // Grade 1 and grades 28 and above are left unchanged. Example: grade 27
                        // reads row 25 and grade 28 reads row 27, and both hold letter 5.
                        if (iGrade > 1 && iGrade < 28)
                            iGrade--;   // First 27 rows are for (0, 25)
                    }
                }
                // Example on spreadsheet 1: grade 13, QRate 2 reads row 12, which holds letter 3;
                // grade 12 reads row 11 and gets letter 2.
                return FStartBaseLetter[iGrade - 1, iQRate];
            }

            /// <summary>
            /// Uses the same row and column rules as StartBaseLetter, on FStartCutoffInning; here
            /// the spreadsheet-2 shortcut for grade 2 with QRate 0 or 1 returns 2. Example: grade
            /// 5, QRate 2 reads row 4, value 5, on spreadsheet 1, while spreadsheet 2 drops it to
            /// grade 4, row 3, value 4. From row 6 down each column is flat, so high grades give
            /// 11, 10, 9, 8 or 7 for QRate 0 to 4. Out-of-range grades or QRates throw, as in
            /// StartBaseLetter.
            /// </summary>
            public Int32 StartCutoffInning(
                Int32 iGrade,
                Int32 iQRate,
                Int32 iSpreadsheet
                )
            {
                if (iGrade == 0)
                    iGrade = 1;

                if (iSpreadsheet == 2)
                {
                    // Grade 2 with a higher QRate is not caught here. After the shift below it
                    // reads row 0, which holds 1 in every column of this table.
                    if (iGrade == 2 && iQRate < 2)      // (0, 25)
                        return 2;
                    else
                    {
                        if (iGrade > 1 && iGrade < 28)
                            iGrade--;   // First 27 rows are for (0, 25)
                    }
                }
                // Example on spreadsheet 2: grade 30, QRate 4 lies outside the shifted range, so
                // it reads row 29, value 7, the same as on spreadsheet 1.
                return FStartCutoffInning[iGrade - 1, iQRate];
            }

            /// <summary>
            /// Uses the same row and column rules again, on FStartBaseChangeInning, with 2 as the
            /// spreadsheet-2 shortcut value for grade 2 at QRate 0 or 1. Unlike the cutoff table,
            /// this one repeats in five-row cycles, so the result rises and falls as the grade
            /// grows and is 0 at rows 6, 11, 16, 21 and 26..29. Example: grade 9, QRate 1 reads row
            /// 8, value 4, on spreadsheet 1; spreadsheet 2 moves it to row 7, value 3.
            /// </summary>
            public Int32 StartBaseChangeInning(
                Int32 iGrade,
                Int32 iQRate,
                Int32 iSpreadsheet
                )
            {
                if (iGrade == 0)
                    iGrade = 1;

                if (iSpreadsheet == 2)
                {
                    // Grade 2 at QRate 2..4 falls through to row 0 instead, which holds 1 in this
                    // table.
                    if (iGrade == 2 && iQRate < 2)      // (0, 25)
                        return 2;
                    else
                    {
                        if (iGrade > 1 && iGrade < 28)
                            iGrade--;   // First 27 rows are for (0, 25)
                    }
                }
                // Example on spreadsheet 1: grade 12 at any QRate reads row 11, which is 0 in
                // every column; grade 27 reads row 26 and is also 0.
                return FStartBaseChangeInning[iGrade - 1, iQRate];
            }

            /// <summary>
            /// Works out an adjustment inning from fixed rules with no table, so no input throws.
            /// Six exact spreadsheet/grade/QRate combinations are tested first and return 1 or 2.
            /// All of them have grade 2 or 3, so none overlaps the grade-above-6 branch. Above
            /// grade 6 the result is 9 minus QRate for QRates 0..4 and 0 for any other QRate,
            /// except that spreadsheet 2 grade 7 gives 0. Every other input, including grades 0..6
            /// with no special case, returns 0. Grade 0 needs no promotion here because nothing is
            /// indexed.
            /// </summary>
            public Int32 StartAdjustmentInning(
                Int32 iGrade,
                Int32 iQRate,
                Int32 iSpreadsheet
                )
            {
                // Spreadsheet 1 special cases: grade 2 gives 1 at QRate 3 and 2 at QRate 1. Other
                // grade-2 QRates on spreadsheet 1 reach the final return and give 0.
                if (iSpreadsheet == 1 && (iGrade == 2 && iQRate == 3))
                    return 1;

                if (iSpreadsheet == 1 && (iGrade == 2 && iQRate == 1))
                    return 2;

                // Spreadsheet 2 special cases: 1 for grade 3 QRate 3 and for grade 2 QRate 0 or 1,
                // and 2 for grade 3 QRate 1. These tests compare with 2 exactly, so other
                // spreadsheet values skip them.
                if (iSpreadsheet == 2 && (iGrade == 3 && iQRate == 3))
                    return 1;

                if (iSpreadsheet == 2 && (iGrade == 2 && iQRate == 1))
                    return 1;

                if (iSpreadsheet == 2 && (iGrade == 2 && iQRate == 0))
                    return 1;

                if (iSpreadsheet == 2 && (iGrade == 3 && iQRate == 1))
                    return 2;

                // Example: grade 12, QRate 3 returns 6 on any spreadsheet. Grade 7, QRate 3
                // returns 6 on spreadsheet 1 but 0 on spreadsheet 2, because of the check that
                // follows.
                if (iGrade > 6)
                {
                    if (iSpreadsheet == 2 && iGrade == 7)   // (-15, 50)
                        return 0;

                    // The five cases step down by one per QRate, from 9 at QRate 0 to 5 at QRate
                    // 4. A negative QRate or one above 4 reaches default and returns 0.
                    switch (iQRate)
                    {
                        case 0:
                            return 9;
                        case 1:
                            return 8;
                        case 2:
                            return 7;
                        case 3:
                            return 6;
                        case 4:
                            return 5;
                        default:
                            return 0;
                    }
                }
                return 0;
            }

            /// <summary>
            /// Reads FReliefBaseLetter. On spreadsheet 1 the row is grade-1, after grade 0 is
            /// promoted to 1. On any other spreadsheet value, grade 5 returns 1 with no lookup,
            /// grades 0..4 read as on spreadsheet 1, and grades above 5 read row grade-2; so grade
            /// 6 reads row 4 and grade 31 reads row 29. Before each lookup, a card not flagged
            /// pre-1950 with QRate 1 is moved to column 0, so column 1 serves only pre-1950 cards.
            /// On the lookup paths, QRates outside 0..3 and grades past the last row throw
            /// IndexOutOfRangeException.
            /// </summary>
            public Int32 ReliefBaseLetter(
                Int32 iGrade,
                Int32 iQRate,
                Boolean bPre1950,
                Int32 iSpreadsheet
                )
            {
                if (iSpreadsheet == 1)
                {
                    if (iGrade == 0)
                        iGrade = 1;

                    // All four columns of FReliefBaseLetter hold the same values, so this column
                    // change never alters the letter. The same rule does matter in the BF methods,
                    // whose columns differ. Example: grade 13, QRate 1 gives letter 3 whether or
                    // not the card is pre-1950.
                    if (!bPre1950 && iQRate == 1)
                        iQRate = 0;

                    return FReliefBaseLetter[iGrade - 1, iQRate];
                }
                else
                {
                    // Grade 5 has no table row on this path: grades 0..4 use rows 0..3 and grades
                    // 6 and up start at row 4, so the constant 1 answers for it. Grade 5 also
                    // skips the QRate check, so any QRate, even one above 3, returns 1 without
                    // throwing.
                    if (iGrade == 5)
                        return 1;
                    else if (iGrade < 5)
                    {
                        if (iGrade == 0)
                            iGrade = 1;
                
                        if (!bPre1950 && iQRate == 1)
                            iQRate = 0;
                
                        return FReliefBaseLetter[iGrade - 1, iQRate];
                    }
                    else
                    {
                        if (!bPre1950 && iQRate == 1)
                            iQRate = 0;
                
                        // Example: spreadsheet 2, grade 13 reads row 11, letter 2, where
                        // spreadsheet 1 would read row 12, letter 3. There is no upper check, so
                        // grade 32 reads row 30 and throws.
                        return FReliefBaseLetter[iGrade - 2, iQRate];
                    }
                }
            }

            /// <summary>
            /// Reads FReliefBaseChangeBF, using the same spreadsheet-1 rule as ReliefBaseLetter. On
            /// any other spreadsheet there are three paths: grade 5 returns a fixed value per
            /// QRate, grades 0..4 use the table except for a grade-4 QRate-1 shortcut, and grades
            /// above 5 read row grade-2. The pre-1950 QRate-1 rule differs between paths, so the
            /// same card can reach a different column or a constant depending on its grade.
            /// </summary>
            public Int32 ReliefBaseChangeBF(
                Int32 iGrade,
                Int32 iQRate,
                Boolean bPre1950,
                Int32 iSpreadsheet
                )
            {
                // Example on spreadsheet 1: grade 9, QRate 1 reads [8,0] = 5 for a card not
                // flagged pre-1950, and [8,1] = 7 for one that is.
                if (iSpreadsheet == 1)
                {
                    if (iGrade == 0)
                        iGrade = 1;

                    if (!bPre1950 && iQRate == 1)
                        iQRate = 0;

                    return FReliefBaseChangeBF[iGrade - 1, iQRate];
                }
                else
                {
                    // For grade 5 the QRate-1 change to 0 applies when bPre1950 is true, so a
                    // pre-1950 QRate 1 returns 9 while a later QRate 1 returns 7. QRates 2 and 3
                    // give 6 and 5, and any other value gives 0 without throwing.
                    if (iGrade == 5)
                    {
                        if (bPre1950 && iQRate == 1)
                            iQRate = 0;
                
                        switch (iQRate)
                        {
                            case 0:
                                return 9;
                            case 1:
                                return 7;
                            case 2:
                                return 6;
                            case 3:
                                return 5;
                            default:
                                return 0;
                        }
                    }
                    else if (iGrade < 5)
                    {
                        if (iGrade == 0)
                            iGrade = 1;

                        // Below grade 4, a post-1950 QRate 1 reads column 0. Every other case
                        // enters the else branch, where only grade 4 with QRate 1 is caught: it
                        // returns 5 for a later card and 7 for a pre-1950 one, since
                        // Convert.ToInt32 turns the flag into 0 or 1. A pre-1950 QRate 1 below
                        // grade 4 keeps column 1. Example: grade 3, QRate 1 reads [2,0] = 4 for a
                        // later card and [2,1] = 5 for a pre-1950 one.
                        if (!bPre1950 && iQRate == 1 && iGrade < 4)
                            iQRate = 0;
                        else
                        {
                            if (iQRate == 1 && iGrade == 4)
                                return 5 + Convert.ToInt32(bPre1950) * 2;
                        }

                        // Example: grade 4, QRate 2 reads row 3, value 5. Grade 0 or 1 reads row
                        // 0, which is 0 in every column.
                        return FReliefBaseChangeBF[iGrade - 1, iQRate];
                    }
                    else
                    {
                        if (!bPre1950 && iQRate == 1)
                            iQRate = 0;

                        // Example: grade 9, QRate 0 reads row 7, value 3, where spreadsheet 1
                        // reads row 8, value 5. Grade 32 reads row 30 and throws.
                        return FReliefBaseChangeBF[iGrade - 2, iQRate];
                    }
                }
            }

            /// <summary>
            /// Returns a batters-faced adjustment from three grade bands with fixed values. There
            /// is no table, so no input throws. The bands are tested from the top down and the
            /// first match wins. Grades at or below the lowest threshold, and QRates outside 0..3,
            /// return 0. Within a band the value falls as QRate rises, and for the same QRate a
            /// higher band never gives more: QRate 0 yields 16, 15 and 14 from the lowest band to
            /// the highest.
            /// </summary>
            public Int32 ReliefAdjustmentBF(
                Int32 iGrade,
                Int32 iQRate,
                Boolean bPre1950,
                Int32 iSpreadsheet
                )
            {
                // Here a pre-1950 QRate 1 is read as QRate 0, as in the grade-5 branches of
                // ReliefBaseChangeBF and ReliefCutoffBF. Example: grade 20 on spreadsheet 1
                // returns 14 for a pre-1950 QRate 1 and 9 for a later one.
                if (bPre1950 && iQRate == 1)
                    iQRate = 0;

                // i is 0 on spreadsheet 1 and 1 for any other value, and raises each band boundary
                // by one. Example: grade 10, QRate 0 returns 15 on spreadsheet 1 (10 > 9), but 16
                // on spreadsheet 2 (10 is not > 10 but is > 7). Grade 7, QRate 0 returns 16 on
                // spreadsheet 1 but 0 on spreadsheet 2, because 7 is not above 7.
                Int32 i = iSpreadsheet == 1 ? 0 : 1;

                if (iGrade > 14 + i)  // -30 / 28
                {
                    switch (iQRate)
                    {
                        case 0:
                            return 14;
                        case 1:
                            return 9;
                        case 2:
                            return 7;
                        case 3:
                            return 5;
                        default:
                            return 0;
                    }
                }
                else if (iGrade > 9 + i) // -20 / 25
                {
                    switch (iQRate)
                    {
                        case 0:
                            return 15;
                        case 1:
                            return 10;
                        case 2:
                            return 8;
                        case 3:
                            return 5;
                        default:
                            return 0;
                    }
                }
                else if (iGrade > 6 + i) // -15 / 21
                {
                    switch (iQRate)
                    {
                        case 0:
                            return 16;
                        case 1:
                            return 11;
                        case 2:
                            return 9;
                        case 3:
                            return 6;
                        default:
                            return 0;
                    }
                }
                return 0;
            }

            /// <summary>
            /// Reads FReliefCutoffBF with the same branching as ReliefBaseChangeBF, including the
            /// same constants off spreadsheet 1: 9, 7, 6, 5 or 0 for grade 5, and 5 or 7 for grade
            /// 4 with QRate 1. Only the table differs. Example: grade 20, QRate 2 reads row 19,
            /// value 9, on spreadsheet 1, and row 18, also 9, on spreadsheet 2, because column 2 is
            /// flat from row 14 on.
            /// </summary>
            public Int32 ReliefCutoffBF(
                Int32 iGrade,
                Int32 iQRate,
                Boolean bPre1950,
                Int32 iSpreadsheet
                )
            {
                // Example: grade 4, QRate 1, pre-1950 reads [3,1] = 9 here, while the other
                // spreadsheets return the constant 7 for the same card.
                if (iSpreadsheet == 1)
                {
                    if (iGrade == 0)
                        iGrade = 1;

                    if (!bPre1950 && iQRate == 1)
                        iQRate = 0;

                    return FReliefCutoffBF[iGrade - 1, iQRate];
                }
                else
                {
                    // These grade-5 constants do not depend on the table; on the alternate
                    // spreadsheets the table has no row for grade 5.
                    if (iGrade == 5)
                    {
                        if (bPre1950 && iQRate == 1)
                            iQRate = 0;

                        switch (iQRate)
                        {
                            case 0:
                                return 9;
                            case 1:
                                return 7;
                            case 2:
                                return 6;
                            case 3:
                                return 5;
                            default:
                                return 0;
                        }
                    }
                    else if (iGrade < 5)
                    {
                        if (iGrade == 0)
                            iGrade = 1;

                        // Example: grade 2, QRate 1 reads [1,0] = 2 for a later card and [1,1] = 3
                        // for a pre-1950 one.
                        if (!bPre1950 && iQRate == 1 && iGrade < 4)
                            iQRate = 0;
                        else
                        {
                            if (iQRate == 1 && iGrade == 4)
                                return 5 + Convert.ToInt32(bPre1950) * 2;
                        }

                        return FReliefCutoffBF[iGrade - 1, iQRate];
                    }
                    else
                    {
                        if (!bPre1950 && iQRate == 1)
                            iQRate = 0;
                    
                        // Example: grade 8, QRate 3 reads row 6, value 8; spreadsheet 1 reads row
                        // 7, which is also 8.
                        return FReliefCutoffBF[iGrade - 2, iQRate];
                    }
                }
            }

            #region ~~~ Pitching Rules ~~~
            #region -- Start Grade --
            /// <summary>
            /// Fills all 150 cells of FStartBaseLetter. Columns 0..3 are the same: row 0 holds 0,
            /// rows 1..6 hold 1, rows 7..11 hold 2, rows 12..16 hold 3, rows 17..21 hold 4 and rows
            /// 22..29 hold 5. Column 4 differs only at row 1, which holds 0 like row 0.
            /// FReliefBaseLetter uses the same layout in its four columns.
            /// </summary>
            private void CreateStartBaseGrade()
            {
                // Grade -25
                FStartBaseLetter[0, 0] = 0; // No start
                // Example: StartBaseLetter(12, 0, 1) reads row 11, the last row of the letter-2
                // block; grade 13 reads row 12 and moves up to letter 3.
                FStartBaseLetter[1, 0] = 1;
                FStartBaseLetter[2, 0] = 1;
                FStartBaseLetter[3, 0] = 1;
                FStartBaseLetter[4, 0] = 1;
                FStartBaseLetter[5, 0] = 1;
                FStartBaseLetter[6, 0] = 1;
                FStartBaseLetter[7, 0] = 2;     // -19
                FStartBaseLetter[8, 0] = 2;
                FStartBaseLetter[9, 0] = 2;
                FStartBaseLetter[10, 0] = 2;    // -16 (-18)
                FStartBaseLetter[11, 0] = 2;
                FStartBaseLetter[12, 0] = 3;    // -15
                FStartBaseLetter[13, 0] = 3;
                FStartBaseLetter[14, 0] = 3;
                FStartBaseLetter[15, 0] = 3;    // -12 (-14)
                FStartBaseLetter[16, 0] = 3;
                FStartBaseLetter[17, 0] = 4;    // -11
                FStartBaseLetter[18, 0] = 4;
                FStartBaseLetter[19, 0] = 4;
                FStartBaseLetter[20, 0] = 4;    // -8 (-10)
                FStartBaseLetter[21, 0] = 4;
                FStartBaseLetter[22, 0] = 5;    // -7
                FStartBaseLetter[23, 0] = 5;
                FStartBaseLetter[24, 0] = 5;
                FStartBaseLetter[25, 0] = 5;    // -4 (-6)
                FStartBaseLetter[26, 0] = 5;
                FStartBaseLetter[27, 0] = 5;    // -3
                FStartBaseLetter[28, 0] = 5;
                FStartBaseLetter[29, 0] = 5;    // 0 (-2)

                // Grade -20
                FStartBaseLetter[0, 1] = 0; // No start
                // Column 1 repeats column 0 value for value, and so do columns 2 and 3; only
                // column 4 departs from it.
                FStartBaseLetter[1, 1] = 1;
                FStartBaseLetter[2, 1] = 1;
                FStartBaseLetter[3, 1] = 1;
                FStartBaseLetter[4, 1] = 1;
                FStartBaseLetter[5, 1] = 1;
                FStartBaseLetter[6, 1] = 1;
                FStartBaseLetter[7, 1] = 2;     // -19
                FStartBaseLetter[8, 1] = 2;
                FStartBaseLetter[9, 1] = 2;
                FStartBaseLetter[10, 1] = 2;    // -16 (-18)
                FStartBaseLetter[11, 1] = 2;
                FStartBaseLetter[12, 1] = 3;    // -15
                FStartBaseLetter[13, 1] = 3;
                FStartBaseLetter[14, 1] = 3;
                FStartBaseLetter[15, 1] = 3;    // -12 (-14)
                FStartBaseLetter[16, 1] = 3;
                FStartBaseLetter[17, 1] = 4;    // -11
                FStartBaseLetter[18, 1] = 4;
                FStartBaseLetter[19, 1] = 4;
                FStartBaseLetter[20, 1] = 4;    // -8 (-10)
                FStartBaseLetter[21, 1] = 4;
                FStartBaseLetter[22, 1] = 5;    // -7
                FStartBaseLetter[23, 1] = 5;
                FStartBaseLetter[24, 1] = 5;
                FStartBaseLetter[25, 1] = 5;    // -4 (-6)
                FStartBaseLetter[26, 1] = 5;
                FStartBaseLetter[27, 1] = 5;    // -3
                FStartBaseLetter[28, 1] = 5;
                FStartBaseLetter[29, 1] = 5;    // 0 (-2)

                // Grade -15
                FStartBaseLetter[0, 2] = 0; // No start
                FStartBaseLetter[1, 2] = 1;
                FStartBaseLetter[2, 2] = 1;
                FStartBaseLetter[3, 2] = 1;
                FStartBaseLetter[4, 2] = 1;
                FStartBaseLetter[5, 2] = 1;
                FStartBaseLetter[6, 2] = 1;
                FStartBaseLetter[7, 2] = 2;     // -19
                FStartBaseLetter[8, 2] = 2;
                FStartBaseLetter[9, 2] = 2;
                FStartBaseLetter[10, 2] = 2;    // -16 (-18)
                FStartBaseLetter[11, 2] = 2;
                FStartBaseLetter[12, 2] = 3;    // -15
                FStartBaseLetter[13, 2] = 3;
                FStartBaseLetter[14, 2] = 3;
                FStartBaseLetter[15, 2] = 3;    // -12 (-14)
                FStartBaseLetter[16, 2] = 3;
                FStartBaseLetter[17, 2] = 4;    // -11
                FStartBaseLetter[18, 2] = 4;
                FStartBaseLetter[19, 2] = 4;
                FStartBaseLetter[20, 2] = 4;    // -8 (-10)
                FStartBaseLetter[21, 2] = 4;
                FStartBaseLetter[22, 2] = 5;    // -7
                FStartBaseLetter[23, 2] = 5;
                FStartBaseLetter[24, 2] = 5;
                FStartBaseLetter[25, 2] = 5;    // -4 (-6)
                FStartBaseLetter[26, 2] = 5;
                FStartBaseLetter[27, 2] = 5;    // -3
                FStartBaseLetter[28, 2] = 5;
                FStartBaseLetter[29, 2] = 5;    // 0 (-2)

                // Grade -10
                FStartBaseLetter[0, 3] = 0; // No start
                FStartBaseLetter[1, 3] = 1;
                FStartBaseLetter[2, 3] = 1;
                FStartBaseLetter[3, 3] = 1;
                FStartBaseLetter[4, 3] = 1;
                FStartBaseLetter[5, 3] = 1;
                FStartBaseLetter[6, 3] = 1;
                FStartBaseLetter[7, 3] = 2;     // -19
                FStartBaseLetter[8, 3] = 2;
                FStartBaseLetter[9, 3] = 2;
                FStartBaseLetter[10, 3] = 2;    // -16 (-18)
                FStartBaseLetter[11, 3] = 2;
                FStartBaseLetter[12, 3] = 3;    // -15
                FStartBaseLetter[13, 3] = 3;
                FStartBaseLetter[14, 3] = 3;
                FStartBaseLetter[15, 3] = 3;    // -12 (-14)
                FStartBaseLetter[16, 3] = 3;
                FStartBaseLetter[17, 3] = 4;    // -11
                FStartBaseLetter[18, 3] = 4;
                FStartBaseLetter[19, 3] = 4;
                FStartBaseLetter[20, 3] = 4;    // -8 (-10)
                FStartBaseLetter[21, 3] = 4;
                FStartBaseLetter[22, 3] = 5;    // -7
                FStartBaseLetter[23, 3] = 5;
                FStartBaseLetter[24, 3] = 5;
                FStartBaseLetter[25, 3] = 5;    // -4 (-6)
                FStartBaseLetter[26, 3] = 5;
                FStartBaseLetter[27, 3] = 5;    // -3
                FStartBaseLetter[28, 3] = 5;
                FStartBaseLetter[29, 3] = 5;    // 0 (-2)

                // Grade 0
                FStartBaseLetter[0, 4] = 0;     // No start
                // Row 1 is 0 only in this column. So on spreadsheet 1, grade 2 with QRate 4 gets
                // letter 0, and on spreadsheet 2 so does grade 3 with QRate 4, which the shift
                // moves to row 1.
                FStartBaseLetter[1, 4] = 0;     // No start
                FStartBaseLetter[2, 4] = 1;
                FStartBaseLetter[3, 4] = 1;
                FStartBaseLetter[4, 4] = 1;
                FStartBaseLetter[5, 4] = 1;
                FStartBaseLetter[6, 4] = 1;
                FStartBaseLetter[7, 4] = 2;     // -19
                FStartBaseLetter[8, 4] = 2;
                FStartBaseLetter[9, 4] = 2;
                FStartBaseLetter[10, 4] = 2;    // -16 (-18)
                FStartBaseLetter[11, 4] = 2;
                FStartBaseLetter[12, 4] = 3;    // -15
                FStartBaseLetter[13, 4] = 3;
                FStartBaseLetter[14, 4] = 3;
                FStartBaseLetter[15, 4] = 3;    // -12 (-14)
                FStartBaseLetter[16, 4] = 3;
                FStartBaseLetter[17, 4] = 4;    // -11
                FStartBaseLetter[18, 4] = 4;
                FStartBaseLetter[19, 4] = 4;
                FStartBaseLetter[20, 4] = 4;    // -8 (-10)
                FStartBaseLetter[21, 4] = 4;
                FStartBaseLetter[22, 4] = 5;    // -7
                FStartBaseLetter[23, 4] = 5;
                FStartBaseLetter[24, 4] = 5;
                FStartBaseLetter[25, 4] = 5;    // -4 (-6)
                FStartBaseLetter[26, 4] = 5;
                FStartBaseLetter[27, 4] = 5;    // -3
                FStartBaseLetter[28, 4] = 5;
                FStartBaseLetter[29, 4] = 5;    // 0 (-2)
            }
            #endregion

            #region -- Start Cutoff Inning --
            /// <summary>
            /// Fills FStartCutoffInning. Rows 0..5 rise from 1 in each column. From row 6 on, each
            /// column holds one value, one lower per QRate: 11, 10, 9, 8 and 7 for columns 0 to 4.
            /// Row 0 holds 1 in every column, and column 4 also holds 1 at row 1; these are the
            /// same cells where FStartBaseLetter holds 0.
            /// </summary>
            private void CreateStartCutoffInning()
            {
                // Numbers in parentheses are spreadsheet-deemed (adjusted) QRates.

                // Grade -25
                FStartCutoffInning[0, 0] = 1;   // No start
                // Column 0 climbs 3, 4, 5, 6, 8 over rows 1..5 before holding 11. Example:
                // StartCutoffInning(4, 0, 1) reads row 3, value 5.
                FStartCutoffInning[1, 0] = 3;
                FStartCutoffInning[2, 0] = 4;
                FStartCutoffInning[3, 0] = 5;
                FStartCutoffInning[4, 0] = 6;   // -19
                FStartCutoffInning[5, 0] = 8;
                FStartCutoffInning[6, 0] = 11;
                FStartCutoffInning[7, 0] = 11;
                FStartCutoffInning[8, 0] = 11;
                FStartCutoffInning[9, 0] = 11;  // -16 (-18)
                FStartCutoffInning[10, 0] = 11;
                FStartCutoffInning[11, 0] = 11; // -15
                FStartCutoffInning[12, 0] = 11;
                FStartCutoffInning[13, 0] = 11;
                FStartCutoffInning[14, 0] = 11; // -12 (-14)
                FStartCutoffInning[15, 0] = 11;
                FStartCutoffInning[16, 0] = 11; // -11
                FStartCutoffInning[17, 0] = 11;
                FStartCutoffInning[18, 0] = 11;
                FStartCutoffInning[19, 0] = 11; // -8 (-10)
                FStartCutoffInning[20, 0] = 11;
                FStartCutoffInning[21, 0] = 11; // -7
                FStartCutoffInning[22, 0] = 11;
                FStartCutoffInning[23, 0] = 11;
                FStartCutoffInning[24, 0] = 11; // -4 (-6)
                FStartCutoffInning[25, 0] = 11;
                FStartCutoffInning[26, 0] = 11; // -3
                FStartCutoffInning[27, 0] = 11;
                FStartCutoffInning[28, 0] = 11;
                FStartCutoffInning[29, 0] = 11; // 0 (-2)

                // Grade -20
                FStartCutoffInning[0, 1] = 1;   // No start
                // Column 1 climbs 3, 3, 4, 6, 7 and then holds 10. Example: StartCutoffInning(3,
                // 1, 2) drops to grade 2 and reads row 1, value 3.
                FStartCutoffInning[1, 1] = 3;
                FStartCutoffInning[2, 1] = 3;
                FStartCutoffInning[3, 1] = 4;
                FStartCutoffInning[4, 1] = 6;   // -19
                FStartCutoffInning[5, 1] = 7;
                FStartCutoffInning[6, 1] = 10;
                FStartCutoffInning[7, 1] = 10;
                FStartCutoffInning[8, 1] = 10;
                FStartCutoffInning[9, 1] = 10;  // -16 (-18)
                FStartCutoffInning[10, 1] = 10;
                FStartCutoffInning[11, 1] = 10; // -15
                FStartCutoffInning[12, 1] = 10;
                FStartCutoffInning[13, 1] = 10;
                FStartCutoffInning[14, 1] = 10; // -12 (-14)
                FStartCutoffInning[15, 1] = 10;
                FStartCutoffInning[16, 1] = 10; // -11
                FStartCutoffInning[17, 1] = 10;
                FStartCutoffInning[18, 1] = 10;
                FStartCutoffInning[19, 1] = 10; // -8 (-10)
                FStartCutoffInning[20, 1] = 10;
                FStartCutoffInning[21, 1] = 10; // -7
                FStartCutoffInning[22, 1] = 10;
                FStartCutoffInning[23, 1] = 10;
                FStartCutoffInning[24, 1] = 10; // -4 (-6)
                FStartCutoffInning[25, 1] = 10;
                FStartCutoffInning[26, 1] = 10; // -3
                FStartCutoffInning[27, 1] = 10;
                FStartCutoffInning[28, 1] = 10;
                FStartCutoffInning[29, 1] = 10; // 0 (-2)

                // Grade -15
                FStartCutoffInning[0, 2] = 1;   // No start
                FStartCutoffInning[1, 2] = 2;
                FStartCutoffInning[2, 2] = 2;
                FStartCutoffInning[3, 2] = 4;
                FStartCutoffInning[4, 2] = 5;   // -19
                FStartCutoffInning[5, 2] = 7;
                FStartCutoffInning[6, 2] = 9;
                FStartCutoffInning[7, 2] = 9;
                FStartCutoffInning[8, 2] = 9;
                FStartCutoffInning[9, 2] = 9;   // -16 (-18)
                FStartCutoffInning[10, 2] = 9;
                FStartCutoffInning[11, 2] = 9;  // -15
                FStartCutoffInning[12, 2] = 9;
                FStartCutoffInning[13, 2] = 9;
                FStartCutoffInning[14, 2] = 9;  // -12 (-14)
                FStartCutoffInning[15, 2] = 9;
                FStartCutoffInning[16, 2] = 9;  // -11
                FStartCutoffInning[17, 2] = 9;
                FStartCutoffInning[18, 2] = 9;
                FStartCutoffInning[19, 2] = 9;  // -8 (-10)
                FStartCutoffInning[20, 2] = 9;
                FStartCutoffInning[21, 2] = 9;  // -7
                FStartCutoffInning[22, 2] = 9;
                FStartCutoffInning[23, 2] = 9;
                FStartCutoffInning[24, 2] = 9;  // -4 (-6)
                FStartCutoffInning[25, 2] = 9;
                FStartCutoffInning[26, 2] = 9;  // -3
                FStartCutoffInning[27, 2] = 9;
                FStartCutoffInning[28, 2] = 9;
                FStartCutoffInning[29, 2] = 9;  // 0 (-2)

                // Grade -10
                FStartCutoffInning[0, 3] = 1;   // No start
                FStartCutoffInning[1, 3] = 2;
                FStartCutoffInning[2, 3] = 2;
                FStartCutoffInning[3, 3] = 3;
                FStartCutoffInning[4, 3] = 5;   // -19
                FStartCutoffInning[5, 3] = 6;
                FStartCutoffInning[6, 3] = 8;
                FStartCutoffInning[7, 3] = 8;
                FStartCutoffInning[8, 3] = 8;
                FStartCutoffInning[9, 3] = 8;   // -16 (-18)
                FStartCutoffInning[10, 3] = 8;
                FStartCutoffInning[11, 3] = 8;  // -15
                FStartCutoffInning[12, 3] = 8;
                FStartCutoffInning[13, 3] = 8;
                FStartCutoffInning[14, 3] = 8;  // -12 (-14)
                FStartCutoffInning[15, 3] = 8;
                FStartCutoffInning[16, 3] = 8;  // -11
                FStartCutoffInning[17, 3] = 8;
                FStartCutoffInning[18, 3] = 8;
                FStartCutoffInning[19, 3] = 8;  // -8 (-10)
                FStartCutoffInning[20, 3] = 8;
                FStartCutoffInning[21, 3] = 8;  // -7
                FStartCutoffInning[22, 3] = 8;
                FStartCutoffInning[23, 3] = 8;
                FStartCutoffInning[24, 3] = 8;  // -4 (-6)
                FStartCutoffInning[25, 3] = 8;
                FStartCutoffInning[26, 3] = 8;  // -3
                FStartCutoffInning[27, 3] = 8;
                FStartCutoffInning[28, 3] = 8;
                FStartCutoffInning[29, 3] = 8;  // 0 (-2)

                // Grade 0
                FStartCutoffInning[0, 4] = 1;   // No start
                // As in FStartBaseLetter, column 4 treats row 1 like row 0. Example:
                // StartCutoffInning(7, 4, 1) reads row 6, the first cell of the flat run, value 7.
                FStartCutoffInning[1, 4] = 1;   // No start
                FStartCutoffInning[2, 4] = 2;
                FStartCutoffInning[3, 4] = 3;
                FStartCutoffInning[4, 4] = 4;   // -19
                FStartCutoffInning[5, 4] = 5;
                FStartCutoffInning[6, 4] = 7;
                FStartCutoffInning[7, 4] = 7;
                FStartCutoffInning[8, 4] = 7;
                FStartCutoffInning[9, 4] = 7;   // -16 (-18)
                FStartCutoffInning[10, 4] = 7;
                FStartCutoffInning[11, 4] = 7;  // -15
                FStartCutoffInning[12, 4] = 7;
                FStartCutoffInning[13, 4] = 7;
                FStartCutoffInning[14, 4] = 7;  // -12 (-14)
                FStartCutoffInning[15, 4] = 7;
                FStartCutoffInning[16, 4] = 7;  // -11
                FStartCutoffInning[17, 4] = 7;
                FStartCutoffInning[18, 4] = 7;
                FStartCutoffInning[19, 4] = 7;  // -8 (-10)
                FStartCutoffInning[20, 4] = 7;
                FStartCutoffInning[21, 4] = 7;  // -7
                FStartCutoffInning[22, 4] = 7;
                FStartCutoffInning[23, 4] = 7;
                FStartCutoffInning[24, 4] = 7;  // -4 (-6)
                FStartCutoffInning[25, 4] = 7;
                FStartCutoffInning[26, 4] = 7;  // -3
                FStartCutoffInning[27, 4] = 7;
                FStartCutoffInning[28, 4] = 7;
                FStartCutoffInning[29, 4] = 7;  // 0 (-2)
            }
            #endregion

            #region -- Start Base Change Inning --
            /// <summary>
            /// Fills FStartBaseChangeInning. Rows 0..5 copy the same rows of FStartCutoffInning in
            /// every column. From row 6, each column repeats a five-row cycle that starts with 0,
            /// over rows 6..10, 11..15, 16..20 and 21..25, and rows 26..29 are 0. The zeros at rows
            /// 6, 11, 16 and 21 fall on the last row of a letter block in FStartBaseLetter. Each
            /// cycle ends on the value that row 5 of the same column holds.
            /// </summary>
            private void CreateStartBaseChangeInning()
            {
                // Numbers in parentheses are spreadsheet-deemed (adjusted) QRates.

                // Grade -25
                FStartBaseChangeInning[0, 0] = 1;   // No start
                // Column 0 cycle: 0, 3, 5, 6, 8. Example: StartBaseChangeInning(15, 0, 1) reads
                // row 14, value 6.
                FStartBaseChangeInning[1, 0] = 3;
                FStartBaseChangeInning[2, 0] = 4;
                FStartBaseChangeInning[3, 0] = 5;
                FStartBaseChangeInning[4, 0] = 6;   // -19
                FStartBaseChangeInning[5, 0] = 8;
                FStartBaseChangeInning[6, 0] = 0;
                FStartBaseChangeInning[7, 0] = 3;
                FStartBaseChangeInning[8, 0] = 5;
                FStartBaseChangeInning[9, 0] = 6;   // -16 (-18)
                FStartBaseChangeInning[10, 0] = 8;
                FStartBaseChangeInning[11, 0] = 0;  // -15
                FStartBaseChangeInning[12, 0] = 3;
                FStartBaseChangeInning[13, 0] = 5;
                FStartBaseChangeInning[14, 0] = 6;  // -12 (-14)
                FStartBaseChangeInning[15, 0] = 8;
                FStartBaseChangeInning[16, 0] = 0;  // -11
                FStartBaseChangeInning[17, 0] = 3;
                FStartBaseChangeInning[18, 0] = 5;
                FStartBaseChangeInning[19, 0] = 6;  // -8 (-10)
                FStartBaseChangeInning[20, 0] = 8;
                FStartBaseChangeInning[21, 0] = 0;  // -7
                FStartBaseChangeInning[22, 0] = 3;
                FStartBaseChangeInning[23, 0] = 5;
                FStartBaseChangeInning[24, 0] = 6;  // -4 (-6)
                FStartBaseChangeInning[25, 0] = 8;
                FStartBaseChangeInning[26, 0] = 0;  // -3
                FStartBaseChangeInning[27, 0] = 0;
                FStartBaseChangeInning[28, 0] = 0;
                FStartBaseChangeInning[29, 0] = 0;  // 0 (-2)

                // Grade -20
                FStartBaseChangeInning[0, 1] = 1;   // No start
                // Column 1 cycle: 0, 3, 4, 6, 7. Example: StartBaseChangeInning(13, 1, 1) reads
                // row 12, value 3.
                FStartBaseChangeInning[1, 1] = 3;
                FStartBaseChangeInning[2, 1] = 3;
                FStartBaseChangeInning[3, 1] = 4;
                FStartBaseChangeInning[4, 1] = 6;   // -19
                FStartBaseChangeInning[5, 1] = 7;
                FStartBaseChangeInning[6, 1] = 0;
                FStartBaseChangeInning[7, 1] = 3;
                FStartBaseChangeInning[8, 1] = 4;
                FStartBaseChangeInning[9, 1] = 6;   // -16 (-18)
                FStartBaseChangeInning[10, 1] = 7;
                FStartBaseChangeInning[11, 1] = 0;  // -15
                FStartBaseChangeInning[12, 1] = 3;
                FStartBaseChangeInning[13, 1] = 4;
                FStartBaseChangeInning[14, 1] = 6;  // -12 (-14)
                FStartBaseChangeInning[15, 1] = 7;
                FStartBaseChangeInning[16, 1] = 0;  // -11
                FStartBaseChangeInning[17, 1] = 3;
                FStartBaseChangeInning[18, 1] = 4;
                FStartBaseChangeInning[19, 1] = 6;  // -8 (-10)
                FStartBaseChangeInning[20, 1] = 7;
                FStartBaseChangeInning[21, 1] = 0;  // -7
                FStartBaseChangeInning[22, 1] = 3;
                FStartBaseChangeInning[23, 1] = 4;
                FStartBaseChangeInning[24, 1] = 6;  // -4 (-6)
                FStartBaseChangeInning[25, 1] = 7;
                FStartBaseChangeInning[26, 1] = 0;  // -3
                FStartBaseChangeInning[27, 1] = 0;
                FStartBaseChangeInning[28, 1] = 0;
                FStartBaseChangeInning[29, 1] = 0;  // 0 (-2)

                // Grade -15
                FStartBaseChangeInning[0, 2] = 1;   // No start
                // Column 2 cycle: 0, 2, 4, 5, 7. Example: StartBaseChangeInning(20, 2, 2) drops to
                // grade 19 and reads row 17, value 2.
                FStartBaseChangeInning[1, 2] = 2;
                FStartBaseChangeInning[2, 2] = 2;
                FStartBaseChangeInning[3, 2] = 4;
                FStartBaseChangeInning[4, 2] = 5;   // -19
                FStartBaseChangeInning[5, 2] = 7;
                FStartBaseChangeInning[6, 2] = 0;
                FStartBaseChangeInning[7, 2] = 2;
                FStartBaseChangeInning[8, 2] = 4;
                FStartBaseChangeInning[9, 2] = 5;   // -16 (-18)
                FStartBaseChangeInning[10, 2] = 7;
                FStartBaseChangeInning[11, 2] = 0;  // -15
                FStartBaseChangeInning[12, 2] = 2;
                FStartBaseChangeInning[13, 2] = 4;
                FStartBaseChangeInning[14, 2] = 5;  // -12 (-14)
                FStartBaseChangeInning[15, 2] = 7;
                FStartBaseChangeInning[16, 2] = 0;  // -11
                FStartBaseChangeInning[17, 2] = 2;
                FStartBaseChangeInning[18, 2] = 4;
                FStartBaseChangeInning[19, 2] = 5;  // -8 (-10)
                FStartBaseChangeInning[20, 2] = 7;
                FStartBaseChangeInning[21, 2] = 0;  // -7
                FStartBaseChangeInning[22, 2] = 2;
                FStartBaseChangeInning[23, 2] = 4;
                FStartBaseChangeInning[24, 2] = 5;  // -4 (-6)
                FStartBaseChangeInning[25, 2] = 7;
                FStartBaseChangeInning[26, 2] = 0;  // -3
                FStartBaseChangeInning[27, 2] = 0;
                FStartBaseChangeInning[28, 2] = 0;
                FStartBaseChangeInning[29, 2] = 0;  // 0 (-2)

                // Grade -10
                FStartBaseChangeInning[0, 3] = 1;   // No start
                // Column 3 cycle: 0, 2, 3, 5, 6. Example: StartBaseChangeInning(28, 3, 2) lies
                // outside the shifted range and reads row 27, value 0.
                FStartBaseChangeInning[1, 3] = 2;
                FStartBaseChangeInning[2, 3] = 2;
                FStartBaseChangeInning[3, 3] = 3;
                FStartBaseChangeInning[4, 3] = 5;   // -19
                FStartBaseChangeInning[5, 3] = 6;
                FStartBaseChangeInning[6, 3] = 0;
                FStartBaseChangeInning[7, 3] = 2;
                FStartBaseChangeInning[8, 3] = 3;
                FStartBaseChangeInning[9, 3] = 5;   // -16 (-18)
                FStartBaseChangeInning[10, 3] = 6;
                FStartBaseChangeInning[11, 3] = 0;  // -15
                FStartBaseChangeInning[12, 3] = 2;
                FStartBaseChangeInning[13, 3] = 3;
                FStartBaseChangeInning[14, 3] = 5;  // -12 (-14)
                FStartBaseChangeInning[15, 3] = 6;
                FStartBaseChangeInning[16, 3] = 0;  // -11
                FStartBaseChangeInning[17, 3] = 2;
                FStartBaseChangeInning[18, 3] = 3;
                FStartBaseChangeInning[19, 3] = 5;  // -8 (-10)
                FStartBaseChangeInning[20, 3] = 6;
                FStartBaseChangeInning[21, 3] = 0;  // -7
                FStartBaseChangeInning[22, 3] = 2;
                FStartBaseChangeInning[23, 3] = 3;
                FStartBaseChangeInning[24, 3] = 5;  // -4 (-6)
                FStartBaseChangeInning[25, 3] = 6;
                FStartBaseChangeInning[26, 3] = 0;  // -3
                FStartBaseChangeInning[27, 3] = 0;
                FStartBaseChangeInning[28, 3] = 0;
                FStartBaseChangeInning[29, 3] = 0;  // 0 (-2)

                // Grade 0
                FStartBaseChangeInning[0, 4] = 1;   // No start
                // Column 4 again treats row 1 like row 0, then runs the cycle 0, 2, 3, 4, 5.
                FStartBaseChangeInning[1, 4] = 1;   // No start
                FStartBaseChangeInning[2, 4] = 2;
                FStartBaseChangeInning[3, 4] = 3;
                FStartBaseChangeInning[4, 4] = 4;   // -19
                FStartBaseChangeInning[5, 4] = 5;
                FStartBaseChangeInning[6, 4] = 0;
                FStartBaseChangeInning[7, 4] = 2;
                FStartBaseChangeInning[8, 4] = 3;
                FStartBaseChangeInning[9, 4] = 4;   // -16 (-18)
                FStartBaseChangeInning[10, 4] = 5;
                FStartBaseChangeInning[11, 4] = 0;  // -15
                FStartBaseChangeInning[12, 4] = 2;
                FStartBaseChangeInning[13, 4] = 3;
                FStartBaseChangeInning[14, 4] = 4;  // -12 (-14)
                FStartBaseChangeInning[15, 4] = 5;
                FStartBaseChangeInning[16, 4] = 0;  // -11
                FStartBaseChangeInning[17, 4] = 2;
                FStartBaseChangeInning[18, 4] = 3;
                FStartBaseChangeInning[19, 4] = 4;  // -8 (-10)
                FStartBaseChangeInning[20, 4] = 5;
                FStartBaseChangeInning[21, 4] = 0;  // -7
                FStartBaseChangeInning[22, 4] = 2;
                FStartBaseChangeInning[23, 4] = 3;
                FStartBaseChangeInning[24, 4] = 4;  // -4 (-6)
                FStartBaseChangeInning[25, 4] = 5;
                FStartBaseChangeInning[26, 4] = 0;  // -3
                FStartBaseChangeInning[27, 4] = 0;
                FStartBaseChangeInning[28, 4] = 0;
                FStartBaseChangeInning[29, 4] = 0;  // 0 (-2)
            }
            #endregion

            #region -- Relief Grade --
            /// <summary>
            /// Fills FReliefBaseLetter and FReliefBaseChangeBF for all 30 rows of columns 0..3,
            /// writing the two tables in alternating small groups; each statement sets its own
            /// cell, so the order does not matter. The letter columns match each other and the
            /// first four columns of FStartBaseLetter. Each BF column starts at 0, climbs inside a
            /// letter block, drops back at rows 7, 12, 17 and 22 where the letter rises, and
            /// repeats its row-26 value in rows 27..29.
            /// </summary>
            private void CreateReliefBaseGrade()
            {
                // Grade -25
                FReliefBaseLetter[0, 0] = 0;    // -25 (No start)
                // Column 0 BF climbs 2, 4, 7, 9, 11, 13 over rows 1..6 before dropping to 3 at row
                // 7. Example: ReliefBaseChangeBF(3, 0, false, 1) reads row 2, value 4.
                FReliefBaseLetter[1, 0] = 1;    // -20
                FReliefBaseLetter[2, 0] = 1;    // -15
                FReliefBaseLetter[3, 0] = 1;    // -10
                FReliefBaseChangeBF[0, 0] = 0;  // -25
                FReliefBaseChangeBF[1, 0] = 2;  // -20
                FReliefBaseChangeBF[2, 0] = 4;  // -15
                FReliefBaseChangeBF[3, 0] = 7;  // -10
                FReliefBaseLetter[4, 0] = 1;    // (Dead zone) -19 / -18 / -17 / -16
                FReliefBaseLetter[5, 0] = 1;    // (Dead zone) -14 / -13 / -12 / -11
                FReliefBaseLetter[6, 0] = 1;    // (Dead zone) -9 / -8 / -7
                FReliefBaseLetter[7, 0] = 2;    // -5 / -4
                FReliefBaseLetter[8, 0] = 2;    // -1
                FReliefBaseChangeBF[4, 0] = 9;  // (Dead zone) -19 / -18 / -17 / -16
                FReliefBaseChangeBF[5, 0] = 11; // (Dead zone) -14 / -13 / -12 / -11
                FReliefBaseChangeBF[6, 0] = 13; // (Dead zone) -9 / -8 / -7
                FReliefBaseChangeBF[7, 0] = 3;  // -5 / -4
                FReliefBaseChangeBF[8, 0] = 5;  // -1
                FReliefBaseLetter[9, 0] = 2;    // 0 (-2)
                FReliefBaseLetter[10, 0] = 2;   // 3 (+1)
                FReliefBaseLetter[11, 0] = 2;   // 5
                FReliefBaseLetter[12, 0] = 3;   // 10
                FReliefBaseLetter[13, 0] = 3;   // 11
                FReliefBaseChangeBF[9, 0] = 8;      // 0 (-2)
                FReliefBaseChangeBF[10, 0] = 11;    // 3 (+1)
                FReliefBaseChangeBF[11, 0] = 13;    // 5
                FReliefBaseChangeBF[12, 0] = 3;     // 10
                FReliefBaseChangeBF[13, 0] = 6;     // 11
                FReliefBaseLetter[14, 0] = 3;   // 15
                FReliefBaseLetter[15, 0] = 3;   // (Dead zone) 20 / 21 / 22 / 23
                FReliefBaseLetter[16, 0] = 3;   // (Dead zone) 25 / 26 / 27 / 28
                FReliefBaseLetter[17, 0] = 4;   // (Dead zone) 29 / 30 / 31
                FReliefBaseLetter[18, 0] = 4;   // (Dead zone) 33 / 34 / 35
                FReliefBaseChangeBF[14, 0] = 7;     // 15
                FReliefBaseChangeBF[15, 0] = 10;    // (Dead zone) 20 / 21 / 22 / 23
                FReliefBaseChangeBF[16, 0] = 12;    // (Dead zone) 25 / 26 / 27 / 28
                FReliefBaseChangeBF[17, 0] = 3;     // (Dead zone) 29 / 30 / 31
                FReliefBaseChangeBF[18, 0] = 6;     // (Dead zone) 33 / 34 / 35
                FReliefBaseLetter[19, 0] = 4;   // 36-42
                FReliefBaseLetter[20, 0] = 4;   // 45-51
                FReliefBaseLetter[21, 0] = 4;   // 55-59
                FReliefBaseLetter[22, 0] = 5;   // 65-70
                FReliefBaseLetter[23, 0] = 5;   // 75
                FReliefBaseChangeBF[19, 0] = 7;     // 36-42
                FReliefBaseChangeBF[20, 0] = 10;    // 45-51
                FReliefBaseChangeBF[21, 0] = 12;    // 55-59
                FReliefBaseChangeBF[22, 0] = 3;     // 65-70
                FReliefBaseChangeBF[23, 0] = 6;     // 75
                FReliefBaseLetter[24, 0] = 5;   // 80-101
                FReliefBaseLetter[25, 0] = 5;   // 105-122
                FReliefBaseLetter[26, 0] = 5;   // 125-143
                FReliefBaseLetter[27, 0] = 5;   // 145-164
                FReliefBaseLetter[28, 0] = 5;   // 165-184
                FReliefBaseLetter[29, 0] = 5;   // 185+
                FReliefBaseChangeBF[24, 0] = 7;     // 80-101
                FReliefBaseChangeBF[25, 0] = 10;    // 105-122
                FReliefBaseChangeBF[26, 0] = 12;    // 125-143
                FReliefBaseChangeBF[27, 0] = 12;    // 145-164
                FReliefBaseChangeBF[28, 0] = 12;    // 165-184
                FReliefBaseChangeBF[29, 0] = 12;    // 185+

                // Grade -20
                FReliefBaseLetter[0, 1] = 0;    // -20 (No start)
                // Column 1 is read only for pre-1950 cards with QRate 1, since every table lookup
                // moves a later card's QRate 1 to column 0. Example: ReliefBaseChangeBF(8, 1,
                // true, 1) reads [7,1] = 4, while a later card reads [7,0] = 3.
                FReliefBaseLetter[1, 1] = 1;    // -15
                FReliefBaseLetter[2, 1] = 1;    // -10
                FReliefBaseLetter[3, 1] = 1;    // -5
                FReliefBaseChangeBF[0, 1] = 0;  // -20
                FReliefBaseChangeBF[1, 1] = 3;  // -15
                FReliefBaseChangeBF[2, 1] = 5;  // -10
                FReliefBaseChangeBF[3, 1] = 9;  // -5
                FReliefBaseLetter[4, 1] = 1;    // (Dead zone) -14 / -13 / -12 / -11
                FReliefBaseLetter[5, 1] = 1;    // (Dead zone) -9 / -8 / -7 / -6
                FReliefBaseLetter[6, 1] = 1;    // -4 / -3
                FReliefBaseLetter[7, 1] = 2;    // 0
                FReliefBaseLetter[8, 1] = 2;    // 2
                FReliefBaseChangeBF[4, 1] = 12; // (Dead zone) -14 / -13 / -12 / -11
                FReliefBaseChangeBF[5, 1] = 15; // (Dead zone) -9 / -8 / -7 / -6
                FReliefBaseChangeBF[6, 1] = 18; // -4 / -3
                FReliefBaseChangeBF[7, 1] = 4;  // 0
                FReliefBaseChangeBF[8, 1] = 7;  // 2
                FReliefBaseLetter[9, 1] = 2;    // 4 / 5
                FReliefBaseLetter[10, 1] = 2;   // 9
                FReliefBaseLetter[11, 1] = 2;   // (Dead zone) 10 / 11 / 12 / 13
                FReliefBaseLetter[12, 1] = 3;   // 15
                FReliefBaseLetter[13, 1] = 3;   // 16
                FReliefBaseChangeBF[9, 1] = 10;     // 4 / 5
                FReliefBaseChangeBF[10, 1] = 13;    // 9
                FReliefBaseChangeBF[11, 1] = 17;    // (Dead zone) 10 / 11 / 12 / 13
                FReliefBaseChangeBF[12, 1] = 4;     // 15
                FReliefBaseChangeBF[13, 1] = 7;     // 16
                FReliefBaseLetter[14, 1] = 3;   // 19
                FReliefBaseLetter[15, 1] = 3;   // (Dead zone) 20 / 21 / 22 / 23
                FReliefBaseLetter[16, 1] = 3;   // 25
                FReliefBaseLetter[17, 1] = 4;   // (Dead zone) 29 / 30 / 31
                FReliefBaseLetter[18, 1] = 4;   // (Dead zone) 33 / 34 / 35
                FReliefBaseChangeBF[14, 1] = 10; // 19
                FReliefBaseChangeBF[15, 1] = 13; // (Dead zone) 20 / 21 / 22 / 23
                FReliefBaseChangeBF[16, 1] = 16; // 25
                FReliefBaseChangeBF[17, 1] = 4;  // (Dead zone) 29 / 30 / 31
                FReliefBaseChangeBF[18, 1] = 7;  // (Dead zone) 33 / 34 / 35
                FReliefBaseLetter[19, 1] = 4;   // 39-42
                FReliefBaseLetter[20, 1] = 4;   // 45-51
                FReliefBaseLetter[21, 1] = 4;   // 55-59
                FReliefBaseLetter[22, 1] = 5;   // 65-70
                FReliefBaseLetter[23, 1] = 5;   // 75
                FReliefBaseChangeBF[19, 1] = 10;    // 39-42
                FReliefBaseChangeBF[20, 1] = 13;    // 45-51
                FReliefBaseChangeBF[21, 1] = 16;    // 55-59
                FReliefBaseChangeBF[22, 1] = 4;     // 65-70
                FReliefBaseChangeBF[23, 1] = 7;     // 75
                FReliefBaseLetter[24, 1] = 5;       // 80-101
                FReliefBaseLetter[25, 1] = 5;       // 105-122
                FReliefBaseLetter[26, 1] = 5;       // 125-143
                FReliefBaseLetter[27, 1] = 5;       // 145-164
                FReliefBaseLetter[28, 1] = 5;       // 165-184
                FReliefBaseLetter[29, 1] = 5;       // 185+
                FReliefBaseChangeBF[24, 1] = 10;    // 80-101
                FReliefBaseChangeBF[25, 1] = 13;    // 105-122
                FReliefBaseChangeBF[26, 1] = 16;    // 125-143
                FReliefBaseChangeBF[27, 1] = 16;    // 145-164
                FReliefBaseChangeBF[28, 1] = 16;    // 165-184
                FReliefBaseChangeBF[29, 1] = 16;    // 185+

                // Grade -15
                FReliefBaseLetter[0, 2] = 0;    // -15 (No start)
                // Column 2 BF climbs 2, 3, 5, 7, 9, 11 over rows 1..6. Example:
                // ReliefBaseChangeBF(12, 2, false, 2) takes the grade-above-5 path and reads row
                // 10, value 9.
                FReliefBaseLetter[1, 2] = 1;    // -10
                FReliefBaseLetter[2, 2] = 1;    // -5
                FReliefBaseLetter[3, 2] = 1;    // 0
                FReliefBaseChangeBF[0, 2] = 0;  // -15
                FReliefBaseChangeBF[1, 2] = 2;  // -10
                FReliefBaseChangeBF[2, 2] = 3;  // -5
                FReliefBaseChangeBF[3, 2] = 5;  // 0
                FReliefBaseLetter[4, 2] = 1;    // -9 / -8 / -7 / -6
                FReliefBaseLetter[5, 2] = 1;    // (Dead zone) -4 / -3 / -2 / -1
                FReliefBaseLetter[6, 2] = 1;    // 2
                FReliefBaseLetter[7, 2] = 2;    // 4
                FReliefBaseLetter[8, 2] = 2;    // 6
                FReliefBaseChangeBF[4, 2] = 7;  // -9 / -8 / -7 / -6
                FReliefBaseChangeBF[5, 2] = 9;  // (Dead zone) -4 / -3 / -2 / -1
                FReliefBaseChangeBF[6, 2] = 11; // 2
                FReliefBaseChangeBF[7, 2] = 3;  // 4
                FReliefBaseChangeBF[8, 2] = 5;  // 6
                FReliefBaseLetter[9, 2] = 2;    // 7 / 8
                FReliefBaseLetter[10, 2] = 2;   // (Dead zone) 9 / 10 / 11 / 12
                FReliefBaseLetter[11, 2] = 2;   // 16
                FReliefBaseLetter[12, 2] = 3;   // 20
                FReliefBaseLetter[13, 2] = 3;   // 21
                FReliefBaseChangeBF[9, 2] = 7;      // 7 / 8
                FReliefBaseChangeBF[10, 2] = 9;     // (Dead zone) 9 / 10 / 11 / 12
                FReliefBaseChangeBF[11, 2] = 10;    // 16
                FReliefBaseChangeBF[12, 2] = 3;     // 20
                FReliefBaseChangeBF[13, 2] = 5;     // 21
                FReliefBaseLetter[14, 2] = 3;   // 24
                FReliefBaseLetter[15, 2] = 3;   // (Dead zone) 25 / 26 / 27 / 28
                FReliefBaseLetter[16, 2] = 3;   // 31
                FReliefBaseLetter[17, 2] = 4;   // 34
                FReliefBaseLetter[18, 2] = 4;   // (Dead zone) 35 / 36 / 37 / 38
                FReliefBaseChangeBF[14, 2] = 6;     // 24
                FReliefBaseChangeBF[15, 2] = 7;     // (Dead zone) 25 / 26 / 27 / 28
                FReliefBaseChangeBF[16, 2] = 9;     // 31
                FReliefBaseChangeBF[17, 2] = 3;     // 34
                FReliefBaseChangeBF[18, 2] = 5;     // (Dead zone) 35 / 36 / 37 / 38
                FReliefBaseLetter[19, 2] = 4;   // 42-45
                FReliefBaseLetter[20, 2] = 4;   // 51-53
                FReliefBaseLetter[21, 2] = 4;   // 56-58
                FReliefBaseLetter[22, 2] = 5;   // 65-67
                FReliefBaseLetter[23, 2] = 5;   // 70-72
                FReliefBaseChangeBF[19, 2] = 6;     // 42-45
                FReliefBaseChangeBF[20, 2] = 7;     // 51-53
                FReliefBaseChangeBF[21, 2] = 9;     // 56-58
                FReliefBaseChangeBF[22, 2] = 3;     // 65-67
                FReliefBaseChangeBF[23, 2] = 5;     // 70-72
                FReliefBaseLetter[24, 2] = 5;   // 75-83
                FReliefBaseLetter[25, 2] = 5;   // 90-113
                FReliefBaseLetter[26, 2] = 5;   // 120-136
                FReliefBaseLetter[27, 2] = 5;   // 145-157
                FReliefBaseLetter[28, 2] = 5;   // 165-180
                FReliefBaseLetter[29, 2] = 5;   // 185+
                FReliefBaseChangeBF[24, 2] = 6;     // 75-83
                FReliefBaseChangeBF[25, 2] = 7;     // 90-113
                FReliefBaseChangeBF[26, 2] = 9;     // 120-136
                FReliefBaseChangeBF[27, 2] = 9;     // 145-157
                FReliefBaseChangeBF[28, 2] = 9;     // 165-180
                FReliefBaseChangeBF[29, 2] = 9;     // 185+

                // Grade -10
                FReliefBaseLetter[0, 3] = 0;    // -10 (No start)
                // Column 3 BF climbs 2, 3, 4, 6, 7, 8 over rows 1..6. Example:
                // ReliefBaseLetter(23, 3, false, 1) reads row 22, letter 5, and ReliefBaseChangeBF
                // with the same arguments reads value 2.
                FReliefBaseLetter[1, 3] = 1;    // -5
                FReliefBaseLetter[2, 3] = 1;    // 0
                FReliefBaseLetter[3, 3] = 1;    // 5
                FReliefBaseChangeBF[0, 3] = 0;  // -10
                FReliefBaseChangeBF[1, 3] = 2;  // -5
                FReliefBaseChangeBF[2, 3] = 3;  // 0
                FReliefBaseChangeBF[3, 3] = 4;  // 5
                FReliefBaseLetter[4, 3] = 1;    // -1
                FReliefBaseLetter[5, 3] = 1;    // 6
                FReliefBaseLetter[6, 3] = 1;    // 7
                FReliefBaseLetter[7, 3] = 2;    // 8
                FReliefBaseLetter[8, 3] = 2;    // 10
                FReliefBaseChangeBF[4, 3] = 6;  // -1
                FReliefBaseChangeBF[5, 3] = 7;  // 6
                FReliefBaseChangeBF[6, 3] = 8;  // 7
                FReliefBaseChangeBF[7, 3] = 2;  // 8
                FReliefBaseChangeBF[8, 3] = 3;  // 10
                FReliefBaseLetter[9, 3] = 2;    // (Dead zone) 11 / 12 / 13 / 14
                FReliefBaseLetter[10, 3] = 2;   // (Dead zone) 16 / 17 / 18 / 19
                FReliefBaseLetter[11, 3] = 2;   // 20
                FReliefBaseLetter[12, 3] = 3;   // 30
                FReliefBaseLetter[13, 3] = 3;   // 31
                FReliefBaseChangeBF[9, 3] = 4;      // (Dead zone) 11 / 12 / 13 / 14
                FReliefBaseChangeBF[10, 3] = 5;     // (Dead zone) 16 / 17 / 18 / 19
                FReliefBaseChangeBF[11, 3] = 7;     // 20
                FReliefBaseChangeBF[12, 3] = 2;     // 30
                FReliefBaseChangeBF[13, 3] = 3;     // 31
                FReliefBaseLetter[14, 3] = 3;   // 36
                FReliefBaseLetter[15, 3] = 3;   // (Dead zone) 40 / 41 / 42 / 43
                FReliefBaseLetter[16, 3] = 3;   // 44
                FReliefBaseLetter[17, 3] = 4;   // 45
                FReliefBaseLetter[18, 3] = 4;   // 46
                FReliefBaseChangeBF[14, 3] = 4;     // 36
                FReliefBaseChangeBF[15, 3] = 5;     // (Dead zone) 40 / 41 / 42 / 43
                FReliefBaseChangeBF[16, 3] = 7;     // 44
                FReliefBaseChangeBF[17, 3] = 2;     // 45
                FReliefBaseChangeBF[18, 3] = 3;     // 46
                FReliefBaseLetter[19, 3] = 4;   // 48-51
                FReliefBaseLetter[20, 3] = 4;   // 56-57
                FReliefBaseLetter[21, 3] = 4;   // 61-62
                FReliefBaseLetter[22, 3] = 5;   // 65
                FReliefBaseLetter[23, 3] = 5;   // 70
                FReliefBaseChangeBF[19, 3] = 4;     // 48-51
                FReliefBaseChangeBF[20, 3] = 5;     // 56-57
                FReliefBaseChangeBF[21, 3] = 7;     // 61-62
                FReliefBaseChangeBF[22, 3] = 2;     // 65
                FReliefBaseChangeBF[23, 3] = 3;     // 70
                FReliefBaseLetter[24, 3] = 5;   // 75-82
                FReliefBaseLetter[25, 3] = 5;   // 85-100
                FReliefBaseLetter[26, 3] = 5;   // 105-120
                FReliefBaseLetter[27, 3] = 5;   // 125-140
                FReliefBaseLetter[28, 3] = 5;   // 145-166
                FReliefBaseLetter[29, 3] = 5;   // 170-186
                FReliefBaseChangeBF[24, 3] = 4;     // 75-82
                FReliefBaseChangeBF[25, 3] = 6;     // 85-100
                FReliefBaseChangeBF[26, 3] = 7;     // 105-120
                FReliefBaseChangeBF[27, 3] = 7;     // 125-140
                FReliefBaseChangeBF[28, 3] = 7;     // 145-166
                FReliefBaseChangeBF[29, 3] = 7;     // 170-186
            }
            #endregion

            #region -- Relief Cutoff BF --
            /// <summary>
            /// Fills FReliefCutoffBF for all 30 rows of columns 0..3. Row 0 holds 1 instead of the
            /// 0 in FReliefBaseChangeBF, and rows 1..6 equal the same rows of that table. After a
            /// short plateau, each column settles on the value FReliefBaseChangeBF holds in rows
            /// 26..29: 12, 16, 9 and 7 for columns 0 to 3.
            /// </summary>
            private void CreateReliefCutoffBF()
            {
                // Numbers in parentheses are spreadsheet-deemed (adjusted) QRates.

                // Grade -25
                FReliefCutoffBF[0, 0] = 1;  // -25
                // Column 0 holds 13 over rows 6..13 and 12 from row 14 on. Example:
                // ReliefCutoffBF(10, 0, false, 1) reads row 9, value 13.
                FReliefCutoffBF[1, 0] = 2;  // -20
                FReliefCutoffBF[2, 0] = 4;  // -15
                FReliefCutoffBF[3, 0] = 7;  // -10 (-12)
                FReliefCutoffBF[4, 0] = 9;  // (Dead zone) -19 / -18 / -17 / -16
                FReliefCutoffBF[5, 0] = 11; // (Dead zone) -14 / -13 / -12 / -11
                FReliefCutoffBF[6, 0] = 13; // -9 / -8 / -7 / -5 / -4
                FReliefCutoffBF[7, 0] = 13; // -1
                FReliefCutoffBF[8, 0] = 13; // 0 (-2)
                FReliefCutoffBF[9, 0] = 13; // (Dead zone) 3 (+1) / 5
                FReliefCutoffBF[10, 0] = 13;    // 10
                FReliefCutoffBF[11, 0] = 13;    // 11
                FReliefCutoffBF[12, 0] = 13;    // 15
                FReliefCutoffBF[13, 0] = 13;    // (Dead zone) 20 / 21 / 22 / 23
                FReliefCutoffBF[14, 0] = 12;    // 25
                FReliefCutoffBF[15, 0] = 12;    // (Dead zone) 29 / 30 / 31
                FReliefCutoffBF[16, 0] = 12;    // (Dead zone) 33 / 34 / 35
                FReliefCutoffBF[17, 0] = 12;    // 36-42
                FReliefCutoffBF[18, 0] = 12;    // 45-51
                FReliefCutoffBF[19, 0] = 12;    // 55-59
                FReliefCutoffBF[20, 0] = 12;    // 65-70
                FReliefCutoffBF[21, 0] = 12;    // 75
                FReliefCutoffBF[22, 0] = 12;    // 80-101
                FReliefCutoffBF[23, 0] = 12;    // 105-122
                FReliefCutoffBF[24, 0] = 12;    // 125-143
                FReliefCutoffBF[25, 0] = 12;    // 145-164
                FReliefCutoffBF[26, 0] = 12;    // 165-184
                FReliefCutoffBF[27, 0] = 12;    // 185+
                FReliefCutoffBF[28, 0] = 12;    // N/A
                FReliefCutoffBF[29, 0] = 12;    // N/A

                // Grade -20
                FReliefCutoffBF[0, 1] = 1;  // -20
                // Column 1 holds 18 at rows 6..8, 17 at rows 9..13 and 16 after that. Example:
                // ReliefCutoffBF(8, 1, true, 1) reads row 7, value 18, while a later card reads
                // [7,0] = 13.
                FReliefCutoffBF[1, 1] = 3;  // -15
                FReliefCutoffBF[2, 1] = 5;  // -10
                FReliefCutoffBF[3, 1] = 9;  // -5
                FReliefCutoffBF[4, 1] = 12; // (Dead zone) -14 / -13 / -12 / -11
                FReliefCutoffBF[5, 1] = 15; // (Dead zone) -9 / -8 / -7 / -6
                FReliefCutoffBF[6, 1] = 18; // -4 / -3
                FReliefCutoffBF[7, 1] = 18; // 0 (-2)
                FReliefCutoffBF[8, 1] = 18; // 2 (+1)
                FReliefCutoffBF[9, 1] = 17; // 4 / 5
                FReliefCutoffBF[10, 1] = 17;    // 9
                FReliefCutoffBF[11, 1] = 17;    // (Dead zone) 10 / 11 / 12 / 13
                FReliefCutoffBF[12, 1] = 17;    // 15
                FReliefCutoffBF[13, 1] = 17;    // 16
                FReliefCutoffBF[14, 1] = 16;    // 19
                FReliefCutoffBF[15, 1] = 16;    // (Dead zone) 20 / 21 / 22 / 23
                FReliefCutoffBF[16, 1] = 16;    // 25
                FReliefCutoffBF[17, 1] = 16;    // (Dead zone) 29 / 30 / 31
                FReliefCutoffBF[18, 1] = 16;    // (Dead zone) 33 / 34 / 35
                FReliefCutoffBF[19, 1] = 16;    // 39-42
                FReliefCutoffBF[20, 1] = 16;    // 45-51
                FReliefCutoffBF[21, 1] = 16;    // 55-59
                FReliefCutoffBF[22, 1] = 16;    // 65-70
                FReliefCutoffBF[23, 1] = 16;    // 75
                FReliefCutoffBF[24, 1] = 16;    // 80-101
                FReliefCutoffBF[25, 1] = 16;    // 105-122
                FReliefCutoffBF[26, 1] = 16;    // 125-143
                FReliefCutoffBF[27, 1] = 16;    // 145-164
                FReliefCutoffBF[28, 1] = 16;    // 165-184
                FReliefCutoffBF[29, 1] = 16;    // 185+

                // Grade -15
                FReliefCutoffBF[0, 2] = 1;  // -15
                // Column 2 holds 11 at rows 6..8, 10 at rows 9..13 and 9 after that. Example:
                // ReliefCutoffBF(3, 2, true, 2) takes the grade-below-5 path and reads row 2,
                // value 3.
                FReliefCutoffBF[1, 2] = 2;  // -10
                FReliefCutoffBF[2, 2] = 3;  // -5
                FReliefCutoffBF[3, 2] = 5;  // 0 (-2)
                FReliefCutoffBF[4, 2] = 7;  // -9 / -8 / -7 / -6
                FReliefCutoffBF[5, 2] = 9;  // (Dead zone) -4 / -3 / -2 / -1
                FReliefCutoffBF[6, 2] = 11; // 2 (+1)
                FReliefCutoffBF[7, 2] = 11; // 4
                FReliefCutoffBF[8, 2] = 11; // 6
                FReliefCutoffBF[9, 2] = 10; // 7 / 8
                FReliefCutoffBF[10, 2] = 10;    // (Dead zone) 9 / 10 / 11 / 12
                FReliefCutoffBF[11, 2] = 10;    // 16
                FReliefCutoffBF[12, 2] = 10;    // 20
                FReliefCutoffBF[13, 2] = 10;    // 21
                FReliefCutoffBF[14, 2] = 9; // 24
                FReliefCutoffBF[15, 2] = 9; // (Dead zone) 25 / 26 / 27 / 28
                FReliefCutoffBF[16, 2] = 9; // 31
                FReliefCutoffBF[17, 2] = 9; // 34
                FReliefCutoffBF[18, 2] = 9; // (Dead zone) 35 / 36 / 37 / 38
                FReliefCutoffBF[19, 2] = 9; // 42-45
                FReliefCutoffBF[20, 2] = 9; // 51-53
                FReliefCutoffBF[21, 2] = 9; // 56-58
                FReliefCutoffBF[22, 2] = 9; // 65-67
                FReliefCutoffBF[23, 2] = 9; // 70-72
                FReliefCutoffBF[24, 2] = 9; // 75-83
                FReliefCutoffBF[25, 2] = 9; // 90-113
                FReliefCutoffBF[26, 2] = 9; // 120-136
                FReliefCutoffBF[27, 2] = 9; // 145-157
                FReliefCutoffBF[28, 2] = 9; // 165-180
                FReliefCutoffBF[29, 2] = 9; // 185+

                // Grade -10
                FReliefCutoffBF[0, 3] = 1;  // -10
                // Column 3 holds 8 at rows 6..8 and 7 from row 9 on. Example: ReliefCutoffBF(31,
                // 3, false, 2) reads row 29, value 7; 31 is the highest grade any spreadsheet can
                // pass here without throwing.
                FReliefCutoffBF[1, 3] = 2;  // -5
                FReliefCutoffBF[2, 3] = 3;  // 0
                FReliefCutoffBF[3, 3] = 4;  // 5
                FReliefCutoffBF[4, 3] = 6;  // 1 / 2
                FReliefCutoffBF[5, 3] = 7;  // 6
                FReliefCutoffBF[6, 3] = 8;  // 7
                FReliefCutoffBF[7, 3] = 8;  // 8
                FReliefCutoffBF[8, 3] = 8;  // 10
                FReliefCutoffBF[9, 3] = 7;  // (Dead zone) 11 / 12 / 13 / 14
                FReliefCutoffBF[10, 3] = 7; // (Dead zone) 16 / 17 / 18 / 19
                FReliefCutoffBF[11, 3] = 7; // 20
                FReliefCutoffBF[12, 3] = 7; // 30 (29)
                FReliefCutoffBF[13, 3] = 7; // 31
                FReliefCutoffBF[14, 3] = 7; // 36
                FReliefCutoffBF[15, 3] = 7; // (Dead zone) 40 / 41 / 42 / 43
                FReliefCutoffBF[16, 3] = 7; // 44
                FReliefCutoffBF[17, 3] = 7; // 45
                FReliefCutoffBF[18, 3] = 7; // 46
                FReliefCutoffBF[19, 3] = 7; // 48-51
                FReliefCutoffBF[20, 3] = 7; // 56-57
                FReliefCutoffBF[21, 3] = 7; // 61-62
                FReliefCutoffBF[22, 3] = 7; // 65 (64)
                FReliefCutoffBF[23, 3] = 7; // 70 (69)
                FReliefCutoffBF[24, 3] = 7; // 75-82
                FReliefCutoffBF[25, 3] = 7; // 85-100 (84-101)
                FReliefCutoffBF[26, 3] = 7; // 105-120 (102-121)
                FReliefCutoffBF[27, 3] = 7; // 125-140 (122-142, 143)
                FReliefCutoffBF[28, 3] = 7; // 145-166 (144-163, 184)
                FReliefCutoffBF[29, 3] = 7; // 170-186 (164-183, 185+)
            }
            #endregion
            #endregion
        }
        #endregion

        #region === Player Base Card ===
        /// <summary>
        /// Mutable record for one player. Each private field is exposed through one property. The
        /// setters store the value as given, PinchHitDisplay and PinchRunDisplay have no setter,
        /// and the public arrays are reached directly. The constructor gives every field a starting
        /// value except FPitcherReliefRating and FOnlyRelief, which keep the runtime defaults null
        /// and false. Apart from storage, it offers three helpers that turn integer ratings into
        /// short letter codes.
        /// </summary>
        public class PlayerCardClass
        {
            #region ~~~ Public/Private Functions ~~~
            /// <summary>
            /// Identity and card-attribute fields. Strings start empty or as a placeholder in the
            /// constructor, and the setters accept null or any text without checks.
            /// </summary>
            private Int32 FPlayerID;
            private Int32 FTeamID;
            private String FShortName;
            private String FNameOne;
            private String FNameTwo;
            private String FBats;
            private String FThrows;
            private String FHeight;
            private Int32 FWeight;
            private String FBorn;
            private Boolean FSingleColumn;
            private Int32 FInjury;
            private Int32 FSpeed;
            private String FFieldPositions;
            private String FSteal;
            private Int32 FArm;
            private Boolean FIsPitcher;
            private String FPitcherGrade;
            private String FPitcherReliefRating;
            private Boolean FOnlyRelief;
            /// <summary>
            /// GetPitcherControlRating turns this into a letter code: -3..1 have their own codes
            /// and any other value becomes WW.
            /// </summary>
            private Int32 FControlRating;
            /// <summary>
            /// GetPitcherKRating turns this into a code: only 0, 2, 4, 6, 8 and 10 have their own
            /// codes, and everything else becomes V.
            /// </summary>
            private Int32 FKRating;
            private Int32 FSeason;

            /// <summary>
            /// Thirty-six string slots, null until a caller fills them. This class never reads or
            /// writes them after creating the array, and because it is a public field, the array
            /// itself can be replaced.
            /// </summary>
            public String[] ArrayResult = new String[36];

            /// <summary>
            /// Five nine-element counters, zero at creation and not touched again by this class.
            /// Callers index them directly, so any index outside 0..8 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public Int32[] FieldAssists = new Int32[9];
            public Int32[] FieldPutouts = new Int32[9];
            public Int32[] FieldErrors = new Int32[9];
            public Int32[] FieldDPs = new Int32[9];
            public Int32[] FieldPAP = new Int32[9];

            #region -- Stats --

            #region --- Batting ---
            // Seasonal Stats
            private Int32 FSGamesPlayed;
            /// <summary>
            /// Seasonal batting totals. The three averages are display strings starting at ".000",
            /// kept apart from the Double averages in the fielding region. Nothing here keeps the
            /// two forms in step or works out any average from the counts.
            /// </summary>
            private Int32 FSAtBats;
            private Int32 FSRuns;
            private Int32 FSHits;
            private Int32 FSHomeruns;
            private Int32 FSRBI;
            private Int32 FSSB;
            private String FBattingAverage;
            private String FSluggingAverage;
            private String FOnBasePercentage;
            // Game Stats
            private Int32 FAtBats;
            /// <summary>
            /// Per-game batting counters, each set on its own. No property works out Hits from
            /// Singles..Homeruns or checks that the parts add up.
            /// </summary>
            private Int32 FHits;
            private Int32 FSingles;
            private Int32 FDoubles;
            private Int32 FTriples;
            private Int32 FHomeruns;
            private Int32 FWalks;
            private Int32 FHBP;
            private Int32 FStrikeouts;
            private Int32 FRuns;
            private Int32 FRBI;
            private Int32 FSAF;
            private Int32 FSAC;
            private Int32 FSBA;
            private Int32 FSB;
            private Int32 FIBB;
            private Int32 FGIDP;
            private Int32 FPinchHit;
            private Int32 FPassedBalls;
            private Int32 FLOB;
            #endregion

            #region --- Pitching ---
            // Seasonal Stats
            private Int32 FPGames;
            /// <summary>
            /// Seasonal pitching totals. Innings and the numeric ERA are Doubles, and FPERA is a
            /// separate string form that is not derived from FDBLPERA.
            /// </summary>
            private Int32 FPGamesStarted;
            private Double FPInnings;
            private Int32 FPWins;
            private Int32 FPLosses;
            private Int32 FPSaves;
            private String FPERA;
            private Double FDBLPERA;
            private Int32 FPWalks;
            private Int32 FPStrikeouts;
            private Int32 FPHomeruns;
            // Game Stats
            private Boolean FUsedInGame;
            /// <summary>
            /// The two display strings start empty and have get-only properties, so outside code
            /// cannot change them, and nothing in this class assigns them after the constructor.
            /// </summary>
            private String FPinchHitDisplay;
            private String FPinchRunDisplay;
            private Int32 FGameStart;
            private Int32 FGameRelief;
            private Double FInningsPitched;
            private Int32 FHitsAllowed;
            private Int32 FRunsAllowed;
            private Int32 FEarnedRunsAllowed;
            private Int32 FHRAllowed;
            private Int32 FBattersStruckout;
            private Int32 FBattersWalked;
            private Int32 FSaves;
            private Int32 FBlownSaves;
            private Int32 FGameWon;
            private Int32 FGameLoss;
            private Int32 FIntentionalWalks;
            private Int32 FBattersHit;
            private Int32 FBattersFaced;
            private Int32 FInducedDPs;
            private Int32 FWildPitches;
            private Int32 FBalks;
            private Int32 FCompleteGames;
            private Int32 FShutouts;
            private String FHRRating;
            private String FDPRating;
            private String FCanPitch;
            /// <summary>
            /// Grade, QRate, letter, cutoff, base-change and adjustment values for starting and
            /// relief use. Their names parallel the APRules methods, but the two classes do not
            /// refer to each other, so each value here is whatever a caller stored.
            /// </summary>
            private Int32 FStartGrade;
            private Int32 FReliefGrade;
            private Int32 FStartQRating;
            private Int32 FReliefQRating;
            private Int32 FCurrentLetter;
            private Int32 FStartCutOffInning;
            private Int32 FStartBaseChangeInning;
            private Int32 FStartAdjustmentInning;
            private Int32 FStartAdjustmentCount;
            private Int32 FStartBaseRunners;
            /// <summary>
            /// Flag and counters with no logic attached in this class; the constructor clears them
            /// to false and 0.
            /// </summary>
            private Boolean FBaseChangeReached;
            private Int32 FReliefCutOffBF;
            private Int32 FReliefBaseChangeBF;
            private Int32 FReliefAdjustmentBF;
            private Int32 FReliefAdjustmentHA;
            private Int32 FReliefAdjustmentCount;
            #endregion

            #region --- Seasonal Fielding ---
            /// <summary>
            /// Seasonal fielding and rate fields; the constructor starts the three Double averages
            /// at 0.
            /// </summary>
            private Int32 FSGames;
            private Int32 FSDefGames;
            private Int32 FSPA;
            private Double FSBattingAverage;
            private Double FSSluggingAverage;
            private Double FSOnBasePercentage;

            #endregion

            #endregion
            #endregion

            #region ~~~ Cloned Variables ~~~
            /// <summary>
            /// Fields given fixed starting values by the constructor (CardError53 15, LMN and GHI
            /// the string "No"); nothing in this class reads them.
            /// </summary>
            private Int32 FCardError53;
            private Int32 FHRCardCheck;
            private String FLMN;
            private String FGHI;
            private Int32 FHolds;
            private Int32 FBatterAB;
            #endregion

            /// <summary>
            /// Starts true for every new card.
            /// </summary>
            private Boolean FActiveOnRoster;

            /// <summary>
            /// Puts the card in a blank state: numbers at 0, strings empty or placeholder text
            /// ("Player Name", "N/N", ".000", "No"), and SingleColumn and ActiveOnRoster true.
            /// StartQRating 4 and ReliefQRating 3 are the last column indexes of the APRules start
            /// and relief tables. StartCutOffInning and StartBaseChangeInning start at 1, the value
            /// row 0 of both start tables holds in every column.
            /// </summary>
            public PlayerCardClass()
            {
                FPlayerID = 0;
                FTeamID = 0;
                // A placeholder name rather than an empty string, while NameOne and NameTwo start
                // empty.
                FShortName = "Player Name";
                FNameOne = "";
                FNameTwo = "";
                FBats = "";
                FThrows = "";
                FHeight = "";
                FWeight = 0;
                FBorn = "";
                FSingleColumn = true;
                FInjury = 0;
                FSpeed = 0;
                FFieldPositions = "";
                // Steal starts as the text "N/N" rather than empty.
                FSteal = "N/N";
                FArm = 0;
                FIsPitcher = false;
                FPitcherGrade = "";
                FControlRating = 0;
                FKRating = 0;
                FSeason = 0;

                FSGamesPlayed = 0;
                FSAtBats = 0;
                FSRuns = 0;
                FSHits = 0;
                FSHomeruns = 0;
                FSRBI = 0;
                FSSB = 0;
                // The averages start as three-decimal display text, not as numbers.
                FBattingAverage = ".000";
                FSluggingAverage = ".000";
                FOnBasePercentage = ".000";
                FPGames = 0;
                FPGamesStarted = 0;
                FPInnings = 0;
                FPWins = 0;
                FPLosses = 0;
                FPSaves = 0;
                FPERA = "";
                FDBLPERA = 0;
                FPWalks = 0;
                FPStrikeouts = 0;
                FPHomeruns = 0;

                // Game state starts clean: not used in the game and no display text.
                FUsedInGame = false;
                FPinchHitDisplay = "";
                FPinchRunDisplay = "";

                FAtBats = 0;
                FHits = 0;
                FSingles = 0;
                FDoubles = 0;
                FTriples = 0;
                FHomeruns = 0;
                FWalks = 0;
                FHBP = 0;
                FStrikeouts = 0;
                FRuns = 0;
                FRBI = 0;
                FSAF = 0;
                FSAC = 0;
                FSBA = 0;
                FSB = 0;
                FIBB = 0;
                FGIDP = 0;
                FPinchHit = 0;
                FPassedBalls = 0;
                FLOB = 0;
                FGameStart = 0;
                FGameRelief = 0;
                FInningsPitched = 0;
                FHitsAllowed = 0;
                FRunsAllowed = 0;
                FEarnedRunsAllowed = 0;
                FHRAllowed = 0;
                FBattersStruckout = 0;
                FBattersWalked = 0;
                FSaves = 0;
                FBlownSaves = 0;
                FGameWon = 0;
                FGameLoss = 0;
                FIntentionalWalks = 0;
                FBattersHit = 0;
                FBattersFaced = 0;
                FInducedDPs = 0;
                FWildPitches = 0;
                FBalks = 0;
                FCompleteGames = 0;
                FShutouts = 0;
                FHRRating = "";
                FDPRating = "";
                FCanPitch = "";

                FStartGrade = 0;
                FReliefGrade = 0;
                // Q-rating defaults: 4 is the last column of the five-column APRules start tables
                // and 3 the last of the four-column relief tables, so each indexes a valid column
                // there.
                FStartQRating = 4;
                FReliefQRating = 3;
                FCurrentLetter = 0;
                // Both start at 1, the value row 0 holds in every column of FStartCutoffInning and
                // FStartBaseChangeInning; the relief BF fields below start at 0.
                FStartCutOffInning = 1;
                FStartBaseChangeInning = 1;
                FStartAdjustmentInning = 0;
                FStartAdjustmentCount = 0;
                FStartBaseRunners = 0;
                FBaseChangeReached = false;
                FReliefCutOffBF = 0;
                FReliefBaseChangeBF = 0;
                FReliefAdjustmentBF = 0;
                FReliefAdjustmentHA = 0;
                FReliefAdjustmentCount = 0;

                FSGames = 0;
                FSDefGames = 0;
                FSPA = 0;
                FSBattingAverage = 0;
                FSSluggingAverage = 0;
                FSOnBasePercentage = 0;

                FCardError53 = 15;
                FHRCardCheck = 0;
                FLMN = "No";
                FGHI = "No";
                FHolds = 0;
                FBatterAB = 0;

                FActiveOnRoster = true;
            }

            #region === Public Functions ===
            /// <summary>
            /// Describes the KRating of the card passed in, not of this instance, so it works for
            /// any card object; to describe this card, pass the card itself. A null argument throws
            /// NullReferenceException when KRating is read. Example: KRating 6 gives XY, while 3,
            /// 12 or -2 give V, because only the six listed even values have their own codes.
            /// </summary>
            public String GetPitcherKRating(
                EditCardClasses.PlayerCardClass pc
                )
            {
                String FResult = "";

                Int32 i = pc.KRating;
                if (i == 0)
                    FResult = "";
                else
                    if (i == 2)
                        FResult = "X";
                    else
                        if (i == 4)
                            FResult = "Y";
                        else
                            if (i == 6)
                                FResult = "XY";
                            else
                                if (i == 8)
                                    FResult = "XX";
                                else
                                    if (i == 10)
                                        FResult = "XXX";
                                    else
                                        FResult = "V";

                return FResult;
            }


            /// <summary>
            /// Returns W at once for a card that is neither flagged IsPitcher nor has ", P" in
            /// FieldPositions. The search is an ordinal substring match, so the comma and space
            /// must both be present. Otherwise it maps ControlRating the same way
            /// GetPitcherControlLetter does, so a non-pitcher and a pitcher rated 1 both read W.
            /// </summary>
            public String GetPitcherControlRating(
                EditCardClasses.PlayerCardClass pc
                )
            {
                // || stops at IsPitcher, so FieldPositions is read only when IsPitcher is false,
                // and a null FieldPositions then throws NullReferenceException. Example: IsPitcher
                // false with FieldPositions "SS, P" goes on to the mapping, while "P" alone
                // returns W.
                if (!(pc.IsPitcher || pc.FieldPositions.Contains(", P")))
                    return "W"; // for Designated Pitchers

                String FResult = "";

                // Reads the argument's rating, not this instance's. Example: -2 gives ZZ, 0 gives
                // an empty string, and 2 or -5 give WW.
                Int32 i = pc.ControlRating;
                if (i == -3)
                    FResult = "ZZZ";
                else
                    if (i == -2)
                        FResult = "ZZ";
                    else
                        if (i == -1)
                            FResult = "Z";
                        else
                            if (i == 0)
                                FResult = "";
                            else
                                if (i == 1)
                                    FResult = "W";
                                else
                                    FResult = "WW";

                return FResult;

            }


            /// <summary>
            /// Applies the same mapping as the second half of GetPitcherControlRating to a bare
            /// rating, with no card and no pitcher check, so it cannot throw. Only -3..1 have their
            /// own codes; every other value, above 1 or below -3, gives WW.
            /// </summary>
            public String GetPitcherControlLetter(
                Int32 iRating
                )
            {
                String FResult = "";

                if (iRating == -3)
                    FResult = "ZZZ";
                else
                    if (iRating == -2)
                        FResult = "ZZ";
                    else
                        if (iRating == -1)
                            FResult = "Z";
                        else
                            if (iRating == 0)
                                FResult = "";
                            else
                                if (iRating == 1)
                                    FResult = "W";
                                else
                                    FResult = "WW";

                return FResult;

            }

            #endregion

            #region === Get Set ===
            #region --- Name Display ---
            /// <summary>
            /// Stored as given with no uniqueness or range check; the constructor starts it at 0.
            /// </summary>
            public Int32 PlayerID
            {
                get
                {
                    return FPlayerID;
                }
                set
                {
                    FPlayerID = value;
                }
            }

            public Int32 TeamID
            {
                get
                {
                    return FTeamID;
                }
                set
                {
                    FTeamID = value;
                }
            }

            public String ShortName
            {
                get
                {
                    return FShortName;
                }
                set
                {
                    FShortName = value;
                }
            }

            public String NameOne
            {
                get
                {
                    return FNameOne;
                }
                set
                {
                    FNameOne = value;
                }
            }

            public String NameTwo
            {
                get
                {
                    return FNameTwo;
                }
                set
                {
                    FNameTwo = value;
                }
            }
            #endregion

            #region --- Player DB Details ---
            /// <summary>
            /// Handedness and physical fields are free text or plain integers with no validation;
            /// the constructor starts the strings empty and Weight at 0.
            /// </summary>
            public String Bats
            {
                get
                {
                    return FBats;
                }
                set
                {
                    FBats = value;
                }
            }

            public String Throws
            {
                get
                {
                    return FThrows;
                }
                set
                {
                    FThrows = value;
                }
            }

            public String Height
            {
                get
                {
                    return FHeight;
                }
                set
                {
                    FHeight = value;
                }
            }

            public Int32 Weight
            {
                get
                {
                    return FWeight;
                }
                set
                {
                    FWeight = value;
                }
            }

            public String Born
            {
                get
                {
                    return FBorn;
                }
                set
                {
                    FBorn = value;
                }
            }

            /// <summary>
            /// Starts true in the constructor; nothing in this class reads it.
            /// </summary>
            public Boolean SingleColumn
            {
                get
                {
                    return FSingleColumn;
                }
                set
                {
                    FSingleColumn = value;
                }
            }

            public Int32 Injury
            {
                get
                {
                    return FInjury;
                }
                set
                {
                    FInjury = value;
                }
            }

            public Int32 Speed
            {
                get
                {
                    return FSpeed;
                }
                set
                {
                    FSpeed = value;
                }
            }

            /// <summary>
            /// GetPitcherControlRating searches this string for ", P" when IsPitcher is false, so
            /// assigning null makes that call throw.
            /// </summary>
            public String FieldPositions
            {
                get
                {
                    return FFieldPositions;
                }
                set
                {
                    FFieldPositions = value;
                }
            }

            public String Steal
            {
                get
                {
                    return FSteal;
                }
                set
                {
                    FSteal = value;
                }
            }

            public Int32 Arm
            {
                get
                {
                    return FArm;
                }
                set
                {
                    FArm = value;
                }
            }

            /// <summary>
            /// Either this flag or ", P" in FieldPositions makes GetPitcherControlRating map
            /// ControlRating instead of returning W.
            /// </summary>
            public Boolean IsPitcher
            {
                get
                {
                    return FIsPitcher;
                }
                set
                {
                    FIsPitcher = value;
                }
            }

            public String PitcherGrade
            {
                get
                {
                    return FPitcherGrade;
                }
                set
                {
                    FPitcherGrade = value;
                }
            }

            /// <summary>
            /// Its field is not set by the constructor, so this returns null until assigned.
            /// </summary>
            public String PitcherReliefRating
            {
                get
                {
                    return FPitcherReliefRating;
                }
                set
                {
                    FPitcherReliefRating = value;
                }
            }

            /// <summary>
            /// Its field is not set by the constructor, so this reads false until assigned.
            /// </summary>
            public Boolean OnlyRelief
            {
                get
                {
                    return FOnlyRelief;
                }
                set
                {
                    FOnlyRelief = value;
                }
            }

            /// <summary>
            /// Any Int32 is accepted; the letter helpers give their own codes only for -3..1.
            /// </summary>
            public Int32 ControlRating
            {
                get
                {
                    return FControlRating;
                }
                set
                {
                    FControlRating = value;
                }
            }

            /// <summary>
            /// Any Int32 is accepted; GetPitcherKRating gives its own codes only for 0, 2, 4, 6, 8
            /// and 10.
            /// </summary>
            public Int32 KRating
            {
                get
                {
                    return FKRating;
                }
                set
                {
                    FKRating = value;
                }
            }

            public Int32 Season
            {
                get
                {
                    return FSeason;
                }
                set
                {
                    FSeason = value;
                }
            }
            #endregion

            #region --- Seasonal Stats ---
            // Batting
            public Int32 SGamesPlayed
            {
                get
                {
                    return FSGamesPlayed;
                }
                set
                {
                    // Convert.ToInt32 on an Int32 returns the same number, so this stores value
                    // unchanged, like the other setters.
                    FSGamesPlayed = Convert.ToInt32(value);
                }
            }

            public Int32 SAtBats
            {
                get
                {
                    return FSAtBats;
                }
                set
                {
                    FSAtBats = value;
                }
            }

            public Int32 SRuns
            {
                get
                {
                    return FSRuns;
                }
                set
                {
                    FSRuns = value;
                }
            }

            public Int32 SHits
            {
                get
                {
                    return FSHits;
                }
                set
                {
                    FSHits = value;
                }
            }

            public Int32 SHomeruns
            {
                get
                {
                    return FSHomeruns;
                }
                set
                {
                    FSHomeruns = value;
                }
            }

            public Int32 SRBI
            {
                get
                {
                    return FSRBI;
                }
                set
                {
                    FSRBI = value;
                }
            }

            public Int32 SSB
            {
                get
                {
                    return FSSB;
                }
                set
                {
                    FSSB = value;
                }
            }

            /// <summary>
            /// Stored as text, starting at ".000"; no parsing or formatting is applied.
            /// </summary>
            public String BattingAverage
            {
                get
                {
                    return FBattingAverage;
                }
                set
                {
                    FBattingAverage = value;
                }
            }

            public String SluggingAverage
            {
                get
                {
                    return FSluggingAverage;
                }
                set
                {
                    FSluggingAverage = value;
                }
            }

            public String OnBasePercentage
            {
                get
                {
                    return FOnBasePercentage;
                }
                set
                {
                    FOnBasePercentage = value;
                }
            }

            // Pitching
            public Int32 PGames
            {
                get
                {
                    return FPGames;
                }
                set
                {
                    FPGames = value;
                }
            }

            public Int32 PWins
            {
                get
                {
                    return FPWins;
                }
                set
                {
                    FPWins = value;
                }
            }

            public Int32 PLosses
            {
                get
                {
                    return FPLosses;
                }
                set
                {
                    FPLosses = value;
                }
            }

            public Int32 PSaves
            {
                get
                {
                    return FPSaves;
                }
                set
                {
                    FPSaves = value;
                }
            }

            /// <summary>
            /// String form of ERA, starting empty; it is not derived from DBLPERA.
            /// </summary>
            public String PERA
            {
                get
                {
                    return FPERA;
                }
                set
                {
                    FPERA = value;
                }
            }

            /// <summary>
            /// Numeric ERA, starting at 0; setting it does not update PERA.
            /// </summary>
            public Double DBLPERA
            {
                get
                {
                    return FDBLPERA;
                }
                set
                {
                    FDBLPERA = value;
                }
            }

            public Int32 PWalks
            {
                get
                {
                    return FPWalks;
                }
                set
                {
                    FPWalks = value;
                }
            }

            public Int32 PStrikeouts
            {
                get
                {
                    return FPStrikeouts;
                }
                set
                {
                    FPStrikeouts = value;
                }
            }

            public Int32 PHomeruns
            {
                get
                {
                    return FPHomeruns;
                }
                set
                {
                    FPHomeruns = value;
                }
            }

            /// <summary>
            /// Innings as a Double, with no rounding or fraction rule applied here.
            /// </summary>
            public Double PInnings
            {
                get
                {
                    return FPInnings;
                }
                set
                {
                    FPInnings = value;
                }
            }

            public Int32 PGamesStarted
            {
                get
                {
                    return FPGamesStarted;
                }
                set
                {
                    FPGamesStarted = value;
                }
            }
            #endregion
            
            #region --- Game Recorded Stats ---
            /// <summary>
            /// Starts false; nothing in this class sets it afterwards.
            /// </summary>
            public Boolean UsedInGame
            {
                get
                {
                    return FUsedInGame;
                }
                set
                {
                    FUsedInGame = value;
                }
            }

            /// <summary>
            /// Get-only: the constructor sets the field to an empty string and nothing else in this
            /// class assigns it, so this returns an empty string.
            /// </summary>
            public String PinchHitDisplay
            {
                get
                {
                    return FPinchHitDisplay;
                }
            }

            /// <summary>
            /// Get-only like PinchHitDisplay, returning the empty string the constructor set.
            /// </summary>
            public String PinchRunDisplay
            {
                get
                {
                    return FPinchRunDisplay;
                }
            }

            // Batting
            public Int32 AtBats
            {
                get
                {
                    return FAtBats;
                }
                set
                {
                    FAtBats = value;
                }
            }

            /// <summary>
            /// Per-game batting properties store values as given; no setter adjusts a related
            /// count.
            /// </summary>
            public Int32 Hits
            {
                get
                {
                    return FHits;
                }
                set
                {
                    FHits = value;
                }
            }

            public Int32 Singles
            {
                get
                {
                    return FSingles;
                }
                set
                {
                    FSingles = value;
                }
            }

            public Int32 Doubles
            {
                get
                {
                    return FDoubles;
                }
                set
                {
                    FDoubles = value;
                }
            }

            public Int32 Triples
            {
                get
                {
                    return FTriples;
                }
                set
                {
                    FTriples = value;
                }
            }

            public Int32 Homeruns
            {
                get
                {
                    return FHomeruns;
                }
                set
                {
                    FHomeruns = value;
                }
            }

            public Int32 Walks
            {
                get
                {
                    return FWalks;
                }
                set
                {
                    FWalks = value;
                }
            }

            public Int32 HBP
            {
                get
                {
                    return FHBP;
                }
                set
                {
                    FHBP = value;
                }
            }

            public Int32 Strikeouts
            {
                get
                {
                    return FStrikeouts;
                }
                set
                {
                    FStrikeouts = value;
                }
            }

            public Int32 Runs
            {
                get
                {
                    return FRuns;
                }
                set
                {
                    FRuns = value;
                }
            }

            public Int32 RBI
            {
                get
                {
                    return FRBI;
                }
                set
                {
                    FRBI = value;
                }
            }

            public Int32 SAF
            {
                get
                {
                    return FSAF;
                }
                set
                {
                    FSAF = value;
                }
            }

            public Int32 SAC
            {
                get
                {
                    return FSAC;
                }
                set
                {
                    FSAC = value;
                }
            }

            public Int32 SBA
            {
                get
                {
                    return FSBA;
                }
                set
                {
                    FSBA = value;
                }
            }

            public Int32 SB
            {
                get
                {
                    return FSB;
                }
                set
                {
                    FSB = value;
                }
            }

            public Int32 IBB
            {
                get
                {
                    return FIBB;
                }
                set
                {
                    FIBB = value;
                }
            }

            public Int32 GIDP
            {
                get
                {
                    return FGIDP;
                }
                set
                {
                    FGIDP = value;
                }
            }

            public Int32 PinchHit
            {
                get
                {
                    return FPinchHit;
                }
                set
                {
                    FPinchHit = value;
                }
            }

            public Int32 PassedBalls
            {
                get
                {
                    return FPassedBalls;
                }
                set
                {
                    FPassedBalls = value;
                }
            }

            public Int32 LOB
            {
                get
                {
                    return FLOB;
                }
                set
                {
                    FLOB = value;
                }
            }


            // Pitching
            public Int32 GameStart
            {
                get
                {
                    return FGameStart;
                }
                set
                {
                    FGameStart = value;
                }
            }

            public Int32 GameRelief
            {
                get
                {
                    return FGameRelief;
                }
                set
                {
                    FGameRelief = value;
                }
            }

            /// <summary>
            /// A Double like PInnings, stored without rounding.
            /// </summary>
            public Double InningsPitched
            {
                get
                {
                    return FInningsPitched;
                }
                set
                {
                    FInningsPitched = value;
                }
            }

            public Int32 HitsAllowed
            {
                get
                {
                    return FHitsAllowed;
                }
                set
                {
                    FHitsAllowed = value;
                }
            }

            public Int32 RunsAllowed
            {
                get
                {
                    return FRunsAllowed;
                }
                set
                {
                    FRunsAllowed = value;
                }
            }

            public Int32 EarnedRunsAllowed
            {
                get
                {
                    return FEarnedRunsAllowed;
                }
                set
                {
                    FEarnedRunsAllowed = value;
                }
            }

            public Int32 HRAllowed
            {
                get
                {
                    return FHRAllowed;
                }
                set
                {
                    FHRAllowed = value;
                }
            }

            public Int32 BattersStruckout
            {
                get
                {
                    return FBattersStruckout;
                }
                set
                {
                    FBattersStruckout = value;
                }
            }

            public Int32 BattersWalked
            {
                get
                {
                    return FBattersWalked;
                }
                set
                {
                    FBattersWalked = value;
                }
            }

            public Int32 Saves
            {
                get
                {
                    return FSaves;
                }
                set
                {
                    FSaves = value;
                }
            }

            public Int32 BlownSaves
            {
                get
                {
                    return FBlownSaves;
                }
                set
                {
                    FBlownSaves = value;
                }
            }

            public Int32 GameWon
            {
                get
                {
                    return FGameWon;
                }
                set
                {
                    FGameWon = value;
                }
            }

            public Int32 GameLoss
            {
                get
                {
                    return FGameLoss;
                }
                set
                {
                    FGameLoss = value;
                }
            }

            public Int32 IntentionalWalks
            {
                get
                {
                    return FIntentionalWalks;
                }
                set
                {
                    FIntentionalWalks = value;
                }
            }

            public Int32 BattersHit
            {
                get
                {
                    return FBattersHit;
                }
                set
                {
                    FBattersHit = value;
                }
            }

            public Int32 BattersFaced
            {
                get
                {
                    return FBattersFaced;
                }
                set
                {
                    FBattersFaced = value;
                }
            }

            public Int32 InducedDPs
            {
                get
                {
                    return FInducedDPs;
                }
                set
                {
                    FInducedDPs = value;
                }
            }

            public Int32 WildPitches
            {
                get
                {
                    return FWildPitches;
                }
                set
                {
                    FWildPitches = value;
                }
            }

            public Int32 Balks
            {
                get
                {
                    return FBalks;
                }
                set
                {
                    FBalks = value;
                }
            }

            public Int32 CompleteGames
            {
                get
                {
                    return FCompleteGames;
                }
                set
                {
                    FCompleteGames = value;
                }
            }

            public Int32 Shutouts
            {
                get
                {
                    return FShutouts;
                }
                set
                {
                    FShutouts = value;
                }
            }

            /// <summary>
            /// Text ratings start empty and are stored without checks.
            /// </summary>
            public String HRRating
            {
                get
                {
                    return FHRRating;
                }
                set
                {
                    FHRRating = value;
                }
            }

            public String DPRating
            {
                get
                {
                    return FDPRating;
                }
                set
                {
                    FDPRating = value;
                }
            }

            /// <summary>
            /// Same plain get/set pattern as the other properties, written in compact form.
            /// </summary>
            public String CanPitch
            {
                get { return FCanPitch; }
                set { FCanPitch = value; }
            }


            // Start
            public Int32 StartGrade
            {
                get
                {
                    return FStartGrade;
                }
                // Stores any value. The APRules start lookups promote 0 to 1 and throw above 30,
                // but nothing here enforces that range.
                set
                {
                    FStartGrade = value;
                }
            }

            // Relief
            public Int32 ReliefGrade
            {
                get
                {
                    return FReliefGrade;
                }
                // Stores any value. The APRules relief lookups throw above grade 30 on spreadsheet
                // 1 and above 31 on other spreadsheets.
                set
                {
                    FReliefGrade = value;
                }
            }

            /// <summary>
            /// Starts at 4; as an APRules start column, only 0..4 are in range.
            /// </summary>
            public Int32 StartQRating
            {
                get
                {
                    return FStartQRating;
                }
                set
                {
                    FStartQRating = value;
                }
            }

            /// <summary>
            /// Starts at 3; APRules relief columns are 0..3, so 4 would be out of range there.
            /// </summary>
            public Int32 ReliefQRating
            {
                get
                {
                    return FReliefQRating;
                }
                set
                {
                    FReliefQRating = value;
                }
            }

            /// <summary>
            /// Starts at 0; the APRules letter tables hold 0..5, but this property accepts any
            /// Int32.
            /// </summary>
            public Int32 CurrentLetter
            {
                get
                {
                    return FCurrentLetter;
                }
                set
                {
                    FCurrentLetter = value;
                }
            }

            /// <summary>
            /// Starts at 1; no check ties it to StartBaseChangeInning or StartAdjustmentInning.
            /// </summary>
            public Int32 StartCutOffInning
            {
                get
                {
                    return FStartCutOffInning;
                }
                set
                {
                    FStartCutOffInning = value;
                }
            }

            public Int32 StartBaseChangeInning
            {
                get
                {
                    return FStartBaseChangeInning;
                }
                set
                {
                    FStartBaseChangeInning = value;
                }
            }

            public Int32 StartAdjustmentInning
            {
                get
                {
                    return FStartAdjustmentInning;
                }
                set
                {
                    FStartAdjustmentInning = value;
                }
            }

            public Int32 StartAdjustmentCount
            {
                get
                {
                    return FStartAdjustmentCount;
                }
                set
                {
                    FStartAdjustmentCount = value;
                }
            }

            public Int32 StartBaseRunners
            {
                get
                {
                    return FStartBaseRunners;
                }
                set
                {
                    FStartBaseRunners = value;
                }
            }

            /// <summary>
            /// Starts false; nothing in this class sets it.
            /// </summary>
            public Boolean BaseChangeReached
            {
                get
                {
                    return FBaseChangeReached;
                }
                set
                {
                    FBaseChangeReached = value;
                }
            }

            /// <summary>
            /// Relief BF fields start at 0 and are stored without checks.
            /// </summary>
            public Int32 ReliefCutOffBF
            {
                get
                {
                    return FReliefCutOffBF;
                }
                set
                {
                    FReliefCutOffBF = value;
                }
            }

            public Int32 ReliefBaseChangeBF
            {
                get
                {
                    return FReliefBaseChangeBF;
                }
                set
                {
                    FReliefBaseChangeBF = value;
                }
            }

            public Int32 ReliefAdjustmentBF
            {
                get
                {
                    return FReliefAdjustmentBF;
                }
                set
                {
                    FReliefAdjustmentBF = value;
                }
            }

            public Int32 ReliefAdjustmentHA
            {
                get
                {
                    return FReliefAdjustmentHA;
                }
                set
                {
                    FReliefAdjustmentHA = value;
                }
            }

            public Int32 ReliefAdjustmentCount
            {
                get
                {
                    return FReliefAdjustmentCount;
                }
                set
                {
                    FReliefAdjustmentCount = value;
                }
            }
            #endregion

            #region --- Seasonal Fielding ---
            /// <summary>
            /// Seasonal fielding counts start at 0 and are stored as given.
            /// </summary>
            public Int32 SGames
            {
                get
                {
                    return FSGames;
                }
                set
                {
                    FSGames = value;
                }
            }

            public Int32 SDefGames
            {
                get
                {
                    return FSDefGames;
                }
                set
                {
                    FSDefGames = value;
                }
            }

            public Int32 SPA
            {
                get
                {
                    return FSPA;
                }
                set
                {
                    FSPA = value;
                }
            }

            /// <summary>
            /// A Double average, separate from the BattingAverage string; neither one updates the
            /// other.
            /// </summary>
            public Double SBattingAverage
            {
                get
                {
                    return FSBattingAverage;
                }
                set
                {
                    FSBattingAverage = value;
                }
            }

            public Double SSluggingAverage
            {
                get
                {
                    return FSSluggingAverage;
                }
                set
                {
                    FSSluggingAverage = value;
                }
            }

            public Double SOnBasePercentage
            {
                get
                {
                    return FSOnBasePercentage;
                }
                set
                {
                    FSOnBasePercentage = value;
                }
            }
            #endregion
            #endregion

            #region === Cloned Variables ===
            /// <summary>
            /// Starts at 15, the only cloned numeric field whose default is not 0.
            /// </summary>
            public Int32 CardError53
            {
                get
                {
                    return FCardError53;
                }
                set
                {
                    FCardError53 = value;
                }
            }

            public Int32 HRCardCheck
            {
                get
                {
                    return FHRCardCheck;
                }
                set
                {
                    FHRCardCheck = value;
                }
            }

            /// <summary>
            /// Starts as the text "No", like GHI; any string is accepted.
            /// </summary>
            public String LMN
            {
                get
                {
                    return FLMN;
                }
                set
                {
                    FLMN = value;
                }
            }

            public String GHI
            {
                get
                {
                    return FGHI;
                }
                set
                {
                    FGHI = value;
                }
            }

            public Int32 Holds
            {
                get
                {
                    return FHolds;
                }
                set
                {
                    FHolds = value;
                }
            }

            public Int32 BatterAB
            {
                get
                {
                    return FBatterAB;
                }
                set
                {
                    FBatterAB = value;
                }
            }
            #endregion

            /// <summary>
            /// Starts true for a new card and is stored as given.
            /// </summary>
            public Boolean ActiveOnRoster
            {
                get
                {
                    return FActiveOnRoster;
                }
                set
                {
                    FActiveOnRoster = value;
                }
            }
        }
        #endregion

    }
}
