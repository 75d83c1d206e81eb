/*
 * Tests application startup by running Ui.Main through Ui.Run with step delegates that find and
 * drive the opened forms, then checking the message boxes recorded in Ui.Boxes. Each test first
 * deletes all seasons, so the seasons it makes decide which startup path is taken.
 */
using System.Windows.Forms;
using Xunit;

namespace NPIIICard.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void NoSeasonFileQuits()
        {
            Ui.DeleteSeasons();
            Ui.Run(() => Ui.Main());
            // With no season, startup records exactly one box, written as caption and text joined
            // by a bar.
            Assert.Equal(new[] { "No Seasons in Folder|The NP III Card Create Application is quitting (Need at least one season in folder)." }, Ui.Boxes);
        }

        [Fact]
        public void PickerHandsTheChosenSeasonToTheCreateForm()
        {
            Ui.DeleteSeasons();
            Ui.MakeSeason("A");
            Ui.MakeSeason("B");
            string year = null, teams = null;
            // With two seasons, the picker opens first, and the main form is checked only after OK
            // is clicked.
            Ui.Run(() => Ui.Main(),
                () =>
                {
                    Form picker = Ui.OpenForm("EvsaRo.frmMultipleSeasons");
                    ListBox list = Ui.Find<ListBox>(picker, "lstBxSeasons");
                    Assert.Equal(2, list.Items.Count);
                    list.SelectedItem = "NPIII_B.mdb";
                    Ui.Find<Button>(picker, "btnOK").PerformClick();
                },
                () =>
                {
                    Form main = Ui.OpenForm("EvsaRo.frmMain");
                    year = Ui.Find<Label>(main, "lblYear").Text;
                    teams = Ui.Find<ComboBox>(main, "cbTeams").Text;
                    main.Close();
                });
            Assert.Empty(Ui.Boxes);
            // The chosen file name, without its extension, appears in the year label followed by "
            // (Create Card)".
            Assert.Equal("NPIII_B (Create Card)", year);
            Assert.Equal("Harbor City", teams);
        }

        [Fact]
        public void CancelInPickerQuits()
        {
            Ui.DeleteSeasons();
            Ui.MakeSeason("A");
            // Even a single season opens the picker, and cancelling it records one quit box.
            Ui.Run(() => Ui.Main(), () => Ui.Find<Button>(Ui.OpenForm("EvsaRo.frmMultipleSeasons"), "btnCancel").PerformClick());
            Assert.Equal(new[] { "User Cancelled|The NP III Card Create Application is quitting (User Cancelled)." }, Ui.Boxes);
        }
    }
}
