/*
 * Manages an editable card grid whose one-column table lists the 36 two-dice labels 11 to 66, each
 * paired with a PRN number and an ECS letter, and also builds text fields and empty table schemas
 * for a player record. The layout radio buttons drive the grid: ClearPlayerCard rebuilds dtCard,
 * binds it to dtGrdVwCard and formats it. The editing and validating handlers then pick their
 * rules from the current column index and layout. Key filters stop bad characters as they are
 * typed, and CellValidating rewrites each PRN to an in-range number or "??" and each ECS to one
 * letter or empty. The column index sets in those handlers must stay in step with the bound
 * table's column order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Assigns a new table to dtCard rather than refilling the old one, so anything bound to
        /// the previous instance must be rebound, as ClearPlayerCard does. Columns come in three
        /// groups of dice label, PRN and ECS. That puts labels at indexes 0, 3 and 6, PRN at 1, 4
        /// and 7, and ECS at 2, 5 and 8. The one-column checks in the editing and validating
        /// handlers rely on exactly this order.
        /// </summary>
        private void CreateDataTableOne()
        {
            //-----------------
            // build columns
            //-----------------
            dtCard = new DataTable();

            dtCard.Columns.Add("DiceSetOne", typeof(string));
            dtCard.Columns.Add("PRNOne", typeof(string));
            dtCard.Columns.Add("ECSOne", typeof(string));

            dtCard.Columns.Add("DiceSetTwo", typeof(string));
            dtCard.Columns.Add("PRNTwo", typeof(string));
            dtCard.Columns.Add("ECSTwo", typeof(string));

            dtCard.Columns.Add("DiceSetThree", typeof(string));
            dtCard.Columns.Add("PRNThree", typeof(string));
            dtCard.Columns.Add("ECSThree", typeof(string));

            //-----------------
            // add rows
            //-----------------
            dtCard.Rows.Add(new object[] { "11", "??", "", "31", "??", "", "51", "??", "" });
            // Twelve rows times three groups give every two-dice label once: the first group holds
            // 11–16 and 21–26, the second 31–36 and 41–46, the third 51–56 and 61–66. Row index 6,
            // for example, reads 21, 41, 61. Every PRN starts as "??" and every ECS as empty, the
            // same values validation falls back to.
            dtCard.Rows.Add(new object[] { "12", "??", "", "32", "??", "", "52", "??", "" });
            dtCard.Rows.Add(new object[] { "13", "??", "", "33", "??", "", "53", "??", "" });
            dtCard.Rows.Add(new object[] { "14", "??", "", "34", "??", "", "54", "??", "" });
            dtCard.Rows.Add(new object[] { "15", "??", "", "35", "??", "", "55", "??", "" });
            dtCard.Rows.Add(new object[] { "16", "??", "", "36", "??", "", "56", "??", "" });
            dtCard.Rows.Add(new object[] { "21", "??", "", "41", "??", "", "61", "??", "" });
            dtCard.Rows.Add(new object[] { "22", "??", "", "42", "??", "", "62", "??", "" });
            dtCard.Rows.Add(new object[] { "23", "??", "", "43", "??", "", "63", "??", "" });
            dtCard.Rows.Add(new object[] { "24", "??", "", "44", "??", "", "64", "??", "" });
            dtCard.Rows.Add(new object[] { "25", "??", "", "45", "??", "", "65", "??", "" });
            dtCard.Rows.Add(new object[] { "26", "??", "", "46", "??", "", "66", "??", "" });
        }

        /// <summary>
        /// Assumes the grid is already bound to dtCard with the one-column names; an unknown name
        /// makes the column lookup fail.
        /// </summary>
        private void DGVFormatSingleColumn()
        {
            // apply formatting
            dtGrdVwCard.Font = new Font("Arial", 16);

            // Every column is made not sortable so the rows keep the fixed 11–66 order that row
            // indexes depend on. The dice label columns are read-only with a blank header, so only
            // PRN and ECS cells can be edited.
            dtGrdVwCard.Columns["DiceSetOne"].ReadOnly = true;
            dtGrdVwCard.Columns["DiceSetOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetOne"].Width = 40;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // PRN cells are wider, right-aligned like numbers and drawn in blue.
            dtGrdVwCard.Columns["PRNOne"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNOne"].Width = 64;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNOne"].DefaultCellStyle.ForeColor = Color.Blue;

            // ECS cells hold a single letter, so they are narrower, centred and drawn in red.
            dtGrdVwCard.Columns["ECSOne"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSOne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSOne"].Width = 42;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSOne"].DefaultCellStyle.ForeColor = Color.Red;


            // The second and third groups repeat the first group's settings exactly; a change to
            // one group has to be copied to the others to keep the three alike.
            dtGrdVwCard.Columns["DiceSetTwo"].ReadOnly = true;
            dtGrdVwCard.Columns["DiceSetTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetTwo"].Width = 40;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNTwo"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNTwo"].Width = 64;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNTwo"].DefaultCellStyle.ForeColor = Color.Blue;

            dtGrdVwCard.Columns["ECSTwo"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSTwo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSTwo"].Width = 42;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSTwo"].DefaultCellStyle.ForeColor = Color.Red;

            dtGrdVwCard.Columns["DiceSetThree"].ReadOnly = true;
            dtGrdVwCard.Columns["DiceSetThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["DiceSetThree"].Width = 40;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Value = "";
            dtGrdVwCard.Columns["DiceSetThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["DiceSetThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dtGrdVwCard.Columns["PRNThree"].ReadOnly = false;
            dtGrdVwCard.Columns["PRNThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["PRNThree"].Width = 64;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Value = "PRN";
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtGrdVwCard.Columns["PRNThree"].DefaultCellStyle.ForeColor = Color.Blue;

            dtGrdVwCard.Columns["ECSThree"].ReadOnly = false;
            dtGrdVwCard.Columns["ECSThree"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dtGrdVwCard.Columns["ECSThree"].Width = 42;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Value = "ecs";
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwCard.Columns["ECSThree"].DefaultCellStyle.ForeColor = Color.Red;
        }

        /// <summary>
        /// Chooses which key filter the cell editor gets from the current column index. In the
        /// one-column layout the ECS columns are 2, 5 and 8, matching CreateDataTableOne; in the
        /// two-column layout 2, 6 and 10 are treated as ECS. Every other column that opens an
        /// editor gets the numeric filter, and read-only dice columns never open one.
        /// CellValidating uses the same index sets, so both must change together.
        /// </summary>
        private void dtGrdVwCard_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (rbOneColumn.Checked)
            {
                if (((DataGridView)sender).CurrentCell.ColumnIndex == 2 || ((DataGridView)sender).CurrentCell.ColumnIndex == 5 || ((DataGridView)sender).CurrentCell.ColumnIndex == 8)
                {
                    // The grid reuses its editing control from cell to cell, so a handler added
                    // here stays attached. Removing both filters first keeps a cell from running
                    // either twice or both, and removing a handler that is not attached does nothing.
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressECS);
                }
                else
                {
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressNum);
                }
            }
            else
            {
                // Same choice for the two-column layout, whose ECS indexes are spaced four apart
                // instead of three.
                if (((DataGridView)sender).CurrentCell.ColumnIndex == 2 || ((DataGridView)sender).CurrentCell.ColumnIndex == 6 || ((DataGridView)sender).CurrentCell.ColumnIndex == 10)
                {
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressECS);
                }
                else
                {
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressECS);
                    e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressNum);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressNum);
                }
            }
        }

        /// <summary>
        /// Setting Handled to true swallows the character before it reaches the editor. Codes 48 to
        /// 57 are the digits '0' to '9' and 8 is backspace, so typing "4a" in the one-column layout
        /// leaves "4". The two-column bound starts at 47, the slash, which admits exactly one extra
        /// character. The layout is read at each key press, not when the filter is attached.
        /// </summary>
        private void Control_KeyPressNum(object sender, KeyPressEventArgs e)
        {
            if (rbOneColumn.Checked)
            {
                // allow numbers and backspace only
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                // allow numbers and backspace and forward slash for two column version
                if ((e.KeyChar < 47 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Only lowercase 'e', 'c' and 's', uppercase 'E' and backspace pass; uppercase 'C' and 'S'
        /// are swallowed. Several letters can still be typed, such as "sc", and CellValidating
        /// keeps only the first.
        /// </summary>
        private void Control_KeyPressECS(object sender, KeyPressEventArgs e)
        {
            // allow ECS and backspace only
            if (e.KeyChar != 'E'
                && e.KeyChar != 'c'
                && e.KeyChar != 'e'
                && e.KeyChar != 's'
                && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Runs whenever a cell loses focus, edited or not, and never sets e.Cancel, so the user
        /// can always leave a cell; bad input is replaced rather than refused. Each correction
        /// writes the cell's Value and then calls RefreshEdit, which reloads the editor from that
        /// value. That keeps the editor's own text from being committed over the correction.
        /// </summary>
        private void dtGrdVwCard_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cleared on every pass, and this handler never sets an error text itself, so the row
            // shows no error once a cell is left.
            dtGrdVwCard.Rows[e.RowIndex].ErrorText = "";

            // Column index decides the rule: ECS at 2, 5, 8 (one-column) or 2, 6, 10 (two-column),
            // dice labels at 0, 3, 6 or 0, 4, 8 skipped entirely, every other column treated as
            // PRN. Skipping labels matters because validation also runs on cells merely passed
            // through. In the one-column layout a label such as "51" would fail the 1–45 range
            // below and be overwritten with "??".
            if ((rbOneColumn.Checked && (e.ColumnIndex == 2 || e.ColumnIndex == 5 || e.ColumnIndex == 8)) ||
                (rbTwoColumn.Checked && (e.ColumnIndex == 2 || e.ColumnIndex == 6 || e.ColumnIndex == 10)))
			{
                // Validate ECS Column
                if (e.FormattedValue.ToString().Trim().StartsWith("e") || e.FormattedValue.ToString().Trim().StartsWith("E"))
                {
                    // Only the first letter after trimming counts: "ecs" and "E" both become "E",
                    // "sc" becomes "s", and blank or any other text becomes empty. ECS may
                    // therefore be left empty, while PRN may not.
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "E";
                }
                else if (e.FormattedValue.ToString().Trim().StartsWith("c"))
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "c";
                }
                else if (e.FormattedValue.ToString().Trim().StartsWith("s"))
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "s";
                }
                else
                {
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                }

                dtGrdVwCard.RefreshEdit();
            }
            else if ((!rbOneColumn.Checked || (e.ColumnIndex != 0 && e.ColumnIndex != 3 && e.ColumnIndex != 6)) &&
                     (!rbTwoColumn.Checked || (e.ColumnIndex != 0 && e.ColumnIndex != 4 && e.ColumnIndex != 8)))
            {
                // valudate PRN column
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    // cant be nothing
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                }
                else if (e.FormattedValue.ToString().Length > 2)
                {
                    // can be max of two numbers, and the two kept must be in range
                    string sFirstTwo = e.FormattedValue.ToString().Substring(0, 2);
                    // Longer text is cut to its first two characters, which are kept only if they
                    // parse as a number no greater than 45. So "123" becomes "12", "567" gives
                    // "56" and so becomes "??", and "4/1" fails to parse and becomes "??".
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = int.TryParse(sFirstTwo, out int iFirstTwo) && iFirstTwo <= 45 ? sFirstTwo : "??";
                    dtGrdVwCard.RefreshEdit();
                }
                else if (e.FormattedValue.ToString().Trim().Equals("??"))
                {
                    // cant be unknown
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    // A cell left at its starting "??" lands here and is rewritten as plain "??",
                    // so it never reaches the numeric checks below.
                    dtGrdVwCard.RefreshEdit();
                }
                else if (!int.TryParse(e.FormattedValue.ToString(), out _))
                {
                    // cant be anything but a number, such as "?" or the slash that the two-column
                    // key filter lets in
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    dtGrdVwCard.RefreshEdit();
                }
                else if ((rbOneColumn.Checked && (int.Parse(e.FormattedValue.ToString()) <= 0 || int.Parse(e.FormattedValue.ToString()) > 45)) ||
                         (rbTwoColumn.Checked && (int.Parse(e.FormattedValue.ToString()) < 0 || int.Parse(e.FormattedValue.ToString()) > 45)))
                {
                    // cant be outside of range
                    dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                    // The range is 1–45 in the one-column layout and 0–45 in the two-column
                    // layout. So "0" becomes "??" only in one-column mode, while "46" becomes "??"
                    // in both.
                    dtGrdVwCard.RefreshEdit();
                }
                else if ((rbTwoColumn.Checked && (int.Parse(e.FormattedValue.ToString()) == 0)))
                {
                    // In the two-column layout a zero passes the range check but is still replaced
                    // at indexes 3, 7 and 11; at any other PRN index "0" stays. A value that
                    // passes every test, such as "7", is left exactly as typed.
                    if(e.ColumnIndex == 3 || e.ColumnIndex == 7 || e.ColumnIndex == 11)
                    {
                        dtGrdVwCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "??";
                        dtGrdVwCard.RefreshEdit();
                    }
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this button becomes checked and when it is unchecked, so
        /// switching layouts either way rebuilds the card once, for whichever layout is now
        /// checked.
        /// </summary>
        private void rbOneColumn_CheckedChanged(object sender, EventArgs e)
        {
            ClearPlayerCard();
        }

        private void btnClearPlayerCard_Click(object sender, EventArgs e)
        {
            DefaultPlayerCard();
        }

        /// <summary>
        /// Requires dtCard to exist already, since its Columns and Rows are cleared first. The
        /// steps must stay in order (build the table, bind it, then format) because the format
        /// methods look columns up by name on the bound grid. Grid size and the clear button's Left
        /// are set per layout, the button moving by about as much as the grid width changes.
        /// </summary>
        private void ClearPlayerCard()
        {
            dtCard.Columns.Clear();
            dtCard.Rows.Clear();

            if (rbOneColumn.Checked)
            {
                // CreateDataTableOne assigns a new table to dtCard, so the table just cleared is
                // dropped and the grid is rebound to the new instance.
                CreateDataTableOne();
                dtGrdVwCard.DataSource = dtCard;

                DGVFormatSingleColumn();

                dtGrdVwCard.Width = 483;
                dtGrdVwCard.Height = 301;
                btnClearPlayerCard.Left = 983;
            }
            else
            {
                CreateDataTableTwo();
                // Both layouts bind the same dtCard table; CreateDataTableTwo is expected to
                // refill it.
                dtGrdVwCard.DataSource = dtCard;

                DGVFormatDoubleColumn();

                dtGrdVwCard.Width = 506;
                dtGrdVwCard.Height = 294;
                btnClearPlayerCard.Left = 1007;
            }
        }

        private void InsertIntoPlayer()
        {
            string conString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=<db-password>;",
                C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myConnection = new OleDbConnection(conString);
            // Open throws if the provider named by C_PROVIDER_NAME is unavailable or the file at
            // FDBLocation cannot be opened; nothing in this method catches it, so the exception
            // reaches the caller.
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand();
            myCommand.CommandText = String.Format("INSERT INTO Player (PlayerID, ShortName, CardNameOne, CardNameTwo, Bats, Throws, IsPitcher) VALUES({0}, {1}, {2}, {3}, {4}, {5}, {6});",
                0, 1, 2, 3, 4, 5, 6);

            myCommand.Dispose();
            myConnection.Close();
            myConnection.Dispose();
        }

        /// <summary>
        /// Builds a comma-separated list from the checked position boxes in a fixed order: 1B, 2B,
        /// 3B, SS, OF, C, DH, PH, PR, P. Each entry is the code, a space and the text of its rating
        /// box; DH, PH and PR carry no rating. The main-position radio then moves its entry to the
        /// front, and the trailing separator is removed.
        /// </summary>
        private string GetPlayerPositions()
        {
            string roster_positions = "";

            if (chkBx1B.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "1B ", txtBx1B.Text, ", ");
            }

            if (chkBx2B.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "2B ", txtBx2B.Text, ", ");
            }

            if (chkBx3B.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "3B ", txtBx3B.Text, ", ");
            }

            if (chkBxSS.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "SS ", txtBxSS.Text, ", ");
            }

            if (chkBxOF.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "OF ", txtBxOF.Text, ", ");
            }

            if (chkBxC.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "C ", txtBxC.Text, ", ");
            }

            if (chkBxDH.Checked)
            {
                roster_positions = String.Format("{0}{1}", roster_positions, "DH, ");
            }

            if (chkBxPH.Checked)
            {
                roster_positions = String.Format("{0}{1}", roster_positions, "PH, ");
            }

            if (chkBxPR.Checked)
            {
                roster_positions = String.Format("{0}{1}", roster_positions, "PR, ");
            }

            if (chkBxP.Checked)
            {
                roster_positions = String.Format("{0}{1}{2}{3}", roster_positions, "P ", txtBxP.Text, ", ");
            }

            // check for main position and change if need be

            //pitcher
            if (rbPitcherM.Checked)
            {
                // Replace removes every copy of the entry, and the entry is then prepended. It is
                // prepended even when its box is unchecked, so the main position always appears
                // first in the result.
                int index = roster_positions.LastIndexOf("P " + txtBxP.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("P " + txtBxP.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "P " + txtBxP.Text + ", ", roster_positions);
            }
            //1B
            else if (rb1BM.Checked)
            {
                int index = roster_positions.LastIndexOf("1B " + txtBx1B.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("1B " + txtBx1B.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "1B " + txtBx1B.Text + ", ", roster_positions);
            }
            //2B
            else if (rb2BM.Checked)
            {
                int index = roster_positions.LastIndexOf("2B " + txtBx2B.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("2B " + txtBx2B.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "2B " + txtBx2B.Text + ", ", roster_positions);
            }
            //3B
            else if (rb3BM.Checked)
            {
                int index = roster_positions.LastIndexOf("3B " + txtBx3B.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("3B " + txtBx3B.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "3B " + txtBx3B.Text + ", ", roster_positions);
            }
            //SS
            else if (rbSSM.Checked)
            {
                // Example: 1B checked with "3", SS with "2", SS as main. "1B 3, SS 2, " becomes
                // "1B 3, ", then "SS 2, 1B 3, ", and the final trim gives "SS 2, 1B 3".
                int index = roster_positions.LastIndexOf("SS " + txtBxSS.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("SS " + txtBxSS.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "SS " + txtBxSS.Text + ", ", roster_positions);
            }
            //OF
            else if (rbOFM.Checked)
            {
                int index = roster_positions.LastIndexOf("OF " + txtBxOF.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("OF " + txtBxOF.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "OF " + txtBxOF.Text + ", ", roster_positions);
            }
            //C
            else if (rbCM.Checked)
            {
                int index = roster_positions.LastIndexOf("C " + txtBxC.Text + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("C " + txtBxC.Text + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "C " + txtBxC.Text + ", ", roster_positions);
            }
            //DH
            else if (rbDHM.Checked)
            {
                // DH, PH and PR match on the bare code, since they have no rating text.
                int index = roster_positions.LastIndexOf("DH" + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("DH" + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "DH, ", roster_positions);
            }
            //PH
            else if (rbPHM.Checked)
            {
                int index = roster_positions.LastIndexOf("PH" + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("PH" + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "PH, ", roster_positions);
            }
            //PR
            else if (rbPRM.Checked)
            {
                int index = roster_positions.LastIndexOf("PR" + ", ");
                if (index > -1)
                {
                    roster_positions = roster_positions.Replace("PR" + ", ", "");
                }

                roster_positions = string.Format("{0}{1}", "PR, ", roster_positions);
            }

            // Only the final ", " is cut. With no boxes checked and no main radio selected, the
            // result is the empty string.
            if (roster_positions.EndsWith(", "))
            {
                int index = roster_positions.LastIndexOf(", ");
                if (index > -1)
                {

                    roster_positions = roster_positions.Substring(0, index);
                }
            }

            return roster_positions;
        }

        /// <summary>
        /// Returns an empty string when pitcher is the main position. Otherwise it returns eight
        /// colon-separated fields: grade, Q rate, the R grade and R Q rate boxes, the mapped K and
        /// W rates, then the HR and DP boxes. Text boxes go in as typed; only K and W are
        /// translated to numbers.
        /// </summary>
        private string GetCanPitch()
        {
            string strCanPitch = "";
            int kRate = 0;
            int wRate;

            // if does not have P main position build CP column
            if (!rbPitcherM.Checked)
            {
                // K rate text must match exactly after trimming, case included: X 2, Y 4, XY 6, XX
                // 8, XXX 10, V -1. Anything else, "x" included, keeps the starting 0.
                if (txtBxKRate.Text.Trim().Equals("X"))
                {
                    kRate = 2;
                }
                else if (txtBxKRate.Text.Trim().Equals("Y"))
                {
                    kRate = 4;
                }
                else if (txtBxKRate.Text.Trim().Equals("XY"))
                {
                    kRate = 6;
                }
                else if (txtBxKRate.Text.Trim().Equals("XX"))
                {
                    kRate = 8;
                }
                else if (txtBxKRate.Text.Trim().Equals("XXX"))
                {
                    kRate = 10;
                }
                else if (txtBxKRate.Text.Trim().Equals("V"))
                {
                    kRate = -1;
                }

                // W rate maps the same way: W 1, WW 2, Z -1, ZZ -2, ZZZ -3, and any other text 0.
                if (txtBxWRate.Text.Trim().Equals("W"))
                {
                    wRate = 1;
                }
                else if (txtBxWRate.Text.Trim().Equals("WW"))
                {
                    wRate = 2;
                }
                else if (txtBxWRate.Text.Trim().Equals("Z"))
                {
                    wRate = -1;
                }
                else if (txtBxWRate.Text.Trim().Equals("ZZ"))
                {
                    wRate = -2;
                }
                else if (txtBxWRate.Text.Trim().Equals("ZZZ"))
                {
                    wRate = -3;
                }
                else
                {
                    wRate = 0;
                }
                
                // K "XY" and W "ZZ" put ":6:-2:" between the R Q rate field and the HR field.
                strCanPitch = string.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}", 
                    txtBxGrade.Text, 
                    txtBxQRate.Text, 
                    txtBxGradeR.Text, 
                    txtBxQRateR.Text, 
                    kRate, 
                    wRate, 
                    txtBxHRRate.Text, 
                    txtBxDPRate.Text);
            }

            return strCanPitch;
        }

        /// <summary>
        /// Returns an empty nine-column table with no rows; TID is the one Int64 column. If adding
        /// a column throws, a message box shows the error and the table is still returned with only
        /// the columns added so far, so callers get no exception.
        /// </summary>
        private DataTable CreatePlayerDBTable()
        {
            DataTable DT = new DataTable();

            try
            {
                // ----------------------
                // create DataTable
                // ----------------------
                DT.Columns.Add("ID", typeof(System.Int32));
                DT.Columns.Add("ShortName", typeof(System.String));
                DT.Columns.Add("CardNameOne", typeof(System.String));
                DT.Columns.Add("CardNameTwo", typeof(System.String));
                DT.Columns.Add("Bats", typeof(System.String));
                DT.Columns.Add("Throws", typeof(System.String));
                DT.Columns.Add("IsPitcher", typeof(System.Int32));
                DT.Columns.Add("TID", typeof(System.Int64));
                DT.Columns.Add("Team", typeof(System.String));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "DB Table Error");
            }

            // return DataTable
            return DT;
        }

        /// <summary>
        /// Twenty-two columns with no rows. Rate statistics such as OBP, SLG, IP and ERA are
        /// Double. Positions and CanPitch are strings, matching the string results of
        /// GetPlayerPositions and GetCanPitch. A failure is reported and the partly built table
        /// returned, as in CreatePlayerDBTable.
        /// </summary>
        private DataTable CreatePlayerTable()
        {
            DataTable DT = new DataTable();

            try
            {
                // ----------------------
                // create DataTable
                // ----------------------

                DT.Columns.Add("ID", typeof(System.Int32));
                DT.Columns.Add("Injury", typeof(System.Int32));
                DT.Columns.Add("Speed", typeof(System.Int32));
                DT.Columns.Add("Positions", typeof(System.String));
                DT.Columns.Add("Steal", typeof(System.String));
                DT.Columns.Add("E53", typeof(System.Int32));
                DT.Columns.Add("TwoColumn", typeof(System.Int32));
                DT.Columns.Add("GPlayed", typeof(System.Int32));
                DT.Columns.Add("DG", typeof(System.Int32));
                DT.Columns.Add("PA", typeof(System.Int32));
                DT.Columns.Add("OBP", typeof(System.Double));
                DT.Columns.Add("SLG", typeof(System.Double));
                DT.Columns.Add("GPitched", typeof(System.Int32));
                DT.Columns.Add("GS", typeof(System.Int32));
                DT.Columns.Add("IP", typeof(System.Double));
                DT.Columns.Add("ERA", typeof(System.Double));
                DT.Columns.Add("IsPitcher", typeof(System.Int32));
                DT.Columns.Add("CanPitch", typeof(System.String));
                DT.Columns.Add("strResult", typeof(System.String));
                DT.Columns.Add("HRCheck", typeof(System.Int32));
                DT.Columns.Add("LMN", typeof(System.String));
                DT.Columns.Add("GHI", typeof(System.String));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Player Data Table Error");
            }

            // return DataTable
            return DT;
        }

        /// <summary>
        /// Nine columns: Hr and Dp are strings and all others Int32. Error handling is the same as
        /// in the other table builders.
        /// </summary>
        private DataTable CreatePitcherTable()
        {
            DataTable DT = new DataTable();

            try
            {
                // ----------------------
                // create DataTable
                // ----------------------
                DT.Columns.Add("ID", typeof(System.Int32));
                DT.Columns.Add("SG", typeof(System.Int32));
                DT.Columns.Add("RG", typeof(System.Int32));
                DT.Columns.Add("SQ", typeof(System.Int32));
                DT.Columns.Add("RQ", typeof(System.Int32));
                DT.Columns.Add("Kt", typeof(System.Int32));
                DT.Columns.Add("Ct", typeof(System.Int32));
                DT.Columns.Add("Hr", typeof(System.String));
                DT.Columns.Add("Dp", typeof(System.String));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Pitcher Table Error");
            }

            // return DataTable
            return DT;
        }

        /// <summary>
        /// Three columns, ID, ArrayID and Result, with no rows; a failure is shown in a message box
        /// and the partial table returned.
        /// </summary>
        private DataTable CreatePRNTable()
        {
            DataTable DT = new DataTable();

            try
            {
                // ----------------------
                // create DataTable
                // ----------------------
                DT.Columns.Add("ID", typeof(System.Int32));
                DT.Columns.Add("ArrayID", typeof(System.Int32));
                DT.Columns.Add("Result", typeof(System.String));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PRN Table Error");
            }

            // return DataTable
            return DT;
        }
    }
}
