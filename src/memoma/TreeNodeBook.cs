/*
 * Tree node that wraps one memo and keeps its label equal to Tool.get20 of the memo's text by
 * subscribing to the memo's text-change event in its constructor. Recursive members walk down the
 * subtree to collect leaf nodes or all memos, and FullPathOfMemo walks up the parents to build a
 * backslash-joined path of file names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace memoma
{
	/// <summary>
	/// メモを値に持つツリーノード。表示はメモの先頭20文字
	/// </summary>
	public class TreeNodeBook : TreeNode
	{
		public Memo memo;

		public TreeNodeBook(Memo m) : base(Tool.get20(m.Text))
		{
			memo = m;
			memo.MemoTextChanged += new MemoTextEventDelegate(memo_MemoTextChanged);
		}

		/// <summary>
		/// メモの先頭が変わったら表示も変える
		/// </summary>
		void memo_MemoTextChanged(Memo m)
		{
			Text = Tool.get20(m.Text);
		}

		/// <summary>
		/// 子ノードがないか
		/// </summary>
		public bool IsLeaf {
			get {
				return Nodes.Count == 0;
			}
		}

		/// <summary>
		/// ルートからこのノードまでのメモのファイル名を \ でつないだもの (book.ini の1行)
		/// </summary>
		public string FullPathOfMemo {
			get {
				StringBuilder sb = new StringBuilder(memo.FileName);
				for (TreeNode node = Parent; node != null; node = node.Parent) {
					// Every ancestor must be a TreeNodeBook or the cast throws. For a root memo
					// "a.txt" with child "b.txt", the child gives "a.txt\b.txt".
					sb.Insert(0, ((TreeNodeBook)node).memo.FileName + "\\");
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// このノード以下の葉ノードを集める
		/// </summary>
		/// <param name="leaves"></param>
		public void getLeaves(List<TreeNodeBook> leaves)
		{
			if (IsLeaf) {
				leaves.Add(this);
				return;
			}
			foreach (TreeNodeBook item in Nodes) {
				item.getLeaves(leaves);
			}
		}

		/// <summary>
		/// このノードとその下のメモを集める
		/// </summary>
		/// <param name="memos"></param>
		public void getChildrenMemos(List<Memo> memos)
		{
			// Pre-order: this node's memo is added before the memos of its descendants.
			memos.Add(memo);
			foreach (TreeNodeBook item in Nodes) {
				item.getChildrenMemos(memos);
			}
		}
	}
}
