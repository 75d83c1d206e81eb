/*
 * Prepares the form's player grids and the card grid, and loads saved card data. FormatPlayerDB
 * and FormatExistingPlayerDB give two grids the same fixed column layout. DefaultPlayerCard fills
 * dtGrdVwCard with a starting card in the layout chosen by rbTwoColumn, and GetResults reads that
 * grid back into one comma-separated string of 36 entries using the same column indexes.
 * CheckForExistingSCXFile reads a DataSet from a binary file through ScxBinder, which limits the
 * types that can be created. It then rewrites the player rows of one table according to FNP3Year
 * and binds the tables to the two scx grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Text;
using System.Data.OleDb;

namespace RenroBex
{
    public partial class frmMain : Form
    {
        #region Player Database Format
        /// <summary>
        /// Must run after dtGrdVwAdditional has columns named ID, CardNameOne, CardNameTwo,
        /// IsPitcher, Bats, Throws, ShortName, TID and Team, since each is looked up by name. Only
        /// ID, ShortName and Team stay visible, at widths 56, 240 and 136, and sorting is switched
        /// off so that header clicks cannot reorder the rows.
        /// </summary>
        private void FormatPlayerDB()
        {
            dtGrdVwAdditional.ReadOnly = true;
            dtGrdVwAdditional.MultiSelect = false;
            dtGrdVwAdditional.Font = new Font("Arial", 10);

            dtGrdVwAdditional.Columns["ID"].ReadOnly = true;
            dtGrdVwAdditional.Columns["ID"].Width = 56;
            dtGrdVwAdditional.Columns["ID"].HeaderCell.Value = "PID";
            dtGrdVwAdditional.Columns["ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwAdditional.Columns["ID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwAdditional.Columns["ID"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // These columns stay in the bound source and are only hidden from view.
            dtGrdVwAdditional.Columns["CardNameOne"].Visible = false;
            dtGrdVwAdditional.Columns["CardNameTwo"].Visible = false;
            dtGrdVwAdditional.Columns["IsPitcher"].Visible = false;
            dtGrdVwAdditional.Columns["Bats"].Visible = false;
            dtGrdVwAdditional.Columns["Throws"].Visible = false;

            dtGrdVwAdditional.Columns["ShortName"].ReadOnly = true;
            dtGrdVwAdditional.Columns["ShortName"].Width = 240;
            dtGrdVwAdditional.Columns["ShortName"].HeaderCell.Value = "Name";
            dtGrdVwAdditional.Columns["ShortName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwAdditional.Columns["ShortName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwAdditional.Columns["ShortName"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwAdditional.Columns["TID"].Visible = false;

            dtGrdVwAdditional.Columns["Team"].ReadOnly = true;
            dtGrdVwAdditional.Columns["Team"].Width = 136;
            dtGrdVwAdditional.Columns["Team"].HeaderCell.Value = "Team";
            dtGrdVwAdditional.Columns["Team"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwAdditional.Columns["Team"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwAdditional.Columns["Team"].SortMode = DataGridViewColumnSortMode.NotSortable;

        }
        /// <summary>
        /// Gives dtGrdVwExisting exactly the layout FormatPlayerDB gives dtGrdVwAdditional, so the
        /// two grids line up only while both methods are changed together.
        /// </summary>
        private void FormatExistingPlayerDB()
        {
            dtGrdVwExisting.ReadOnly = true;
            dtGrdVwExisting.MultiSelect = false;
            dtGrdVwExisting.Font = new Font("Arial", 10);

            dtGrdVwExisting.Columns["ID"].ReadOnly = true;
            dtGrdVwExisting.Columns["ID"].Width = 56;
            dtGrdVwExisting.Columns["ID"].HeaderCell.Value = "PID";
            dtGrdVwExisting.Columns["ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwExisting.Columns["ID"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtGrdVwExisting.Columns["ID"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwExisting.Columns["CardNameOne"].Visible = false;
            dtGrdVwExisting.Columns["CardNameTwo"].Visible = false;
            dtGrdVwExisting.Columns["IsPitcher"].Visible = false;
            dtGrdVwExisting.Columns["Bats"].Visible = false;
            dtGrdVwExisting.Columns["Throws"].Visible = false;

            dtGrdVwExisting.Columns["ShortName"].ReadOnly = true;
            dtGrdVwExisting.Columns["ShortName"].Width = 240;
            dtGrdVwExisting.Columns["ShortName"].HeaderCell.Value = "Name";
            dtGrdVwExisting.Columns["ShortName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwExisting.Columns["ShortName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwExisting.Columns["ShortName"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dtGrdVwExisting.Columns["TID"].Visible = false;

            dtGrdVwExisting.Columns["Team"].ReadOnly = true;
            dtGrdVwExisting.Columns["Team"].Width = 136;
            dtGrdVwExisting.Columns["Team"].HeaderCell.Value = "Team";
            dtGrdVwExisting.Columns["Team"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwExisting.Columns["Team"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtGrdVwExisting.Columns["Team"].SortMode = DataGridViewColumnSortMode.NotSortable;

        }

        #endregion

        /// <summary>
        /// Writes a starting card into dtGrdVwCard for the layout chosen by rbTwoColumn, 12 rows
        /// with three groups of cells each. Only the listed cells are written and every other cell
        /// keeps the value it already holds, so the grid's columns must already match the chosen
        /// layout.
        /// </summary>
        private void DefaultPlayerCard()
        {
            // In the two-column layout the groups sit at columns 1-3, 5-7 and 9-11, each holding a
            // number, a letter cell that is left untouched unless set here, and a range value of
            // 1, 2 or 6.
            if (rbTwoColumn.Checked == true)
            {
                dtGrdVwCard[1, 0].Value = "0"; dtGrdVwCard[3, 0].Value = "1";
                dtGrdVwCard[1, 1].Value = "25"; dtGrdVwCard[2, 1].Value = "E"; dtGrdVwCard[3, 1].Value = "6";
                dtGrdVwCard[1, 2].Value = "14"; dtGrdVwCard[3, 2].Value = "6";
                dtGrdVwCard[1, 3].Value = "43"; dtGrdVwCard[2, 3].Value = "E"; dtGrdVwCard[3, 3].Value = "6";
                dtGrdVwCard[1, 4].Value = "10"; dtGrdVwCard[3, 4].Value = "1";
                dtGrdVwCard[1, 5].Value = "28"; dtGrdVwCard[3, 5].Value = "6";
                dtGrdVwCard[1, 6].Value = "30"; dtGrdVwCard[3, 6].Value = "6";
                dtGrdVwCard[1, 7].Value = "8"; dtGrdVwCard[3, 7].Value = "1";
                dtGrdVwCard[1, 8].Value = "32"; dtGrdVwCard[3, 8].Value = "6";
                dtGrdVwCard[1, 9].Value = "13"; dtGrdVwCard[3, 9].Value = "6";
                dtGrdVwCard[1, 10].Value = "9"; dtGrdVwCard[2, 10].Value = "s"; dtGrdVwCard[3, 10].Value = "1";
                dtGrdVwCard[1, 11].Value = "29"; dtGrdVwCard[3, 11].Value = "6";

                dtGrdVwCard[5, 0].Value = "14"; dtGrdVwCard[7, 0].Value = "1";
                dtGrdVwCard[5, 1].Value = "26"; dtGrdVwCard[7, 1].Value = "6";
                dtGrdVwCard[5, 2].Value = "7"; dtGrdVwCard[7, 2].Value = "1";
                dtGrdVwCard[5, 3].Value = "44"; dtGrdVwCard[6, 3].Value = "E"; dtGrdVwCard[7, 3].Value = "6";
                dtGrdVwCard[5, 4].Value = "40"; dtGrdVwCard[7, 4].Value = "1";
                dtGrdVwCard[5, 5].Value = "33"; dtGrdVwCard[6, 5].Value = "E"; dtGrdVwCard[7, 5].Value = "6";
                dtGrdVwCard[5, 6].Value = "28"; dtGrdVwCard[7, 6].Value = "6";
                dtGrdVwCard[5, 7].Value = "13"; dtGrdVwCard[7, 7].Value = "1";
                dtGrdVwCard[5, 8].Value = "29"; dtGrdVwCard[7, 8].Value = "6";
                dtGrdVwCard[5, 9].Value = "8"; dtGrdVwCard[7, 9].Value = "1";
                dtGrdVwCard[5, 10].Value = "14"; dtGrdVwCard[7, 10].Value = "6";
                dtGrdVwCard[5, 11].Value = "13"; dtGrdVwCard[7, 11].Value = "6";

                dtGrdVwCard[9, 0].Value = "9"; dtGrdVwCard[10, 0].Value = "c"; dtGrdVwCard[11, 0].Value = "1";
                dtGrdVwCard[9, 1].Value = "27"; dtGrdVwCard[11, 1].Value = "6";
                dtGrdVwCard[9, 2].Value = "16"; dtGrdVwCard[11, 2].Value = "6";
                dtGrdVwCard[9, 3].Value = "45"; dtGrdVwCard[10, 3].Value = "E"; dtGrdVwCard[11, 3].Value = "6";
                dtGrdVwCard[9, 4].Value = "8"; dtGrdVwCard[11, 4].Value = "1";
                dtGrdVwCard[9, 5].Value = "34"; dtGrdVwCard[10, 5].Value = "E"; dtGrdVwCard[11, 5].Value = "6";
                dtGrdVwCard[9, 6].Value = "13"; dtGrdVwCard[11, 6].Value = "2";
                dtGrdVwCard[9, 7].Value = "12"; dtGrdVwCard[10, 7].Value = "E"; dtGrdVwCard[11, 7].Value = "2";
                dtGrdVwCard[9, 8].Value = "32"; dtGrdVwCard[11, 8].Value = "6";
                dtGrdVwCard[9, 9].Value = "13"; dtGrdVwCard[11, 9].Value = "2";
                dtGrdVwCard[9, 10].Value = "35"; dtGrdVwCard[10, 10].Value = "E"; dtGrdVwCard[11, 10].Value = "6";
                dtGrdVwCard[9, 11].Value = "0"; dtGrdVwCard[11, 11].Value = "1";
            }
            else
            {
                // In the one-column layout each group is only two cells wide, at columns 1-2, 4-5
                // and 7-8: a number and an optional letter, with no range column.
                dtGrdVwCard[1, 0].Value = "5";
                dtGrdVwCard[1, 1].Value = "25"; dtGrdVwCard[2, 1].Value = "E";
                dtGrdVwCard[1, 2].Value = "14";
                dtGrdVwCard[1, 3].Value = "43"; dtGrdVwCard[2, 3].Value = "E";
                dtGrdVwCard[1, 4].Value = "8";
                dtGrdVwCard[1, 5].Value = "28";
                dtGrdVwCard[1, 6].Value = "30";
                dtGrdVwCard[1, 7].Value = "7";
                dtGrdVwCard[1, 8].Value = "26";
                dtGrdVwCard[1, 9].Value = "13";
                dtGrdVwCard[1, 10].Value = "8";
                dtGrdVwCard[1, 11].Value = "30";

                dtGrdVwCard[4, 0].Value = "9"; dtGrdVwCard[5, 0].Value = "s";
                dtGrdVwCard[4, 1].Value = "26";
                dtGrdVwCard[4, 2].Value = "6";
                dtGrdVwCard[4, 3].Value = "44"; dtGrdVwCard[5, 3].Value = "E";
                dtGrdVwCard[4, 4].Value = "37";
                dtGrdVwCard[4, 5].Value = "33"; dtGrdVwCard[5, 5].Value = "E";
                dtGrdVwCard[4, 6].Value = "24";
                dtGrdVwCard[4, 7].Value = "22";
                dtGrdVwCard[4, 8].Value = "29";
                dtGrdVwCard[4, 9].Value = "7";
                dtGrdVwCard[4, 10].Value = "14";
                dtGrdVwCard[4, 11].Value = "29";

                dtGrdVwCard[7, 0].Value = "9"; dtGrdVwCard[8, 0].Value = "c";
                dtGrdVwCard[7, 1].Value = "27";
                dtGrdVwCard[7, 2].Value = "20";
                dtGrdVwCard[7, 3].Value = "45"; dtGrdVwCard[8, 3].Value = "E";
                dtGrdVwCard[7, 4].Value = "8";
                dtGrdVwCard[7, 5].Value = "32";
                dtGrdVwCard[7, 6].Value = "41";
                dtGrdVwCard[7, 7].Value = "12"; dtGrdVwCard[8, 7].Value = "E";
                dtGrdVwCard[7, 8].Value = "31";
                dtGrdVwCard[7, 9].Value = "13";
                dtGrdVwCard[7, 10].Value = "35"; dtGrdVwCard[8, 10].Value = "E";
                dtGrdVwCard[7, 11].Value = "1";
            }
        }

        /// <summary>
        /// Reads the 12 card rows of each of the three groups, in group order, into one string of
        /// 36 comma-separated entries. The last entry has no trailing comma, so splitting on ','
        /// gives exactly 36 parts. The column indexes follow the layouts DefaultPlayerCard writes,
        /// so rbTwoColumn must describe the grid as it currently stands.
        /// </summary>
        private string GetResults()
        {
            StringBuilder sResult = new StringBuilder();

            if (rbTwoColumn.Checked == true)
            {
                // All the Singles
                for (int i = 0; i < 12; i++)
                {
                    // Convert.ToString turns a null or DBNull cell into an empty string, so an
                    // empty letter cell is written as '-' and every entry keeps three
                    // space-separated fields. On the default two-column card, row 0 gives '0 - 1'
                    // and row 1 gives '25 E 6'.
                    sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[1, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[2, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[2, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[3, i].Value)));
                }
                // All the Doubles
                for (int i = 0; i < 12; i++)
                {
                    sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[5, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[6, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[6, i].Value),
                                                                  Convert.ToString(dtGrdVwCard[7, i].Value)));
                }
                // All the Triples
                for (int i = 0; i < 12; i++)
                {
                    // Only the final row of the final group, row 11, drops the trailing comma.
                    if (i != 11)
                    {
                        sResult.Append(string.Format(@"{0} {1} {2},", Convert.ToString(dtGrdVwCard[9, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[10, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[10, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[11, i].Value)));
                    }
                    else
                    {
                        sResult.Append(string.Format(@"{0} {1} {2}", Convert.ToString(dtGrdVwCard[9, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[10, i].Value) == "" ? "-" : Convert.ToString(dtGrdVwCard[10, i].Value),
                                                                       Convert.ToString(dtGrdVwCard[11, i].Value)));
                    }
                }

            }
            else
            {
                // All the Singles
                for (int i = 0; i < 12; i++)
                {
                    // In the one-column form the letter and its leading space are added only when
                    // a letter is present. The default card therefore starts '5,25 E,14,43 E,',
                    // and each entry has one or two fields.
                    sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[1, i].Value),
                                                             Convert.ToString(dtGrdVwCard[2, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[2, i].Value)));
                }
                // All the Doubles
                for (int i = 0; i < 12; i++)
                {
                    sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[4, i].Value),
                                                             Convert.ToString(dtGrdVwCard[5, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[5, i].Value)));
                }
                // All the Triples
                for (int i = 0; i < 12; i++)
                {
                    if (i != 11)
                    {
                        sResult.Append(string.Format(@"{0}{1},", Convert.ToString(dtGrdVwCard[7, i].Value),
                                                                 Convert.ToString(dtGrdVwCard[8, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[8, i].Value)));
                    }
                    else
                    {
                        sResult.Append(string.Format(@"{0}{1}", Convert.ToString(dtGrdVwCard[7, i].Value),
                                                                Convert.ToString(dtGrdVwCard[8, i].Value) == "" ? "" : " " + Convert.ToString(dtGrdVwCard[8, i].Value)));
                    }
                }
            }

            return sResult.ToString();
        }

        /// <summary>
        /// Returns true only when the file exists and is read, rewritten and bound without an
        /// exception. A missing file returns false with no message, and any exception raised while
        /// reading or rewriting is shown in a message box and also returns false.
        /// </summary>
        private Boolean CheckForExistingSCXFile(string sFilePathName)
        {
            if (File.Exists(sFilePathName))
            {
                // This call runs before FNP3Year is read below.
                GetSeasonSpecficData();
                // Cleared first, so if Deserialize throws, scxTables is left null rather than
                // holding the DataSet from an earlier read.
                scxTables = null;
                // The stream is opened before the try, so the finally below closes it both on the
                // success return and on the catch path.
                FileStream aFile = new FileStream(sFilePathName, FileMode.Open);
                BinaryFormatter binFormat = new BinaryFormatter();
                // Every type named in the stream passes through ScxBinder, which throws for
                // anything outside its list. That exception is caught below like any other bad
                // file.
                binFormat.Binder = new ScxBinder();
                try
                {
                    scxTables = (DataSet)binFormat.Deserialize(aFile);

                    // When FNP3Year is 1111, the stored tables are bound unchanged, pitchers from
                    // table 1 and players from table 0. Every other value shifts both up by one
                    // table and rewrites the player rows first.
                    if (FNP3Year == 1111)
                    {
                        dtGrdVwScxPitchers.DataSource = scxTables.Tables[1];
                        dtGrdVwScxPlayers.DataSource = scxTables.Tables[0];
                    }
                    else
                    {
                        // mod is the last decimal digit of FNP3Year, and its remainder by 3 picks
                        // one of three ID tables. For 2017: 2017 / 10 * 10 = 2010, so mod = 7, 7 %
                        // 3 = 1, and GetBetty is used. For a negative value, integer division
                        // truncates toward zero, so mod lies between -9 and 0, and remainders of
                        // -1 or -2 match no branch, leaving the rows as stored.
                        int mod = FNP3Year - ((FNP3Year / 10) * 10);
                        int[] idTable;
                        if (mod % 3 == 0)
                        {
                            idTable = ScxIdTables.GetAlice();
                            // Each stored ID is an index into idTable and is replaced by the entry
                            // found there. Positions and strResult are replaced by the output of
                            // UnPositions and UnPRN. An ID outside the table, or a value of
                            // another type in any of the three columns, throws and is reported
                            // through the catch.
                            foreach (DataRow drPlayerStats in scxTables.Tables[1].Rows)
                            {
                                drPlayerStats["ID"] = idTable[(int)drPlayerStats["ID"]];

                                drPlayerStats["Positions"] = UnPositions((string)drPlayerStats["Positions"]);
                                drPlayerStats["strResult"] = UnPRN((string)drPlayerStats["strResult"]);
                            }
                        }
                        else if (mod % 3 == 1)
                        {
                            idTable = ScxIdTables.GetBetty();
                            foreach (DataRow drPlayerStats in scxTables.Tables[1].Rows)
                            {
                                drPlayerStats["ID"] = idTable[(int)drPlayerStats["ID"]];

                                drPlayerStats["Positions"] = UnPositions((string)drPlayerStats["Positions"]);
                                drPlayerStats["strResult"] = UnPRN((string)drPlayerStats["strResult"]);
                            }
                        }
                        else if (mod % 3 == 2)
                        {
                            idTable = ScxIdTables.GetCharly();
                            foreach (DataRow drPlayerStats in scxTables.Tables[1].Rows)
                            {
                                drPlayerStats["ID"] = idTable[(int)drPlayerStats["ID"]];

                                drPlayerStats["Positions"] = UnPositions((string)drPlayerStats["Positions"]);
                                drPlayerStats["strResult"] = UnPRN((string)drPlayerStats["strResult"]);
                            }
                        }

                        // Only the rows of table 1 are rewritten; table 2 goes to the pitchers
                        // grid as stored.
                        dtGrdVwScxPitchers.DataSource = scxTables.Tables[2];
                        dtGrdVwScxPlayers.DataSource = scxTables.Tables[1];
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // The exception message is the only report; control then passes through the
                    // finally and the method returns false.
                    MessageBox.Show(ex.Message, "Bad scx File");
                }
                finally
                {
                    aFile.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// An .scx file holds a DataSet in its XML form, so only the DataSet and the values written
        /// beside it may be created from the file; any other type stops the read.
        /// </summary>
        private sealed class ScxBinder : SerializationBinder
        {
            /// <summary>
            /// Matches on the full type name alone and never consults assemblyName. DataSet,
            /// SerializationFormat, SchemaSerializationMode and Version are the only names
            /// accepted, and any other name throws SerializationException, which stops Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in new Type[] { typeof(DataSet), typeof(SerializationFormat), typeof(SchemaSerializationMode), typeof(Version) })
                {
                    if (type.FullName == typeName)
                        return type;
                }
                throw new SerializationException(string.Format("{0} is not allowed in an scx file.", typeName));
            }
        }
    }
}
