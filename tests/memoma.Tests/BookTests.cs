/*
 * Drives the book tree through a running form. The tests add new memos at root, child and next
 * positions, register listed memos, move and delete nodes, and check that book.ini restores the
 * tree after a restart. Each test starts a fresh Memoma on its own temporary folder and compares
 * the tree as text through Memoma.Shape.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class BookTests
    {
        /// <summary>
        /// Enters the text into the selected editor tab as two edits, the first character and then
        /// the rest. For example, "section" goes in as "s" then "ection".
        /// </summary>
        private static void Type(Memoma app, string text)
        {
            RichTextBox editor = (RichTextBox)app.Editors.SelectedTabPageRTBEX.Controls[0];
            editor.SelectedText = text.Substring(0, 1);
            editor.SelectedText = text.Substring(1);
        }

        // 新規メモをルート・子・次ノードに追加。ノード名はメモの先頭20文字で編集に従い、タブと一覧に ■ が付く。book.ini から戻る
        [Fact]
        public void NewMemosInTheBookFollowTheirTextAndComeBackAfterARestart()
        {
            using (Memoma app = new Memoma().Start())
            {
                app.Click("新規メモをルートに追加ToolStripMenuItem");
                Type(app, "chapter one: a long title over twenty");
                TreeViewBook book = app.Book;
                // The node name is cut to the memo's first 20 characters, so "chapter one: a long
                // title over twenty" gives "chapter one: a long " with its trailing space.
                Assert.Equal("chapter one: a long ", book.Nodes[0].Text);
                // The tab text has the tab number, ■ for a memo in the book, the name, and " *"
                // while the edit is unsaved.
                Assert.Equal("0: ■chapter one: a long  *", app.Editors.SelectedTabPageRTBEX.Text);

                book.SelectedNode = book.Nodes[0];
                app.Click("新規メモを選択ノードの子として追加ToolStripMenuItem");
                Type(app, "section");
                book.SelectedNode = book.Nodes[0].Nodes[0];
                app.Click("新規メモを選択ノードの次ノードに追加ToolStripMenuItem");
                Type(app, "section two");
                // The child added under the root and the next node added after that child are
                // siblings, so both appear inside the root's parentheses.
                Assert.Equal("chapter one: a long (section,section two)", Memoma.Shape(book.Nodes));
                Assert.True(File.Exists(Path.Combine(app.Ini, "book.ini")));

                app.Restart();
                Assert.Equal("chapter one: a long (section,section two)", Memoma.Shape(app.Book.Nodes));
                // IsInBook is true again after the restart, because the book is rebuilt from
                // book.ini.
                Assert.True(app.MemoWith("section").IsInBook);
            }
        }

        // 一覧のメモをルート・選択ノードに登録、Ctrl+↑ で選択ノードを移動、ノードを削除してもメモは残る、部分木を選択リストへ
        [Fact]
        public void RegisterMoveDeleteAndSubtreeToList()
        {
            using (Memoma app = new Memoma("top", "child", "grandchild").Start())
            using (Dialogs dialogs = new Dialogs())
            {
                TreeViewBook book = app.Book;
                app.Finder.SelectedNode = app.Finder.Nodes[0];
                TabPageList view = app.Lists.SelectedTabPageList;
                // Each registration acts on the selected list row, so the list is first reduced to
                // the one memo to register.
                Show(view, app.MemoWith("top"));
                app.Click("メモをブックのルートに登録toolStripMenuItem1");
                book.SelectedNode = book.Nodes[0];
                Show(view, app.MemoWith("child"));
                app.Click("メモをブックの選択ノードに登録toolStripMenuItem2");
                book.SelectedNode = book.Nodes[0].Nodes[0];
                Show(view, app.MemoWith("grandchild"));
                app.Click("メモをブックの選択ノードに登録toolStripMenuItem2");
                Assert.Equal("top(child(grandchild))", Memoma.Shape(book.Nodes));
                Assert.StartsWith("■", Memoma.ListOf(view).Items[0].Text);

                app.Click("編集用タブを追加ToolStripMenuItem");
                book.SelectedNode = book.Nodes[0].Nodes[0];
                app.Click("選択メモ以下をすべてリストに追加ToolStripMenuItem");
                // The subtree command includes the selected node itself, so both "child" and
                // "grandchild" land in the newly added editor list tab.
                Assert.Equal(new[] { "child", "grandchild" }, app.Lists.SelectedTabPageList.ListedMemoDB.Memos.Select(m => m.Text).OrderBy(t => t));

                book.SelectedNode = book.Nodes[0].Nodes[0].Nodes[0];
                Memoma.Press(book, Keys.Control | Keys.Left);
                // Together the two keys lift grandchild to child's level and move it in front of
                // child.
                Memoma.Press(book, Keys.Control | Keys.Up);
                Assert.Equal("top(grandchild,child)", Memoma.Shape(book.Nodes));

                // Node deletion asks for confirmation first; this queues the Yes answer for that
                // dialog.
                dialogs.Answer(DialogResult.Yes);
                app.Click("ブックノードを削除toolStripMenuItem1");
                Assert.Equal("top(child)", Memoma.Shape(book.Nodes));
                // Deleting the node takes the memo out of the book, but the memo and its file stay
                // in Program.All.
                Memo grandchild = app.MemoWith("grandchild");
                Assert.False(grandchild.IsInBook);
                Assert.Contains(grandchild, Program.All.Memos);
            }
        }

        // 一覧にそのメモだけを出して選ぶ
        private static void Show(TabPageList tab, Memo memo)
        {
            // A new MemoDB holding one memo replaces the tab's contents, so row 0 is that memo.
            MemoDB memos = new MemoDB();
            memos.Add(memo);
            tab.SetMemos(memos);
            Memoma.SelectRows(tab, 0);
        }

        // book.ini: 葉ごとにルートからのファイル名を \ でつないだ1行。3段の木がそのまま戻る
        [Fact]
        public void BookIniRoundTripsAThreeLevelTree()
        {
            using (Memoma app = new Memoma("a", "b", "c", "d").Start())
            {
                TreeViewBook book = app.Book;
                TreeNodeBook a = book.AddMemoToRoot(app.MemoWith("a"));
                TreeNodeBook b = book.AddMemoToANode(a, app.MemoWith("b"));
                book.AddMemoToANode(b, app.MemoWith("c"));
                book.AddMemoToANode(a, app.MemoWith("d"));
                // Memos a to d are memo0.txt to memo3.txt in the order they were given. Each leaf
                // writes one line with its path from the root, so a(b(c),d) gives two lines, one
                // ending at c and one at d.
                Assert.Equal(new[] { "memo0.txt\\memo1.txt\\memo2.txt", "memo0.txt\\memo3.txt" }, File.ReadAllLines(Path.Combine(app.Ini, "book.ini")));

                app.Restart();
                Assert.Equal("a(b(c),d)", Memoma.Shape(app.Book.Nodes));

                // ないメモ: ルートがない行は読まず、途中のないメモは飛ばす。book.ini がなければ空のブック
                app.Close();
                string ini = Path.Combine(app.Ini, "book.ini");
                // The first line starts at a missing file and is dropped whole, so b is never
                // added. The second line skips the missing middle file and attaches memo2 (c)
                // directly under memo0 (a), which gives a(c).
                File.WriteAllLines(ini, new[] { "gone.txt\\memo1.txt", "memo0.txt\\gone.txt\\memo2.txt" });
                app.Start();
                Assert.Equal("a(c)", Memoma.Shape(app.Book.Nodes));
                app.Close();
                File.Delete(ini);
                app.Start();
                Assert.Equal(0, app.Book.Nodes.Count);
            }
        }

        // Ctrl+Shift+→ / ← はブックを展開・折りたたむだけで、選択ノードを動かさない
        [Fact]
        public void CtrlShiftArrowsOnlyExpandAndCollapseTheBook()
        {
            using (Memoma app = new Memoma("a", "b", "c").Start())
            {
                TreeViewBook book = app.Book;
                TreeNodeBook a = book.AddMemoToRoot(app.MemoWith("a"));
                book.AddMemoToANode(a, app.MemoWith("b"));
                book.AddMemoToANode(a, app.MemoWith("c"));
                // A child is selected so the test can show the keys act on its parent without
                // changing the tree or the selection.
                book.SelectedNode = a.Nodes[0];

                Memoma.Press(book, Keys.Control | Keys.Shift | Keys.Right);
                Assert.Equal("a(b,c)", Memoma.Shape(book.Nodes));
                Assert.True(a.IsExpanded);
                Memoma.Press(book, Keys.Control | Keys.Shift | Keys.Left);
                Assert.Equal("a(b,c)", Memoma.Shape(book.Nodes));
                Assert.False(a.IsExpanded);
            }
        }
    }
}
