/*
 * Covers memo files on disk: a new memo creates a file and opens in a tab, edits are saved by
 * overwrite and on close, and recycling moves unlocked memos to the recycle folder. Dividing and
 * combining also move the originals to that folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class MemoFileTests
    {
        // 新規メモはテキストフォルダのファイルになり、エディタのタブで開き、履歴に並ぶ
        [Fact]
        public void NewMemoIsAFileOpenInTheEditorAndListedInHistory()
        {
            using (Memoma app = new Memoma("old").Start())
            {
                app.Click("新規メモToolStripMenuItem");

                Memo memo = app.Editors.SelectedTabPageRTBEX.memo;
                // The new memo's file sits in the text folder beside "old", so there are two .txt
                // files.
                Assert.True(File.Exists(Path.Combine(app.Text, memo.FileName)));
                Assert.Contains(memo, Program.All.Memos);
                Assert.Contains(memo, app.Lists.tabRecent.ListedMemoDB.Memos);
                Assert.Equal(2, app.TextFiles().Length);
            }
        }

        // エディタで書いたメモは上書き保存でファイルに、閉じるときにも保存される
        [Fact]
        public void EditedMemoIsSavedByOverwriteAndOnClose()
        {
            using (Memoma app = new Memoma().Start())
            {
                app.Click("新規メモToolStripMenuItem");
                TabPageRTBEX tab = app.Editors.SelectedTabPageRTBEX;
                RichTextBox editor = (RichTextBox)tab.Controls[0];
                string file = Path.Combine(app.Text, tab.memo.FileName);

                editor.SelectedText = "日本語";
                editor.SelectedText = "のメモ";
                // The tab title follows the typed text, and " *" marks unsaved changes until the
                // overwrite below.
                Assert.Equal("0: 日本語のメモ *", tab.Text);

                app.Click("上書き保存SToolStripMenuItem");
                Assert.Equal("日本語のメモ", File.ReadAllText(file));
                Assert.Equal("0: 日本語のメモ", tab.Text);

                editor.SelectedText = "\n二行目";
                app.Close();
                // Closing the form saves the pending edit, and the "\n" stays as written.
                Assert.Equal("日本語のメモ\n二行目", File.ReadAllText(file));
            }
        }

        // ゴミ箱に移動は確認のあと、ロックされていないメモのファイルを recycle に移す
        [Fact]
        public void RecycleMovesUnlockedMemosAndSparesALockedOne()
        {
            using (Memoma app = new Memoma("keep me", "throw me").Start())
            using (Dialogs dialogs = new Dialogs().Answer(DialogResult.Yes))
            {
                Memo kept = app.MemoWith("keep me");
                app.Editors.EditView(kept);
                // Locking "keep me" makes it the one memo that recycling passes over.
                app.Click("選択メモをロック解除ToolStripMenuItem");

                app.Finder.SelectedNode = app.Finder.Nodes[0];
                Memoma.SelectRows(app.Lists.SelectedTabPageList, 0, 1);
                app.Click("メモをゴミ箱に移動ToolStripMenuItem");

                Assert.Equal(0, dialogs.Left);
                // Only memo1.txt ("throw me") is moved, and the locked memo stays both in
                // Program.All and on disk.
                Assert.Equal(new[] { "memo1.txt" }, Directory.GetFiles(app.Recycle).Select(Path.GetFileName));
                Assert.Equal(new[] { kept }, Program.All.Memos);
                Assert.True(File.Exists(Path.Combine(app.Text, kept.FileName)));
            }
        }

        // 分割は区切りごとに新しいファイルを作り、元のメモを recycle に移す
        [Fact]
        public void DivideMakesAFilePerPartAndRecyclesTheOriginal()
        {
            using (Memoma app = new Memoma("part one---part two").Start())
            using (new Dialogs().Answer(DialogResult.OK, "---"))
            {
                app.Finder.SelectedNode = app.Finder.Nodes[0];
                Memoma.SelectRows(app.Lists.SelectedTabPageList, 0);
                app.Click("選択メモを分割ToolStripMenuItem");

                Assert.True(File.Exists(Path.Combine(app.Recycle, "memo0.txt")));
                Assert.Equal(new[] { "part one", "part two" }, app.TextFiles().Select(File.ReadAllText).OrderBy(t => t));
            }
        }

        // 合併は選んだメモを1つのファイルにする
        [Fact]
        public void CombineJoinsTheSelectedMemosIntoOneFile()
        {
            using (Memoma app = new Memoma("alpha", "beta").Start())
            using (new Dialogs().Answer(DialogResult.OK, "==="))
            {
                app.Finder.SelectedNode = app.Finder.Nodes[0];
                Memoma.SelectRows(app.Lists.SelectedTabPageList, 0, 1);
                app.Click("選択メモを合併ToolStripMenuItem");

                string joined = File.ReadAllText(app.TextFiles().Single());
                Assert.Contains("alpha", joined);
                Assert.Contains("beta", joined);
                Assert.Contains("===", joined);
                // Both original files end up in the recycle folder.
                Assert.Equal(2, Directory.GetFiles(app.Recycle).Length);
            }
        }
    }
}
