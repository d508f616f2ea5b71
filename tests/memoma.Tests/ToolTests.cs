/*
 * Clicks menu items on a started app: the tab switch moves tabControlFinderBook from 検索 to ブック,
 * Wiki and back to 検索, and the version item opens one dialog, answered OK from the queue and
 * recorded in Seen.
 */
using System.Windows.Forms;
using Xunit;

namespace memoma.Tests
{
    public class ToolTests
    {
        // 検索/ブック/Wiki タブを切り替え (Ctrl+Y) は3つのタブを順に回る。バージョン情報はダイアログで出る
        [Fact]
        public void TabSwitchCyclesAndVersionShowsADialog()
        {
            using (Memoma app = new Memoma().Start())
            using (Dialogs dialogs = new Dialogs().Answer(DialogResult.OK))
            {
                TabControl left = app.Get<TabControl>("tabControlFinderBook");
                Assert.Equal("検索", left.SelectedTab.Text);
                app.Click("検索ブックタブを切り替えToolStripMenuItem");
                Assert.Equal("ブック", left.SelectedTab.Text);
                app.Click("検索ブックタブを切り替えToolStripMenuItem");
                Assert.Equal("Wiki", left.SelectedTab.Text);
                app.Click("検索ブックタブを切り替えToolStripMenuItem");
                Assert.Equal("検索", left.SelectedTab.Text);

                app.Click("バージョン情報ToolStripMenuItem");
                Assert.Equal(new[] { "バージョン情報" }, dialogs.Seen);
            }
        }
    }
}
