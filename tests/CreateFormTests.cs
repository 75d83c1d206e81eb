/*
 * xUnit tests that drive frmMain from EvsaRo through its named controls and check the control
 * values that result. xUnit builds a new instance for each test, so the constructor runs before
 * every test: it calls Ui.DeleteSeasons and Ui.MakeSeason, keeps the returned season and opens a
 * fresh frmMain on it. Helpers fill the name and position fields for a batter or a pitcher and
 * click buttons by name. Each test asserts on controls inside its Ui.Show actions and compares the
 * results of Ui.Query calls, run with SQL text, against expected values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvsaRo;
using Xunit;

namespace NPIIICard.Tests
{
    /// <summary>The create form, opened on a season as Program opens it.</summary>
    public class CreateFormTests
    {
        readonly string season;
        readonly frmMain form;

        public CreateFormTests()
        {
            Ui.DeleteSeasons();
            season = Ui.MakeSeason("Create");
            form = new frmMain(season);
        }

        /// <summary>
        /// C&lt;T&gt; hands the form and a control name to Ui.Find and returns the result typed as
        /// T. The properties below use it to reach the card, queue and additions grids, where
        /// Additions is the DataTable bound to dtGrdVwAdditions.
        /// </summary>
        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        DataGridView Card { get { return C<DataGridView>("dtGrdVwCard"); } }
        DataGridView Queue { get { return C<DataGridView>("dtGrdVwQueue"); } }
        DataTable Additions { get { return (DataTable)C<DataGridView>("dtGrdVwAdditions").DataSource; } }

        /// <summary>
        /// Fills only the two name fields and checks rbDHM as the main position.
        /// </summary>
        void Batter(string first, string last)
        {
            C<TextBox>("txtBxFName").Text = first;
            C<TextBox>("txtBxLName").Text = last;
            C<RadioButton>("rbDHM").Checked = true;
        }

        /// <summary>
        /// A pitcher also needs the grade and rate fields filled.
        /// AddToQueueNeedsANameAndAMainPosition clears txtBxGrade after calling this to reach the
        /// grades message.
        /// </summary>
        void Pitcher(string first, string last)
        {
            C<TextBox>("txtBxFName").Text = first;
            C<TextBox>("txtBxLName").Text = last;
            C<RadioButton>("rbPitcherM").Checked = true;
            C<TextBox>("txtBxGrade").Text = "8";
            C<TextBox>("txtBxKRate").Text = "XY";
            C<TextBox>("txtBxWRate").Text = "W";
            C<TextBox>("txtBxHRRate").Text = "G";
            C<TextBox>("txtBxDPRate").Text = "D";
        }

        void Click(string button) { C<Button>(button).PerformClick(); }


        [Fact]
        public void OpeningAFreshSeasonCreatesTheCustomTablesAndShowsTheSeason()
        {
            Ui.Show(form, () =>
            {
                // The expected texts pin the year label, an empty count of existing players, four
                // team entries, and the number and letter in row 1 of the two-column default card.
                Assert.Equal("NPIII_Create (Create Card)", C<Label>("lblYear").Text);
                Assert.Equal("Players Previously Added (0)", C<Label>("lblExisting").Text);
                Assert.Equal(4, C<ComboBox>("cbTeams").Items.Count);
                Assert.Equal("25", Card[1, 1].Value);
                Assert.Equal("E", Card[2, 1].Value);
            });
            Assert.Empty(Ui.Boxes);
            // The season must have StartID 9 in zzCustomCard, which matches the first ID later
            // given to a queued card, and zzPit, zzPlayerCard and zzPlayerPRN must start empty.
            Assert.Equal(9L, Ui.Query(season, "SELECT StartID FROM zzCustomCard WHERE ID = 1"));
            foreach (string table in new[] { "zzPit", "zzPlayerCard", "zzPlayerPRN" })
                Assert.Equal(0L, Ui.Query(season, "SELECT COUNT(*) FROM " + table));
        }

        [Fact]
        public void CardCellsAreCheckedAsTheyAreLeft()
        {
            Ui.Show(form, () =>
            {
                // The expected values require a number cell above 45, or left empty, to become
                // '??'. Input longer than two characters keeps its first two, and the letter
                // column uppercases 'e' and clears any other letter.
                Assert.Equal("??", Ui.Edit(Card, 1, 0, "46"));
                Assert.Equal("??", Ui.Edit(Card, 3, 0, "0"));       // no 0 in a range column of a two-column card
                Assert.Equal("12", Ui.Edit(Card, 1, 2, "123"));
                Assert.Equal("??", Ui.Edit(Card, 1, 3, "3/"));      // the two-column key filter lets a slash in
                Assert.Equal("??", Ui.Edit(Card, 1, 2, ""));
                Assert.Equal("E", Ui.Edit(Card, 2, 2, "e"));
                Assert.Equal("", Ui.Edit(Card, 2, 3, "x"));
            });
        }

        [Fact]
        public void CardKeysAreFilteredByColumn()
        {
            Ui.Show(form, () =>
            {
                // Handled is read only after both edits are cancelled, since the argument objects
                // keep its value. 'C' in the letter column must be refused and '/' in the number
                // column let through.
                Card.CurrentCell = Card[2, 0];
                Card.BeginEdit(true);
                KeyPressEventArgs ecs = new KeyPressEventArgs('C');
                Ui.Raise(Card.EditingControl, "OnKeyPress", ecs);
                Card.CancelEdit();
                Card.CurrentCell = Card[1, 0];
                Card.BeginEdit(true);
                KeyPressEventArgs slash = new KeyPressEventArgs('/');
                Ui.Raise(Card.EditingControl, "OnKeyPress", slash);
                Card.CancelEdit();
                Assert.True(ecs.Handled);
                Assert.False(slash.Handled);
            });
        }

        [Fact]
        public void OneColumnSwitchAndResetRebuildTheDefaultCard()
        {
            Ui.Show(form, () =>
            {
                // Checking rbOneColumn must rebuild the grid with 9 columns and the one-column
                // default '5' at row 0. btnClearPlayerCard must restore that default after an
                // edit, and switching back must give 12 columns with '0'.
                C<RadioButton>("rbOneColumn").Checked = true;
                Assert.Equal(9, Card.Columns.Count);
                Assert.Equal("5", Card[1, 0].Value);
                Card[1, 0].Value = "7";
                Click("btnClearPlayerCard");
                Assert.Equal("5", Card[1, 0].Value);
                C<RadioButton>("rbTwoColumn").Checked = true;
                Assert.Equal(12, Card.Columns.Count);
                Assert.Equal("0", Card[1, 0].Value);
            });
        }

        [Fact]
        public void FieldHelpersNormaliseJumpAndFillPitcherDefaults()
        {
            Ui.Show(form, () =>
            {
                // Leaving the jump field must expand '2/4' to '12/46' and reduce 'NNN' to 'N/N'.
                TextBox jump = C<TextBox>("txtBxJumpRating");
                jump.Text = "2/4";
                Ui.Raise(jump, "OnLeave", EventArgs.Empty);
                Assert.Equal("12/46", jump.Text);
                jump.Text = "NNN";
                Ui.Raise(jump, "OnLeave", EventArgs.Empty);
                Assert.Equal("N/N", jump.Text);

                // A '6' typed into txtBx1B must be marked handled, that is, refused.
                KeyPressEventArgs six = new KeyPressEventArgs('6');
                Ui.Raise(C<TextBox>("txtBx1B"), "OnKeyPress", six);
                Assert.True(six.Handled);

                // Choosing the pitcher position must tick chkBxP and fill the P and Q rates.
                // Leaving txtBxP with an empty grade must fill it with '0', and unticking chkBxP
                // must uncheck the pitcher position and clear P.
                C<RadioButton>("rbPitcherM").Checked = true;
                Assert.True(C<CheckBox>("chkBxP").Checked);
                Assert.Equal("1", C<TextBox>("txtBxP").Text);
                Assert.Equal("4", C<TextBox>("txtBxQRate").Text);
                C<TextBox>("txtBxGrade").Text = "";
                Ui.Raise(C<TextBox>("txtBxP"), "OnLeave", EventArgs.Empty);
                Assert.Equal("0", C<TextBox>("txtBxGrade").Text);
                C<CheckBox>("chkBxP").Checked = false;
                Assert.False(C<RadioButton>("rbPitcherM").Checked);
                Assert.Equal("", C<TextBox>("txtBxP").Text);
            });
        }

        [Fact]
        public void AddToQueueNeedsANameAndAMainPosition()
        {
            // Each action supplies one more missing piece than the one before, so every click
            // fails on the next check in turn, and the expected list holds one message per attempt
            // in that order. The fifth attempt puts '??' in card cell [9, 2] and expects a message
            // naming 53. The final action confirms nothing reached the queue or the additions.
            Ui.Show(form,
                () => Click("btnAddToQueue"),
                () => { C<TextBox>("txtBxLName").Text = "Nobody"; Click("btnAddToQueue"); },
                () => { C<RadioButton>("rbSSM").Checked = true; Click("btnAddToQueue"); },
                () => { Pitcher("Pat", "Pitch"); C<TextBox>("txtBxGrade").Text = ""; Click("btnAddToQueue"); },
                () => { C<TextBox>("txtBxGrade").Text = "8"; Card[9, 2].Value = "??"; Click("btnAddToQueue"); },
                () => Assert.Equal(0, Queue.Rows.Count + Additions.Rows.Count));
            Assert.Equal(new[] {
                "Data Entry Error|Need at Least a First Name or a Last Name.",
                "Data Entry Error|Select Player's Main Position",
                "Data Entry Error|Player's Main Position is SS. Check the SS Check Box Below and Enter a Fielding Rating",
                "Data Entry Error|Enter the Pitcher's Grades and Q Rates.",
                "Data Entry Error|Enter a PRN Number for 53." }, Ui.Boxes);
        }

        [Fact]
        public void QueuedCardCarriesTheChosenTeamAndItsResults()
        {
            Ui.Show(form, () =>
            {
                // Team index 2 must give TID 3 as a long, and the first queued ID is 9, matching
                // StartID. The results string splits into 36 parts with '25 E 6' at index 1, and
                // the first-name field must be empty again after queueing.
                C<ComboBox>("cbTeams").SelectedIndex = 2;
                Batter("Tom", "Tester");
                Click("btnAddToQueue");
                Assert.Equal(1, Queue.Rows.Count);
                Assert.Equal(9, Queue.Rows[0].Cells["ID"].Value);
                Assert.Equal(3L, Queue.Rows[0].Cells["TID"].Value);
                Assert.Equal("Mill Creek", Queue.Rows[0].Cells["Team"].Value);
                string[] results = ((string)Additions.Rows[0]["strResult"]).Split(',');
                Assert.Equal(36, results.Length);
                Assert.Equal("25 E 6", results[1]);
                Assert.Equal("", C<TextBox>("txtBxFName").Text);
            });
        }

        [Fact]
        public void ASeasonWithNoPlayersNumbersItsFirstCardZero()
        {
            // With every Player row deleted, the first queued card must take ID 0, and no message
            // may begin with 'OleDB Error|'.
            Ui.Query(season, "DELETE FROM Player");
            Ui.Show(form, () =>
            {
                Batter("Tom", "Tester");
                Click("btnAddToQueue");
                Assert.Equal(0, Queue.Rows[0].Cells["ID"].Value);
            });
            Assert.DoesNotContain(Ui.Boxes, b => b.StartsWith("OleDB Error|"));
        }

        [Fact]
        public void ClearQueueEmptiesEveryQueuedTable()
        {
            Ui.Show(form, () =>
            {
                // With one batter and one pitcher queued, btnClearQueue must empty the queue grid,
                // the additions table and the table behind the pitchers grid.
                Batter("Tom", "Tester");
                Click("btnAddToQueue");
                Pitcher("Pat", "Pitch");
                Click("btnAddToQueue");
                Click("btnClearQueue");
                Assert.Equal(0, Queue.Rows.Count);
                Assert.Equal(0, Additions.Rows.Count);
                Assert.Equal(0, ((DataTable)C<DataGridView>("dtGrdVwPitchers").DataSource).Rows.Count);
            });
        }

        [Fact]
        public void AddPlayersWritesTheQueuedCardsToTheSeason()
        {
            Ui.Show(form, () =>
            {
                // The first click comes before anything is queued. Team indexes 1 and 3 must
                // become TeamID 2 and 4, the batter and the pitcher take IDs 9 and 10 in queue
                // order, and each card writes 36 PRN rows, 72 in all.
                Click("btnAddPlayers");     // an empty queue writes nothing
                C<ComboBox>("cbTeams").SelectedIndex = 1;
                Batter("Tom", "Tester");
                Click("btnAddToQueue");
                C<ComboBox>("cbTeams").SelectedIndex = 3;
                Pitcher("Pat", "Pitch");
                Click("btnAddToQueue");
                Click("btnAddPlayers");
                Assert.Equal(0, Queue.Rows.Count);
                Assert.Equal("Players Previously Added (2)", C<Label>("lblExisting").Text);
            });
            Assert.Empty(Ui.Boxes);
            Assert.Equal("Tom Tester|Pat Pitch", Ui.Query(season, "SELECT group_concat(ShortName, '|') FROM (SELECT ShortName FROM Player WHERE PlayerID >= 9 ORDER BY PlayerID)"));
            Assert.Equal("2|4", Ui.Query(season, "SELECT group_concat(TeamID, '|') FROM (SELECT TeamID FROM PlayerTeam WHERE PlayerID >= 9 ORDER BY PlayerID)"));
            // Both new players must appear in PlayerTeamBefore with OnActiveRoster set to -1.
            Assert.Equal(2L, Ui.Query(season, "SELECT COUNT(*) FROM PlayerTeamBefore WHERE PlayerID >= 9 AND OnActiveRoster = -1"));
            Assert.Equal("9|10", Ui.Query(season, "SELECT group_concat(ID, '|') FROM (SELECT ID FROM zzPlayerCard ORDER BY ID)"));
            Assert.Equal(72L, Ui.Query(season, "SELECT COUNT(*) FROM zzPlayerPRN WHERE ArrayID BETWEEN 0 AND 35"));
            Assert.Equal("25 E 6", Ui.Query(season, "SELECT Result FROM zzPlayerPRN WHERE ID = 9 AND ArrayID = 1"));
            // The single zzPit row belongs to the pitcher, ID 10, with grade 8 and the G and D
            // rates as typed into the form.
            Assert.Equal("10|8|6|1|G|D", Ui.Query(season, "SELECT ID || '|' || SG || '|' || Kt || '|' || Ct || '|' || Hr || '|' || Dp FROM zzPit"));
        }

        [Fact]
        public void AFailingInsertLeavesTheSeasonUnchanged()
        {
            Ui.Show(form, () =>
            {
                Batter("Tom", "Tester");
                Click("btnAddToQueue");
                Pitcher("Pat", "Pitch");
                Click("btnAddToQueue");
                // Row ID 10, the ID the queued pitcher will take, is inserted into zzPit
                // beforehand so that btnAddPlayers fails. Afterwards no Player row from 9 up and
                // no zzPlayerPRN row may exist, so nothing from either queued card may remain.
                Ui.Query(season, "INSERT INTO zzPit (ID) VALUES (10)");
            }, () => Click("btnAddPlayers"));
            Assert.Equal(new[] { "DB Error|Error: System.Data.OleDb.OleDbException" }, Ui.Boxes);
            Assert.Equal(0L, Ui.Query(season, "SELECT COUNT(*) FROM Player WHERE PlayerID >= 9"));
            Assert.Equal(0L, Ui.Query(season, "SELECT COUNT(*) FROM zzPlayerPRN"));
        }
    }
}
