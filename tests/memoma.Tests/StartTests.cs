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
    }
}
