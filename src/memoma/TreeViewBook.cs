/*
 * Shows memos as a tree of TreeNodeBook nodes, lets the user arrange them by mouse, keyboard and
 * context menu, and keeps the layout in book.ini. Selection, focus, double-click and Enter events
 * go through nodeForViewEventGun or nodeForEditEventGun, which raise NodeSelectedForView or
 * NodeSelectedForEdit with the selected memo. Cut pushes subtrees onto TreeNodeClipBoard and the
 * paste methods pop them back. stackEventGun then reports the stack through StackChanged and
 * saves. IsAfterEdit, set by every key press, lets nodeForViewEventGun swallow the next view
 * event. form1 must be assigned before any action that creates memos or fills the list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace memoma
{
	/// <summary>
	/// メモをノードに持つツリービューのサブクラス
	/// </summary>
	public class TreeViewBook : TreeView
	{
		private FormInputString formInputString;		//テキストを入力するためのウィンドウ
		/// <summary>
		/// Starts with an empty delegate so the event can be raised even when nobody has
		/// subscribed.
		/// </summary>
		private MemoEvent evtForNodeSelectedForEdit = delegate{};
		private MemoEvent evtForNodeSelectedForView = delegate{};
		/// <summary>
		/// Holds cut subtrees, last cut on top; ClearTreeNodeClipBoard replaces the instance rather
		/// than emptying it.
		/// </summary>
		public Stack<TreeNodeBook> TreeNodeClipBoard = new Stack<TreeNodeBook>();
		/// <summary>
		/// Set in MouseDown only for the right button and cleared in MouseUp, so the menu opens
		/// only after a right press followed by its release.
		/// </summary>
		private bool isRightButtonDown;

		private ToolStripMenuItem 選択メモをリストに追加toolStripMenuItem1;
		private ToolStripMenuItem 選択メモ以下をすべてリストに追加toolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem AddNodeToRoot_ToolStripMenuItem;
		private ToolStripMenuItem Cut_ToolStripMenuItem;
		private ToolStripMenuItem PasteAsChild_ToolStripMenuItem;
		private ToolStripMenuItem PasteNext_ToolStripMenuItem;
		/// <summary>
		/// Node under the pointer at mouse-down, compared with the node under the pointer at
		/// mouse-up.
		/// </summary>
		private TreeNode selectedNodeForRightClick;
		private ContextMenuStrip contextMenuStripTreeViewBook;
		private IContainer components;
		private ToolStripMenuItem InsertNewNodetoolStripMenuItem1;
		private ToolStripMenuItem SelectedNodeAddtoolStripMenuItem1;
		private ToolStripMenuItem DeleteNodetoolStripMenuItem1;
		/// <summary>
		/// Set true by every key press in TreeViewBook_KeyDown. The next nodeForViewEventGun or
		/// Leave clears it, so one view event after a keyboard action is suppressed.
		/// </summary>
		private bool IsAfterEdit;
		/// <summary>
		/// Backing delegate of StackChanged; stackEventGun invokes it directly.
		/// </summary>
		private TreeNodeStackCustom evtForStackChanged;

		public TreeViewBook()
		{
			InitializeComponent();
			formInputString = new FormInputString();
			ShowLines = false;
			FullRowSelect = true;
			// Keeps the selected node highlighted while focus is elsewhere.
			HideSelection = false;
			// Ctrl+arrow keys do not reach this event, because OnKeyDown handles them and returns
			// before base.OnKeyDown raises it.
			this.KeyDown += new KeyEventHandler(TreeViewBook_KeyDown);
			this.MouseDoubleClick += new MouseEventHandler(TreeViewBook_MouseDoubleClick);
			this.AfterSelect += new TreeViewEventHandler(TreeViewBook_AfterSelect);
			this.Enter += new EventHandler(TreeViewBook_Enter);
			this.Leave += new EventHandler(TreeViewBook_Leave);
			this.MouseDown += new MouseEventHandler(TreeViewBook_MouseDown);
			this.MouseUp += new MouseEventHandler(TreeViewBook_MouseUp);
		}

		void TreeViewBook_MouseUp(object sender, MouseEventArgs e)
		{
			// If the press and the release both land on empty space, both GetNodeAt calls return
			// null and compare equal, so the menu still opens.
			if (isRightButtonDown) {
				if (selectedNodeForRightClick == GetNodeAt(e.X,e.Y)) {
					contextMenuStripTreeViewBook.Show(this,new Point(e.X, e.Y));
				}
				isRightButtonDown = false;
			}
		}

		void TreeViewBook_MouseDown(object sender, MouseEventArgs e)
		{
			// Any mouse button selects the node under the pointer; pressing on empty space sets
			// SelectedNode to null.
			selectedNodeForRightClick = SelectedNode = GetNodeAt(e.X, e.Y);
			if (e.Button == MouseButtons.Right) {
				SelectedNode = GetNodeAt(e.Location);
				isRightButtonDown = true;
			} else {
				isRightButtonDown = false;
			}
		}
		
		/// <summary>
		/// ini ファイルの名前。book.ini
		/// </summary>
		public string IniFileName {
			get {
				return Path.Combine(Program.IniDataFolderPath, "book.ini");
			}
		}

		/// <summary>
		/// 表示されなくなったときイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TreeViewBook_Leave(object sender, EventArgs e)
		{
			// Every loss of focus rewrites book.ini, so the file follows the tree even when no
			// explicit save happens.
			SaveTreeNodesToIniFile();
			if (IsAfterEdit) {
				//強制的にこのタブを表示する。
				this.Focus();
				IsAfterEdit = false;// 余計なことするなと
			}
		}
		
		/// <summary>
		/// 表示されたときのイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TreeViewBook_Enter(object sender, EventArgs e)
		{
			// Entering the control reports the current selection again, so viewers show its memo
			// when focus returns.
			nodeForViewEventGun();
		}
		
		/// <summary>
		/// ノードが選択されたときイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TreeViewBook_AfterSelect(object sender, TreeViewEventArgs e)
		{
			nodeForViewEventGun();
		}
		
		/// <summary>
		/// ノードがダブルクリックされたとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TreeViewBook_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			nodeForEditEventGun();
		}
		
		/// <summary>
		/// Raised on double-click and on Enter. The cast inside SelectedNodeBook assumes every node
		/// is a TreeNodeBook.
		/// </summary>
		private void nodeForEditEventGun()
		{
			if (SelectedNode != null) {
				MemoEventArgs e = new MemoEventArgs();// イベントを作る
				e.memo = SelectedNodeBook.memo;
				evtForNodeSelectedForEdit(this, e);// イベントを投げる
			}
		}
		
		/// <summary>
		/// Example: Ctrl+Up sets IsAfterEdit, MoveToUp reassigns SelectedNode, and AfterSelect
		/// lands here. The flag is cleared and no view event is raised. A plain arrow key also sets
		/// the flag.
		/// </summary>
		private void nodeForViewEventGun()
		{
			if (SelectedNode != null) {
				if (!IsAfterEdit) {
					MemoEventArgs e = new MemoEventArgs();// イベントを作る
					e.memo = SelectedNodeBook.memo;
					evtForNodeSelectedForView(this, e);// イベントを投げる
				} else {
					IsAfterEdit = false;
				}
			}
		}

		public event MemoEvent NodeSelectedForEdit
		{
			add { evtForNodeSelectedForEdit += value;}
			remove { evtForNodeSelectedForEdit -= value;}
		}

		public event MemoEvent NodeSelectedForView
		{
			add { evtForNodeSelectedForView += value;}
			remove { evtForNodeSelectedForView -= value;}
		}

		/// <summary>
		/// メモをノードの値とする木にメモを追加する
		/// </summary>
		/// <param name="m"></param>
		public void AddMemoToSelectedNode(Memo m)
		{
			// Nothing is added without a selection, or when the memo is already in the tree or in
			// the clipboard stack.
			if (SelectedNode == null) return;
			if (IsContainedHere(m)) return;

			TreeNodeBook newNode = new TreeNodeBook(m);
			m.IsInBook = true;
			SelectedNodeBook.Nodes.Add(newNode);
			ExpandAll();
			SaveTreeNodesToIniFile();
		}
		
		/// <summary>
		/// 特定ノードの値として、メモを追加する。
		/// </summary>
		/// <param name="tnb"></param>
		/// <param name="m"></param>
		/// <returns></returns>
		public TreeNodeBook AddMemoToANode(TreeNodeBook tnb, Memo m)
		{
			// Returns null for a null parent or a memo already present. Otherwise it returns the
			// new child, appended last under tnb.
			if (tnb == null) return null;
			if (IsContainedHere(m)) return null;
			
			TreeNodeBook newNode = new TreeNodeBook(m);
			m.IsInBook = true;
			tnb.Nodes.Add(newNode);
			ExpandAll();
			SaveTreeNodesToIniFile();
			return newNode;
		}

		/// <summary>
		/// ルートにメモを追加する
		/// </summary>
		/// <param name="m"></param>
		/// <returns></returns>
		public TreeNodeBook AddMemoToRoot(Memo m)
		{
			// Appends the memo as the last root node and saves. Returns null if the memo is
			// already held.
			if (IsContainedHere(m)) return null;

			TreeNodeBook newNode = new TreeNodeBook(m);
			m.IsInBook = true;
			Nodes.Add(newNode);
			SaveTreeNodesToIniFile();
			return newNode;
		}

		/// <summary>
		/// そのメモは、ツリーのどっかで管理されているかどうか
		/// </summary>
		/// <param name="m"></param>
		/// <returns></returns>
		public bool IsContainedHere(Memo m)
		{
			// AllMemos rebuilds a MemoDB from every node on each call, so the check costs a full
			// traversal.
			if (AllMemos.Memos.Contains(m)) {
				return true;
			}
			// Only the cut nodes themselves are compared here, not the nodes beneath them.
			foreach (TreeNodeBook tnb in TreeNodeClipBoard)
			{
				if (tnb.memo == m) return true;
			}
			return false;
		}

		/// <summary>
		/// 選択ノードを削除
		/// </summary>
		public void RemoveSelectedNode()
		{
			if (SelectedNode != null) {
				if (SelectedNode.Nodes.Count > 0) {
					// Asks only when the node has children; a leaf is removed without
					// confirmation.
					DialogResult result = MessageBox.Show("子ノードも削除されます。続行しますか ?",
					                                      "確認",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
					if (result != DialogResult.Yes) return;
				}
				// Memos are collected before Remove so that every memo of the removed subtree can
				// have IsInBook cleared afterwards.
				List<Memo> targets = new List<Memo>();
				SelectedNodeBook.getChildrenMemos(targets);//子ノードのメモも外れる
				SelectedNode.Remove();
				foreach (Memo target in targets) target.IsInBook = false;
				SaveTreeNodesToIniFile();
			}
		}

		/// <summary>
		/// 選択ノードの名前を変える
		/// </summary>
		/// <param name="text"></param>
		public void RenameSelectedNode(string text)
		{
			if (SelectedNode == null) return;
			SelectedNode.Text = text;
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// メモを持ったノード。
		/// </summary>
		public TreeNodeBook SelectedNodeBook {
			get {
				// Null when nothing is selected.
				return (TreeNodeBook)SelectedNode;
			}
		}
		
		/// <summary>
		/// ツリーが含んでいるメモの DB
		/// </summary>
		public MemoDB AllMemos {
			get {
				// Built fresh on each access from AllNodes, in pre-order.
				MemoDB md = new MemoDB();
				foreach (TreeNodeBook tnx in AllNodes()) {
					md.Add(tnx.memo);
				}
				return md;
			}
		}
		
		/// <summary>
		/// ツリーに含まれるノード
		/// </summary>
		/// <returns></returns>
		private List<TreeNodeBook> AllNodes()
		{
			// Depth-first, parent before children. For roots A(B,C) and D the list is A, B, C, D.
			List<TreeNodeBook> found = new List<TreeNodeBook>();
			foreach (TreeNodeBook item in Nodes) {
				NodeCollector(item, found);
			}
			return found;
		}

		/// <summary>
		/// ノードをかきあつめる
		/// </summary>
		/// <param name="nodeNow"></param>
		/// <param name="found"></param>
		private void NodeCollector(TreeNodeBook nodeNow, List<TreeNodeBook> found)
		{
			found.Add(nodeNow);
			if (!nodeNow.IsLeaf) {
				foreach (TreeNodeBook tnb in nodeNow.Nodes) {
					NodeCollector(tnb, found);
				}
			}
		}

		/// <summary>
		/// 選択ノードを一つ上の位置へ
		/// </summary>
		public void MoveToUp()
		{
			if (SelectedNode == null) return;
			if (SelectedNode.PrevNode == null) return;
			
			// Example: siblings [A,B,C] with B selected. A has index 0, B is removed, and B is
			// inserted at 0, giving [B,A,C].
			TreeNode oldPrevNode = SelectedNode.PrevNode;
			TreeNode movedSelectedNode = SelectedNode;
			TreeNode parentNode = SelectedNode.Parent;
			movedSelectedNode.Remove();
			
			if (parentNode == null) {
				Nodes.Insert(oldPrevNode.Index, movedSelectedNode);
				// Reselected after the move because removing the node can change the selection.
				SelectedNode = movedSelectedNode;
			} else {
				parentNode.Nodes.Insert(oldPrevNode.Index, movedSelectedNode);
				SelectedNode = movedSelectedNode;
			}
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// 選択ノードを一つ下の位置へ
		/// </summary>
		public void MoveToDown()
		{
			if (SelectedNode == null) return;
			if (SelectedNode.NextNode == null) return;
			
			TreeNode movedSelectedNode = SelectedNode;
			// The selected node stays in place and its next sibling moves in front of it. Example:
			// [A,B,C] with B selected; C is removed and inserted at B's index 1, giving [A,C,B].
			TreeNode oldnextNode = SelectedNode.NextNode;
			TreeNode parentNode = SelectedNode.Parent;
			oldnextNode.Remove();
			
			if (parentNode == null) {
				Nodes.Insert(movedSelectedNode.Index, oldnextNode);
				SelectedNode = movedSelectedNode;
			} else {
				parentNode.Nodes.Insert(movedSelectedNode.Index, oldnextNode);
				SelectedNode = movedSelectedNode;
			}
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// 選択ノードを右隣のノードの最初の子供にする
		/// </summary>
		public void MoveToRight()
		{
			if (SelectedNode == null) return;
			if (SelectedNode.NextNode == null) return;
			
			TreeNode movedSelectedNode = SelectedNode;
			// Example: [A,B,C] with A selected. A is removed and becomes B's first child, appended
			// if B has none and otherwise inserted at index 0.
			TreeNode nextNode = SelectedNode.NextNode;
			movedSelectedNode.Remove();
			
			if (nextNode.Nodes.Count == 0) {
				nextNode.Nodes.Add(movedSelectedNode);
				SelectedNode = movedSelectedNode;
			} else {
				nextNode.Nodes.Insert(nextNode.FirstNode.Index, movedSelectedNode);
				SelectedNode = movedSelectedNode;
			}
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// 選択ノードを左の親の次の位置に移動する
		/// </summary>
		public void MoveToLeft()
		{
			if (SelectedNode == null) return;
			if (SelectedNode.Parent == null) return;
			
			// The node is taken out of its parent P and placed just after P among P's siblings, or
			// at the end when P is last. P's index is not affected by the removal.
			TreeNode parentNode = SelectedNode.Parent;
			TreeNode movedSelectedNode = SelectedNode;
			movedSelectedNode.Remove();
			TreeNodeCollection theList;
			if (parentNode.Parent == null) {
				theList = Nodes;
			} else {
				theList = parentNode.Parent.Nodes;
			}
			if (parentNode.NextNode == null) {
				theList.Add(movedSelectedNode);
				SelectedNode = movedSelectedNode;
			} else {
				theList.Insert(parentNode.NextNode.Index, movedSelectedNode);
				SelectedNode = movedSelectedNode;
			}
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// しっかり使ったかどうかを、外で制御するので、面倒だけれど何度もつかえる。
		/// </summary>
		public void ClearTreeNodeClipBoard()
		{
			// Cut nodes are already out of the tree, so discarding the stack drops them; the save
			// in stackEventGun writes the tree without them.
			TreeNodeClipBoard = new Stack<TreeNodeBook>();
			stackEventGun();
		}

		/// <summary>
		/// カット （貼り付けるまでに、リバートできなくする）
		/// ペースト系の文字列でイベントを投げて、UI を操作する
		/// カットしたら貼り付けるまでリバートできないように、UI レイヤでの管理が必要 => Undo を効かなくする
		/// </summary>
		public void CutNode()
		{
			if (SelectedNode == null) return;
			// Pushed before removal so the node and its subtree stay reachable. Repeated cuts
			// stack up, and IsInBook is not changed here.
			TreeNodeClipBoard.Push(SelectedNodeBook);
			SelectedNode.Remove();
			stackEventGun();
		}
		
		/// <summary>
		/// サブツリーをコピーする
		/// </summary>
		/// <param name="original"></param>
		/// <param name="copied"></param>
		public void CopySubtreeNodesRecursion(TreeNode original, TreeNode copied)
		{
			// Copies only Text into plain TreeNode objects, so the copies carry no memo. They are
			// appended after any children copied already has.
			TreeNode copiedItem;
			foreach (TreeNode item in original.Nodes) {
				copiedItem = new TreeNode(item.Text);
				copied.Nodes.Add(copiedItem);
				CopySubtreeNodesRecursion(item, copiedItem);
			}
		}
		
		public event TreeNodeStackCustom StackChanged//+= {}、-= することで、二つ以上利用可能。
		{
			add { evtForStackChanged += value;}
			remove { evtForStackChanged -= value;}
		}

		/// <summary>
		/// スタックの状態
		/// </summary>
		/// <returns></returns>
		private string getStatusOfStack()
		{
			// Lists from the top of the stack. Cutting A and then B gives "[B][A]".
			StringBuilder sb = new StringBuilder();
			foreach (TreeNode item in TreeNodeClipBoard) {
				sb.Append("[" + item.Text + "]");
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// イベントを投げる
		/// </summary>
		private void stackEventGun()
		{
			TreeNodeStackEventArgs e = new TreeNodeStackEventArgs();// イベントを作る
			e.status = getStatusOfStack();
			// Subscribers are notified before the save; every cut, paste and clear passes through
			// here, so each one rewrites book.ini.
			evtForStackChanged(this, e);// イベントを投げる
			SaveTreeNodesToIniFile();
		}

		/// <summary>
		/// 貼り付ける 子供にしてみる
		/// </summary>
		public void PasteAsChild()
		{
			if (SelectedNode == null) return;
			if (TreeNodeClipBoard == null) return;
			// Each pop appends, so the cut order is reversed. Cutting A then B gives children
			// [..., B, A].
			while (TreeNodeClipBoard.Count > 0)
			{
				SelectedNode.Nodes.Add(TreeNodeClipBoard.Pop());
			}
			SelectedNode.ExpandAll();
			stackEventGun();
		}
		
		/// <summary>
		/// 同じ親の下の同じ期視のところに貼り付け
		/// </summary>
		public void PastePrev()
		{
			if (SelectedNode == null) return;
			if (TreeNodeClipBoard == null) return;
			// SelectedNode.Index is read again for each pop. Example: [X,S], cut A then B. B goes
			// in at 1, giving [X,B,S]; A goes in at 2, giving [X,B,A,S].
			if (SelectedNode.Parent == null) {
				while (TreeNodeClipBoard.Count>0)
				{
					Nodes.Insert(SelectedNode.Index, TreeNodeClipBoard.Pop());
				}
			} else {
				while (TreeNodeClipBoard.Count>0)
				{
					SelectedNode.Parent.Nodes.Insert(SelectedNode.Index, TreeNodeClipBoard.Pop());
				}
			}
			SelectedNode.ExpandAll();
			stackEventGun();
		}

		/// <summary>
		/// 次に貼り付ける
		/// </summary>
		public void PasteNext()
		{
			if (SelectedNode == null) return;
			if (TreeNodeClipBoard == null) return;
			// With a next sibling, its index is read again after each insert, so the cut order is
			// kept. Example: [S,N], cut A then B: B gives [S,B,N], then A gives [S,A,B,N]. Without
			// a next sibling, each pop appends, giving [S,B,A].
			if (SelectedNode.NextNode != null) {
				if (SelectedNode.Parent == null) {
					while (TreeNodeClipBoard.Count>0)
					{
						Nodes.Insert(SelectedNode.NextNode.Index, TreeNodeClipBoard.Pop());
					}
				} else {
					while (TreeNodeClipBoard.Count>0)
					{
						SelectedNode.Parent.Nodes.Insert(SelectedNode.NextNode.Index, TreeNodeClipBoard.Pop());
					}
				}
			} else {
				if (SelectedNode.Parent == null) {
					while (TreeNodeClipBoard.Count>0)
					{
						Nodes.Add(TreeNodeClipBoard.Pop());
					}
				} else {
					while (TreeNodeClipBoard.Count>0)
					{
						SelectedNode.Parent.Nodes.Add(TreeNodeClipBoard.Pop());
					}
				}
			}
			SelectedNode.ExpandAll();
			stackEventGun();
		}
		
		/// <summary>
		/// 閉じるときに ClosingAllMemoma から呼ばれる
		/// </summary>
		public void PasteAllInClosingMemoma()
		{
			while (TreeNodeClipBoard.Count>0) Nodes.Add(TreeNodeClipBoard.Pop());
			// Cut nodes are reattached as roots before the save, so they are written to book.ini
			// instead of being dropped at close.
			stackEventGun();
		}

		/// <summary>
		/// Mono の TreeView は KeyDown の前に矢印キーで選択ノードを動かすので、Ctrl+矢印は先に処理する
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Control plus any arrow goes straight to the handler. Without this, the selection
			// would already have moved before the handler ran.
			if (e.Control && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)) {
				TreeViewBook_KeyDown(this, e);
				return;
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		/// キーが押された
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TreeViewBook_KeyDown(object sender, KeyEventArgs e)
		{
			// The flag is set for every key, including ones matched by no branch below.
			IsAfterEdit = true;
			// Order matters. Ctrl+Shift+Right and Ctrl+Shift+Left must be tested before the plain
			// Ctrl+arrow moves, because the later tests ignore Shift.
			if (e.KeyCode == Keys.Right &&
			    e.Control && e.Shift) {// Ctrl+Shift+Right
				ExpandAll();
				return;
			}
			if (e.KeyCode == Keys.Left &&
			    e.Control && e.Shift) {// Ctrl+Shift+Left
				CollapseAll();
				return;
			}
			if (e.KeyCode == Keys.Up && e.Control) {
				MoveToUp();
				return;
			}
			if (e.KeyCode == Keys.Down && e.Control) {
				MoveToDown();
				return;
			}
			if (e.KeyCode == Keys.Left && e.Control) {
				MoveToLeft();
				return;
			}
			if (e.KeyCode == Keys.Right && e.Control) {
				MoveToRight();
				return;
			}
			if (e.KeyCode == Keys.X && e.Control) {
				CutNode();
				return;
			}
			// The Shift and Alt variants come first because the plain Ctrl+V test also matches
			// them.
			if (e.KeyCode == Keys.V && e.Control && e.Shift) {
				PasteNext();
				return;
			}
			if (e.KeyCode == Keys.V && e.Control && e.Alt) {
				PastePrev();
				return;
			}
			if (e.KeyCode == Keys.V && e.Control) {
				PasteAsChild();
				return;
			}
			if (e.KeyCode == Keys.Delete && e.Control) {
				RemoveSelectedNode();
				return;
			}
			// Enter opens the selected memo for editing, the same as a double-click.
			if (e.KeyCode == Keys.Return) {
				nodeForEditEventGun();
			}
		}
		
		/// <summary>
		/// ノードの外部ファイル名を保存する
		/// </summary>
		public void SaveTreeNodesToIniFile()
		{
			if (!Directory.Exists(Program.IniDataFolderPath)) Directory.CreateDirectory(Program.IniDataFolderPath);
			// A new StreamWriter overwrites the file, so each save replaces the whole layout.
			using (StreamWriter sw = new StreamWriter(IniFileName)) {
				// Only leaves are written. The loader rebuilds inner nodes from the
				// backslash-separated parts of each line, so an inner node comes back only through
				// a leaf beneath it.
				foreach (TreeNodeBook item in AllLeaves) {
					sw.WriteLine(item.FullPathOfMemo);
				}
				sw.Close();
			}
		}
		
		/// <summary>
		/// 葉ノード たち
		/// </summary>
		private List<TreeNodeBook> AllLeaves {
			get {
				List<TreeNodeBook> tmp = new List<TreeNodeBook>();
				foreach (TreeNodeBook tnb in Nodes) {
					tnb.getLeaves(tmp);
				}
				return tmp;
			}
		}
		
		/// <summary>
		/// ノードの外部ファイル名をよみこむ。ファイル名のみ
		/// </summary>
		public Set<string> LoadTreeNodesFromIniFileToInBookList()
		{
			// Collects every backslash-separated part of every line. A line "a\b\c" adds a, b and
			// c. Missing folder or file gives an empty set.
			Set<string> incontents = new Set<string>();
			if (Directory.Exists(Program.IniDataFolderPath) && File.Exists(IniFileName)) {
				List<string> contents = new List<string>();
				using (StreamReader sr = new StreamReader(IniFileName))
				{
					while (sr.Peek() >= 0) {
						contents.Add(sr.ReadLine());
					}
					sr.Close();
				}
				
				string[] texts;
				foreach (string contIt in contents) {
					texts = contIt.Split('\\');
					foreach (string item in texts) {
						incontents.Add(item);
					}
				}
			}
			return incontents;
		}
		
		/// <summary>
		/// 外部ファイルで保存しておいたノード情報を読み出して復元する
		/// </summary>
		public void LoadTreeNodesFromIniFile(Dictionary<string, Memo> FilenameToMemo)
		{
			if (Directory.Exists(Program.IniDataFolderPath)) {
				if (File.Exists(IniFileName)) {
					List<string> contents = new List<string>();
					using (StreamReader sr = new StreamReader(IniFileName))
					{
						while (sr.Peek() >= 0) {
							contents.Add(sr.ReadLine());
							// DoEvents keeps the window responsive while a long file is read.
							Application.DoEvents();
						}
						sr.Close();
					}
					
					TreeNodeBook tnb;
					TreeNodeBook tmp = null;
					bool changeCurrentLocation;
					Memo tmpMemo;
					TreeNodeBook newNode;

					// Existing nodes are not cleared, so loaded paths merge into roots that are
					// already present.
					foreach (string contIt in contents) {
						Application.DoEvents();
						string[] texts = contIt.Split('\\');
						// A new root is made only from FilenameToMemo. Deeper nodes are looked up
						// in Program.All.Memos instead.
						if (!IsRootNodesContains(texts[0])) {//root が含んでいない木のパスを検出したとき
							if (FilenameToMemo.ContainsKey(texts[0])) {
								tnb = new TreeNodeBook(FilenameToMemo[texts[0]]);//これをルートにする
								tmp = tnb;
								Nodes.Add(tnb);
							} else {
								continue;//ルートのメモがない行は読まない
							}
						} else {
							tmp = FindRootNodeWith(texts[0]);
						}
						// Walks down one part at a time, reusing an existing child whose FileName
						// matches and creating one otherwise.
						for (int i = 1; i<texts.Length ; ++i) {
							changeCurrentLocation = false;//見つかったとき
							foreach (TreeNodeBook item in tmp.Nodes) {
								if (texts[i] == item.memo.FileName) {
									tmp = item;
									changeCurrentLocation = true;//見つかったとき
									break;
								}
							}
							if (!changeCurrentLocation) {
								tmpMemo = Program.All.Memos.Find(memo => memo.FileName == texts[i]);
								// Example: line "a\x\c" where no memo has FileName x. The x part
								// is skipped and c is attached directly under a.
								if (tmpMemo == null) continue;//ないメモは飛ばして、その下はいまの場所に付ける
								newNode = new TreeNodeBook(tmpMemo);//これをよみこんで、今の場所に子にするの
								tmp.Nodes.Add(newNode);
								tmp = newNode;
							}
						}
						// Nodes made here are not marked IsInBook.
						ExpandAll();
					}
				}
			}
		}
		
		/// <summary>
		/// ルートにメモを持つノードがあるのか
		/// </summary>
		/// <param name="mfilename"></param>
		/// <returns></returns>
		public bool IsRootNodesContains(string mfilename)
		{
			// Checks top-level nodes only.
			if (Nodes.Count == 0) return false;
			foreach (TreeNodeBook item in Nodes) {
				if (mfilename == item.memo.FileName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// ファイル名で、ノードを探す
		/// </summary>
		/// <param name="mFilename"></param>
		/// <returns></returns>
		private TreeNodeBook FindRootNodeWith(string mFilename)
		{
			// Returns the first top-level node with a matching FileName, or null.
			if (Nodes.Count == 0) return null;
			foreach (TreeNodeBook item in Nodes) {
				if (mFilename == item.memo.FileName) return item;
			}
			return null;
		}
		
		/// <summary>
		/// オートジェネレーション
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(memoma.TreeViewBook));
			this.contextMenuStripTreeViewBook = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.InsertNewNodetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectedNodeAddtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.選択メモをリストに追加toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.選択メモ以下をすべてリストに追加toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.DeleteNodetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AddNodeToRoot_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Cut_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteAsChild_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteNext_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripTreeViewBook.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripTreeViewEX
			// 
			this.contextMenuStripTreeViewBook.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuStripTreeViewBook.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.AddNodeToRoot_ToolStripMenuItem,
									this.SelectedNodeAddtoolStripMenuItem1,
									this.InsertNewNodetoolStripMenuItem1,
									this.DeleteNodetoolStripMenuItem1,
									this.toolStripSeparator1,
									this.選択メモをリストに追加toolStripMenuItem1,
									this.選択メモ以下をすべてリストに追加toolStripMenuItem1,
									this.toolStripSeparator2,
									this.Cut_ToolStripMenuItem,
									this.PasteAsChild_ToolStripMenuItem,
									this.PasteNext_ToolStripMenuItem});
			this.contextMenuStripTreeViewBook.Name = "contextMenuStripTreeViewEX";
			this.contextMenuStripTreeViewBook.Size = new System.Drawing.Size(345, 214);
			// 
			// InsertNewNodetoolStripMenuItem1
			// 
			this.InsertNewNodetoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("InsertNewNodetoolStripMenuItem1.Image")));
			this.InsertNewNodetoolStripMenuItem1.Name = "InsertNewNodetoolStripMenuItem1";
			this.InsertNewNodetoolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
			this.InsertNewNodetoolStripMenuItem1.Text = "新規メモを選択ノードの次ノードに追加";
			this.InsertNewNodetoolStripMenuItem1.Click += new System.EventHandler(this.InsertNewNodetoolStripMenuItem1_Click);
			// 
			// SelectedNodeAddtoolStripMenuItem1
			// 
			this.SelectedNodeAddtoolStripMenuItem1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SelectedNodeAddtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("SelectedNodeAddtoolStripMenuItem1.Image")));
			this.SelectedNodeAddtoolStripMenuItem1.Name = "SelectedNodeAddtoolStripMenuItem1";
			this.SelectedNodeAddtoolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
			this.SelectedNodeAddtoolStripMenuItem1.Text = "新規メモを選択ノードの子として追加 (ブック時 Ctrl+N)";
			this.SelectedNodeAddtoolStripMenuItem1.Click += new System.EventHandler(this.SelectedNodeAddtoolStripMenuItem1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(341, 6);
			// 
			// 選択メモをリストに追加toolStripMenuItem1
			// 
			this.選択メモをリストに追加toolStripMenuItem1.Name = "選択メモをリストに追加toolStripMenuItem1";
			this.選択メモをリストに追加toolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
			this.選択メモをリストに追加toolStripMenuItem1.Text = "選択メモをリストに追加";
			this.選択メモをリストに追加toolStripMenuItem1.Click += new System.EventHandler(this.選択メモをリストに追加toolStripMenuItem1_Click);
			// 
			// 選択メモ以下をすべてリストに追加toolStripMenuItem1
			// 
			this.選択メモ以下をすべてリストに追加toolStripMenuItem1.Name = "選択メモ以下をすべてリストに追加toolStripMenuItem1";
			this.選択メモ以下をすべてリストに追加toolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
			this.選択メモ以下をすべてリストに追加toolStripMenuItem1.Text = "選択メモ以下をすべてリストに追加";
			this.選択メモ以下をすべてリストに追加toolStripMenuItem1.Click += new System.EventHandler(this.選択メモ以下をすべてリストに追加toolStripMenuItem1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(341, 6);
			// 
			// DeleteNodetoolStripMenuItem1
			// 
			this.DeleteNodetoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("DeleteNodetoolStripMenuItem1.Image")));
			this.DeleteNodetoolStripMenuItem1.Name = "DeleteNodetoolStripMenuItem1";
			this.DeleteNodetoolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
			this.DeleteNodetoolStripMenuItem1.Text = "選択ノードを削除 (メモは削除されない)(Ctrl+Del)";
			this.DeleteNodetoolStripMenuItem1.Click += new System.EventHandler(this.DeleteNodetoolStripMenuItem1_Click);
			// 
			// AddNodeToRoot_ToolStripMenuItem
			// 
			this.AddNodeToRoot_ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddNodeToRoot_ToolStripMenuItem.Image")));
			this.AddNodeToRoot_ToolStripMenuItem.Name = "AddNodeToRoot_ToolStripMenuItem";
			this.AddNodeToRoot_ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
									| System.Windows.Forms.Keys.N)));
			this.AddNodeToRoot_ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
			this.AddNodeToRoot_ToolStripMenuItem.Text = "新規メモをルートに追加";
			this.AddNodeToRoot_ToolStripMenuItem.Click += new System.EventHandler(this.AddNodeToRoot_ToolStripMenuItem_Click);
			// 
			// Cut_ToolStripMenuItem
			// 
			this.Cut_ToolStripMenuItem.Name = "Cut_ToolStripMenuItem";
			this.Cut_ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
			this.Cut_ToolStripMenuItem.Text = "カット (Ctrl+X) 連打可";
			this.Cut_ToolStripMenuItem.Click += new System.EventHandler(this.Cut_ToolStripMenuItem_Click);
			// 
			// PasteAsChild_ToolStripMenuItem
			// 
			this.PasteAsChild_ToolStripMenuItem.Name = "PasteAsChild_ToolStripMenuItem";
			this.PasteAsChild_ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
			this.PasteAsChild_ToolStripMenuItem.Text = "ペースト (子)(Ctrl+V)";
			this.PasteAsChild_ToolStripMenuItem.Click += new System.EventHandler(this.PasteAsChild_ToolStripMenuItem_Click);
			// 
			// PasteNext_ToolStripMenuItem
			// 
			this.PasteNext_ToolStripMenuItem.Name = "PasteNext_ToolStripMenuItem";
			this.PasteNext_ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
			this.PasteNext_ToolStripMenuItem.Text = "ペースト (後)(Ctrl+Shift+V)";
			this.PasteNext_ToolStripMenuItem.Click += new System.EventHandler(this.PasteNext_ToolStripMenuItem_Click);
			// 
			// TreeViewBook
			// 
			this.LineColor = System.Drawing.Color.Black;
			this.contextMenuStripTreeViewBook.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// AddNewMemoToSelectedNode, InsertNewMemo, the list methods and the menu handlers call
		/// through this field, so it must be set before they are used.
		/// </summary>
		public Form1 form1 = null;

		/// <summary>
		/// メモを新規作成して、それを選択ノードの子とする
		/// </summary>
		void SelectedNodeAddtoolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AddNewMemoToSelectedNode();
		}

		/// <summary>
		/// メモを新規作成して、それを選択ノードの子とする
		/// </summary>
		public void AddNewMemoToSelectedNode()
		{
			// A memo is created even without a selection. IsInBook is then recomputed, so it stays
			// false when nothing was added.
			Memo newMemo = form1.AddNewMemo("");
			AddMemoToSelectedNode(newMemo);
			newMemo.IsInBook = IsContainedHere(newMemo);//選択ノードがなければ追加されない
		}
		
		/// <summary>
		/// 削除する
		/// </summary>
		void DeleteNodetoolStripMenuItem1_Click(object sender, EventArgs e)
		{
			RemoveSelectedNode();
		}

		/// <summary>
		/// メモを新規作成して、それを選択ノードの次の位置に挿入する
		/// </summary>
		public void InsertNewMemo()
		{
			if (SelectedNode== null) return;
			Memo newMemo = form1.AddNewMemo("");
			TreeNodeBook newNode = null;
			// With a next sibling, the node is inserted in front of it here. Otherwise
			// AddMemoToRoot or AddMemoToANode appends it last under the same parent.
			if (SelectedNode.NextNode != null) {
				newNode = new TreeNodeBook(newMemo);
				newMemo.IsInBook = true;
				if (SelectedNode.Parent == null) {
					Nodes.Insert(SelectedNode.NextNode.Index,newNode);
				} else {
					SelectedNode.Parent.Nodes.Insert(SelectedNode.NextNode.Index,newNode);
				}
			} else {
				if (SelectedNode.Parent == null) {//											ROOT
					newNode = AddMemoToRoot(newMemo);
				} else {
					newNode = AddMemoToANode((TreeNodeBook)SelectedNode.Parent ,newMemo);	//次のノードがない
				}																			//親ノードがある
			}
			SelectedNode.ExpandAll();
			// Raises StackChanged and saves, which covers the direct Insert branch that does not
			// save by itself.
			stackEventGun();
			// Selecting the new node raises AfterSelect, and with it the view event unless
			// IsAfterEdit is set.
			SelectedNode = newNode;
		}
		
		/// <summary>
		/// ツリーノードをメニューから挿入して 次位置に挿入する
		/// </summary>
		void InsertNewNodetoolStripMenuItem1_Click(object sender, EventArgs e)
		{
			InsertNewMemo();
		}
		
		/// <summary>
		///  ノードを リストに登録する
		/// </summary>
		public void AddOneSelectedTreeNodeMemoToList()
		{
			MemoDB tmpDB = new MemoDB();
			// Wraps the single selected memo in a new MemoDB for form1's list.
			tmpDB.Add(SelectedNodeBook.memo);
			form1.AddMemoToSelectedList(tmpDB);
		}
		
		/// <summary>
		/// ノード＋子ノード を DB に登録して リスト に登録する
		/// </summary>
		public void AddMemosOfSelectedSubtreeToList()
		{
			form1.AddMemoToSelectedList(getChildrenMemos(SelectedNodeBook));
		}
		
		/// <summary>
		/// tnb 以下の子供のメモを登録したメモ DB
		/// </summary>
		/// <param name="tnb"></param>
		/// <returns></returns>
		public MemoDB getChildrenMemos(TreeNodeBook tnb)
		{
			List<Memo> tmp = new List<Memo>();
			// The node's own memo comes first, followed by whatever each child's getChildrenMemos
			// adds.
			tmp.Add(tnb.memo);
			foreach (TreeNodeBook item in tnb.Nodes) {
				item.getChildrenMemos(tmp);
			}
			MemoDB mdb = new MemoDB();
			foreach (Memo item in tmp) {
				mdb.Add(item);
			}
			return mdb;
		}
		
		/// <summary>
		///  メモ選択をメニューでおこなった
		/// </summary>
		void 選択メモをリストに追加toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Routed through form1, not the tree's own method of the same name.
			form1.AddOneSelectedTreeNodeMemoToList();
		}
		
		/// <summary>
		/// 「選択を リストに すべて登録」 メニューで呼ばれる。
		/// </summary>
		void 選択メモ以下をすべてリストに追加toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			form1.AddMemosOfSelectedSubtreeToList();
		}
		
		/// <summary>
		/// ルートに新規メモを追加
		/// </summary>
		void AddNodeToRoot_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Creates a blank memo through form1 and appends it as a new root.
			Memo md = form1.AddNewMemo("");
			AddMemoToRoot(md);
			md.IsInBook = true;
		}
		
		/// <summary>
		/// 右クリック から ペースト
		/// </summary>
		void PasteAsChild_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PasteAsChild();
		}
		
		/// <summary>
		/// 右クリック から ペースト
		/// </summary>
		void PasteNext_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PasteNext();
		}
		
		/// <summary>
		/// 右クリック から カット
		/// </summary>
		void Cut_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CutNode();
		}
	}
}
