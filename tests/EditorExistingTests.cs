/*
 * Tests how the card editor frmMain handles players already in the .scx. Each test gets a fresh
 * season and a 1987 .scx from the constructor, drives the form's controls by name, and then checks
 * the messages in Ui.Boxes and the zz tables through SQL. The helpers build on one another. LookUp
 * types an ID and raises the leave event, and Add picks change-by-ID mode, looks the ID up and
 * clicks add. OnCardForm uses a polling timer so assertions can act on the modal card form that a
 * click opens. Draw paints a picture box into a bitmap so two cards can be compared by their dark
 * pixels. The last two tests call APRules and PlayerCardClass directly, without the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenroBex;
using Xunit;
using static RenroBex.EditCardClasses;

namespace NPIIICard.Tests
{
    /// <summary>
    /// The editor on a season and its .scx (players 1-3: 1 a batter, 2 a pitcher, 3 a two-column
    /// outfielder who can pitch): look a player up by ID, add him to the edited set, show his card,
    /// compare it with the original and go back to it.
    /// </summary>
    public class EditorExistingTests
    {
        /// <summary>
        /// The season made for this test; Zz sends every query to it.
        /// </summary>
        readonly string season;
        /// <summary>
        /// Not readonly: EachSeasonYearsScxGivesThePlainCard replaces the form with one built on an
        /// .scx for another year.
        /// </summary>
        frmMain form;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with old seasons deleted
        /// and a new season with nothing edited, bound to a 1987 .scx.
        /// </summary>
        public EditorExistingTests()
        {
            Ui.DeleteSeasons();
            season = Ui.MakeSeason("Existing");
            form = new frmMain(season, Ui.MakeScx(1987, "Existing.scx"));
        }

        /// <summary>
        /// Looks in whatever form currently holds, so it follows a replaced form.
        /// </summary>
        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        void Click(string button) { C<Button>(button).PerformClick(); }
        /// <summary>
        /// Counts and integer columns are compared with long values such as 1L, because the boxed
        /// result must match in type for Assert.Equal to pass.
        /// </summary>
        object Zz(string sql) { return Ui.Query(season, sql); }

        /// <summary>Types an ID into the Player ID box and leaves it; returns the name shown.</summary>
        string LookUp(string id)
        {
            C<TextBox>("txtBxPID").Text = id;
            // The lookup runs on leaving the box, so OnLeave is raised directly instead of moving
            // focus. The name box then holds either the player's name or the not-found text.
            Ui.Raise(C<TextBox>("txtBxPID"), "OnLeave", EventArgs.Empty);
            return C<TextBox>("txtBxFullName").Text;
        }

        void Add(string id)
        {
            // Change-by-ID mode is set first because the ID box and the add button belong to that
            // mode. After the add the form has switched to rbEditExisting, as the second test
            // checks.
            C<RadioButton>("rbAddToExisting").Checked = true;
            LookUp(id);
            Click("btnAddToExisting");
        }

        /// <summary>
        /// Runs open, which shows frmPlayerCard modally; once the card form is up, act runs on it and
        /// the form is then closed unless act closed it.
        /// </summary>
        static void OnCardForm(Action open, Action<Form> act)
        {
            // act runs inside the modal loop started by open, so its exception is caught in the
            // tick and carried out here to be rethrown after open returns.
            Exception failed = null;
            // The tick is handled only while messages are pumped, which here means during the card
            // form's modal loop.
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form f = Ui.OpenForm("RenroBex.frmPlayerCard");
                // Ticks before the card form exists and is visible just return and wait for the
                // next one.
                if (f == null || !f.Visible) return;
                // Stopping before act runs means act runs once, even if act itself takes longer
                // than a tick.
                timer.Stop();
                try { act(f); }
                catch (Exception ex) { failed = ex; }
                finally { if (!f.IsDisposed && f.Visible) f.Close(); }
            };
            timer.Start();
            // open returns only after the card form closes; the finally in the tick closes it if
            // act left it open.
            try { open(); }
            finally { timer.Dispose(); }
            Assert.False(timer.Enabled, "the card form did not open");
            // The failure from act is wrapped, so the test reports it as the inner exception.
            if (failed != null) throw new Exception("On the card form", failed);
        }

        /// <summary>Paints a picture box of the card form into a bitmap; returns where its dark pixels are.</summary>
        static int[] Draw(Form card, string pictureBox)
        {
            PictureBox pb = Ui.Find<PictureBox>(card, pictureBox);
            // A hidden box would still paint into the bitmap, so visibility is checked first.
            Assert.True(pb.Visible);
            using (var bmp = new Bitmap(pb.Width, pb.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The white background means only what the paint handler draws can be dark.
                g.Clear(Color.White);
                // The paint handler is raised into the bitmap's Graphics, so the result does not
                // depend on the window being on screen.
                Ui.Raise(pb, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, pb.Width, pb.Height)));
                // Returns dark pixel indexes in row order, index = y * width + x. With width 200,
                // the pixel at (5, 2) is 405. Two arrays are equal only when exactly the same
                // pixels are dark.
                return Enumerable.Range(0, bmp.Width * bmp.Height)
                    .Where(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).GetBrightness() < 0.5f).ToArray();
            }
        }

        // ---- one test a use of existing players ----

        [Fact]
        public void LookingUpAnIdShowsTheScxPlayerOrThatHeDoesNotExist()
        {
            Ui.Show(form, () =>
            {
                // A fresh season has nothing edited yet, so the form opens in "change by ID" mode.
                Assert.True(C<RadioButton>("rbAddToExisting").Checked);
                Assert.True(C<TextBox>("txtBxPID").Visible);
                // Player 3 is in the .scx, so his name comes back.
                Assert.Equal("Ray Castillo", LookUp("3"));
                // ID 9 is not in the .scx, which gives the not-found text here and the single
                // Entry Error expected below.
                Assert.Equal("Player Does Not Exist", LookUp("9"));
            });
            Assert.Equal(new[] { "Entry Error|Player does not exist for Player ID 9" }, Ui.Boxes);
        }

        [Fact]
        public void AddingAPlayerWritesHisCardAndSavingAnEditKeepsTheRestOfIt()
        {
            Ui.Show(form, () =>
            {
                // Adding copies the .scx card into the zz tables at once, so Injury 1 is already
                // stored before any save.
                Add("3");
                Assert.True(C<RadioButton>("rbEditExisting").Checked);
                Assert.Equal(1, C<DataGridView>("dtGrdVwExisting").RowCount);
                Assert.Equal("Ray", C<TextBox>("txtBxFName").Text);
                Assert.True(C<RadioButton>("rbTwoColumn").Checked);
                Assert.Equal("2", C<TextBox>("txtBxP").Text);
                Assert.Equal(1L, Zz("SELECT Injury FROM zzPlayerCard WHERE ID = 3"));
            }, () =>
            {
                // Only the injury is changed, in a second step; the rest of the copied card must
                // survive the save.
                C<TextBox>("txtBxInjury").Text = "4";
                Click("btnSaveEdit");
            });
            Assert.Equal(new[] { "Current Player Saved|Ray Castillo Saved" }, Ui.Boxes);
            Assert.Equal(4L, Zz("SELECT Injury FROM zzPlayerCard WHERE ID = 3"));
            Assert.Equal("OF 3, C 4, P 2", Zz("SELECT Positions FROM zzPlayerCard WHERE ID = 3"));
            // This is the value copied from the .scx; the edit and save must leave it unchanged.
            Assert.Equal("0:0:5:3:0:-1:N:P", Zz("SELECT CanPitch FROM zzPlayerCard WHERE ID = 3"));
            // 36 PRN rows are written for the player, and the one with ArrayID 4 keeps its copied
            // result.
            Assert.Equal(36L, Zz("SELECT COUNT(*) FROM zzPlayerPRN WHERE ID = 3"));
            Assert.Equal("22 s 9", Zz("SELECT Result FROM zzPlayerPRN WHERE ID = 3 AND ArrayID = 4"));
            // zzPit stays empty because player 3's main position is outfield, even though he can
            // pitch.
            Assert.Equal(0L, Zz("SELECT COUNT(*) FROM zzPit"));
        }

        [Fact]
        public void DisplayCardDrawsTheLookedUpPlayer()
        {
            Ui.Show(form, () =>
            {
                // Player 2 is only looked up, not added, so the card form has no edited card: the
                // original box and the remove button stay hidden.
                LookUp("2");
                OnCardForm(() => Click("btnDisplayCard"), card =>
                {
                    Assert.False(Ui.Find<PictureBox>(card, "pbOrignal").Visible);
                    Assert.False(Ui.Find<Button>(card, "btnRemove").Visible);
                    // More than 1000 dark pixels is taken as proof that a card was drawn.
                    Assert.True(Draw(card, "pbPC").Length > 1000);
                });
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void UseOriginalShowsBothCardsAndDeletesOnlyThatPlayersEditedCard()
        {
            Ui.Show(form, () =>
            {
                // Two players are added so the removal can be shown to touch only one of them.
                Add("1");
                Add("2");
                Assert.Equal(2, C<DataGridView>("dtGrdVwExisting").RowCount);
                Assert.True(C<CheckBox>("chkBxUseOriginal").Visible);
                // Naming the confirmation's caption in AnswerOk is what lets the removal go ahead.
                // AnUneditedCardComparesEqualAndKeepingItOrCancellingLeavesIt leaves it out and
                // gets Operation Cancelled.
                Ui.AnswerOk.Add("Remove Edited Card");
                // Checking Use Original opens the card form showing both the edited card and the
                // .scx original.
                OnCardForm(() => C<CheckBox>("chkBxUseOriginal").Checked = true, card =>
                {
                    Assert.True(Draw(card, "pbPC").Length > 1000);
                    Assert.True(Draw(card, "pbOrignal").Length > 1000);
                    Ui.Find<Button>(card, "btnRemove").PerformClick();
                });
                Assert.Equal(1, C<DataGridView>("dtGrdVwExisting").RowCount);
                // The remaining row's first cell holds 1, so player 1 is the one kept.
                Assert.Equal(1, C<DataGridView>("dtGrdVwExisting")[0, 0].Value);
                Assert.EndsWith("(Existing Players Changed - 1)", C<Label>("lblExisting").Text);
            });
            Assert.Equal(new[] { "Remove Edited Card|Lou Benton (2) will be Changed Back to his Original Card.",
                                 "Changed Back to Original Card|Lou Benton (2) Changed Back to his Original Card." }, Ui.Boxes);
            // All of player 2's rows are gone from the three tables, while player 1's 36 PRN rows
            // remain.
            foreach (string table in new[] { "zzPit", "zzPlayerCard", "zzPlayerPRN" })
                Assert.Equal(0L, Zz("SELECT COUNT(*) FROM " + table + " WHERE ID = 2"));
            Assert.Equal(36L, Zz("SELECT COUNT(*) FROM zzPlayerPRN WHERE ID = 1"));
        }

        // ---- the branches and error paths these jobs rest on ----

        /// <summary>The .scx stores players plainly for 1111 and scrambled by one of three ID maps by year.</summary>
        [Theory]
        [InlineData(1111)]
        [InlineData(1988)]  // Charly map; 1988 also reads Player.Balks1988
        [InlineData(1990)]  // Alice map (1987, Betty, is in the tests above)
        public void EachSeasonYearsScxGivesThePlainCard(int year)
        {
            // The season year decides how the .scx is read, so it is changed before a new form is
            // built on an .scx made for that year.
            Zz("UPDATE SSISeasonSpecific SET SeasonYear = " + year);
            form = new frmMain(season, Ui.MakeScx(year, "Year.scx"));
            Ui.Show(form, () => Add("3"));
            Assert.Empty(Ui.Boxes);
            // Every year is expected to give the same positions and results, so each way of
            // reading must give back the same plain card.
            Assert.Equal("OF 3, C 4, P 2", Zz("SELECT Positions FROM zzPlayerCard WHERE ID = 3"));
            Assert.Equal("5 E 21", Zz("SELECT Result FROM zzPlayerPRN WHERE ID = 3 AND ArrayID = 2"));
        }

        [Fact]
        public void ChangeByIdRejectsAMissingOrUnknownIdAndAPlayerAlreadyAdded()
        {
            Ui.Show(form, () =>
            {
                // A letter key press is marked handled, so the ID box does not take letters.
                var key = new KeyPressEventArgs('a');
                Ui.Raise(C<TextBox>("txtBxPID"), "OnKeyPress", key);
                Assert.True(key.Handled);
                // An empty ID leaves the name box empty.
                Assert.Equal("", LookUp(""));
                // Add and Display with no ID give the first two Entry Error messages below.
                Click("btnAddToExisting");
                Click("btnDisplayCard");
                // Leaving with ID 9 and then clicking add each report that the player does not
                // exist.
                LookUp("9");
                Click("btnAddToExisting");
            }, () => Add("1"), () => Add("1"));
            Assert.Equal(new[] { "Entry Error|Enter a Player ID", "Entry Error|Enter a Valid Player ID",
                                 "Entry Error|Player does not exist for Player ID 9", "Entry Error|Player does not exist for Player ID 9",
                                 "DB Error|Error: System.Data.OleDb.OleDbException" }, Ui.Boxes);
            Assert.Equal(1L, Zz("SELECT COUNT(*) FROM zzPlayerCard"));
            Assert.Equal(36L, Zz("SELECT COUNT(*) FROM zzPlayerPRN"));
        }

        [Fact]
        public void SavingAnAddedPitcherWritesHisPitchingRatings()
        {
            Ui.Show(form, () =>
            {
                Add("2");
                // Player 2's main position is pitcher, so the pitcher fields are filled from the
                // .scx.
                Assert.True(C<RadioButton>("rbPitcherM").Checked);
                Assert.Equal("8", C<TextBox>("txtBxGrade").Text);
                Assert.Equal("Y", C<TextBox>("txtBxKRate").Text);
                C<TextBox>("txtBxGrade").Text = "9";
                // K rate XX is stored as Kt 8, the reverse of the 8-to-XX mapping in
                // PitcherRatingsGiveTheCardsSymbols.
                C<TextBox>("txtBxKRate").Text = "XX";
                Click("btnSaveEdit");
            });
            Assert.Equal(new[] { "Current Player Saved|Lou Benton Saved" }, Ui.Boxes);
            Assert.Equal(9L, Zz("SELECT SG FROM zzPit WHERE ID = 2"));
            Assert.Equal(8L, Zz("SELECT Kt FROM zzPit WHERE ID = 2"));
            Assert.Equal("P 1", Zz("SELECT Positions FROM zzPlayerCard WHERE ID = 2"));
        }

        [Fact]
        public void AnUneditedCardComparesEqualAndKeepingItOrCancellingLeavesIt()
        {
            Ui.Show(form, () =>
            {
                Add("3");
                OnCardForm(() => C<CheckBox>("chkBxUseOriginal").Checked = true, card =>
                {
                    // With no edits, the two cards have the same dark pixels.
                    Assert.Equal(Draw(card, "pbOrignal"), Draw(card, "pbPC"));
                    // Closing with btnClose keeps the edited card and clears Use Original, as the
                    // next assertion shows.
                    Ui.Find<Button>(card, "btnClose").PerformClick();
                });
                Assert.False(C<CheckBox>("chkBxUseOriginal").Checked);
                // This time Remove is clicked without an AnswerOk entry, so the confirmation is
                // not accepted, "Operation Cancelled" follows and player 3's card stays.
                OnCardForm(() => C<CheckBox>("chkBxUseOriginal").Checked = true,
                           card => Ui.Find<Button>(card, "btnRemove").PerformClick());
            });
            Assert.Equal(new[] { "Remove Edited Card|Ray Castillo (3) will be Changed Back to his Original Card.",
                                 "Operation Cancelled|No Change" }, Ui.Boxes);
            Assert.Equal(1L, Zz("SELECT COUNT(*) FROM zzPlayerCard WHERE ID = 3"));
        }

        /// <summary>The start rules that looking up a player who can pitch applies (APRules), by spreadsheet.</summary>
        [Fact]
        public void StartRulesFollowTheSeasonsSpreadsheet()
        {
            var ap = new APRules();
            // Each pair gives the same first two arguments with 1 and then 2 as the third, so
            // every difference comes from that last argument: for example, 2 and 1 for grade 8.
            Assert.Equal(new[] { 2, 1 }, new[] { ap.StartBaseLetter(8, 0, 1), ap.StartBaseLetter(8, 0, 2) });
            Assert.Equal(new[] { 5, 4 }, new[] { ap.StartCutoffInning(5, 2, 1), ap.StartCutoffInning(5, 2, 2) });
            Assert.Equal(new[] { 5, 3 }, new[] { ap.StartBaseChangeInning(9, 0, 1), ap.StartBaseChangeInning(9, 0, 2) });
            // Grade 0 reads as grade 1 (no start); grade 2 with a low QRate is fixed in spreadsheet 2.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { ap.StartBaseLetter(0, 0, 1), ap.StartBaseLetter(2, 1, 2), ap.StartCutoffInning(0, 3, 2) });
            // The same grade and second argument can differ by the third: (2, 1, 1) gives 2 but
            // (2, 1, 2) gives 1.
            Assert.Equal(new[] { 7, 0, 2, 1 }, new[] { ap.StartAdjustmentInning(12, 2, 1), ap.StartAdjustmentInning(7, 2, 2),
                                                      ap.StartAdjustmentInning(2, 1, 1), ap.StartAdjustmentInning(2, 1, 2) });
        }

        /// <summary>The K and control symbols the drawn card shows for a pitcher.</summary>
        [Fact]
        public void PitcherRatingsGiveTheCardsSymbols()
        {
            var pc = new PlayerCardClass();
            // GetPitcherKRating reads KRating from the object passed in, so pc is both the target
            // and the argument. 0 gives no symbol and -1 gives V.
            Assert.Equal(new[] { "V", "", "X", "Y", "XY", "XX", "XXX" },
                         new[] { -1, 0, 2, 4, 6, 8, 10 }.Select(v => { pc.KRating = v; return pc.GetPitcherKRating(pc); }).ToArray());
            // Negative control values give one Z for each step and positive ones one W for each
            // step, so -3 gives ZZZ and 2 gives WW; 0 gives nothing.
            Assert.Equal(new[] { "ZZZ", "ZZ", "Z", "", "W", "WW" },
                         new[] { -3, -2, -1, 0, 1, 2 }.Select(pc.GetPitcherControlLetter).ToArray());
        }
    }
}
