/*
 * Checks start-up: memos are read from the text folder into Program.All with their file times,
 * selecting the empty root lists them all in a Viewer tab, and a restart turns text typed into the
 * start-up window into a memo and brings back the editor tabs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class StartTests
    {
        // 起動するとテキストフォルダのメモがすべて読み込まれ、空のルートノードの検索で一覧に出る
        [Fact]
        public void StartLoadsEveryMemoAndTheEmptyRootNodeListsThem()
        {
            // Constructing without Start lets the file time of memo0.txt, the first text's file,
            // be changed before it is read.
            Memoma app = new Memoma("first memo\nhello", "second memo");
            File.SetLastWriteTime(Path.Combine(app.Text, "memo0.txt"), new System.DateTime(2020, 1, 1));
            using (app.Start())
            {
                Assert.Equal(2020, app.MemoWith("first memo\nhello").LastWriteTime.Year);
                Assert.Equal(new[] { "first memo\nhello", "second memo" }, Program.All.Memos.Select(m => m.Text).OrderBy(t => t));

                app.Finder.SelectedNode = app.Finder.Nodes[0];
                Assert.Equal("", app.Finder.SelectedNode.Text);
                Assert.Equal(2, app.Lists.SelectedTabPageList.ListedMemoDB.Count);
                Assert.Equal(TabPageList.TabPageListType.Viewer, app.Lists.SelectedTabPageList.TabType);
            }
        }
    
        // 起動中ウィンドウに書いたテキストは新規メモになる。エディタのタブ (番号、ロック) は editors.ini から戻る
        [Fact]
        public void StartupWindowTextBecomesAMemoAndEditorTabsComeBack()
        {
            using (Memoma app = new Memoma("one", "two", "three").Start())
            using (Timer typing = new Timer())
            {
                // Opens two for editing and unlocks it, giving the tab state checked after the
                // restart.
                TabPageRTBEX tab = app.Editors.EditView(app.MemoWith("two"));
                app.Click("選択メモをロック解除ToolStripMenuItem");

                // The timer ticks on the UI thread while Restart runs and fills the FormInit
                // window's rich text box; the empty check writes it only once per window.
                typing.Interval = 1;
                typing.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is FormInit && f.Controls.OfType<RichTextBox>().Single().Text == "")
                            f.Controls.OfType<RichTextBox>().Single().Text = "written while starting";
                    }
                };
                typing.Start();
                app.Restart();
                typing.Stop();

                // The typed text is saved to a file in the text folder and opened in the selected
                // editor tab.
                Memo written = app.MemoWith("written while starting");
                Assert.True(File.Exists(Path.Combine(app.Text, written.FileName)));
                Assert.Same(written, app.Editors.SelectedTabPageRTBEX.memo);
                Assert.Contains(app.Editors.TabPages.Cast<TabPageRTBEX>(), t => t.Text == "0: #two");
            }
        }
    }
}
