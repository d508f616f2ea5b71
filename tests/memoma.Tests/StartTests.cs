using System.IO;
using System.Linq;
using Xunit;

namespace memoma.Tests
{
    public class StartTests
    {
        // ジョブ1: 起動するとテキストフォルダのメモがすべて読み込まれ、空のルートノードの検索で一覧に出る
        [Fact]
        public void StartLoadsEveryMemoAndTheEmptyRootNodeListsThem()
        {
            using (Memoma app = new Memoma("first memo\nhello", "second memo").Start())
            {
                Assert.Equal(new[] { "first memo\nhello", "second memo" }, Program.All.Memos.Select(m => m.Text).OrderBy(t => t));

                app.Finder.SelectedNode = app.Finder.Nodes[0];
                Assert.Equal("", app.Finder.SelectedNode.Text);
                Assert.Equal(2, app.Lists.SelectedTabPageList.ListedMemoDB.Count);
                Assert.Equal(TabPageList.TabPageListType.Viewer, app.Lists.SelectedTabPageList.TabType);
            }
        }
    }
}
