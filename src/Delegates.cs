/*
 * Declares the delegate types used by the program's events, plus the event argument that carries
 * the cut/copy stack as text.
 */
using System;

namespace memoma
{
    // イベント処理のためのデリゲート
    public delegate void MemoChanged(object sender, MemoEventArgs e);
    public delegate void StringEvent(object sender, StringEventArgs e);
    public delegate void MemoTextEventDelegate(Memo m);
    public delegate void ListViewSelectedIndexChanged(object sender, EventArgs e);
    public delegate void SelectedTabsListViewSelectedIndexChanged(object sender, EventArgs e);
    public delegate void TreeNodeStackCustom(object sender, TreeNodeStackEventArgs e);

    // ツリーノードのスタック (カット・コピー) の状態を含むイベント
    public class TreeNodeStackEventArgs : EventArgs
    {
        /// <summary>
        /// TreeViewEX fills this with each stacked node's text in brackets, oldest first, for
        /// example "[a][b]".
        /// </summary>
        public string status { get; set; }
    }
}
