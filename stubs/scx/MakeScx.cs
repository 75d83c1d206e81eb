// Stand-in for the game's .scx file: writes a sample System.Data.DataSet with BinaryFormatter,
// shaped as the card editor reads it (RenroBex frmMain.GridsAndScxFile.cs CheckForExistingSCXFile,
// frmMain.ScxPlayerLookup.cs GetPlayer). Usage: mono MakeScx.exe <seasonYear> <out.scx> [firstPlayerID, default 1]
// Year 1111: Tables[0] players, Tables[1] pitchers, stored plain. Other years: Tables[0] a filler
// "Season" table, Tables[1] players, Tables[2] pitchers; in the player table ID is stored as the
// index i with map[i] == ID (map = ScxIdTables Alice/Betty/Charly for year%10%3 = 0/1/2), and
// Positions and strResult are scrambled (inverse of UnPositions/UnPRN). Pitcher IDs stay plain,
// as the editor looks them up without unmapping.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using RenroBex;

static class MakeScx
{
    // Plain and scrambled alphabets, character for character.
    const string PosPlain = "0123456789BCDFHOPRS-, ", PosScr = "j#@kZXxghi^dcofaYsrzA*";
    const string PrnPlain = "0123456789Esc-, ", PrnScr = "j#@kZXxghi$!?zA*";

    static string Scr(string s, string from, string to)
    {
        var b = new StringBuilder();
        foreach (char c in s)
        {
            int k = from.IndexOf(c);
            if (k < 0) throw new ArgumentException("cannot scramble '" + c + "' in " + s);
            b.Append(to[k]);
        }
        return b.ToString();
    }

    static DataTable T(string name, string ints, string dbls, string strs)
    {
        var t = new DataTable(name);
        foreach (var c in ints.Split(' ')) t.Columns.Add(c, typeof(int));
        if (dbls != "") foreach (var c in dbls.Split(' ')) t.Columns.Add(c, typeof(double));
        foreach (var c in strs.Split(' ')) t.Columns.Add(c, typeof(string));
        return t;
    }

    static void Main(string[] a)
    {
        if (a.Length < 2) { Console.Error.WriteLine("usage: MakeScx <seasonYear> <out.scx> [firstPlayerID]"); Environment.Exit(2); }
        int year = int.Parse(a[0]), id = a.Length > 2 ? int.Parse(a[2]) : 1;
        bool plain = year == 1111;
        int mod = year - (year / 10) * 10;
        int[] map = mod % 3 == 0 ? ScxIdTables.GetAlice() : mod % 3 == 1 ? ScxIdTables.GetBetty() : ScxIdTables.GetCharly();

        var pl = T("Players", "ID TwoColumn IsPitcher Injury Speed E53 HRCheck GPlayed DG PA GPitched GS",
                   "OBP SLG IP ERA", "CanPitch Positions Steal LMN GHI strResult");
        var pt = T("Pitchers", "ID Kt Ct SG RG SQ RQ", "", "Hr Dp");

        // Batter: one-column card, fast, "more HR" (HRCheck 0, GHI 11-43, LMN 11-66).
        Add(pl, plain, map, new object[] { id, 0, 0, 2, 1, 0, 0, 150, 148, 640, 0, 0, .345, .452, 0.0, 0.0,
            "", "SS 3, 2B 5", "3/5", "11-66", "11-43",
            "7,12,3 E,25,18,9,31,14,5,22,40,1,16,27,8 s,33,11,20,2,36,13,24,6,29,15,38,4 c,19,10,44,21,17,28,35,26,45" });
        // Pitcher: one-column batting card, no HR (HRCheck 2), ratings in the pitcher table.
        Add(pl, plain, map, new object[] { id + 1, 0, 1, 0, -1, 0, 2, 34, 34, 80, 34, 33, .180, .200, 231.3, 3.12,
            "", "P 1", "N/N", "No", "No",
            "40,41,42,43,44,45,39,38,37,36,35,34,33,32,31,30,29,28,27,26,25,24,23,22,21,20,19,18,17,16,15,14,13,12,11,10" });
        pt.Rows.Add(id + 1, 4, 1, 8, 0, 2, 3, "G", "D");
        // Two-column outfielder who can also pitch (CanPitch: SG:SQ:RG:RQ:K:W:HR:DP).
        Add(pl, plain, map, new object[] { id + 2, 1, 0, 1, 0, 1, 1, 120, 110, 450, 5, 0, .310, .390, 9.0, 4.5,
            "0:0:5:3:0:-1:N:P", "OF 3, C 4, P 2", "N/N", "No", "11-66",
            "0 - 14,12 - 30,5 E 21,3 - 7,22 s 9,18 - 40,1 - 2,9 c 11,27 - 33,6 - 16,45 - 1,10 - 20," +
            "11 - 12,4 - 44,8 - 25,13 E 35,2 - 19,23 - 31,7 - 26,14 - 38,30 - 3,19 - 5,24 - 42,16 - 28," +
            "20 - 43,15 - 6,26 - 13,31 - 8,17 - 29,29 - 36,21 - 4,25 - 18,33 - 24,28 - 10,36 - 22,39 - 41" });

        var ds = new DataSet("SCX");
        if (!plain)
        {
            var s = T("Season", "SeasonYear", "", "Note");
            s.Rows.Add(year, "sample filler, not read by the editor");
            ds.Tables.Add(s);
        }
        ds.Tables.Add(pl);
        ds.Tables.Add(pt);
        using (var f = new FileStream(a[1], FileMode.Create)) new BinaryFormatter().Serialize(f, ds);
        Console.WriteLine("wrote {0}: year {1}, players {2}-{3}, pitcher {4}", a[1], year, id, id + 2, id + 1);
    }

    static void Add(DataTable t, bool plain, int[] map, object[] v)
    {
        if (!plain)
        {
            int i = Array.IndexOf(map, (int)v[0]);
            if (i < 0) throw new ArgumentException("player ID " + v[0] + " is not in the year's ID map");
            v[0] = i;
            v[17] = Scr((string)v[17], PosPlain, PosScr);
            v[21] = Scr((string)v[21], PrnPlain, PrnScr);
        }
        t.Rows.Add(v);
    }
}
