/*
 * Tests the card editor frmMain from start to finish. It covers opening through Program with an
 * .scx, the three modes, showing and checking cards, and saving to the season's Player and zz
 * tables. AddCards and AddExisting are public static helpers that fill a season first. AddCards
 * goes through the create form EvsaRo.frmMain, and AddExisting goes through the editor's
 * change-by-ID mode. Open then builds a fresh frmMain on the same season and .scx and runs the
 * steps on it. The accessors find controls by name on the current form, so a later Open reads back
 * what an earlier one saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RenroBex;
using Xunit;

namespace NPIIICard.Tests
{
    /// <summary>The card editor (RenroBex.frmMain) on a season and an .scx, as Program opens it.</summary>
    public class EditorTests
    {
        readonly string season;
        frmMain form;

        /// <summary>
        /// No form is built here, because each test chooses its own .scx and what to add before
        /// calling Open.
        /// </summary>
        public EditorTests()
        {
            Ui.DeleteSeasons();
            season = Ui.MakeSeason("Edit");
        }

        /// <summary>
        /// Adds two cards through the create form: batter "Tom Tester" (ID 9, DH, team Lakeview) and
        /// pitcher "Pat Pitch" (ID 10, grade 8, K XY, W W, HR G, DP D, team Pine Ridge).
        /// </summary>
        public static void AddCards(string season)
        {
            // Both players go into the create form's queue, and btnAddPlayers writes them
            // together, as IDs 9 and 10.
            EvsaRo.frmMain create = new EvsaRo.frmMain(season);
            Func<string, Control> c = name => Ui.Find<Control>(create, name);
            Ui.Show(create, () =>
            {
                ((ComboBox)c("cbTeams")).SelectedIndex = 1;
                c("txtBxFName").Text = "Tom"; c("txtBxLName").Text = "Tester";
                ((RadioButton)c("rbDHM")).Checked = true;
                ((Button)c("btnAddToQueue")).PerformClick();
                ((ComboBox)c("cbTeams")).SelectedIndex = 3;
                c("txtBxFName").Text = "Pat"; c("txtBxLName").Text = "Pitch";
                ((RadioButton)c("rbPitcherM")).Checked = true;
                c("txtBxGrade").Text = "8"; c("txtBxKRate").Text = "XY"; c("txtBxWRate").Text = "W";
                c("txtBxHRRate").Text = "G"; c("txtBxDPRate").Text = "D";
                ((Button)c("btnAddToQueue")).PerformClick();
                ((Button)c("btnAddPlayers")).PerformClick();
            });
            // Any message from the create form fails here, so later steps start from two good
            // cards.
            Assert.Empty(Ui.Boxes);
        }

        /// <summary>Makes the .scx player changed existing players through the editor's "Change by ID" mode.</summary>
        public static void AddExisting(string season, string scx, params int[] ids)
        {
            frmMain editor = new frmMain(season, scx);
            // Builds one step per ID. Each step sets change-by-ID mode, types the ID and clicks
            // add, without raising the leave event.
            Action[] steps = Array.ConvertAll(ids, id => (Action)(() =>
            {
                Ui.Find<RadioButton>(editor, "rbAddToExisting").Checked = true;
                Ui.Find<TextBox>(editor, "txtBxPID").Text = id.ToString();
                Ui.Find<Button>(editor, "btnAddToExisting").PerformClick();
            }));
            Ui.Show(editor, steps);
            // A missing ID or a duplicate would leave a message and fail here.
            Assert.Empty(Ui.Boxes);
        }

        void Open(string scx, params Action[] steps)
        {
            // form is replaced on every call, so a second Open in a test sees only what the first
            // one saved.
            form = new frmMain(season, scx);
            Ui.Show(form, steps);
        }

        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        string Text(string name) { return C<Control>(name).Text; }
        /// <summary>
        /// Any control that is not a RadioButton is cast to CheckBox, so only those two types may
        /// be passed.
        /// </summary>
        bool Checked(string name) { Control c = C<Control>(name); return c is RadioButton ? ((RadioButton)c).Checked : ((CheckBox)c).Checked; }
        void Check(string name) { C<RadioButton>(name).Checked = true; }
        DataGridView Card { get { return C<DataGridView>("dtGrdVwCard"); } }
        void Click(string button) { C<Button>(button).PerformClick(); }
        /// <summary>
        /// Setting the current cell in column 1 of the row moves the current row, which is what
        /// makes the form show that player.
        /// </summary>
        void Select(string grid, int row) { DataGridView g = C<DataGridView>(grid); g.CurrentCell = g[1, row]; }
        string Column(string grid, string column)
        {
            // Reads the grid's bound DataTable rather than its displayed rows, joining one column
            // of every row with "|", for example "9|10".
            DataTable t = (DataTable)C<DataGridView>(grid).DataSource;
            return string.Join("|", Array.ConvertAll(t.Select(), r => Convert.ToString(r[column])));
        }


        [Fact]
        public void StartWithAnScxOpensTheEditorOnTheUnscrambledCardsAndTheAddedPlayers()
        {
            AddCards(season);
            string scx = Ui.MakeScx(1987, "Edit.scx");
            // Program's entry point runs with the .scx. The multiple-seasons form is answered OK
            // first, then the editor it opens is checked and closed.
            Ui.Run(() => Ui.Main(scx),
                () => Ui.Find<Button>(Ui.OpenForm("EvsaRo.frmMultipleSeasons"), "btnOK").PerformClick(),
                () =>
                {
                    form = (frmMain)Ui.OpenForm("RenroBex.frmMain");
                    Assert.Equal("NPIII_Edit (Edit Player Card)", Text("lblYear"));
                    // The two cards from AddCards are counted here, while no existing player has
                    // been changed yet.
                    Assert.Equal("NPIII_Edit (Additional Players Added - 2)", Text("lblSeason"));
                    Assert.Equal("NPIII_Edit (Existing Players Changed - 0)", Text("lblExisting"));
                    Assert.True(Checked("rbEditAdditional"));
                    // rbEditExisting is disabled because no existing player has been changed.
                    Assert.False(C<RadioButton>("rbEditExisting").Enabled);
                    Assert.Equal("9|10", Column("dtGrdVwAdditional", "ID"));
                    Assert.Equal("Lakeview|Pine Ridge", Column("dtGrdVwAdditional", "Team"));
                    // The year's ID map and the scrambled positions and results are undone.
                    Assert.Equal("1|2|3", Column("dtGrdVwScxPlayers", "ID"));
                    Assert.Equal("SS 3, 2B 5|P 1|OF 3, C 4, P 2", Column("dtGrdVwScxPlayers", "Positions"));
                    // Only the first 11 characters of the joined results are compared.
                    Assert.Equal("7,12,3 E,25", Column("dtGrdVwScxPlayers", "strResult").Substring(0, 11));
                    Assert.Equal("2", Column("dtGrdVwScxPitchers", "ID"));
                    form.Close();
                });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void A1111SeasonReadsThePlainScxAndWithNothingToEditStartsInChangeByID()
        {
            // Year 1111 is set before the form opens, so the .scx is read as plain data.
            Ui.Query(season, "UPDATE SSISeasonSpecific SET SeasonYear = 1111");
            Open(Ui.MakeScx(1111, "Old.scx"), () =>
            {
                Assert.Equal("1|2|3", Column("dtGrdVwScxPlayers", "ID"));
                Assert.Equal("SS 3, 2B 5|P 1|OF 3, C 4, P 2", Column("dtGrdVwScxPlayers", "Positions"));
                Assert.Equal("2", Column("dtGrdVwScxPitchers", "ID"));
                // With no added or changed players, both edit modes are disabled and the form
                // starts in change by ID with saving turned off.
                Assert.True(Checked("rbAddToExisting"));
                Assert.False(C<RadioButton>("rbEditAdditional").Enabled);
                Assert.False(C<RadioButton>("rbEditExisting").Enabled);
                Assert.True(C<TextBox>("txtBxPID").Visible);
                Assert.False(C<Button>("btnSaveEdit").Enabled);
            });
            Assert.Empty(Ui.Boxes);
            // Opening the form alone creates the four zz tables and a zzCustomCard row 1 with
            // StartID 9, although nothing was edited.
            Assert.Equal(9L, Ui.Query(season, "SELECT StartID FROM zzCustomCard WHERE ID = 1"));
            Assert.Equal(4L, Ui.Query(season, "SELECT COUNT(*) FROM sqlite_master WHERE name IN ('zzCustomCard', 'zzPit', 'zzPlayerCard', 'zzPlayerPRN')"));
        }

        [Fact]
        public void AnScxThatIsNoDataSetIsReportedAndTheFormStillOpens()
        {
            string scx = System.IO.Path.Combine(Ui.ExeFolder, "Bad.scx");
            // Plain text rather than a data set, so reading the .scx fails.
            System.IO.File.WriteAllText(scx, "not a data set");
            Open(scx, () => Assert.Equal("NPIII_Edit (Edit Player Card)", Text("lblYear")));
            // Two messages are expected: the read error with details, then the coded file error.
            // The form still opens and sets its label.
            Assert.Equal(2, Ui.Boxes.Count);
            Assert.StartsWith("Bad scx File|", Ui.Boxes[0]);
            Assert.Equal("Bad File|Error Code 400: Bad scx File: Bad.scx", Ui.Boxes[1]);
        }

        [Fact]
        public void ModeSwitchEnablesTheListAndControlsOfEachMode()
        {
            AddCards(season);
            string scx = Ui.MakeScx(1987, "Edit.scx");
            // The added pair plus existing player 1 make all three modes available, and
            // rbEditAdditional is chosen first.
            AddExisting(season, scx, 1);
            Open(scx, () =>
            {
                Assert.True(Checked("rbEditAdditional"));
                Check("rbEditExisting");
                Assert.False(C<DataGridView>("dtGrdVwAdditional").Enabled);
                Assert.True(C<DataGridView>("dtGrdVwExisting").Enabled);
                Assert.Equal("Sam", Text("txtBxFName"));
                // In edit-existing mode player 1 is shown with the first-name box disabled.
                Assert.False(C<TextBox>("txtBxFName").Enabled);
                Assert.True(C<CheckBox>("chkBxUseOriginal").Visible);

                Check("rbAddToExisting");
                // Change by ID disables the list, the card and saving, and clears the fields until
                // an ID is added.
                Assert.False(C<DataGridView>("dtGrdVwExisting").Enabled);
                Assert.True(C<TextBox>("txtBxPID").Visible);
                Assert.True(C<Button>("btnAddToExisting").Visible);
                Assert.False(C<Button>("btnSaveEdit").Enabled);
                Assert.False(Card.Enabled);
                Assert.Equal("", Text("txtBxFName"));

                Check("rbEditAdditional");
                Assert.True(C<DataGridView>("dtGrdVwAdditional").Enabled);
                Assert.False(C<TextBox>("txtBxPID").Visible);
                // Going back to edit-additional turns the card and saving on again and shows the
                // first added player.
                Assert.True(C<Button>("btnSaveEdit").Enabled);
                Assert.True(Card.Enabled);
                Assert.Equal("Tom", Text("txtBxFName"));
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void SelectingAnAddedPlayerShowsHisCard()
        {
            AddCards(season);
            Open(Ui.MakeScx(1987, "Edit.scx"), () =>
            {
                // Row 1 of the added list is Pat Pitch.
                Select("dtGrdVwAdditional", 1);
                Assert.Equal("Player Selected:\nPat Pitch", Text("lblPlayerSelected"));
                Assert.True(Checked("rbPitcherM"));
                Assert.Equal("8|XY|W|G|D", string.Join("|", Text("txtBxGrade"), Text("txtBxKRate"), Text("txtBxWRate"), Text("txtBxHRRate"), Text("txtBxDPRate")));
                Assert.True(Checked("rbTwoColumn"));
                // Row 1 of the two-column card reads 25, E and 6 across columns 1 to 3.
                Assert.Equal("25 E 6", Card[1, 1].Value + " " + Card[2, 1].Value + " " + Card[3, 1].Value);
                // A DH after a pitcher: the main position is the DH's, not the pitcher's left over.
                Select("dtGrdVwAdditional", 0);
                Assert.Equal("Tom", Text("txtBxFName"));
                Assert.True(Checked("rbDHM"));
                Assert.True(Checked("chkBxDH"));
                Assert.False(Checked("chkBxP"));
                // The grade is cleared rather than keeping Pat's 8.
                Assert.Equal("", Text("txtBxGrade"));
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void SelectingAChangedExistingPlayerShowsHisCard()
        {
            string scx = Ui.MakeScx(1987, "Edit.scx");
            AddExisting(season, scx, 2, 3);
            Open(scx, () =>
            {
                // Only changed existing players: that mode is chosen and the first is shown.
                Assert.True(Checked("rbEditExisting"));
                Assert.Equal("NPIII_Edit (Existing Players Changed - 2)", Text("lblExisting"));
                Assert.Equal("Lou", Text("txtBxFName"));
                // Player 2, the first changed player, shows his pitcher ratings from the .scx.
                Assert.Equal("8|2|Y|231.3", string.Join("|", Text("txtBxGrade"), Text("txtBxQRate"), Text("txtBxKRate"), Text("txtBxIP")));
                // An outfielder who can also pitch, on a two-column card.
                Select("dtGrdVwExisting", 1);
                Assert.Equal("Player Selected:\nRay Castillo", Text("lblPlayerSelected"));
                Assert.True(Checked("rbOFM"));
                Assert.True(Checked("chkBxP"));
                Assert.Equal("3|4|2", string.Join("|", Text("txtBxOF"), Text("txtBxC"), Text("txtBxP")));
                // Ray's main position is OF, so his pitching grade and QRate appear in txtBxGradeR
                // and txtBxQRateR, not txtBxGrade.
                Assert.Equal("5|3|Z|P", string.Join("|", Text("txtBxGradeR"), Text("txtBxQRateR"), Text("txtBxWRate"), Text("txtBxDPRate")));
                Assert.True(Checked("rbTwoColumn"));
                Assert.Equal("0 - 14", Card[1, 0].Value + " " + Card[2, 0].Value + " " + Card[3, 0].Value);
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void AOneColumnCardShowsAndSavesOnlyItsOwnEcsMarks()
        {
            AddCards(season);
            string scx = Ui.MakeScx(1987, "Edit.scx");
            // Switches to one column, clears the card to its defaults and saves. This is done for
            // Tom, shown first, and then for Pat after he is selected.
            Action oneColumn = () => { Check("rbOneColumn"); Click("btnClearPlayerCard"); Click("btnSaveEdit"); };
            Open(scx, oneColumn, () => Select("dtGrdVwAdditional", 1), oneColumn);
            // Between the two opens, Pat's stored row 1 result is replaced in the database with a
            // bare "25".
            Ui.Query(season, "UPDATE zzPlayerPRN SET Result = '25' WHERE ID = 10 AND ArrayID = 1");
            Open(scx, () =>
            {
                // Tom's saved one-column card still reads 25 and E on row 1.
                Assert.Equal("25|E", Card[1, 1].Value + "|" + Card[2, 1].Value);
                Select("dtGrdVwAdditional", 1);
                // Pat's row 1 now shows 25 with an empty second cell, taken from the bare stored
                // value.
                Assert.Equal("25|", Card[1, 1].Value + "|" + Card[2, 1].Value);
                Assert.Equal("9|s", Card[4, 0].Value + "|" + Card[5, 0].Value);
                Click("btnSaveEdit");
            });
            Assert.Equal("Current Player Saved|Pat Pitch Saved", Ui.Boxes[0]);
            // Saving Pat again keeps the bare "25"; no mark is added back.
            Assert.Equal("25", Ui.Query(season, "SELECT Result FROM zzPlayerPRN WHERE ID = 10 AND ArrayID = 1"));
        }

        [Fact]
        public void CardCellsAreCheckedAndTheCardSwitchesAndResets()
        {
            AddCards(season);
            Open(Ui.MakeScx(1987, "Edit.scx"), () =>
            {
                // Values that fail the cell checks leave the "??" placeholder: 46 in column 1 and
                // 0 in column 3 are refused, while "s" in column 2 is kept.
                Assert.Equal("??", Ui.Edit(Card, 1, 0, "46"));
                Assert.Equal("??", Ui.Edit(Card, 3, 0, "0"));
                Assert.Equal("s", Ui.Edit(Card, 2, 1, "s"));
                Assert.Equal("??", Ui.Edit(Card, 1, 2, "?"));       // one character of the placeholder deleted
                Assert.Equal("??", Ui.Edit(Card, 1, 3, "3/"));      // the two-column key filter lets a slash in
                Card.CurrentCell = Card[2, 0];
                Card.BeginEdit(true);
                // A "C" typed into the column 2 editor is marked handled, so it is not entered.
                KeyPressEventArgs ecs = new KeyPressEventArgs('C');
                Ui.Raise(Card.EditingControl, "OnKeyPress", ecs);
                // Cancelling drops the pending edit, so the cell keeps its value.
                Card.CancelEdit();
                Assert.True(ecs.Handled);

                // One column gives 9 grid columns and two columns give 12. A switch keeps "??"
                // until btnClearPlayerCard fills the defaults.
                Check("rbOneColumn");
                Assert.Equal(9, Card.Columns.Count);
                Assert.Equal("??", Card[1, 0].Value);
                Click("btnClearPlayerCard");
                Assert.Equal("5", Card[1, 0].Value);
                Check("rbTwoColumn");
                Assert.Equal(12, Card.Columns.Count);
                Click("btnClearPlayerCard");
                Assert.Equal("0|25|E", Card[1, 0].Value + "|" + Card[1, 1].Value + "|" + Card[2, 1].Value);
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void FieldHelpersNormaliseJumpAndFillPitcherDefaults()
        {
            AddCards(season);
            Open(Ui.MakeScx(1987, "Edit.scx"), () =>
            {
                TextBox jump = C<TextBox>("txtBxJumpRating");
                // Leaving the jump box rewrites it: "2/4" becomes "12/46" and "5/" becomes "15/N".
                jump.Text = "2/4";
                Ui.Raise(jump, "OnLeave", EventArgs.Empty);
                Assert.Equal("12/46", jump.Text);
                jump.Text = "5/";
                Ui.Raise(jump, "OnLeave", EventArgs.Empty);
                Assert.Equal("15/N", jump.Text);

                KeyPressEventArgs six = new KeyPressEventArgs('6');
                // The 1B box refuses the key "6".
                Ui.Raise(C<TextBox>("txtBx1B"), "OnKeyPress", six);
                Assert.True(six.Handled);

                // Picking pitcher as main position ticks chkBxP and puts 1 in txtBxP.
                Check("rbPitcherM");
                Assert.True(Checked("chkBxP"));
                Assert.Equal("1", Text("txtBxP"));
                C<TextBox>("txtBxQRate").Text = "";
                // Leaving txtBxP while QRate is empty fills QRate with 4.
                Ui.Raise(C<TextBox>("txtBxP"), "OnLeave", EventArgs.Empty);
                Assert.Equal("4", Text("txtBxQRate"));
                // Unticking P clears both the P box and the grade.
                C<CheckBox>("chkBxP").Checked = false;
                Assert.Equal("", Text("txtBxP") + Text("txtBxGrade"));
            });
        }

        [Fact]
        public void SavingInAdditionalModeWritesThePlayerAndHisCards()
        {
            AddCards(season);
            string scx = Ui.MakeScx(1987, "Edit.scx");
            Open(scx, () =>
            {
                // First name, jump and card cell (1, 1) are changed for Tom. The save then writes
                // ShortName as "Tommy Tester", built from the first and last names.
                C<TextBox>("txtBxFName").Text = "Tommy";
                C<TextBox>("txtBxJumpRating").Text = "4/6";
                Ui.Edit(Card, 1, 1, "31");
                Click("btnSaveEdit");
            }, () =>
            {
                Select("dtGrdVwAdditional", 1);
                // In a second step Pat's K rate becomes XX, stored below as Kt 8.
                C<TextBox>("txtBxKRate").Text = "XX";
                Click("btnSaveEdit");
            });
            Assert.Equal(new[] { "Current Player Saved|Tom Tester Saved", "Current Player Saved|Pat Pitch Saved" }, Ui.Boxes);
            Assert.Equal("Tommy Tester", Ui.Query(season, "SELECT ShortName FROM Player WHERE PlayerID = 9"));
            Assert.Equal("4/6", Ui.Query(season, "SELECT Steal FROM zzPlayerCard WHERE ID = 9"));
            Assert.Equal("31 E 6", Ui.Query(season, "SELECT Result FROM zzPlayerPRN WHERE ID = 9 AND ArrayID = 1"));
            Assert.Equal(8L, Ui.Query(season, "SELECT Kt FROM zzPit WHERE ID = 10"));
            // A reopen shows that the saved values come back into the fields and the card.
            Open(scx, () =>
            {
                Assert.Equal("Tommy|4/6|31", Text("txtBxFName") + "|" + Text("txtBxJumpRating") + "|" + Card[1, 1].Value);
                Select("dtGrdVwAdditional", 1);
                Assert.Equal("XX", Text("txtBxKRate"));
            });
        }

        [Fact]
        public void SavingInExistingModeWritesTheCurrentPlayersCards()
        {
            string scx = Ui.MakeScx(1987, "Edit.scx");
            AddExisting(season, scx, 2);
            Open(scx, () =>
            {
                // Player 2 is the only changed player, so he is already shown when the form opens.
                C<TextBox>("txtBxKRate").Text = "XX";
                Ui.Edit(Card, 1, 0, "12");
                Click("btnSaveEdit");
            });
            Assert.Equal(new[] { "Current Player Saved|Lou Benton Saved" }, Ui.Boxes);
            Assert.Equal(8L, Ui.Query(season, "SELECT Kt FROM zzPit WHERE ID = 2"));
            // Card row 0, column 1 is stored as the Result of ArrayID 0.
            Assert.Equal("12", Ui.Query(season, "SELECT Result FROM zzPlayerPRN WHERE ID = 2 AND ArrayID = 0"));
            Open(scx, () => Assert.Equal("XX|12", Text("txtBxKRate") + "|" + Card[1, 0].Value));
        }

        [Fact]
        public void SavingAnAddedCardWhoseMainPositionChangesToOrFromPitcher()
        {
            AddCards(season);
            string scx = Ui.MakeScx(1987, "Edit.scx");
            Open(scx, () =>
            {
                // Tom, a DH, is made a pitcher, so saving writes a zzPit row for ID 9 with SG 7.
                Check("rbPitcherM");
                C<TextBox>("txtBxGrade").Text = "7";
                C<TextBox>("txtBxKRate").Text = "X";
                Click("btnSaveEdit");
            }, () =>
            {
                Select("dtGrdVwAdditional", 1);
                // Pat is made a shortstop: his Positions become "SS 6", and on reopening P is
                // unticked.
                Check("rbSSM");
                C<CheckBox>("chkBxSS").Checked = true;
                C<TextBox>("txtBxSS").Text = "6";
                Click("btnSaveEdit");
            });
            Assert.Equal(new[] { "Current Player Saved|Tom Tester Saved", "Current Player Saved|Pat Pitch Saved" }, Ui.Boxes);
            Assert.Equal(7L, Ui.Query(season, "SELECT SG FROM zzPit WHERE ID = 9"));
            Assert.Equal("SS 6", Ui.Query(season, "SELECT Positions FROM zzPlayerCard WHERE ID = 10"));
            // shown collects values inside the step, so they can be asserted after the form has
            // closed.
            string shown = null;
            Open(scx, () =>
            {
                shown = Checked("rbPitcherM") + "|" + Text("txtBxGrade") + "|" + Text("txtBxKRate");
                Select("dtGrdVwAdditional", 1);
                shown += "|" + Checked("rbSSM") + "|" + Checked("chkBxP");
            });
            Assert.Equal("True|7|X|True|False", shown);
        }

        [Fact]
        public void SavingAChangedExistingPlayerMadeAPitcherWritesHisPitchingLine()
        {
            string scx = Ui.MakeScx(1987, "Edit.scx");
            AddExisting(season, scx, 3);
            Open(scx, () =>
            {
                // Ray, an outfielder who can pitch, is made a pitcher. zzPit gets RG 5, and P
                // moves to the front of his Positions.
                Check("rbPitcherM");
                Click("btnSaveEdit");
            }, () => Assert.True(Checked("rbPitcherM")));
            Assert.Equal(new[] { "Current Player Saved|Ray Castillo Saved" }, Ui.Boxes);
            Assert.Equal(5L, Ui.Query(season, "SELECT RG FROM zzPit WHERE ID = 3"));
            Assert.Equal("P 2, OF 3, C 4", Ui.Query(season, "SELECT Positions FROM zzPlayerCard WHERE ID = 3"));
            string shown = null;
            Open(scx, () => shown = Checked("rbPitcherM") + "|" + Text("txtBxGradeR") + "|" + Text("txtBxWRate"));
            Assert.Equal("True|5|Z", shown);
        }

        [Fact]
        public void SavingNeedsAJumpRatingAndAFilledCard()
        {
            AddCards(season);
            Open(Ui.MakeScx(1987, "Edit.scx"), () =>
            {
                C<TextBox>("txtBxFName").Text = "Tommy";
                C<TextBox>("txtBxJumpRating").Text = "";
                // Saving with an empty jump rating is refused with the first message.
                Click("btnSaveEdit");
            }, () =>
            {
                // "45" has no slash and is reported as a bad jump rating.
                C<TextBox>("txtBxJumpRating").Text = "45";
                Click("btnSaveEdit");
            }, () =>
            {
                C<TextBox>("txtBxJumpRating").Text = "4/6";
                Check("rbOneColumn");       // a new card, all "??"
                Click("btnSaveEdit");
            });
            Assert.Equal(3, Ui.Boxes.Count);
            Assert.Equal("Data Entry Error|Enter a JUMP Rating", Ui.Boxes[0]);
            Assert.Equal("Data Entry Error|Bad JUMP Rating 45.", Ui.Boxes[1]);
            // The all-"??" card fails in the table write. None of the three saves stored anything,
            // so ShortName is still Tom Tester.
            Assert.StartsWith("Error|Error Saving to Table: ", Ui.Boxes[2]);
            Assert.EndsWith("Changes NOT saved.", Ui.Boxes[2]);
            Assert.Equal("Tom Tester", Ui.Query(season, "SELECT ShortName FROM Player WHERE PlayerID = 9"));
        }
    }
}
