/*
 * Application entry point and process-wide shared state. It holds the full memo collection, a
 * file-name lookup and the data folder paths in static fields that other classes read directly.
 * The paths are built from the executable's folder when the class is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace memoma
{
    public static class Program
    {
        /// <summary>
        /// すべてのメモ
        /// </summary>
        public static MemoDB All = new MemoDB();
        public static Dictionary<string, Memo> FilenameToMemo = new Dictionary<string, Memo>();
        public static Dictionary<string, Memo> WikiDic;
        public static ContextMenuStrip ListInnerContextMenuStrip;

        public static string verInfo = "memoma ver. 0.1.0.0";

        // データフォルダ (exe と同じ場所)
        public static string TextDataFolderPath = Path.Combine(IOtools.ExePath, "text");
        public static string RecycleDataFolderPath = Path.Combine(IOtools.ExePath, "recycle");
        public static string IniDataFolderPath = Path.Combine(IOtools.ExePath, "ini");

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Registered before Run, so exceptions on the UI thread are written to standard error
            // instead of showing the default Windows Forms error dialog.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { Console.Error.WriteLine(e.Exception); };
            Application.Run(new Form1());
        }
    }
}
