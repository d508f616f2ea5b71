/*
 * Covers editor tabs: locking a tab, moving selected text to a numbered tab with Ctrl+digit or a
 * number pad key, inserting the date at the caret, leaving the read-only viewer untouched, and the
 * UStack selection history returning null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class EditorTabTests
    {
        // ロックしたタブは # が付いて閉じない。Ctrl+数字で選択テキストをその番号のタブ (なければ作る) に移す。日時挿入はキャレット位置
        [Fact]
        public void LockNumberedMoveAndInsertTime()
        {
            using (Memoma app = new Memoma("alpha beta").Start())
            {
                TabPageRTBEX tab = app.Editors.EditView(app.MemoWith("alpha beta"));
                // On an unlocked memo this item locks it, which adds "#" to the tab text and keeps
                // the close command from closing the tab.
                app.Click("選択メモをロック解除ToolStripMenuItem");
                Assert.Equal("0: #alpha beta", tab.Text);
                app.Click("メモのタブを閉じるToolStripMenuItem");
                Assert.Contains(tab, app.Editors.TabPages.Cast<TabPageRTBEX>());

                RichTextBox editor = Memoma.EditorOf(tab);
                // Select(6, 4) covers "beta" in "alpha beta". Ctrl+5 cuts it, leaving "alpha ",
                // and creates tab 5, whose memo holds "\nbeta\n".
                editor.Select(6, 4);
                Memoma.Press(editor, Keys.Control | Keys.D5);
                Assert.Equal("alpha ", tab.memo.Text);
                TabPageRTBEX five = app.Editors.TabPages.Cast<TabPageRTBEX>().Single(t => t.NumKey.Number == 5);
                Assert.Equal("\nbeta\n", five.memo.Text);

                app.Editors.SelectedTabPageRTBEX = tab;
                editor.Select(0, 0);
                app.Click("日時挿入ToolStripMenuItem");
                // The date is inserted at position 0, so the memo starts with the year and "_" and
                // still ends with the earlier "alpha ".
                Assert.StartsWith(DateTime.Now.Year + "_", tab.memo.Text);
                Assert.EndsWith("alpha ", tab.memo.Text);

                // テンキーの数字は選択テキストを移すだけで、数字は入力されない
                string before = tab.memo.Text;
                editor.Select(before.IndexOf("alpha"), 5);
                // Type sends real key-down and character messages. The selected "alpha" goes to
                // tab 5 as "\nalpha\n" after the earlier "\nbeta\n", and no "5" is typed into the
                // editor.
                Memoma.Type(editor, Keys.NumPad5, '5');
                Assert.Equal(before.Replace("alpha", ""), tab.memo.Text);
                Assert.Equal("\nbeta\n\nalpha\n", five.memo.Text);
            }
        }

        // エディタのタブの選択履歴 (UStack) は、残りがなければ null を返す
        [Fact]
        public void UStackGivesNullWhenNothingIsLeft()
        {
            UStack<string> stack = new UStack<string>();
            stack.Push("a");
            // Removing the only entry leaves no last item, so null comes back; popping the now
            // empty stack also gives null.
            Assert.Null(stack.RemoveAndGiveLast("a"));
            Assert.Null(stack.PopAndGiveNext());
        }

        // 日時挿入は読み取り専用の閲覧タブでは何もしない (空のときも、メモを表示しているときも)
        [Fact]
        public void InsertTimeLeavesTheViewerTabAlone()
        {
            using (Memoma app = new Memoma("alpha").Start())
            {
                // Right after start, the selected editor tab is the empty read-only viewer.
                TabPageRTBEX viewer = app.Editors.SelectedTabPageRTBEX;
                app.Click("日時挿入ToolStripMenuItem");
                Assert.Equal("", Memoma.EditorOf(viewer).Text);

                // With a memo shown in the viewer, inserting the date still changes neither the
                // control's text nor the memo.
                app.Editors.QuickView(app.MemoWith("alpha"));
                app.Click("日時挿入ToolStripMenuItem");
                Assert.Equal("alpha", Memoma.EditorOf(viewer).Text);
                Assert.Equal("alpha", viewer.memo.Text);
            }
        }
    }
}
