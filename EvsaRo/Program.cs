/*
 * Starts the card-creation program: it looks in the executable's folder for season database files,
 * lets the user pick among them in frmMultipleSeasons, and then opens the main editor with that
 * pick. The folder scan builds a colon-separated list of file names. The chooser receives that
 * list through its sMDBList field and hands it back, possibly changed, after its message loop
 * ends. The program shows a message and quits when no file qualifies or when the chooser reports a
 * cancel.
 */
namespace EvsaRo
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //#############################################################
            // Check for more than one season mdb file in EXE folder
            //#############################################################
            string sMDBList = "";
            bool bCancel = false;
            bool bSeasons = true;

            int iSeasons = 0;
            string sSeasonList = "";

            // Formatting with an empty second part leaves the folder path ending in a backslash.
            string sFullPath = String.Format("{0}\\{1}", Path.GetDirectoryName(Application.ExecutablePath), "");
            DirectoryInfo di = new DirectoryInfo(sFullPath);

            foreach (FileInfo fi in di.GetFiles())
            {
                string sExt = fi.Extension;
                // A file counts when its extension contains MDB in any case, its name contains
                // NPIII_, its name lacks 0000 and it does not start with Empty. Each match appends
                // "name:", so two matches give "NPIII_A.mdb:NPIII_B.mdb:" with a trailing colon.
                if ((sExt.ToUpper().Contains("MDB")) && (fi.Name.Contains("NPIII_")) && (!fi.Name.Contains("0000")) && (!fi.Name.StartsWith("Empty")))
                {
                    sSeasonList = sSeasonList + fi.Name + ":";
                    iSeasons++;
                }
            }
            if (iSeasons > 0)
            {
                frmMultipleSeasons frms = new frmMultipleSeasons();
                frms.sMDBList = sSeasonList;
                try
                {
                    // The chooser runs its own message loop, and its fields are read only after
                    // Run returns; frmMain later gets a second loop of its own.
                    Application.Run(frms);
                    sMDBList = frms.sMDBList;
                    // Quitting needs both a non-OK result and the form's bCancel flag. Closing
                    // without OK while bCancel stays false carries on with the list as the form
                    // left it.
                    if ((frms.DialogResult != DialogResult.OK) && frms.bCancel)
                        bCancel = true;
                }
                finally
                {
                    frms.Dispose();
                }
            }
            else
            {
                bSeasons = false;
            }

            if (!bSeasons)
            {
                MessageBox.Show("The NP III Card Create Application is quitting (Need at least one season in folder).",
                          "No Seasons in Folder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (bCancel)
            {
                MessageBox.Show("The NP III Card Create Application is quitting (User Cancelled).",
                          "User Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //#############################################################

            // An .scx path as the argument opens the card editor on the chosen season.
            if (args.Length > 0)
                Application.Run(new RenroBex.frmMain(sMDBList, args[0]));
            else
                Application.Run(new frmMain(sMDBList));
        }
    }
}
