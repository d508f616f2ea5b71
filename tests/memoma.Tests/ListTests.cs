/*
 * Covers memo list tabs: editor tabs that take memos by number and come back from lists.ini, even
 * when the last [END] is missing. It also covers removing an empty editor tab after a click,
 * writing the tab name into memo files, sorting by column, and the ShortCutKey digit mapping.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Texts are sorted so comparisons do not depend on the order of rows in the list.
        /// </summary>
        private static string[] Texts(TabPageList tab)
        {
            return tab.ListedMemoDB.Memos.Select(m => m.Text).OrderBy(t => t).ToArray();
        }

        // 編集用タブを追加、Ctrl+数字で選択メモをその番号の編集タブへ移す、Ctrl+D で取り除く、ロック。lists.ini から戻る
        [Fact]
        public void EditorListTabsTakeMemosByNumberAndComeBackAfterARestart()
        {
            using (Memoma app = new Memoma("one", "two", "three").Start())
            {
                app.Click("編集用タブを追加ToolStripMenuItem");
                TabPageList editTab = app.Lists.SelectedTabPageList;
                Assert.Equal("編集 0: ", editTab.Text);

                app.Finder.SelectedNode = app.Finder.Nodes[0];
                TabPageList view = app.Lists.SelectedTabPageList;
                Memoma.SelectRows(view, 0, 1, 2);
                // Ctrl+0 moves all three selected memos into the editor tab numbered 0, and they
                // are removed from the view list.
                Memoma.Press(Memoma.ListOf(view), Keys.Control | Keys.D0);
                Assert.Equal(new[] { "one", "three", "two" }, Texts(editTab));
                Assert.Equal(0, view.ListedMemoDB.Count);

                app.Lists.SelectedTabPageList = editTab;
                Memoma.SelectRows(editTab, 0);
                // Ctrl+D removes the one selected row, so three memos become two.
                Memoma.Press(Memoma.ListOf(editTab), Keys.Control | Keys.D);
                Assert.Equal(2, editTab.ListedMemoDB.Count);

                app.Click("選択タブをロック解除するToolStripMenuItem");
                Assert.Equal("#編集 0: ", editTab.Text);
                string[] kept = Texts(editTab);

                app.Restart();
                // After the restart the editor tab is found by TabType, because tab positions are
                // not checked.
                TabPageList back = app.Lists.TabPages.Cast<TabPageList>().Single(t => t.TabType == TabPageList.TabPageListType.Editor);
                Assert.Equal("#編集 0: ", back.Text);
                Assert.Equal(kept, Texts(back));

                // 保存が途中で切れて最後のタブの [END] がなくても起動し、そのタブのメモが戻る
                app.Close();
                string ini = System.IO.Path.Combine(app.Ini, "lists.ini");
                string saved = System.IO.File.ReadAllText(ini);
                // Cutting the file just before the last "[END]" imitates a save that stopped
                // partway through.
                System.IO.File.WriteAllText(ini, saved.Substring(0, saved.LastIndexOf("[END]")));
                app.Start();
                Assert.Equal(kept, Texts(app.Lists.TabPages.Cast<TabPageList>().Single(t => t.TabType == TabPageList.TabPageListType.Editor)));
            }
        }

        // 追加したばかりの空の編集タブは、クリック (列幅合わせ) しても取り除ける。Mono は空の仮想リストの列幅を測ると例外を出す
        [Fact]
        public void AnEmptyEditorTabIsClickedAndRemoved()
        {
            using (Memoma app = new Memoma("one").Start())
            {
                app.Click("編集用タブを追加ToolStripMenuItem");
                // OnClick is protected, so it is invoked by reflection to raise the list's Click
                // handling on the still empty editor tab.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Lists, new object[] { System.EventArgs.Empty });
                app.Click("検索編集用タブを取り除くToolStripMenuItem");
                Assert.DoesNotContain(app.Lists.TabPages.Cast<TabPageList>(), t => t.TabType == TabPageList.TabPageListType.Editor);
            }
        }

        // タブ名の挿入 (選択メモ、タブ内全メモ) はメモのファイルに書かれる (再起動してもファイルから読まれる)
        [Fact]
        public void TabNameInsertedIntoMemosIsWrittenToTheirFiles()
        {
            using (Memoma app = new Memoma("one", "two").Start())
            {
                app.Click("編集用タブを追加ToolStripMenuItem");
                TabPageList editTab = app.Lists.SelectedTabPageList;
                editTab.TabText = "plan";
                editTab.AddMemo(app.MemoWith("one"));
                editTab.AddMemo(app.MemoWith("two"));
                Memoma.SelectRows(editTab, 0);
                // Row 0 gets the tab name from both commands and the other memo gets it once. The
                // expected files show that row 0 held "two" (memo1.txt).
                app.Click("選択メモ先頭にタブ名を挿入toolStripMenuItem");
                app.Click("タブ内全メモ先頭にタブ名を挿入toolStripMenuItem");
                Assert.Equal("plan plan two", System.IO.File.ReadAllText(System.IO.Path.Combine(app.Text, "memo1.txt")));
                Assert.Equal("plan one", System.IO.File.ReadAllText(System.IO.Path.Combine(app.Text, "memo0.txt")));
            }
        }

        // 文字数、更新日時の列をクリックするとその順に並ぶ (大きいものが上)
        [Fact]
        public void ColumnClickSortsByLengthAndByLastWriteTime()
        {
            Memoma app = new Memoma("medium", "a", "the longest memo");
            // The write time is set before Start so the memo is loaded with this old date.
            System.IO.File.SetLastWriteTime(System.IO.Path.Combine(app.Text, "memo2.txt"), new System.DateTime(2001, 1, 1));
            using (app.Start())
            {
                app.Finder.SelectedNode = app.Finder.Nodes[0];
                TabPageList view = app.Lists.SelectedTabPageList;
                MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);

                // Column 1 sorts by length, largest first, so the 16-character "the longest memo"
                // is in row 0.
                click.Invoke(Memoma.ListOf(view), new object[] { new ColumnClickEventArgs(1) });
                Memoma.SelectRows(view, 0);
                Assert.Equal("the longest memo", view.SelectedMemoTop.Text);

                // Column 2 sorts by write time, newest first, so the memo dated 2001 is in the
                // last row, row 2 of three.
                click.Invoke(Memoma.ListOf(view), new object[] { new ColumnClickEventArgs(2) });
                Memoma.SelectRows(view, 2);
                Assert.Equal("the longest memo", view.SelectedMemoTop.Text);

                view.ClearListedMemo();
                Assert.Equal(0, Memoma.ListOf(view).VirtualListSize);
            }
        }

        // ShortCutKey: 0-9 の番号と数字キー (テンキーも) の対応。番号なしは -1
        [Fact]
        public void ShortCutKeyMapsDigitsAndNumPadKeysToNumbers()
        {
            ShortCutKey key = new ShortCutKey();
            Assert.Equal(-1, key.Number);
            Assert.Equal("", key.Text);
            Assert.Equal(Keys.None, key.Key);

            key.Key = Keys.NumPad7;
            Assert.Equal(7, key.Number);
            Assert.Equal(Keys.D7, key.Key);
            Assert.Equal("7", key.Text);

            key.Text = "12";
            Assert.Equal(-1, key.Number);
            key.Text = "0";
            Assert.Equal(Keys.D0, key.Key);
            key.Key = Keys.A;
            Assert.Equal("", key.Text);
        }
    }
}
