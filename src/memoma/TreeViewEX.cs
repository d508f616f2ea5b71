/*
 * Tree view of search keywords in which each node stands for the AND of the keywords from its root
 * down to it. The search methods turn the selection into queries on Program.All. Edit, move and
 * cut/copy/paste methods, mostly driven by Ctrl shortcuts, reshape the nodes, and StackChanged
 * reports the cut/copy stack as text. The tree is saved to finder.ini as one delimiter-joined line
 * per leaf path and rebuilt from those lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace memoma
{
	/// <summary>
	/// 検索語をノードに持つツリービュー。ノードはルートからそのノードまでの検索語の AND 検索
	/// </summary>
	public class TreeViewEX : TreeView
	{
		public Form1 form1 = null;
		/// <summary>
		/// Also separates keywords in finder.ini lines. AddNode, rename and label edit all reject
		/// keywords that contain it, so a saved path splits back into the same nodes.
		/// </summary>
		public char Delimiter = '\\';		// 検索語の区切り (検索語には使えない)
		/// <summary>
		/// Set after every label edit, even a cancelled one. This class never clears it.
		/// </summary>
		public bool IsAfterEdit;			// ラベル編集の後、検索を一回飛ばす
		/// <summary>
		/// Holds cut nodes, which are detached from the tree, and copied clones until a paste
		/// empties it.
		/// </summary>
		private Stack<TreeNode> TreeNodeClipBoard = new Stack<TreeNode>();
		private FormInputString formInputString = new FormInputString();
		/// <summary>
		/// Starts as an empty anonymous method, so stackEventGun can invoke it with no null check
		/// even when nothing has subscribed.
		/// </summary>
		private TreeNodeStackCustom evtForStackChanged = delegate{};

		public TreeViewEX()
		{
			this.AfterLabelEdit += new NodeLabelEditEventHandler(TreeViewEX_AfterLabelEdit);
		}

		/// <summary>
		/// ini ファイルの名前。finder.ini
		/// </summary>
		private string IniFileName {
			get {
				return Path.Combine(Program.IniDataFolderPath, "finder.ini");
			}
		}

		public event TreeNodeStackCustom StackChanged
		{
			add { evtForStackChanged += value;}
			remove { evtForStackChanged -= value;}
		}

		/// <summary>
		/// node の子ノード。null ならルートのノード
		/// </summary>
		private TreeNodeCollection ChildrenOf(TreeNode node)
		{
			// A null node maps to the root collection, so methods that pass Parent work for
			// root-level nodes too.
			return (node == null) ? Nodes : node.Nodes;
		}

		#region 検索
		/// <summary>
		/// ルートから選択ノードまでの検索語
		/// </summary>
		public List<string> GetSelectedNodeKeyWords()
		{
			List<string> keyWords = new List<string>();
			// Walking up Parent and inserting at 0 puts the root first: selecting C under A > B
			// gives [A, B, C]. With no selection the list is empty.
			for (TreeNode node = SelectedNode; node != null; node = node.Parent) {
				keyWords.Insert(0, node.Text);
			}
			return keyWords;
		}

		private List<string> NodeTexts(TreeNodeCollection nodes)
		{
			List<string> texts = new List<string>();
			foreach (TreeNode node in nodes) {
				texts.Add(node.Text);
			}
			return texts;
		}

		/// <summary>
		/// 選択ノードの AND 検索
		/// </summary>
		public MemoDB SearchAnd()
		{
			return Program.All.searchAND(GetSelectedNodeKeyWords());
		}

		/// <summary>
		/// ルートのどの検索語でもヒットしないメモ
		/// </summary>
		public MemoDB SearchRootNor()
		{
			return Program.All.searchNOR(NodeTexts(Nodes));
		}

		/// <summary>
		/// 選択ノードでヒットし、その子ノードのどの検索語でもヒットしないメモ
		/// </summary>
		public MemoDB SearchSelectedNodeNor()
		{
			// Takes the AND result of the selected path and excludes memos matched by any child
			// keyword. With no selection, ChildrenOf returns the root nodes.
			return SearchAnd().searchNOR(NodeTexts(ChildrenOf(SelectedNode)));
		}
		#endregion

		#region ノードの追加・リネーム・削除
		public void AddNodeToBaseNodes(string keyWord)
		{
			AddNode(Nodes, Nodes.Count, keyWord);
		}

		public void AddChildNodeOfSelectedNode(string keyWord)
		{
			TreeNodeCollection children = ChildrenOf(SelectedNode);
			AddNode(children, children.Count, keyWord);
		}

		/// <summary>
		/// 検索語を入力して、選択ノードの次に挿入する
		/// </summary>
		public void InsertNewNode()
		{
			formInputString.InputText = "";
			// Clears the prefill so the previous input does not reappear. Cancel leaves the tree
			// unchanged.
			if (formInputString.Show("キーワード入力 (\\不可)") != DialogResult.OK) return;

			if (SelectedNode == null) {
				AddNodeToBaseNodes(formInputString.InputText);
			} else {
				// Inserted as the next sibling of the selected node, on the same level.
				AddNode(ChildrenOf(SelectedNode.Parent), SelectedNode.Index + 1, formInputString.InputText);
			}
		}

		/// <summary>
		/// ノードを挿入して選択する (区切り文字を含む検索語は入れない)
		/// </summary>
		private void AddNode(TreeNodeCollection nodes, int index, string keyWord)
		{
			// A keyword that contains the delimiter is dropped silently: no node is added and the
			// selection stays.
			if (keyWord.IndexOf(Delimiter) >= 0) return;
			TreeNode node = new TreeNode(keyWord);
			nodes.Insert(index, node);
			SelectedNode = node;
		}

		public void RenameSelectedNode()
		{
			TreeNode node = SelectedNode;
			if (node == null) return;
			formInputString.InputText = node.Text;
			if (formInputString.Show("キーワード入力 (\\不可)") != DialogResult.OK) return;
			if (formInputString.InputText.IndexOf(Delimiter) >= 0) return;

			node.Text = formInputString.InputText;
			// Clearing the selection first makes the reassignment a real selection change, so the
			// results follow the new keyword.
			SelectedNode = null;
			SelectedNode = node;// 選択しなおして検索結果を出す
		}

		public void RemoveSelectedNode()
		{
			if (SelectedNode == null) return;
			// Removes the whole subtree without stacking it, unlike CutNode.
			SelectedNode.Remove();
		}

		void TreeViewEX_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// A null Label means the edit ended with no change. Only labels that contain the
			// delimiter are cancelled.
			if (e.Label != null && e.Label.IndexOf(Delimiter) >= 0) {
				e.CancelEdit = true;
			}
			IsAfterEdit = true;
		}
		#endregion

		#region 移動
		private void MoveNode(TreeNode node, TreeNodeCollection nodes, int index)
		{
			// Callers compute the target index before the removal. In MoveToDown with [a,b,c], a
			// at 0 targets 1; after removal [b,c] becomes [b,a,c].
			node.Remove();
			nodes.Insert(index, node);
			SelectedNode = node;
		}

		/// <summary>
		/// 選択ノードを一つ上の位置へ
		/// </summary>
		public void MoveToUp()
		{
			TreeNode node = SelectedNode;
			if (node == null || node.PrevNode == null) return;
			MoveNode(node, ChildrenOf(node.Parent), node.Index - 1);
		}

		/// <summary>
		/// 選択ノードを一つ下の位置へ
		/// </summary>
		public void MoveToDown()
		{
			TreeNode node = SelectedNode;
			if (node == null || node.NextNode == null) return;
			MoveNode(node, ChildrenOf(node.Parent), node.Index + 1);
		}

		/// <summary>
		/// 選択ノードを左の親の次の位置に移動する
		/// </summary>
		public void MoveToLeft()
		{
			TreeNode node = SelectedNode;
			if (node == null || node.Parent == null) return;
			// The node becomes the sibling right after its former parent. Removing it from the
			// parent does not change the parent's own index.
			MoveNode(node, ChildrenOf(node.Parent.Parent), node.Parent.Index + 1);
		}

		/// <summary>
		/// 選択ノードを右隣のノードの最初の子供にする
		/// </summary>
		public void MoveToRight()
		{
			TreeNode node = SelectedNode;
			if (node == null || node.NextNode == null) return;
			TreeNode nextNode = node.NextNode;
			// The node becomes the first child of its next sibling, and that sibling is expanded
			// so the node stays visible.
			MoveNode(node, nextNode.Nodes, 0);
			nextNode.Expand();
		}
		#endregion

		#region カット・コピー・ペースト
		public void CutNode()
		{
			if (SelectedNode == null) return;
			// The detached node itself is stacked, with its subtree.
			TreeNodeClipBoard.Push(SelectedNode);
			SelectedNode.Remove();
			stackEventGun();
		}

		public void CopyNode()
		{
			if (SelectedNode == null) return;
			// Clone copies the subtree, so the original stays in place and later renames of it do
			// not change the stacked copy.
			TreeNodeClipBoard.Push((TreeNode)SelectedNode.Clone());
			stackEventGun();
		}

		/// <summary>
		/// スタックのノードを、積んだ順に nodes の index の位置へ貼り付ける
		/// </summary>
		private void Paste(TreeNodeCollection nodes, int index)
		{
			while (TreeNodeClipBoard.Count > 0) {
				// Pops the newest node first and inserts each at the same index, which pushes the
				// earlier ones forward: stacking a and then b gives a, b at index.
				nodes.Insert(index, TreeNodeClipBoard.Pop());
			}
			// Fires even when the stack was already empty.
			stackEventGun();
		}

		public void PasteAsChild()
		{
			if (SelectedNode == null) return;
			Paste(SelectedNode.Nodes, SelectedNode.Nodes.Count);
			SelectedNode.Expand();
		}

		public void PastePrev()
		{
			if (SelectedNode == null) return;
			Paste(ChildrenOf(SelectedNode.Parent), SelectedNode.Index);
		}

		public void PasteNext()
		{
			if (SelectedNode == null) return;
			Paste(ChildrenOf(SelectedNode.Parent), SelectedNode.Index + 1);
		}

		/// <summary>
		/// 閉じるとき、スタックのノードをルートに戻す
		/// </summary>
		public void PasteAllInClosingMemoma()
		{
			// Appends any nodes still on the stack at the root, so cut nodes return to the tree
			// and are not lost with the stack.
			Paste(Nodes, Nodes.Count);
		}

		/// <summary>
		/// スタックの状態 ([a][b]、積んだ順) でイベントを投げる
		/// </summary>
		private void stackEventGun()
		{
			StringBuilder sb = new StringBuilder();
			foreach (TreeNode item in TreeNodeClipBoard) {
				// A Stack enumerates newest first, so inserting at 0 gives oldest first: pushing a
				// and then b gives "[a][b]".
				sb.Insert(0, "[" + item.Text + "]");
			}
			TreeNodeStackEventArgs e = new TreeNodeStackEventArgs();
			e.status = sb.ToString();
			evtForStackChanged(this, e);
		}
		#endregion

		/// <summary>
		/// キーが押された (Mono の TreeView は KeyDown の前に矢印キーで選択を動かすので、その前に処理する)
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			TreeViewEX_KeyDown(e);
			// Only keys not handled by the shortcuts reach the default TreeView handling.
			if (!e.Handled) base.OnKeyDown(e);
		}

		private void TreeViewEX_KeyDown(KeyEventArgs e)
		{
			// Keys without Ctrl are left unhandled and pass to the default handling.
			if (!e.Control) return;
			e.Handled = true;
			// The Shift checks come before the plain arrows and V: Ctrl+Shift+Right expands all
			// instead of moving. Ctrl+Shift+Up and Ctrl+Shift+Down still move, because they have
			// no Shift branch.
			if (e.KeyCode == Keys.Right && e.Shift) {
				ExpandAll();
			} else if (e.KeyCode == Keys.Left && e.Shift) {
				CollapseAll();
			} else if (e.KeyCode == Keys.Up) {
				MoveToUp();
			} else if (e.KeyCode == Keys.Down) {
				MoveToDown();
			} else if (e.KeyCode == Keys.Left) {
				MoveToLeft();
			} else if (e.KeyCode == Keys.Right) {
				MoveToRight();
			} else if (e.KeyCode == Keys.X) {
				CutNode();
			} else if (e.KeyCode == Keys.C) {
				CopyNode();
			} else if (e.KeyCode == Keys.V && e.Shift) {
				PasteNext();
			} else if (e.KeyCode == Keys.V && e.Alt) {
				PastePrev();
			} else if (e.KeyCode == Keys.V) {
				PasteAsChild();
			} else if (e.KeyCode == Keys.Delete) {
				RemoveSelectedNode();
			} else {
				// Any other Ctrl key goes on to the base handler.
				e.Handled = false;
			}
		}

		#region ini ファイル
		/// <summary>
		/// 葉ノードごとに、ルートからの検索語を区切り文字でつないで1行ずつ保存する
		/// </summary>
		public void SaveTreeNodesToIniFile()
		{
			// Creates the ini folder if needed. StreamWriter overwrites any existing finder.ini.
			if (!Directory.Exists(Program.IniDataFolderPath)) Directory.CreateDirectory(Program.IniDataFolderPath);
			using (StreamWriter sw = new StreamWriter(IniFileName)) {
				foreach (TreeNode node in Nodes) {
					WriteLeaves(sw, node, node.Text);
				}
			}
		}

		private void WriteLeaves(StreamWriter sw, TreeNode node, string path)
		{
			// Only leaves are written, and inner nodes are implied by the prefixes: A with
			// children B and C gives the lines "A\B" and "A\C".
			if (node.Nodes.Count == 0) {
				sw.WriteLine(path);
				return;
			}
			foreach (TreeNode child in node.Nodes) {
				WriteLeaves(sw, child, path + Delimiter + child.Text);
			}
		}

		/// <summary>
		/// 保存しておいたツリーを復元する (ini フォルダは作らない)
		/// </summary>
		public void LoadTreeNodesFromIniFile()
		{
			// With no file the current nodes are kept; otherwise they are cleared and rebuilt.
			if (!File.Exists(IniFileName)) return;
			Nodes.Clear();
			foreach (string line in File.ReadAllLines(IniFileName)) {
				TreeNodeCollection nodes = Nodes;
				foreach (string keyWord in line.Split(Delimiter)) {
					TreeNode found = null;
					foreach (TreeNode node in nodes) {
						// Reusing the first sibling with the same text merges shared prefixes back
						// into one node, and sibling order follows first appearance in the file.
						// Siblings that had the same text also merge.
						if (node.Text == keyWord) {
							found = node;
							break;
						}
					}
					if (found == null) found = nodes.Add(keyWord);
					nodes = found.Nodes;
				}
			}
			ExpandAll();
		}
		#endregion
	}
}
