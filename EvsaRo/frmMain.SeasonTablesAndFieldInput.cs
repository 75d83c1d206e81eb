/*
 * Holds the frmMain helpers that work on the chosen season's Access database, plus the handlers
 * that police the form's input boxes. Every database helper builds its own OleDb connection from
 * C_PROVIDER_NAME and FDBLocation, opens it for the statements it needs and closes it, so no open
 * connection is shared between helpers. Create_zzCustomCard_Table seeds a single row holding the
 * next free PlayerID, GetStartID reads that value back, and existingNewPlayers lists the players
 * from a given ID onward. The KeyPress handlers drop any typed character outside a per-box set and
 * turn allowed lowercase letters into capitals. The Leave and CheckedChanged handlers fill pitcher
 * defaults and rewrite the jump rating into a two-part form.
 */
namespace EvsaRo
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.OleDb;

    public partial class frmMain : Form
    {
        #region AccessFunctions

        /// <summary>
        /// Reports whether a table named exactly sTableName is listed in the connection's "Tables"
        /// schema; column 2 of each OleDb schema row is TABLE_NAME, and the string compare is
        /// case-sensitive. It returns true on the first match, and the finally block still closes
        /// and disposes the connection. It returns false both when no row matches and when opening
        /// or reading the schema fails, in which case the error text is shown first.
        /// </summary>
        private Boolean AccessTableExists(string sTableName)
        {
            string providerStr;

            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);

            try
            {
                myProConnect.Open();

                DataTable oleDtSchema;
                oleDtSchema = myProConnect.GetSchema("Tables");

                foreach (DataRow row in oleDtSchema.Rows)
                {
                    if (row.ItemArray[2].ToString() == sTableName)
                    {
                        return true;
                    };
                }
            }
            catch (Exception CheckForTable)
            {
                MessageBox.Show(CheckForTable.Message, "CheckForTable Select Error");
            }
            finally
            {
                myProConnect.Close();
                myProConnect.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Creates zzCustomCard and stores in it one row whose StartID is one past the highest
        /// PlayerID at creation time. The three steps run in order, with the connection opened and
        /// closed around each: create, read the maximum, insert. If CREATE TABLE fails, for
        /// instance because the table already exists, control jumps to the outer catch and the read
        /// and insert are skipped, so an existing row is left untouched.
        /// </summary>
        private void Create_zzCustomCard_Table()
        {
            string providerStr;
            OleDbConnection myProConnect;
            OleDbCommand myCommand;

            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            myProConnect = new OleDbConnection(providerStr);


            myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;

            #region Create_Table_CMD

            myCommand.CommandText = "CREATE TABLE zzCustomCard ([ID] Integer NOT NULL PRIMARY KEY , [StartID] Integer, [CardCount] Integer, [DummyInt] Integer, [DummyText] Text(100), [DummyIntTwo] Integer)";

            try
            {
                // CREATE TABLE: 
                myProConnect.Open();
                myCommand.ExecuteNonQuery();
                myProConnect.Close();

                // Get the Max Player ID
                int iMax = 0;
                myCommand.CommandText = "SELECT Max(PlayerID) FROM Player;";
                try
                {
                    myProConnect.Open();
                    myCommand.ExecuteNonQuery();
                    // Example: with PlayerIDs up to 812, ExecuteScalar returns 812 and StartID
                    // becomes 813. On an empty Player table Max yields DBNull, the int cast throws
                    // and the message box appears. iMax then stays 0, so StartID is stored as 0.
                    iMax = (int)myCommand.ExecuteScalar();
                    iMax++;
                    myProConnect.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Max Player ID");
                    // The connection is closed here too because calling Open on an already open
                    // OleDbConnection throws, and the insert below opens it again.
                    myProConnect.Close();
                }

                // Insert the single row into zzCustomCard table
                myCommand.CommandText = string.Format("INSERT INTO zzCustomCard (ID, StartID, CardCount) values(1,{0},0);", iMax);

                // The row must have ID 1, because GetStartID reads StartID only from the row with ID
                // = 1.
                myProConnect.Open();
                try
                {
                    // A failed insert is reported but leaves the new table in place with no row.
                    // GetStartID reads that state as 0.
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Insert zzCustomCard");
                }

            }
            catch (Exception CreateTable)
            {
                MessageBox.Show(CreateTable.Message, "CREATE TABLE Error");
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            #endregion Create_Table_CMD
        }
        /// <summary>
        /// Creates the empty zzPit table keyed on ID, with six Integer columns and two Text(10)
        /// columns; no rows are added here. Any failure, including the table already existing, is
        /// shown in a message box titled "CREATE TABLE Error". The method then returns normally, so
        /// the caller cannot tell success from failure.
        /// </summary>
        private void Create_zzPit_Table()
        {
            string providerStr;
            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);


            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;

            #region Create_Table_CMD

            myCommand.CommandText = "CREATE TABLE zzPit ([ID] Integer NOT NULL PRIMARY KEY , [SG] Integer, [RG] Integer, [SQ] Integer, [RQ] Integer, [Kt] Integer, [Ct] Integer, [Hr] Text(10), [Dp] Text(10))";

            try
            {
                // CREATE TABLE: 
                myProConnect.Open();
                myCommand.ExecuteNonQuery();
                myProConnect.Close();
            }
            catch (Exception CreateTable)
            {
                MessageBox.Show(CreateTable.Message, "CREATE TABLE Error");
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            #endregion Create_Table_CMD
        }
        /// <summary>
        /// Creates the empty zzPlayerCard table with one row per ID. OBP, SLG, IP and ERA are
        /// Double columns, Positions, Steal, CanPitch, LMN and GHI are text, and the rest are
        /// Integer. Failures are reported the same way as for zzPit.
        /// </summary>
        private void Create_zzPlayerCard_Table()
        {
            string providerStr;
            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);


            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;

            #region Create_Table_CMD

            myCommand.CommandText = "CREATE TABLE zzPlayerCard ([ID] Integer NOT NULL PRIMARY KEY , [Injury] Integer, [Speed] Integer, [Positions] Text(200), [Steal] Text(20), [E53] Integer, [TwoColumn] Integer, [GPlayed] Integer, [DG] Integer, [PA] Integer, [OBP] Double, [SLG] Double, [GPitched] Integer, [GS] Integer, [IP] Double, [ERA] Double, [IsPitcher] Integer, [CanPitch] Text(50), [HRCheck] Integer, [LMN] Text(10), [GHI] Text(10))";

            try
            {
                // CREATE TABLE:
                myProConnect.Open();
                myCommand.ExecuteNonQuery();
                myProConnect.Close();
            }
            catch (Exception CreateTable)
            {
                MessageBox.Show(CreateTable.Message, "CREATE TABLE Error");
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            #endregion Create_Table_CMD
        }
        /// <summary>
        /// Creates the empty zzPlayerPRN table with a composite primary key on (ID, ArrayID). One
        /// ID can therefore own many Result rows, one per ArrayID, while an insert repeating an
        /// (ID, ArrayID) pair is rejected by the database. Errors are reported like the other
        /// creators.
        /// </summary>
        private void Create_zzPlayerPRN_Table()
        {
            string providerStr;
            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);


            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;

            #region Create_Table_CMD

            myCommand.CommandText = "CREATE TABLE zzPlayerPRN ([ID] Integer, [ArrayID] Integer, [Result] Text(10), PRIMARY KEY(ID,ArrayID))";

            try
            {
                // CREATE TABLE:
                myProConnect.Open();
                myCommand.ExecuteNonQuery();
                myProConnect.Close();
            }
            catch (Exception CreateTable)
            {
                MessageBox.Show(CreateTable.Message, "CREATE TABLE Error");
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            #endregion Create_Table_CMD
        }
        /// <summary>
        /// Returns the StartID stored in zzCustomCard's row with ID 1, or 0 when that column is
        /// null. GetInt32 is reached only after the DBNull check, because it cannot read a null.
        /// Any exception is swallowed and also gives 0. This covers a missing table, and a missing
        /// row, where Read returns false and the column lookup throws. A 0 makes existingNewPlayers
        /// list every player.
        /// </summary>
        private int GetStartID()
        {
            int iStart = 0;
            string providerStr;
            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);


            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;
            myCommand.CommandText = "SELECT StartID, CardCount FROM zzCustomCard WHERE ID = 1";


            try
            {
                myProConnect.Open();
                OleDbDataReader resultSet = myCommand.ExecuteReader();
                resultSet.Read();
                if (resultSet["StartID"] == System.DBNull.Value)
                    iStart = 0;
                else
                    iStart = resultSet.GetInt32(resultSet.GetOrdinal("StartID"));

                resultSet.Close();
            }
            catch
            {
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            return iStart;
        }

        /// <summary>
        /// Fills the grid with every player whose PlayerID is at least iPID and shows their count
        /// in the label. Given GetStartID's result, it lists the players added since the tables were
        /// created; when that result is 0, every player is listed. Errors are swallowed and leave
        /// the grid as it was.
        /// </summary>
        private int existingNewPlayers(int iPID)
        {
            int iStart = 0;
            string providerStr;
            providerStr = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;", C_PROVIDER_NAME, FDBLocation);

            OleDbConnection myProConnect = new OleDbConnection(providerStr);


            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myProConnect;

            myCommand.CommandText = string.Format("SELECT PlayerID, CardNameOne, CardNameTwo FROM Player WHERE PlayerID >= {0} ORDER BY PlayerID;", iPID);

            try
            {
                myProConnect.Open();
                // Fill runs on the connection already opened above, and the finally block closes
                // it. The grid's columns are the three selected fields: PlayerID, CardNameOne and
                // CardNameTwo.
                OleDbDataAdapter da1 = new OleDbDataAdapter(myCommand);
                DataTable table = new DataTable("BatStats");
                da1.Fill(table);
                this.dtGrdVwExisting.DataSource = table;
                // The count is the number of returned rows; for example, players 813 to 815 give
                // "Players Previously Added (3)".
                this.lblExisting.Text = string.Format("Players Previously Added ({0})", table.Rows.Count);
            }
            catch
            {
            }
            finally
            {
                myCommand.Dispose();
                myProConnect.Close();
            }
            return iStart;
        }

        #endregion AccessFunctions
        #region event_methods

        /// <summary>
        /// Lets through only the digits '2' to '5' (codes 50–53), plus Backspace and Enter so the
        /// user can still edit and commit. Any other key is marked handled, so the box never
        /// receives it. Only single characters are filtered: the length and the number of digits
        /// typed are not limited. The handlers below follow the same pattern with their own sets.
        /// </summary>
        private void txtBx1B_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 50) && (iKey <= 53))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows '4' to '9' (52–57).
        /// </summary>
        private void txtBx2B_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 52) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows '2' to '6' (50–54).
        /// </summary>
        private void txtBx3B_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 50) && (iKey <= 54))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows any digit '0' to '9' (48–57).
        /// </summary>
        private void txtBxSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows '1' to '3' (49–51) or a hyphen.
        /// </summary>
        private void txtBxOF_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if (((iKey >= 49) && (iKey <= 51)) || (iKey == (int)'-'))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows '5' to '9' (53–57).
        /// </summary>
        private void txtBxC_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 53) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows '0' to '4' (48–52).
        /// </summary>
        private void txtBxQRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 52))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

		/// <summary>
		/// Allows '1' to '4' (49–52); unlike txtBxQRate, '0' is refused.
		/// </summary>
		private void txtBxQRateR_KeyPress(object sender, KeyPressEventArgs e)
		{
			int iKey = Convert.ToInt16(e.KeyChar);
			if ((iKey >= 49) && (iKey <= 52))
			{
				e.Handled = false;
				return;
			}
			else if (iKey == 8) // BACKSPACE
			{
				e.Handled = false;
				return;
			}
			else if (iKey == 13) // ENTER
			{
				e.Handled = false;
				return;
			}
			else
			{
				e.Handled = true;
				return;
			}
		}

		/// <summary>
		/// Allows X, Y and V in either case.
		/// </summary>
		private void txtBxKRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            // 'x'=120, 'X'=  88, 'y'=121, 'Y'=  89, 'v'=118  'V'=  86
            if (((iKey >= 88) && (iKey <= 89)) || ((iKey >= 120) && (iKey <= 121)) || (iKey == 86) || (iKey == 118))
            {
                // Replacing e.KeyChar while Handled stays false makes the box insert the new
                // character instead, so typing 'x' inserts 'X'. This way only capitals reach the
                // box.
                if (iKey == 120)  e.KeyChar = 'X';
                else if (iKey == 121) e.KeyChar = 'Y';
                else if (iKey == 118) e.KeyChar = 'V';
                
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows W and Z in either case, storing capitals.
        /// </summary>
        private void txtBxWRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            // 'w'=119, 'W'=  87,  'z'=122  'Z'=  90
            if ((iKey == 87) || (iKey == 119) || (iKey == 90) || (iKey == 122))
            {
                    if (iKey == 119)  e.KeyChar = 'W';
                    else if (iKey == 122)  e.KeyChar = 'Z';

                    e.Handled = false;
                    return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Allows G, H, I, L, M and N in either case; lowercase input is replaced by its capital
        /// before it reaches the box.
        /// </summary>
        private void txtBxHRRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            // 'g'=103, 'G'=  71,  'h'=104  'H'=  72,  'i'=105  'I'=  73,  'l'=108  'L'=  76,  'm'=109  'M'=  77,  'n'=110  'N'=  78,
            if ((iKey == 71) || (iKey == 103) || (iKey == 72) || (iKey == 104) || (iKey == 73) || (iKey == 105) || (iKey == 76) || (iKey == 108) || (iKey == 77) || (iKey == 109) || (iKey == 78) || (iKey == 110))
            {
                if (iKey == 103)  e.KeyChar = 'G';
                else if (iKey == 104)  e.KeyChar = 'H';
                else if (iKey == 105)  e.KeyChar = 'I';
                else if (iKey == 108)  e.KeyChar = 'L';
                else if (iKey == 109)  e.KeyChar = 'M';
                else if (iKey == 110)  e.KeyChar = 'N';

                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Allows D and P in either case, stored as capitals, plus '+' and '-', which pass
        /// unchanged.
        /// </summary>
        private void txtBxDPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            // 'd'=100, 'D'=  68,  'p'=112  'P'=  80,  '+'=  43  '-'=  45
            if ((iKey == 68) || (iKey == 100) || (iKey == 80) || (iKey == 112) || (iKey == 43) || (iKey == 45))
            {
                if (iKey == 100) e.KeyChar = 'D';
                else if (iKey == 112) e.KeyChar = 'P';

                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Unchecking clears the eight pitcher rating and stat boxes and hides the four stat boxes
        /// with their labels. Checking fills the five rating boxes with defaults and shows the stat
        /// boxes.
        /// </summary>
        private void chkBxP_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkBxP.Checked)
            {
                if (this.rbPitcherM.Checked)
                    this.rbPitcherM.Checked = false;
                this.txtBxP.Text = "";
                this.txtBxGrade.Text = "";
                this.txtBxQRate.Text = "";
                this.txtBxGradeR.Text = "";
                this.txtBxQRateR.Text = "";
                this.txtBxKRate.Text = "";
                this.txtBxWRate.Text = "";
                this.txtBxHRRate.Text = "";
                this.txtBxDPRate.Text = "";
                this.txtBxStatsGP.Text = "";
                this.txtBxStatsGS.Text = "";
                this.txtBxStatsIP.Text = "";
                this.txtBxStatsERA.Text = "";
                this.lblStatsGP.Visible = false;
                this.lblStatsGS.Visible = false;
                this.lblStatsIP.Visible = false;
                this.lblStatsERA.Visible = false;
                this.txtBxStatsGP.Visible = false;
                this.txtBxStatsGS.Visible = false;
                this.txtBxStatsIP.Visible = false;
                this.txtBxStatsERA.Visible = false;
            }
            else
            {
                // These defaults (1, 0, 4, 0, 3) match the ones txtBxP_Leave restores, so the two
                // places must change together. Checking the box overwrites whatever the five
                // fields held.
                this.txtBxP.Text = "1";
                this.txtBxGrade.Text = "0";
                this.txtBxQRate.Text = "4";
                this.txtBxGradeR.Text = "0";
                this.txtBxQRateR.Text = "3";
                this.lblStatsGP.Visible = true;
                this.lblStatsGS.Visible = true;
                this.lblStatsIP.Visible = true;
                this.lblStatsERA.Visible = true;
                this.txtBxStatsGP.Visible = true;
                this.txtBxStatsGS.Visible = true;
                this.txtBxStatsIP.Visible = true;
                this.txtBxStatsERA.Visible = true;
            }
        }

        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxGrade_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

		/// <summary>
		/// Allows any digit, like txtBxGrade.
		/// </summary>
		private void txtBxGradeR_KeyPress(object sender, KeyPressEventArgs e)
		{
			int iKey = Convert.ToInt16(e.KeyChar);
			if ((iKey >= 48) && (iKey <= 57))
			{
				e.Handled = false;
				return;
			}
			else if (iKey == 8) // BACKSPACE
			{
				e.Handled = false;
				return;
			}
			else if (iKey == 13) // ENTER
			{
				e.Handled = false;
				return;
			}
			else
			{
				e.Handled = true;
				return;
			}
		}

		/// <summary>
		/// Allows only '1' or '2' (49–50).
		/// </summary>
		private void txtBxP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 49) && (iKey <= 50))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

		/// <summary>
		/// Allows '1' to '6' (49–54, since the upper bound 55 is excluded), '/' (47) and N in
		/// either case, with 'n' stored as 'N'. The digits and the slash are what
		/// txtBxJumpRating_Leave later pads into a two-part rating.
		/// </summary>
		private void txtBxJumpRating_KeyPress(object sender, KeyPressEventArgs e)
		{
			int iKey = Convert.ToInt16(e.KeyChar);
			if ((iKey >= 49) && (iKey < 55) || (iKey == 47) || (iKey == 78) || (iKey == 110))
			{
                if (iKey == 110)  e.KeyChar = 'N';

				e.Handled = false;
				return;
			}
			else if (iKey == 8) // BACKSPACE
			{
				e.Handled = false;
				return;
			}
			else if (iKey == 13) // ENTER
			{
				e.Handled = false;
				return;
			}
			else
			{
				e.Handled = true;
				return;
			}
		}
        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxInjury_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }


        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxStatsGames_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxStatsDGames_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxStatsPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows digits only, with no decimal point, unlike the IP and ERA boxes.
        /// </summary>
        private void txtBxStatsOB_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows digits only, with no decimal point, like txtBxStatsOB.
        /// </summary>
        private void txtBxStatsSL_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxStatsGP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Allows any digit.
        /// </summary>
        private void txtBxStatsGS_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if ((iKey >= 48) && (iKey <= 57))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Allows digits and '.' (46); the number of points typed is not limited.
        /// </summary>
        private void txtBxStatsIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if (((iKey >= 48) && (iKey <= 57)) || (iKey == 46))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Allows digits and '.', the same set as txtBxStatsIP.
        /// </summary>
        private void txtBxStatsERA_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKey = Convert.ToInt16(e.KeyChar);
            if (((iKey >= 48) && (iKey <= 57)) || (iKey == 46))
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 8) // BACKSPACE
            {
                e.Handled = false;
                return;
            }
            else if (iKey == 13) // ENTER
            {
                e.Handled = false;
                return;
            }
            else
            {
                e.Handled = true;
                return;
            }
        }

		/// <summary>
		/// Rewrites the jump rating into a "left/right" form when focus leaves the box. Text
		/// matching none of the cases below stays as typed: for example "35", or text with two or
		/// more slashes.
		/// </summary>
		private void txtBxJumpRating_Leave(object sender, EventArgs e)
		{
			// One to five N's, after trimming, collapse to "N/N".
			if (this.txtBxJumpRating.Text.Trim().Equals("N") || this.txtBxJumpRating.Text.Trim().Equals("NN")
				|| this.txtBxJumpRating.Text.Trim().Equals("NNN") || this.txtBxJumpRating.Text.Trim().Equals("NNNN") || this.txtBxJumpRating.Text.Trim().Equals("NNNNN"))
			{
				this.txtBxJumpRating.Text = "N/N";
				return;
			}

			// A trailing slash gets an N appended first, so "3/" becomes "3/N" and "N/" becomes
			// "N/N".
			if (this.txtBxJumpRating.Text.Trim().EndsWith("/"))
			{
				this.txtBxJumpRating.Text = string.Format("{0}N", this.txtBxJumpRating.Text.Trim());

				string[] sSplit = this.txtBxJumpRating.Text.Split('/');
				// An empty or all-N left part gives "N/N"; a lone "/" reaches this point as "/N"
				// and ends here.
				if (sSplit[0].Equals("") || sSplit[0].Equals("N") || sSplit[0].Equals("NN")
					|| sSplit[0].Equals("NNN") | sSplit[0].Equals("NNNN"))
				{
					this.txtBxJumpRating.Text = "N/N";
					return;
				}
				else if (sSplit[0].Length <= 1)
				{
					if (sSplit[0].Equals(""))
						sSplit[0] = "N";
					else
					{
						if (!sSplit[0].Equals("N"))
							sSplit[0] = string.Format("1{0}", sSplit[0]);
					}
					this.txtBxJumpRating.Text = string.Format("{0}/N", sSplit[0]);
					return;
				}
			}
			else if (this.txtBxJumpRating.Text.Trim().Contains("/"))
			{
				// With the slash inside the text, "N/N" is kept as it is, and other text with
				// exactly one slash has each of its two parts padded.
				if (this.txtBxJumpRating.Text.Trim().Equals("N/N"))
					return;

				string[] sSplit = this.txtBxJumpRating.Text.Split('/');
				if (sSplit.Length == 2)
				{
					// An empty left part becomes N, and a single non-N left character gets a
					// leading 1; for example "/4" gives "N/46" and "2/N" gives "12/N".
					if (sSplit[0].Length <= 1)
					{
						if (sSplit[0].Equals(""))
							sSplit[0] = "N";
						else
						{
							if (!sSplit[0].Equals("N"))
								sSplit[0] = string.Format("1{0}", sSplit[0]);
						}
					}
					// A single non-N right character gets a 6 appended: "3/5" gives "13/56" and
					// "24/3" gives "24/36". Right parts of two or more characters are kept.
					if (sSplit[1].Length == 1)
					{
						if (!sSplit[1].Equals("N"))
							sSplit[1] = string.Format("{0}6", sSplit[1]);
					}
					this.txtBxJumpRating.Text = string.Format("{0}/{1}", sSplit[0], sSplit[1]);
				}
			}
		}
		
		/// <summary>
		/// When chkBxP is checked, this refills any of the five pitcher rating boxes left blank,
		/// with whitespace counting as blank. It uses the defaults that chkBxP_CheckedChanged sets,
		/// so leaving txtBxP can repair all five boxes, not just itself.
		/// </summary>
		private void txtBxP_Leave(object sender, EventArgs e)
		{
			if (this.chkBxP.Checked)
			{
				if (this.txtBxP.Text.Trim().Equals(""))
					this.txtBxP.Text = "1";
				if (this.txtBxGrade.Text.Trim().Equals(""))
					this.txtBxGrade.Text = "0";
				if (this.txtBxQRate.Text.Trim().Equals(""))
					this.txtBxQRate.Text = "4";
				if (this.txtBxGradeR.Text.Trim().Equals(""))
					this.txtBxGradeR.Text = "0";
				if (this.txtBxQRateR.Text.Trim().Equals(""))
					this.txtBxQRateR.Text = "3";
			}
		}
		/// <summary>
		/// Selecting the radio button forces chkBxP on. If that box was off, its handler runs first
		/// and already sets txtBxP to "1", so the check below fills txtBxP only when chkBxP was
		/// already on. Deselecting clears the four stat boxes only when chkBxP is off, so the stats
		/// stay when the box remains checked.
		/// </summary>
		private void rbPitcherM_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbPitcherM.Checked)
			{
				this.chkBxP.Checked = true;
				if (this.txtBxP.Text.Trim().Equals(""))
					this.txtBxP.Text = "1";
			}
			else
			{
				if (!this.chkBxP.Checked)
				{
					this.txtBxStatsGP.Text = "";
					this.txtBxStatsGS.Text = "";
					this.txtBxStatsIP.Text = "";
					this.txtBxStatsERA.Text = "";
				}
			}
		}
		#endregion event_methods

		/// <summary>
		/// Carries a ShortName string and a TeamID long, both fixed by the constructor and exposed
		/// through get-only properties, so an instance cannot change after it is built.
		/// </summary>
		public class AddTeam
        {
            private string m_ShortName;
            private long m_TeamID;

            // A constructor.    
            public AddTeam(string ShortName, long TeamID)
            {
                m_ShortName = ShortName;
                m_TeamID = TeamID;
            }

            public string ShortName       
            {
                get
                {
                    return m_ShortName;
                }
            }
    
            public long TeamID
            {
                get
                {
                    return m_TeamID;
                }
            }
        } 
    }
}
