/*
 * Runs the real Form1 on a private temporary folder. The constructor writes memo0.txt, memo1.txt
 * and so on in argument order, Start points Program's static folder paths and memo tables at the
 * folder and shows the form, and Close or Restart close it so data is saved, then reopen on the
 * same files. Controls and menu items are reached by their field names through reflection, and
 * keys and clicks are delivered by invoking protected methods. Dialogs answers modal dialogs from
 * a timer while ShowDialog holds the test's call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using memoma;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace memoma.Tests
{
    /// <summary>
    /// memoma を一時フォルダのデータで起動する (Program.Main と同じく new Form1())。
    /// Form1 の部品とメニューの処理はリフレクションで呼ぶ。
    /// </summary>
    public class Memoma : IDisposable
    {
        public readonly string Dir;
        public Form1 Form;

        static Memoma()
        {
            // Program.Main と同じく、Mono の ListView のレイアウト例外で止まらない
            Application.ThreadException += delegate { };
        }

        public Memoma(params string[] memos)
        {
            // A new GUID per instance gives each test its own folder, so files from other tests
            // never show up.
            Dir = Path.Combine(Path.GetTempPath(), "memoma-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Text);
            for (int i = 0; i < memos.Length; i++)
            {
                File.WriteAllText(Path.Combine(Text, "memo" + i + ".txt"), memos[i]);
            }
        }

        public string Text { get { return Path.Combine(Dir, "text"); } }
        public string Recycle { get { return Path.Combine(Dir, "recycle"); } }
        public string Ini { get { return Path.Combine(Dir, "ini"); } }

        /// <summary>Program の状態をこのフォルダに向けて Form1 を作る</summary>
        public Memoma Start()
        {
            Program.TextDataFolderPath = Text;
            Program.RecycleDataFolderPath = Recycle;
            Program.IniDataFolderPath = Ini;
            // The memo tables are replaced so memos from an earlier Start are not carried into the
            // new form, which loads only from these folders.
            Program.All = new MemoDB();
            Program.FilenameToMemo = new Dictionary<string, Memo>();
            Form = new Form1();
            Form.Show();
            // DoEvents lets the form's pending load and layout messages run before the test goes
            // on.
            Application.DoEvents();
            return this;
        }

        /// <summary>閉じて (すべて保存される) 同じフォルダで起動しなおす</summary>
        public Memoma Restart()
        {
            Close();
            return Start();
        }

        public void Close()
        {
            if (Form == null) return;
            Form.Close();
            // Clearing Form makes a second Close do nothing, so Restart followed by Dispose does
            // not close twice.
            Form = null;
        }

        public void Dispose()
        {
            Close();
            // An IOException while deleting is ignored, so leftover temporary files do not fail
            // the test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        public T Get<T>(string field)
        {
            // The lookup includes non-public fields, so controls and menu items are found by the
            // names Form1 gives its fields.
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public TabList Lists { get { return Get<TabList>("tabList1"); } }
        public TabRTBEX Editors { get { return Get<TabRTBEX>("tabRTBEX1"); } }
        public TreeViewEX Finder { get { return Get<TreeViewEX>("treeViewEX1"); } }
        public TreeViewBook Book { get { return Get<TreeViewBook>("treeViewBook1"); } }
        public Wiki Wiki { get { return Get<Wiki>("wiki1"); } }

        /// <summary>メニュー項目をクリック</summary>
        public void Click(string menuItem)
        {
            // PerformClick runs the item's click handling without opening the menu, and DoEvents
            // then processes what the handler posted.
            Get<ToolStripItem>(menuItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>コントロールにキーを押す (そのコントロールの KeyDown が受ける)</summary>
        public static void Press(Control control, Keys keys)
        {
            // OnKeyDown raises KeyDown on this control directly, without focus or a window
            // message, so no character is typed.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new KeyEventArgs(keys) });
            Application.DoEvents();
        }

        /// <summary>キーを押して文字を打つ (WM_KEYDOWN と WM_CHAR)</summary>
        public static void Type(Control control, Keys key, char c)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // Reading control.Handle creates the window handle if it does not exist yet, so the
            // messages have a target.
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
            Application.DoEvents();
        }

        public string[] TextFiles()
        {
            return Directory.GetFiles(Text, "*.txt");
        }

        public Memo MemoWith(string text)
        {
            // Find returns the first memo whose whole text equals the argument, or null if none
            // matches.
            return Program.All.Memos.Find(m => m.Text == text);
        }

        /// <summary>木の形。"a(b,c),d"</summary>
        public static string Shape(TreeNodeCollection nodes)
        {
            // A node with no children gives its text; any other node gives its text followed by
            // its children in parentheses, built recursively.
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Nodes.Count == 0 ? n.Text : n.Text + "(" + Shape(n.Nodes) + ")"));
        }

        public static ListViewEX ListOf(TabPageList tab)
        {
            return (ListViewEX)tab.Controls[0];
        }

        public static RichTextBoxEX EditorOf(TabPageRTBEX tab)
        {
            return (RichTextBoxEX)tab.Controls[0];
        }

        /// <summary>一覧の index 番目の行を選ぶ (仮想リストビュー)</summary>
        public static void SelectRows(TabPageList tab, params int[] rows)
        {
            ListViewEX list = (ListViewEX)tab.Controls[0];
            // The old selection is cleared first so only the given rows end up selected.
            list.SelectedIndices.Clear();
            foreach (int row in rows) list.SelectedIndices.Add(row);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// モーダルダイアログ (FormInputString、MessageBox、キーワード管理) に、開いたときに答える。
    /// Timer がダイアログのメッセージループの中で開いているモーダルフォームを見つけて答えを入れる。
    /// </summary>
    public class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside a dialog's modal loop,
        /// which is what lets Tick reach an open dialog.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Titles of the dialogs that were answered, in order.
        /// </summary>
        public readonly List<string> Seen = new List<string>();

        public Dialogs()
        {
            timer.Interval = 50;
            timer.Tick += delegate { Tick(); };
            timer.Start();
        }

        /// <summary>次のダイアログに input を入れて result で閉じる</summary>
        public Dialogs Answer(DialogResult result, string input = null)
        {
            return Answer(delegate(Form f)
            {
                // Giving input treats the dialog as a FormInputString and fills its text before
                // closing.
                if (input != null) ((FormInputString)f).InputText = input;
                f.DialogResult = result;
            });
        }

        public Dialogs Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
            return this;
        }

        public int Left { get { return answers.Count; } }

        private void Tick()
        {
            foreach (Form f in Application.OpenForms)
            {
                // Forms that are not modal or not visible are skipped, and with no answer queued
                // the dialog is left open.
                if (!f.Modal || !f.Visible || answers.Count == 0) continue;
                Seen.Add(f.Text);
                answers.Dequeue()(f);
                // Only one form is answered per tick, so each queued answer goes to its own
                // dialog.
                return;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
