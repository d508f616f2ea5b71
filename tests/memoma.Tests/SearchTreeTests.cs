/*
 * Drives the search tree of a started app through key presses, menu clicks and direct calls, then
 * checks the tree's shape and the memos listed in the selected list tab. Listed reads the memo
 * texts of that tab sorted by text, and Find walks the tree depth-first by node text. Shape
 * strings are compared as text: ",cats(black)" is an empty-text root, then a root cats with one
 * child black. Each test builds its app from its own memo texts inside a using block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class SearchTreeTests
    {
        /// <summary>
        /// Sorting by text makes the comparison independent of the order the list holds its memos
        /// in, and compares texts rather than Memo objects.
        /// </summary>
        private static string[] Listed(Memoma app)
        {
            return app.Lists.SelectedTabPageList.ListedMemoDB.Memos.Select(m => m.Text).OrderBy(t => t).ToArray();
        }

        private static TreeNode Find(TreeViewEX tree, string text)
        {
            return FindIn(tree.Nodes, text);
        }

        /// <summary>
        /// Pre-order: a node is checked before its children and before later siblings, so with
        /// duplicate texts the first one in that order wins; null when no node matches.
        /// </summary>
        private static TreeNode FindIn(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text) return node;
                TreeNode found = FindIn(node.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        // 入力欄で Enter はルート、Ctrl+Enter は子に検索語を足し、その AND 検索が閲覧タブに出る。\ を含む語は入らない
        [Fact]
        public void EnterAddsRootCtrlEnterAddsChildAndTheSearchIsListed()
        {
            using (Memoma app = new Memoma("black cats", "white cats", "dogs").Start())
            {
                TextBox input = app.Get<TextBox>("textBox1");

                // Enter on "cats" adds a root and selects it, and its search lists the two memos
                // containing cats.
                input.Text = "cats";
                Memoma.Press(input, Keys.Return);
                Assert.Equal("cats", app.Finder.SelectedNode.Text);
                Assert.Equal(new[] { "black cats", "white cats" }, Listed(app));

                input.Text = "black";
                // Ctrl+Enter puts "black" under the selected cats, and the listing narrows to
                // memos hitting both words.
                Memoma.Press(input, Keys.Control | Keys.Return);
                Assert.Equal(new[] { "black cats" }, Listed(app));

                // The C# literal is a\b; the backslash makes it refused, so the shape still shows
                // only the empty root and cats(black).
                input.Text = "a\\b";
                Memoma.Press(input, Keys.Return);
                Assert.Equal(",cats(black)", Memoma.Shape(app.Finder.Nodes));
            }
        }

        // 検索メニュー: 同レベルにノード挿入、リネーム、削除 (確認あり)。挿入・リネームしたノードの検索が閲覧タブに出る
        [Fact]
        public void InsertRenameAndDeleteNodesFromTheMenu()
        {
            using (Memoma app = new Memoma("black cats", "dogs").Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // Selecting the empty-text first root gives the insert command a root-level
                // position.
                app.Finder.SelectedNode = app.Finder.Nodes[0];
                // Each click that opens a dialog takes the next queued answer; the insert takes
                // "cats".
                dialogs.Answer(DialogResult.OK, "cats");
                app.Click("同レベルにノード挿入ToolStripMenuItem1");
                // The inserted node's search is listed at once: only black cats contains cats.
                Assert.Equal(new[] { "black cats" }, Listed(app));

                // The first rename takes do\gs and is refused, leaving cats; the second click
                // takes dogs.
                dialogs.Answer(DialogResult.OK, "do\\gs").Answer(DialogResult.OK, "dogs");
                app.Click("ノードをリネームToolStripMenuItem");
                Assert.Equal(",cats", Memoma.Shape(app.Finder.Nodes));
                app.Click("ノードをリネームToolStripMenuItem");
                Assert.Equal(",dogs", Memoma.Shape(app.Finder.Nodes));
                Assert.Equal(new[] { "dogs" }, Listed(app));

                // Deletion asks first: No keeps the node, the following Yes removes it.
                dialogs.Answer(DialogResult.No);
                app.Click("ノードを削除ToolStripMenuItem");
                Assert.Equal(",dogs", Memoma.Shape(app.Finder.Nodes));
                dialogs.Answer(DialogResult.Yes);
                app.Click("ノードを削除ToolStripMenuItem");
                Assert.Equal("", Memoma.Shape(app.Finder.Nodes));
                // Left of 0 shows every queued answer was taken, so each click opened exactly the
                // expected dialog.
                Assert.Equal(0, dialogs.Left);
            }
        }

        // ヒットしないメモ一覧: ルートの検索語、選択ノードの子の検索語のどれにもヒットしないメモ。@ で始まる語は検索に使わない
        [Fact]
        public void NorSearchesSkipEmptyAndAtKeywords()
        {
            using (Memoma app = new Memoma("black cats", "white cats", "grey cats", "dogs", "@misc note").Start())
            {
                // Each added node becomes the selection, so these calls build @misc > cats >
                // black; reselecting cats puts white beside black.
                TreeViewEX tree = app.Finder;
                tree.AddNodeToBaseNodes("@misc");
                tree.AddChildNodeOfSelectedNode("cats");
                tree.AddChildNodeOfSelectedNode("black");
                tree.SelectedNode = Find(tree, "cats");
                tree.AddChildNodeOfSelectedNode("white");
                tree.SelectedNode = Find(tree, "cats");

                // Keywords are the words on the path from root to the selected node, the @ word
                // included.
                Assert.Equal(new[] { "@misc", "cats" }, tree.GetSelectedNodeKeyWords());
                // With @misc skipped by the search, the AND search is just cats, hitting the three
                // cat memos.
                Assert.Equal(3, tree.SearchAnd().Count);
                // From the selected node's three hits, memos hitting any child word (black, white)
                // are removed, leaving grey cats.
                Assert.Equal(new[] { "grey cats" }, tree.SearchSelectedNodeNor().Memos.Select(m => m.Text));

                // Root words are the empty root and @misc; both are skipped, so nothing is
                // excluded and all five memos are listed.
                app.Click("ルートレベルでヒットしないメモ一覧ToolStripMenuItem");
                Assert.Equal(5, Listed(app).Length);
                // A root cats then excludes the three cat memos, leaving @misc note and dogs.
                tree.AddNodeToBaseNodes("cats");
                app.Click("ルートレベルでヒットしないメモ一覧ToolStripMenuItem");
                Assert.Equal(new[] { "@misc note", "dogs" }, Listed(app));
                Assert.Equal(TabPageList.TabPageListType.Editor, app.Lists.SelectedTabPageList.TabType);
            }
        }

        // 移動 (Ctrl+矢印)、カット/コピー (積んだ順に [a][b] でステータスバーへ)、ペースト (子/前/後)
        [Fact]
        public void MoveCutCopyAndPasteNodes()
        {
            using (Memoma app = new Memoma().Start())
            {
                TreeViewEX tree = app.Finder;
                // Clearing first leaves exactly the roots a, b, c, with c selected from the last
                // add.
                tree.Nodes.Clear();
                tree.AddNodeToBaseNodes("a");
                tree.AddNodeToBaseNodes("b");
                tree.AddNodeToBaseNodes("c");

                // From a,b,c Ctrl+Up swaps c with b.
                Memoma.Press(tree, Keys.Control | Keys.Up);
                Assert.Equal("a,c,b", Memoma.Shape(tree.Nodes));
                tree.SelectedNode = Find(tree, "a");
                // From a,c,b Ctrl+Right moves a into c, its following sibling; Ctrl+Left then puts
                // it back after c, and Ctrl+Down swaps it with b.
                Memoma.Press(tree, Keys.Control | Keys.Right);
                Assert.Equal("c(a),b", Memoma.Shape(tree.Nodes));
                Memoma.Press(tree, Keys.Control | Keys.Left);
                Assert.Equal("c,a,b", Memoma.Shape(tree.Nodes));
                Memoma.Press(tree, Keys.Control | Keys.Down);
                Assert.Equal("c,b,a", Memoma.Shape(tree.Nodes));

                ToolStripStatusLabel status = app.Get<ToolStripStatusLabel>("statusLabel1");
                // Copies a, then cuts c; the status bar lists both in the order taken, and the cut
                // removes c from the tree.
                Memoma.Press(tree, Keys.Control | Keys.C);
                tree.SelectedNode = Find(tree, "c");
                Memoma.Press(tree, Keys.Control | Keys.X);
                Assert.Equal("[検索ノード]: [a][c]", status.Text);
                Assert.Equal("b,a", Memoma.Shape(tree.Nodes));

                tree.SelectedNode = Find(tree, "b");
                // With b selected, both taken nodes go under b in order a, c; the copied a also
                // stays at root, and the status clears.
                Memoma.Press(tree, Keys.Control | Keys.V);
                Assert.Equal("b(a,c),a", Memoma.Shape(tree.Nodes));
                Assert.Equal("", status.Text);

                // Cuts b, leaving root a as Nodes[0]; Ctrl+Alt+V pastes b before a, restoring the
                // earlier shape.
                Memoma.Press(tree, Keys.Control | Keys.X);
                tree.SelectedNode = tree.Nodes[0];
                Memoma.Press(tree, Keys.Control | Keys.Alt | Keys.V);
                Assert.Equal("b(a,c),a", Memoma.Shape(tree.Nodes));
                // a is still selected, so copy and Ctrl+Shift+V add a second a after it.
                Memoma.Press(tree, Keys.Control | Keys.C);
                Memoma.Press(tree, Keys.Control | Keys.Shift | Keys.V);
                Assert.Equal("b(a,c),a,a", Memoma.Shape(tree.Nodes));

                // Ctrl+Delete removes the selected a, leaving b and one a.
                Memoma.Press(tree, Keys.Control | Keys.Delete);
                Assert.Equal(2, tree.Nodes.Count);
            }
        }

        // 検索ツリーは閉じるときに ini フォルダに保存され、次の起動で戻る (カットしたままのノードはルートへ)
        [Fact]
        public void TreeComesBackAfterARestart()
        {
            using (Memoma app = new Memoma().Start())
            {
                TreeViewEX tree = app.Finder;
                // Builds cats(black(small),white) after the empty root, then a root dogs, which is
                // then cut.
                tree.AddNodeToBaseNodes("cats");
                tree.AddChildNodeOfSelectedNode("black");
                tree.AddChildNodeOfSelectedNode("small");
                tree.SelectedNode = Find(tree, "cats");
                tree.AddChildNodeOfSelectedNode("white");
                tree.AddNodeToBaseNodes("dogs");
                tree.CutNode();

                // The cut dogs comes back as the last root after the restart.
                app.Restart();
                Assert.Equal(",cats(black(small),white),dogs", Memoma.Shape(app.Finder.Nodes));
            }
        }
    }
}
