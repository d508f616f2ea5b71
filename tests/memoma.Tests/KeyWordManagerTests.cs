/*
 * Drives the keyword manager dialog through the main form. Search words from textBox1 and words
 * typed in the dialog are listed, and the words checked on OK are added to the memo. keywords.ini
 * keeps the list across a restart and also receives the word entered in the add-node dialog.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class KeyWordManagerTests
    {
        // 検索語と、ダイアログで登録したキーワードが並ぶ。OK で選んだものがエディタに入り、キャンセルでは何も入らない。再起動しても残る
        [Fact]
        public void PickedKeywordsGoIntoTheEditorAndAreKept()
        {
            using (Memoma app = new Memoma("memo").Start())
            using (Dialogs dialogs = new Dialogs())
            {
                TextBox input = app.Get<TextBox>("textBox1");
                input.Text = "cats";
                Memoma.Press(input, Keys.Return);
                input.Text = "cats";
                // Searching "cats" twice still lists it once, because duplicates are skipped.
                Memoma.Press(input, Keys.Return);
                Memo memo = app.MemoWith("memo");
                app.Editors.EditView(memo);

                string[] listed = null;
                // This answer runs while the dialog is open. Enter registers "登録語" at index 0 and
                // checks it, and "cats" at index 1 is checked here, so both are picked.
                dialogs.Answer(delegate(Form f)
                {
                    TextBox newKeyWord = f.Controls.OfType<TextBox>().Single();
                    newKeyWord.Text = "登録語";
                    Memoma.Press(newKeyWord, Keys.Return);
                    CheckedListBox keyWords = f.Controls.OfType<CheckedListBox>().Single();
                    listed = keyWords.Items.Cast<string>().ToArray();
                    keyWords.SetItemChecked(1, true);
                    f.DialogResult = DialogResult.OK;
                });
                app.Click("keywordManagerToolStripMenuItem");
                Assert.Equal(new[] { "登録語", "cats" }, listed);
                // The picked words are added as a new line after the memo text: "memo" becomes
                // "memo\n登録語 cats\n".
                Assert.Equal("memo\n登録語 cats\n", memo.Text);

                dialogs.Answer(delegate(Form f)
                {
                    // Checking an item and then cancelling leaves the memo as it was.
                    f.Controls.OfType<CheckedListBox>().Single().SetItemChecked(0, true);
                    f.DialogResult = DialogResult.Cancel;
                });
                app.Click("keywordManagerToolStripMenuItem");
                Assert.Equal("memo\n登録語 cats\n", memo.Text);

                app.Restart();
                dialogs.Answer(delegate(Form f)
                {
                    listed = f.Controls.OfType<CheckedListBox>().Single().Items.Cast<string>().ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });
                app.Click("keywordManagerToolStripMenuItem");
                // After the restart the list comes back from keywords.ini in the same order.
                Assert.Equal(new[] { "登録語", "cats" }, listed);
            }
        }

        // 検索 > ノードをルートに追加 (Ctrl+F): ダイアログで入れた検索語が登録される。入力欄に残っている語ではない
        [Fact]
        public void TheKeywordOfTheAddNodeDialogIsRegistered()
        {
            using (Memoma app = new Memoma("memo").Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // The text left in the search box differs from the dialog answer "dogs", so the
                // saved file shows which word was taken.
                app.Get<TextBox>("textBox1").Text = "left\\over";
                dialogs.Answer(DialogResult.OK, "dogs");
                app.Click("ノードをルートに追加ToolStripMenuItem");
                app.Close();
                // Close saves the keywords, so the file can be read here.
                Assert.Equal(new[] { "dogs" }, System.IO.File.ReadAllLines(System.IO.Path.Combine(app.Ini, "keywords.ini")));
            }
        }
    }
}
