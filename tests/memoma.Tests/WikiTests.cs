/*
 * Covers wiki memos: titles read from a {title} first line, [[ ]] links followed by clicks and by
 * the jump commands, memos made, renamed and removed through menus with queued dialog answers, and
 * wiki membership surviving a restart. ClickAt raises the editor's protected click handler at a
 * character position, so link handling runs without real mouse input.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class WikiTests
    {
        // エディタの index の文字をクリック
        private static void ClickAt(RichTextBoxEX editor, int index)
        {
            // One pixel inside the character's top-left point, so the click lands on that
            // character.
            Point p = editor.GetPositionFromCharIndex(index);
            // OnMouseClick is protected on Control, hence the non-public instance lookup; DoEvents
            // lets messages posted by the handler run before the caller asserts.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X + 1, p.Y + 1, 0) });
            Application.DoEvents();
        }

        // 新規 Wiki メモ作成 (空白のある名前は聞きなおす)、[[名前]] をクリックするとそのメモ、ないものは {名前} のメモを作る。wiki.ini から戻る
        [Fact]
        public void NewWikiMemoLinkClicksAndRestart()
        {
            // a b is refused for its space and the same click asks again, taking Title; Left of 0
            // confirms both answers were used.
            using (Memoma app = new Memoma("{Home}\nsee [[Title]] or [[Missing]]").Start())
            using (Dialogs dialogs = new Dialogs().Answer(DialogResult.OK, "a b").Answer(DialogResult.OK, "Title"))
            {
                app.Click("新規Wikiメモ作成ToolStripMenuItem");
                Assert.Equal(0, dialogs.Left);
                Memo title = app.Wiki.FindWikiMemo("Title");
                Assert.Equal("{Title}\n \n", title.Text);
                Assert.True(File.Exists(Path.Combine(app.Text, title.FileName)));

                Memo home = app.MemoWith("{Home}\nsee [[Title]] or [[Missing]]");
                app.Wiki.AddMemo(home);
                RichTextBoxEX editor = Memoma.EditorOf(app.Editors.EditView(home));
                // Two characters into Title is inside [[Title]], so the click opens the Title
                // memo.
                ClickAt(editor, home.Text.IndexOf("Title") + 2);
                Assert.Same(title, app.Editors.SelectedTabPageRTBEX.memo);

                app.Editors.EditView(home);
                // Missing has no memo, so the click creates {Missing} and opens it.
                ClickAt(editor, home.Text.IndexOf("Missing"));
                Memo missing = app.Wiki.FindWikiMemo("Missing");
                Assert.StartsWith("{Missing}\n", missing.Text);
                Assert.Same(missing, app.Editors.SelectedTabPageRTBEX.memo);

                app.Restart();
                // Home is kept because AddMemo made it a wiki memo before the restart.
                Assert.Equal(new[] { "Home", "Missing", "Title" }, app.Wiki.Dic.Keys.OrderBy(k => k));
                Assert.True(app.MemoWith("{Title}\n \n").IsWiki);
            }
        }
    
        // Wiki ジャンプ: キャレットが [[ ]] の中なら飛ぶ。末尾、空の [[]]、改行をまたぐものは何もしない
        [Fact]
        public void WikiJumpOnlyInsideACompleteKeyword()
        {
            // Holds an empty [[]], a link broken by a newline and one complete [[Title]].
            string text = "{Home}\n[[]] [[Ti\ntle]] [[Title]]";
            using (Memoma app = new Memoma(text, "{Title}\nbody").Start())
            {
                Memo home = app.MemoWith(text);
                app.Wiki.AddMemo(home);
                app.Wiki.AddMemo(app.MemoWith("{Title}\nbody"));
                TabPageRTBEX tab = app.Editors.EditView(home);
                RichTextBoxEX editor = Memoma.EditorOf(tab);

                // Carets at the text's end, between the brackets of [[]] and between T and i of
                // the broken link; none of them switches tab.
                foreach (int caret in new[] { text.Length, text.IndexOf("[[]]") + 2, text.IndexOf("Ti\n") + 1 })
                {
                    editor.Select(caret, 0);
                    app.Click("wikiジャンプToolStripMenuItem1");
                    Assert.Same(tab, app.Editors.SelectedTabPageRTBEX);
                }
                // Still two memos, so no jump created one either.
                Assert.Equal(2, Program.All.Count);

                editor.Select(text.LastIndexOf("Title") + 1, 0);
                app.Click("wikiジャンプToolStripMenuItem");
                Assert.Same(app.Wiki.FindWikiMemo("Title"), app.Editors.SelectedTabPageRTBEX.memo);
            }
        }

        // Wiki のタイトルは1行目の {タイトル}。空白、括弧、改行を含むものはタイトルでない
        [Fact]
        public void GetTitleReadsTheFirstLineBraces()
        {
            // {猫} shows a title needs no newline after it; a space, brackets, text before {, a
            // trailing space, empty braces or a null memo give "".
            Assert.Equal("Title", Wiki.GetTitle(new Memo("{Title}\nbody")));
            Assert.Equal("猫", Wiki.GetTitle(new Memo("{猫}")));
            Assert.Equal("", Wiki.GetTitle(new Memo("{a b}\nbody")));
            Assert.Equal("", Wiki.GetTitle(new Memo("{[x]}")));
            Assert.Equal("", Wiki.GetTitle(new Memo("x{Title}")));
            Assert.Equal("", Wiki.GetTitle(new Memo("{Title} \n")));
            Assert.Equal("", Wiki.GetTitle(new Memo("{}")));
            Assert.Equal("", Wiki.GetTitle(null));
        }

        // Wiki メニュー: トップページ (なければ作る)、選択テキストを [[ ]] にして Wiki メモへ、リネーム (1行目も)、Wiki から外す。Wiki の語は青
        [Fact]
        public void TopPageSelectedTextRenameAndRemove()
        {
            using (Memoma app = new Memoma("{Note}\nabout cats here").Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // The top page is created when missing, with the same body as a new wiki memo.
                app.Click("wikiトップページを表示ToolStripMenuItem");
                Memo top = app.Wiki.FindWikiMemo("トップページ");
                Assert.Equal("{トップページ}\n \n", top.Text);

                Memo note = app.MemoWith("{Note}\nabout cats here");
                app.Wiki.AddMemo(note);
                RichTextBoxEX editor = Memoma.EditorOf(app.Editors.EditView(note));
                // Selects the four characters of cats; the command wraps them as [[cats]] and
                // opens a new wiki memo cats.
                editor.Select(note.Text.IndexOf("cats"), 4);
                app.Click("選択テキストをタイトルにしてWikiメモにToolStripMenuItem");
                Assert.Equal("{Note}\nabout [[cats]] here", note.Text);
                Memo cats = app.Wiki.FindWikiMemo("cats");
                Assert.Same(cats, app.Editors.SelectedTabPageRTBEX.memo);

                app.Editors.EditView(note);
                app.Click("wikiトップページを表示ToolStripMenuItem");
                app.Editors.EditView(note);
                editor.Select(note.Text.IndexOf("cats") + 1, 1);
                // Inside [[cats]] the colour is blue; inside about it is not.
                Assert.Equal(Color.Blue.ToArgb(), editor.SelectionColor.ToArgb());
                editor.Select(note.Text.IndexOf("about") + 1, 1);
                Assert.NotEqual(Color.Blue.ToArgb(), editor.SelectionColor.ToArgb());

                ListViewEX wikiList = (ListViewEX)app.Wiki.Controls[0];
                // Rows count from the end of ListedMemoDB.Memos: with a size of 3, memo index 2 is
                // row 0.
                int row = wikiList.VirtualListSize - 1 - wikiList.ListedMemoDB.Memos.IndexOf(cats);
                wikiList.SelectedIndices.Add(row);
                // big dogs is refused for its space, and the following OK leaves the title as
                // cats.
                dialogs.Answer(DialogResult.OK, "big dogs").Answer(DialogResult.OK);
                app.Click("wikiタイトルをリネームToolStripMenuItem");
                Assert.Same(cats, app.Wiki.FindWikiMemo("cats"));
                Assert.StartsWith("{cats}\n", cats.Text);
                dialogs.Answer(DialogResult.OK, "dogs");
                app.Click("wikiタイトルをリネームToolStripMenuItem");
                Assert.Same(cats, app.Wiki.FindWikiMemo("dogs"));
                // The rename rewrites the first line in the memo's file too.
                Assert.StartsWith("{dogs}\n", File.ReadAllText(Path.Combine(app.Text, cats.FileName)));

                // Yes confirms removal; the memo stays but is no longer wiki.
                dialogs.Answer(DialogResult.Yes);
                app.Click("選択WikiメモをWikiから外すToolStripMenuItem");
                Assert.Null(app.Wiki.FindWikiMemo("dogs"));
                Assert.False(cats.IsWiki);
                Assert.Equal(0, dialogs.Left);
            }
        }

        // 閲覧タブは、一覧で選んで表示しているメモのリネームに従い、前に表示していたメモの編集には従わない
        [Fact]
        public void TheViewerFollowsOnlyTheMemoItShows()
        {
            using (Memoma app = new Memoma("{Cat}\nbody", "other").Start())
            using (new Dialogs().Answer(DialogResult.OK, "Dog"))
            {
                Memo cat = app.MemoWith("{Cat}\nbody");
                app.Wiki.AddMemo(cat);
                // other is shown in the viewer first; selecting Cat in the Wiki tab's list, index
                // 2, switches the viewer to it.
                app.Editors.QuickView(app.MemoWith("other"));
                app.Get<TabControl>("tabControlFinderBook").SelectedIndex = 2;
                ((ListViewEX)app.Wiki.Controls[0]).SelectedIndices.Add(0);
                Application.DoEvents();
                app.Click("wikiタイトルをリネームToolStripMenuItem");
                // The viewer follows the rename of the memo it shows.
                Assert.Equal("{Dog}\nbody", Memoma.EditorOf(app.Editors.SelectedTabPageRTBEX).Text);

                // Editing other after the viewer moved on leaves cat's text unchanged.
                Memoma.EditorOf(app.Editors.EditView(app.MemoWith("other"))).SelectedText = "new ";
                Assert.Equal("{Dog}\nbody", cat.Text);
            }
        }
    }
}
