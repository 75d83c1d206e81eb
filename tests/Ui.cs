using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NPIIICard.Tests
{
    /// <summary>Drives the program's forms the way a user does, on the test's own thread.</summary>
    static class Ui
    {
        /// <summary>The program keeps its season files beside Application.ExecutablePath.</summary>
        public static string ExeFolder { get { return Path.GetDirectoryName(Application.ExecutablePath); } }

        /// <summary>Each message box closed by <see cref="Run"/>, as "caption|text".</summary>
        public static readonly List<string> Boxes = new List<string>();

        /// <summary>Captions of message boxes that <see cref="Run"/> answers OK instead of closing; cleared when Run ends.</summary>
        public static readonly List<string> AnswerOk = new List<string>();

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types into a card cell and leaves it; returns the cell's value once it is validated.
        /// (Mono's DataGridView then stores the typed text over what CellValidating wrote.)
        /// </summary>
        public static string Edit(DataGridView card, int col, int row, string text)
        {
            string seen = null;
            DataGridViewCellEventHandler validated = (s, e) => seen = Convert.ToString(card[e.ColumnIndex, e.RowIndex].Value);
            card.CellValidated += validated;
            card.CurrentCell = card[col, row];
            card.BeginEdit(true);
            card.EditingControl.Text = text;
            card.CurrentCell = card[col == 1 ? 5 : 1, row];
            card.CellValidated -= validated;
            return seen;
        }

        /// <summary>Makes NPIII_{name}.mdb beside the executable from stubs/season.sql.</summary>
        public static string MakeSeason(string name)
        {
            string file = "NPIII_" + name + ".mdb";
            string path = Path.Combine(ExeFolder, file);
            File.Delete(path);
            Process p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + path + "\"") { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.Write(File.ReadAllText(SeasonSql));
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return file;
        }

        public static void DeleteSeasons()
        {
            foreach (string f in Directory.GetFiles(ExeFolder, "NPIII_*.mdb")) File.Delete(f);
        }

        static string SeasonSql
        {
            get
            {
                string dir = ExeFolder;
                while (!File.Exists(Path.Combine(dir, "stubs", "season.sql"))) dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "stubs", "season.sql");
            }
        }

        /// <summary>
        /// Writes a sample .scx for the season year (players 1-3, 2 a pitcher) with stubs/scx/MakeScx.cs,
        /// built once by mcs as the README does; returns its full path.
        /// </summary>
        public static string MakeScx(int year, string file)
        {
            string exe = Path.Combine(ExeFolder, "MakeScx.exe"), root = Path.GetDirectoryName(Path.GetDirectoryName(SeasonSql));
            string src = Path.Combine(root, "stubs", "scx", "MakeScx.cs");
            if (File.GetLastWriteTime(exe) < File.GetLastWriteTime(src))
                Exec("mcs", "-out:\"" + exe + "\" -r:System.Data.dll -r:System.Xml.dll \"" + src
                    + "\" \"" + Path.Combine(root, "RenroBex", "ScxIdTables.cs") + "\"");
            string path = Path.Combine(ExeFolder, file);
            Exec("mono", "\"" + exe + "\" " + year + " \"" + path + "\"");
            return path;
        }

        static void Exec(string program, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>
        /// Runs the action while a timer closes each message box that opens, recording it, and
        /// then runs each step once no message box is open, one step a tick.
        /// </summary>
        public static void Run(Action action, params Action[] steps)
        {
            Boxes.Clear();
            int next = 0;
            Exception failed = null;
            bool busy = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Boxes.Add(f.Text + "|" + text.GetValue(f));
                    if (AnswerOk.Contains(f.Text)) f.DialogResult = DialogResult.OK; else f.Close();
                    return;
                }
                // A step runs outside the tick, so that the timer can close the message box it opens.
                if (next >= steps.Length || busy) return;
                busy = true;
                Action step = steps[next++];
                SynchronizationContext.Current.Post(delegate
                {
                    try { step(); }
                    catch (Exception ex)
                    {
                        // A failed step closes the forms so that the action returns, then fails the test.
                        failed = ex;
                        next = steps.Length;
                        for (int i = Application.OpenForms.Count - 1; i >= 0; i--) Application.OpenForms[i].Close();
                    }
                    finally { busy = false; }
                }, null);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); AnswerOk.Clear(); }
            if (failed != null) throw new Exception("A step failed", failed);
        }

        /// <summary>Starts the program at EvsaRo.Program.Main with the given arguments.</summary>
        public static void Main(params string[] args)
        {
            MethodInfo main = typeof(EvsaRo.frmMain).Assembly.EntryPoint;
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
        }

        /// <summary>Shows the form under its own message loop and runs the steps in it; the last closes it.</summary>
        public static void Show(Form form, params Action[] steps)
        {
            Action[] all = new Action[steps.Length + 1];
            steps.CopyTo(all, 0);
            all[steps.Length] = form.Close;
            Run(() => Application.Run(form), all);
        }

        /// <summary>Raises a control's protected On* event method, as the user's key or focus would.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>The first value of a query on a season file beside the executable.</summary>
        public static object Query(string file, string sql)
        {
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(ExeFolder, file)))
            {
                conn.Open();
                using (var cmd = new Mono.Data.Sqlite.SqliteCommand(sql, conn)) return cmd.ExecuteScalar();
            }
        }

        public static Form OpenForm(string typeName)
        {
            foreach (Form f in Application.OpenForms) if (f.GetType().FullName == typeName) return f;
            return null;
        }
    }
}
