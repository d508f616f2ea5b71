/*
 * Menu and control event handlers for Form1 that pass each command on to the form's shared
 * controls: the editor tabs (tabRTBEX1), the list tabs (tabList1), the finder tree (treeViewEX1),
 * the book tree (treeViewBook1) and the wiki (wiki1). Most tree commands first set LeftTabMode so
 * the left pane shows the tree being changed, then call one method on that tree. Deleting,
 * dividing and combining memos share one sequence: tabList1 is given the LockedMemo set and
 * returns a MemoDB of removed memos, and each of those is then closed in the editor and dropped
 * from every list tab. When the form closes, every component writes its data in a fixed order, and
 * the status label names each step as it runs.
 */
namespace memoma {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;

	public partial class Form1 : Form {

		//****************************************************************

		private
		void 上書き保存SToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.OverwriteSelectedTabMemo( );
		}


		private
		void メモのタブを閉じるToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.CloseSelectedTab( );
		}

		private
		void 上にToolStripMenuItem_Click( object sender , EventArgs e ) {
			// Every finder-tree command below sets the left pane to the finder page first, so the
			// change is made on the tree the user can see; the LeftTabMode setter only changes the
			// selected page.
			LeftTabMode = Mode.Finder ;
			treeViewEX1.MoveToUp( ) ;
		}

		private
		void 下にToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.MoveToDown( ) ;
		}

		private
		void 左にToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.MoveToLeft( ) ;
		}

		private
		void 右にToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.MoveToRight( ) ;
		}

		private
		void カットToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.CutNode( ) ;
		}

		private
		void コピーToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.CopyNode( ) ;
		}

		private
		void ペースト子ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.PasteAsChild( ) ;
		}

		private
		void ペースト上ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.PastePrev( ) ;
		}

		private
		void ペースト下ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.PasteNext( ) ;
		}

		private
		void ノードを削除ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;

			// Button2 (No) is the default, so pressing Enter in this dialog leaves the node in
			// place.
			DialogResult result = MessageBox.Show(
				   "選択ノードを削除します。" + "\n" + "\n" + "続行しますか ?" ,
				   "確認" ,
				   MessageBoxButtons.YesNo ,
				   MessageBoxIcon.Exclamation ,
				   MessageBoxDefaultButton.Button2 ) ;

			// Any answer other than an explicit Yes returns before the tree is touched.
			if( result != DialogResult.Yes ) {
				return ;
			}

			treeViewEX1.RemoveSelectedNode( ) ;
		}

		private
		void ノードを子に追加CtrlEnterToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			// formInputString is shared by many handlers, so its text is cleared here to keep the
			// previous entry from showing in this prompt.
			formInputString.InputText = "" ;
			// A child node is added only when the dialog returns OK, using whatever text was
			// entered.
			if( formInputString.Show( "キーワード入力 (\\不可)" ) == DialogResult.OK ) {
				treeViewEX1.AddChildNodeOfSelectedNode( formInputString.InputText ) ;
			}
		}

		//************************************************************
		private
		void 編集用タブを削除ToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.RemoveSelectedEditorOrSearcherTabPageList( ) ;
		}

		private
		void keywordManagerToolStripMenuItem_Click( object sender , EventArgs e ) {
			// The window state from before the dialog is saved here and put back afterwards,
			// whatever the dialog did to it.
			var preWindowState = this.WindowState ;

			String s = formKeyWordManager.ShowDialogReturnKeyWords( ) ;
			// A null result inserts nothing into the editor.
			if( s != null ) {
				tabRTBEX1.InsertTextToSelectedTabRTBEX( s ) ;
			}

			this.WindowState = preWindowState ;

		}

		private
		void Form1_FormClosing( object sender , FormClosingEventArgs e ) {
			// Each status text is set before its save step, so during a slow step the label names
			// the data being written.
			statusLabel1.Text = "ブックスタックを保存中" ;
			// The pending stacks of both trees are handled before the SaveTreeNodesToIniFile calls
			// further down, so whatever these calls change in the trees is in place when the trees
			// are written.
			treeViewBook1.PasteAllInClosingMemoma( ) ;

			statusLabel1.Text = "検索スタックを保存中" ;
			treeViewEX1.PasteAllInClosingMemoma( ) ;

			statusLabel1.Text = "未保存メモ 保存中" ;
			// Open memos are overwritten before the editor's own settings are saved on the next
			// step.
			tabRTBEX1.OverwriteAllTabMemos( ) ;

			statusLabel1.Text = "エディタ設定 保存中" ;
			tabRTBEX1.SaveData( ) ;

			statusLabel1.Text = "リスト設定 保存中" ;
			tabList1.SaveData( ) ;

			statusLabel1.Text = "検索ツリー 保存中" ;
			treeViewEX1.SaveTreeNodesToIniFile( ) ;

			statusLabel1.Text = "ブックツリー 保存中" ;
			treeViewBook1.SaveTreeNodesToIniFile( ) ;

			statusLabel1.Text = "Wiki 保存中" ;
			wiki1.SaveWiki( ) ;

			statusLabel1.Text = "キーワード管理 設定保存中" ;
			// Nothing in this handler sets e.Cancel, so the close always goes ahead after these
			// steps.
			formKeyWordManager.SaveData( ) ;


		}

		private
		void 選択メモを取り除くToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.RemoveMemofromSelectedTab( ) ;
		}


		private
		void 選択タブをロック解除するToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.SwitchLockStatusOfSelectedTabList( ) ;

		}

		private
		void 選択メモをロック解除ToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.SwitchLockStatusOfSelectedTabRTBEX( ) ;
		}

		private
		void すべて上書き保存toolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.OverwriteAllTabMemos( ) ;
		}
		//******************************************************************


		private
		String SelectedMemoInSelectedListTabSummary( ) {
			// Builds the extra text for the delete confirmation: a count and a preview of the
			// selected memos that are not in LockedMemo. It returns an empty string when there are
			// no tabs, no selected tab, no selection or an empty selection.
			if( tabList1.TabCount == 0 ) {
				return "" ;
			}

			if( tabList1.SelectedTab == null ) {
				return "" ;
			}

			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return "" ;
			}

			if( tabList1.SelectedTabSelectedMemoDB.Memos.Count == 0 ) {
				return "" ;
			}

			// The candidates are the selected memos the dialog reports as about to be deleted,
			// meaning every selected memo that no lock source covers.
			List<Memo> deleteCandidateList = new List<Memo>( ) ;

			foreach( Memo me in tabList1.SelectedTabSelectedMemoDB.Memos ) {
				// LockedMemo builds a new MemoDB from the current lock sources each time it is
				// read, so it is rebuilt here for every selected memo.
				if( LockedMemo.Memos.Contains( me ) == false ) {
					deleteCandidateList.Add( me ) ;
				}
			}

			StringBuilder sb = new StringBuilder( ) ;

			if( deleteCandidateList.Count == 0 ) {
				// When every selected memo is locked, no list is built and only this note is
				// shown.
				return "\n\n" + "削除されるメモなし - すべてロックされています" ;
			}

			sb.AppendLine( "\n\n" + "削除されるメモ: " + deleteCandidateList.Count + "個" ) ;
			sb.Append( "\n" ) ;
			int i = 0 ;
			bool b = false ;
			foreach( Memo memo in deleteCandidateList ) {
				// At most 20 memos are listed. Example: 25 candidates list 20 lines; on the 21st
				// pass i is 20, so b is set and the trailer reports 25 - 20 = 5 more. With exactly
				// 20 candidates the loop ends without break and no trailer is added.
				if( 20 <= i ) {
					b = true ;
					break ;
				}
				sb.AppendLine( "-  " + Tool.get20( memo.Text ) ) ;
				i++ ;
			}
			if( b == true ) {
				sb.Append( "\n" + "他 " + ( deleteCandidateList.Count - 20 ).ToString( ) + " 個のメモ" ) ;
			}

			return sb.ToString( ) ;
		}

		private
		void メモをゴミ箱に移動ToolStripMenuItem_Click( object sender , EventArgs e ) {

			// With no list tab, no selection or an empty selection, the handler returns before any
			// dialog is shown.
			if( tabList1.SelectedTab == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB.Count == 0 ) {
				return ;
			}

			var lockedString = "" ;

			// The editor-lock note is always shown, because memos locked in the editor are always
			// part of LockedMemo.
			lockedString = lockedString + "( エディタでロックされたメモ - 削除されません )" + "\n" ;

			// The wiki and book notes follow the same two menu check marks that decide, in the
			// LockedMemo getter, whether wiki and book memos are protected.
			if( wikiのメモをロックToolStripMenuItem.Checked == true ) {
				lockedString = lockedString + "( Wiki メモロック - 削除されません )" + "\n" ;
			}

			if( ブック内のメモをロックToolStripMenuItem.Checked == true ) {
				lockedString = lockedString + "( ブック内メモロック - 削除されません )" + "\n" ;
			}

			if( lockedString != "" ) {
				lockedString = "\n" + lockedString ;
			}

			// The message is the prompt, then the lock notes, then the summary of memos to be
			// deleted. Button2 (No) is the default.
			DialogResult result = MessageBox.Show(
				"選択メモを削除します ( recycle フォルダに移動します )。" + "\n" + "\n" + "続行しますか ?" + "\n" + "\n" + lockedString + SelectedMemoInSelectedListTabSummary( ) ,
				"確認" ,
				MessageBoxButtons.YesNo ,
				MessageBoxIcon.Exclamation ,
				MessageBoxDefaultButton.Button2 ) ;

			if( result != DialogResult.Yes ) {
				return ;
			}

			// LockedMemo is passed in so that tabList1 can leave those memos out. A null return
			// means nothing was deleted, and then no cleanup follows.
			MemoDB memoDBDeleted = tabList1.DeleteMemofromSelectedTab( LockedMemo ) ;

			if( memoDBDeleted == null ) {
				return ;
			}


			// Each removed memo is cleaned up in three passes: its editor tab is closed through
			// CloseTabwithoutSavingWithMemo, then it is removed from every list tab, then from the
			// wiki.
			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabRTBEX1.CloseTabwithoutSavingWithMemo( memo ) ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabList1.RemoveMemoFromAllTabs( memo ) ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				wiki1.RemoveMemoFromWikiSimple( memo ) ;
			}


		}


		//******************************************************************
		//ロックされたメモを返す
		public
		MemoDB LockedMemo {
			// Returns a new MemoDB on every read: the memos locked in the editor, plus all wiki
			// memos when the wiki-lock item is checked, plus every book memo when the book-lock
			// item is checked. AddRange does not remove duplicates, so a memo found in several
			// sources appears more than once.
			get {
				var memoDB = new MemoDB( ) ;

				memoDB.Memos.AddRange( tabRTBEX1.LockedMemos.Memos ) ;

				if( wikiのメモをロックToolStripMenuItem.Checked == true ) {
					memoDB.Memos.AddRange( wiki1.WikiMemos.Memos ) ;
				}

				if( ブック内のメモをロックToolStripMenuItem.Checked == true ) {
					memoDB.Memos.AddRange( treeViewBook1.AllMemos.Memos ) ;
				}

				return memoDB ;
			}

		}
		//******************************************************************

		private
		void ルートレベルでヒットしないメモ一覧ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// The search runs against the finder tree's root level. Its result becomes a new
			// editor-type list tab, which is selected and then given a fixed title.
			LeftTabMode = Mode.Finder ;

			// The wait cursor covers the search and the tab creation, and it is put back to the
			// default once the tab is titled.
			Cursor = Cursors.WaitCursor ;
			TabPageList tp = tabList1.AddTabEditor( treeViewEX1.SearchRootNor( ) ) ;
			tabList1.SelectedTabPageList = tp ;
			tp.TabText = "ルートレベルでヒットしないメモ一覧" ;
			Cursor = Cursors.Default ;
		}

		private
		void 選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;

			Cursor = Cursors.WaitCursor ;
			TabPageList tp = tabList1.AddTabEditor( 
				treeViewEX1.SearchSelectedNodeNor( )
				) ;
			tabList1.SelectedTabPageList = tp ;
			// The tab title starts with the selected node's keywords, each one in brackets. For
			// example, keywords "a" and "b" produce the prefix "[a][b]".
			List<String> selectedNodeKeyWords = treeViewEX1.GetSelectedNodeKeyWords( ) ;
			StringBuilder sb = new StringBuilder( ) ;
			foreach( string keyword in selectedNodeKeyWords ) {
				sb.Append( "[" + keyword + "]" ) ;
			}
			tp.TabText = sb.ToString( ) + " ノード以下で子ノードでヒットしないメモ一覧" ;

			Cursor = Cursors.Default ;
		}

		private
		void 開いているメモ一覧作成ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// Creates an editor list tab that holds the memos now shown in the editor, and selects
			// it.
			tabList1.SelectedTabPageList = tabList1.AddTabEditor( tabRTBEX1.ShownMemos ) ;
		}

		private
		void タブ名をつけるtoolStripMenuItem_Click( object sender , EventArgs e ) {
			// The shared input form is passed in so the list control can ask the user for the new
			// name.
			tabList1.RenameSelectedTab( formInputString ) ;
		}

		private
		void すべてのタブに名前をつけるtoolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.RenameAllTabs( formInputString ) ;

		}

		private
		void 選択メモ先頭にタブ名を挿入toolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.InsertTabNameOfSelectedMemosInSelectedTab( ) ;
		}

		private
		void タブ内全メモ先頭にタブ名を挿入toolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.InsertTabNameOfAllMemosInSelectedTab( ) ;
		}

		private
		void タブの番号を振りなおすToolStripMenuItem_Click( object sender , EventArgs e ) {
			// This handler renumbers the list tabs, and the handler below renumbers the editor
			// tabs, through the same input form.
			tabList1.RenumberAllTabs( formInputString ) ;
		}


		private
		void タブの番号を振りなおすToolStripMenuItem1_Click( object sender , EventArgs e ) {
			tabRTBEX1.RenumberAllTabs( formInputString ) ;
		}


		private
		void 選択メモを分割ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// The guards match the delete handler. After a divide, the returned memos are closed
			// in the editor and removed from every list tab, but unlike after a delete, they are
			// not removed from the wiki.
			if( tabList1.SelectedTab == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB.Count == 0 ) {
				return ;
			}


			// The input form and LockedMemo are both passed in. A null return means no memo was
			// replaced.
			MemoDB memoDBDeleted = tabList1.DivideMemoInSelectedTab( formInputString , LockedMemo ) ;

			if( memoDBDeleted == null ) {
				return ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabRTBEX1.CloseTabwithoutSavingWithMemo( memo ) ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabList1.RemoveMemoFromAllTabs( memo ) ;
			}


		}

		private
		void 選択メモを合併ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// No selection checks are made here before the call. A null return ends the handler,
			// and otherwise the returned memos get the same editor and list cleanup as after a
			// divide.
			MemoDB memoDBDeleted = tabList1.CombineMemosInSelectedTab( formInputString , LockedMemo ) ;

			if( memoDBDeleted == null ) {
				return ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabRTBEX1.CloseTabwithoutSavingWithMemo( memo ) ;
			}

			foreach( Memo memo in memoDBDeleted.Memos ) {
				tabList1.RemoveMemoFromAllTabs( memo ) ;
			}
		}

		private
		void treeViewEX1_NodeMouseDoubleClick( object sender , TreeNodeMouseClickEventArgs e ) {

			Cursor = Cursors.WaitCursor ;

			// A double-click opens a new searcher tab from an AND search, with the selected node's
			// keywords passed along, and selects that tab.
			tabList1.SelectedTabPageList = tabList1.AddTabSearcher(
				treeViewEX1.SearchAnd( ) ,
					treeViewEX1.GetSelectedNodeKeyWords( ) 
				    ) ;

			Cursor = Cursors.Default ;
		}

		private
		void treeViewEX1_AfterSelect( object sender , TreeViewEventArgs e ) {
			
			// The flag is cleared here, so only the first AfterSelect or Enter event after an edit
			// is skipped. Later selections refresh the view tab again.
			if( treeViewEX1.IsAfterEdit == true ) {
				treeViewEX1.IsAfterEdit = false ;
				return ; // Edit の後は、AfterSelect が呼ばれるので、飛ばす
			}

			ShowSearchResultInViewTab( ) ;
		}

		private
		void treeViewEX1_Enter( object sender , EventArgs e ) {
			

			// Enter and AfterSelect share the same flag, so whichever of the two fires first after
			// an edit consumes it.
			if( treeViewEX1.IsAfterEdit == true ) {
				treeViewEX1.IsAfterEdit = false ;
				return ; // Edit の後は、AfterSelect が呼ばれるので、飛ばす
			}
					
			ShowSearchResultInViewTab( ) ;
		}

		private void ShowSearchResultInViewTab( ) {
			Cursor = Cursors.WaitCursor ;
			// Runs an AND search for the selected finder node and selects the view tab that
			// UpdateViewTab returns.
			tabList1.SelectedTabPageList = tabList1.UpdateViewTab( treeViewEX1.SearchAnd( ) ) ;

			// Keyboard focus is moved back to the finder tree after the list tab is switched.
			treeViewEX1.Focus( ) ;

			Cursor = Cursors.Default ;

		}

		private
		void メモをリストに追加するToolStripMenuItem_Click( object sender , EventArgs e ) {
			// Calls the editor's double-click handler directly with a made-up left-button event at
			// (0,0) and the menu item as sender, so the menu runs the same path as a double-click.
			tabRTBEX1.TabRTBEX_MouseDoubleClick( sender , new MouseEventArgs(  MouseButtons.Left,1,0,0,0  ) ) ;
		}

		private
		void 新規メモツリーの検索語を追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// The selected finder node's keywords are joined, each followed by a space. For
			// example, "a" and "b" give "a b ", and that string is passed to AddNewMemo.
			var sb = new StringBuilder( ) ;

			var selectedNodeKeyWords = treeViewEX1.GetSelectedNodeKeyWords( ) ;

			foreach( var keyWord in selectedNodeKeyWords ) {
				sb.Append( keyWord + " " ) ;
			}

			var memo = AddNewMemo( sb.ToString( ) ) ;
			// The new memo is placed in the book only if the book page is showing, as the helper
			// below checks.
			AddMemoToBookSelectedNode( memo ) ;
		}

		//******************************************************************************
		void AddMemoToBookSelectedNode( Memo m ) {
			// Acts only in book mode. In finder or wiki mode the memo is not added to the book.
			if( LeftTabMode == Mode.Book ) {
				treeViewBook1.AddMemoToSelectedNode( m ) ;
			}
		}

		//******************************************************************************
		void AddMemoToBookRoot( Memo m ) {
			// Unlike the selected-node helper, this one switches to book mode first, so the memo
			// is always added. Editor tab names are refreshed afterwards.
			LeftTabMode = Mode.Book ;
			treeViewBook1.AddMemoToRoot( m ) ;
			tabRTBEX1.TabNameUpdaterAll( ) ;
		}
		//******************************************************************************

		public
		void AddMemoToSelectedList( MemoDB mdb ) {
			// The memos are added only to a selected list tab of Editor type. A null or empty
			// MemoDB, no tabs, no selected tab, or a searcher tab adds nothing.
			if( mdb == null ) {
				return ;
			}

			if( mdb.Count == 0 ) {
				return ;
			}

			if( tabList1.TabCount == 0 ) {
				return ;
			}

			if( tabList1.SelectedTab == null ) {
				return ;
			}

			if( tabList1.SelectedTabPageList.TabType != TabPageList.TabPageListType.Editor ) {
				return ;
			}

			foreach( Memo m in mdb.Memos ) { 
				tabList1.SelectedTabPageList.AddMemo( m ) ;
			}
		}

		//******************************************************************************

		private
		void 新規メモリストのタブのテキストを追加ToolStripMenuItem_Click( object sender , EventArgs e ) {

			String str = "" ;
			// The && conditions are checked from left to right, so SelectedTabPageList is read
			// only after a tab count and a selected tab are confirmed. The new memo starts from
			// the tab's text plus a space.
			if( tabList1.TabCount > 0 && tabList1.SelectedTab != null && 
				tabList1.SelectedTabPageList.TabType == TabPageList.TabPageListType.Editor ) {
				str = tabList1.SelectedTabPageList.TabText + " " ;
				Memo m = AddNewMemo( str ) ;
				tabList1.AddMemoToSelectedTab( m ) ;
				AddMemoToBookSelectedNode( m ) ;
			}

		}

		//******************************************************************************
		public
		Mode LeftTabMode {
			get {
				// When the selected page is none of the three known pages, the getter reports
				// Finder.
				if( tabControlFinderBook.SelectedTab == tabPageBook ) {
					return Mode.Book ;
				}
				else if( tabControlFinderBook.SelectedTab == tabPageFinder ) {
					return Mode.Finder ;
				}
				else if( tabControlFinderBook.SelectedTab == tabPageWiki ) {
					return Mode.Wiki ;
				}

				return Mode.Finder ;
			}
			set {
				// A value other than Book, Finder or Wiki leaves the selected page unchanged.
				if( value == Mode.Book ) {
					tabControlFinderBook.SelectedTab = tabPageBook ;
					return ;
				}

				if( value == Mode.Finder ) {
					tabControlFinderBook.SelectedTab = tabPageFinder ;
					return ;
				}

				if( value == Mode.Wiki ) {
					tabControlFinderBook.SelectedTab = tabPageWiki ;
					return ;
				}

			}

		}


		private
		void 新規メモをルートに追加ToolStripMenuItem_Click( object sender , EventArgs e ) {

			// AddMemoToBookRoot sets book mode again itself. The new memo is created from an empty
			// string.
			LeftTabMode = Mode.Book ;
			Memo m = AddNewMemo( "" ) ;
			AddMemoToBookRoot( m ) ;
		}

		private
		void 検索ブックタブを切り替えToolStripMenuItem_Click( object sender , EventArgs e ) {
		}

		private
		void ブック上にtoolStripMenuItem_Click( object sender , EventArgs e ) {
			// Every book-tree command below sets the left pane to the book page first, the same
			// way the finder commands do.
			LeftTabMode = Mode.Book ;
			treeViewBook1.MoveToUp( ) ;
		}

		private
		void ブック下にtoolStripMenuItem3_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.MoveToDown( ) ;
		}

		private
		void ブック左にtoolStripMenuItem4_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.MoveToLeft( ) ;
		}

		private
		void ブック右にtoolStripMenuItem5_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.MoveToRight( ) ;
		}

		private
		void ブックカットtoolStripMenuItem6_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.CutNode( ) ;
		}

		private
		void ブックペースト子toolStripMenuItem8_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.PasteAsChild( ) ;
		}

		private
		void ブックペースト前toolStripMenuItem9_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.PastePrev( ) ;
		}

		private
		void ブックペースト後toolStripMenuItem10_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.PasteNext( ) ;
		}

		private
		void ブックノードを削除toolStripMenuItem1_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;

			// This uses the same confirmation as the finder-tree node delete: No is the default,
			// and only Yes removes the book node.
			DialogResult result = MessageBox.Show(
				   "選択ノードを削除します。" + "\n" + "\n" + "続行しますか ?" ,
				   "確認" ,
				   MessageBoxButtons.YesNo ,
				   MessageBoxIcon.Exclamation ,
				   MessageBoxDefaultButton.Button2 ) ;

			if( result != DialogResult.Yes ) {
				return ;
			}

			treeViewBook1.RemoveSelectedNode( ) ;
		}

		private
		void ツリーを展開するCtrlShift右ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.ExpandAll( ) ;
		}

		private
		void ツリーを折りたたむCtrlShiftToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.CollapseAll( ) ;
		}

		private
		void ブックツリーを展開するtoolStripMenuItem2_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.ExpandAll( ) ;
		}

		private
		void ブックツリーを折りたたむtoolStripMenuItem1_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.CollapseAll( ) ;
		}

		private
		void メモをエディタで開くtoolStripMenuItem1_Click( object sender , EventArgs e ) {
			// Each selected memo is opened in the editor. Focus goes back to the list after each
			// one, and after the loop it moves to the editor's rich-text box if an editor tab is
			// selected.
			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			foreach( Memo memo in tabList1.SelectedTabSelectedMemoDB.Memos ) {
				tabRTBEX1.EditView( memo ) ;
				tabList1.FocusSelectedTabListViewEX( ) ;
			}

			if( tabRTBEX1.SelectedTab != null ) {
				this.ActiveControl = tabRTBEX1 ;
				tabRTBEX1.Focus( ) ;
				tabRTBEX1.SelectedTabPageRTBEX.FocusRTBEX( ) ;
			}

		}

		private
		void メモをブックのルートに登録toolStripMenuItem1_Click( object sender , EventArgs e ) {
			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			// AddMemoToBookRoot switches to book mode and refreshes the editor tab names once per
			// memo. The list tab is refreshed once, after the loop.
			foreach( Memo memo in tabList1.SelectedTabSelectedMemoDB.Memos ) {
				AddMemoToBookRoot( memo ) ;
			}

			tabList1.RefreshSelectedTab( ) ;

		}

		private
		void メモをブックの選択ノードに登録toolStripMenuItem2_Click( object sender , EventArgs e ) {
			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			// This handler does not switch modes, and AddMemoToBookSelectedNode acts only in book
			// mode, so when the left pane shows the finder or the wiki, no memo is registered.
			foreach( Memo memo in tabList1.SelectedTabSelectedMemoDB.Memos ) {
				AddMemoToBookSelectedNode( memo ) ;
			}

			tabList1.RefreshSelectedTab( ) ;
		}

		private
		void 日時挿入ToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.InsertTime( ) ;
		}

		private
		void バージョン情報ToolStripMenuItem_Click( object sender , EventArgs e ) {
			MessageBox.Show( Program.verInfo +
				" \n" +
				"\n Copyright (C) 2010," +
				"\n Example Author All Rights Reserved." ,
				"バージョン情報" ) ;

		}

		private
		void ヘルプToolStripMenuItem_Click( object sender , EventArgs e ) {

			MessageBox.Show( "簡易ヘルプ" + "\r\n" + "1." + "\r\n" + "2." + "\r\n" );
		}

		private
		void 最初の10タブに番号を振るToolStripMenuItem_Click( object sender , EventArgs e ) {
			// This handler numbers the first ten list tabs, and the handler below numbers the
			// first ten editor tabs.
			tabList1.Renumber10Tabs( ) ;
		}

		private
		void 最初の10タブに番号を振るtoolStripMenuItemE_Click( object sender , EventArgs e ) {
			tabRTBEX1.Renumber10Tabs( ) ;
		}

		private
		void メモをWikiに登録ToolStripMenuItem_Click( object sender , EventArgs e ) {
			if( tabList1.SelectedTab == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			// Each selected memo is added to the wiki. Wiki coloring is then reapplied across all
			// editor tabs.
			foreach( Memo mm in tabList1.SelectedTabSelectedMemoDB.Memos ) {
				wiki1.AddMemo( mm ) ;
			}

			tabRTBEX1.SetWikiColorAll( ) ;
		}

		private
		void 新規Wikiメモ作成ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Wiki ;

			AddNewWikiMemo( ) ;

		}

		public
		void AddNewWikiMemo( ) {
			// Clears the shared input text so the first prompt opens empty.
			formInputString.InputText = "";

			// The forbidden characters are the square brackets, the curly braces, the ASCII space
			// and the full-width space.
			List<char> notArrowedList = new List<char>( new char[] {
				'[' , ']' ,'{' , '}' , ' ' , '　'
			} ) ;

			var preWindowState = this.WindowState ;

			DialogResult dr = DialogResult.None ;

			// The prompt repeats until the result is OK and the text holds none of the forbidden
			// characters. Cancel leaves without creating anything, and any other result prompts
			// again.
			for( ; ; ) {
				dr = formInputString.Show( "ページ名入力" + "(" + "空白 [,],{,} 禁止" + ")" );

				// The window state saved before the loop is put back after every prompt.
				this.WindowState = preWindowState ;

				if( dr == DialogResult.Cancel ) {
					return ;
				}

				bool b = false ;


				foreach( char nchar in notArrowedList ) {
					if( formInputString.InputText.Contains( nchar ) ) {
						b = true ;
						break ;
					}
				}

				if( b == false && dr == DialogResult.OK ) {
					break ;
				}
			}

			// The page memo's text is the name in braces, a newline, a single space and a newline.
			// For example, the name "Top" gives "{Top}\n \n". The memo is registered in the wiki
			// and opened in the editor.
			var m = AddNewMemo( "{" + formInputString.InputText + "}" + "\n" + " " + "\n" ) ;
			wiki1.AddMemo( m ) ;
			tabRTBEX1.EditView( m ) ;
			LeftTabMode = Mode.Wiki ;
		}


		private
		void 検索ブックタブを切り替えToolStripMenuItem_Click_1( object sender , EventArgs e ) {
			// The modes cycle Finder → Book → Wiki → Finder. Each branch returns right away,
			// because otherwise the next check would see the mode just set and step again.
			if( LeftTabMode == Mode.Finder ) {
				LeftTabMode = Mode.Book ;
				return ;
			}

			if( LeftTabMode == Mode.Book ) {
				LeftTabMode = Mode.Wiki ;
				return ;
			}

			if( LeftTabMode == Mode.Wiki ) {
				LeftTabMode = Mode.Finder ;
				return ;
			}

		}

		private
		void 同レベルにノード挿入ToolStripMenuItem1_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.InsertNewNode( ) ;
		}

		private
		void 選択テキストをタイトルにしてWikiメモにToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.SelectedTextToWikiMemoInSelectedTab( ) ;
		}

		private
		void 新規メモを選択ノードの子として追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			// A new memo is added as a child of the selected book node. Editor tab names are then
			// refreshed.
			LeftTabMode = Mode.Book ;
			treeViewBook1.AddNewMemoToSelectedNode( ) ;
			tabRTBEX1.TabNameUpdaterAll( ) ;
		}

		private
		void 新規メモを選択ノードの次ノードに追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			treeViewBook1.InsertNewMemo( ) ;
			tabRTBEX1.TabNameUpdaterAll( ) ;
		}

		public
		void UpdateTabList( ) {
			tabList1.RefreshSelectedTab( ) ;
		}

		public
		void UpdateTabRTBEX( ) {
			tabRTBEX1.UpdateSelectedTabPageRTBEX( ) ;
		}

		private
		void 選択WikiメモをWikiから外すToolStripMenuItem_Click( object sender , EventArgs e ) {
			// The selected memos are removed from the wiki, and the selected editor tab is then
			// refreshed.
			LeftTabMode = Mode.Wiki ;
			wiki1.RemoveSelectedMemosFromWiki( ) ;
			tabRTBEX1.UpdateSelectedTabPageRTBEX( ) ;
		}

		private
		void 選択Wikiメモを選択リストに追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Wiki ;
			wiki1.AddSelectedWikiMemoToList( ) ;
		}

		private
		void 選択メモをリストに追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			AddOneSelectedTreeNodeMemoToList( ) ;
		}

		public
		void AddOneSelectedTreeNodeMemoToList( ) {
			// Returns when the book tree is empty or has no selected node. Otherwise the book tree
			// adds the selected node's memo to the list.
			if( treeViewBook1.Nodes.Count == 0 ) {
				return ;
			}

			if( treeViewBook1.SelectedNode == null ) {
				return ;
			}

			treeViewBook1.AddOneSelectedTreeNodeMemoToList( ) ;
		}

		private
		void 選択メモ以下をすべてリストに追加ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Book ;
			AddMemosOfSelectedSubtreeToList( ) ;
		}

		public
		void AddMemosOfSelectedSubtreeToList( ) {
			// Uses the same guards as the single-node version before the whole selected subtree is
			// added.
			if( treeViewBook1.Nodes.Count == 0 ) {
				return ;
			}

			if( treeViewBook1.SelectedNode == null ) {
				return ;
			}

			treeViewBook1.AddMemosOfSelectedSubtreeToList( ) ;
		}

		private
		void ノードをリネームToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Finder ;
			treeViewEX1.RenameSelectedNode( ) ;

		}

		private
		void wikiジャンプToolStripMenuItem1_Click( object sender , EventArgs e ) {
			tabRTBEX1.WikiWordJumper( ) ;
		}


		private
		void 選択メモを他の番号付き編集タブに移動ToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabList1.NumberKeyClickedEasy( ) ;
		}

		private
		void 選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem_Click( object sender , EventArgs e ) {
			tabRTBEX1.NumCutEasy( ) ;
		}

		private
		void wikiトップページを表示ToolStripMenuItem_Click( object sender , EventArgs e ) {
			LeftTabMode = Mode.Wiki ;

			// The top page is looked up by its fixed key. If it is missing, a memo is created in
			// the same "{name}\n \n" form as other wiki pages and registered. Both branches open
			// the page, set wiki mode again after opening it, and color the selected editor tab.
			if( wiki1.Dic.ContainsKey( "トップページ" ) ) {
				tabRTBEX1.EditView( wiki1.Dic[ "トップページ" ] ) ;
				LeftTabMode = Mode.Wiki ;
				tabRTBEX1.SetWikiColorSelectedNoCondition( ) ;
			}
			else {
				Memo m = AddNewMemo( "{" + "トップページ" + "}" + "\n" + " " + "\n" ) ;
				wiki1.AddMemo( m ) ;
				tabRTBEX1.EditView( m ) ;
				LeftTabMode = Mode.Wiki ;
				tabRTBEX1.SetWikiColorSelectedNoCondition( ) ;
			}
		}

		private
		void toolStripMenuItem31_Click( object sender , EventArgs e ) {
			// The numbered items map to NumCutGun indices 0 to 9, and their item numbers do not
			// follow index order: item31 gives 0, item32 gives 1, then item11 to item18 give 2 to
			// 9.
			NumCutGun( 0 ) ;
		}

		private
		void toolStripMenuItem32_Click( object sender , EventArgs e ) {
			NumCutGun( 1 ) ;
		}

		private
		void toolStripMenuItem11_Click( object sender , EventArgs e ) {
			NumCutGun( 2 ) ;
		}

		private
		void toolStripMenuItem12_Click( object sender , EventArgs e ) {
			NumCutGun( 3 ) ;
		}

		private
		void toolStripMenuItem13_Click( object sender , EventArgs e ) {
			NumCutGun( 4 ) ;
		}

		private
		void toolStripMenuItem14_Click( object sender , EventArgs e ) {
			NumCutGun( 5 ) ;
		}

		private
		void toolStripMenuItem15_Click( object sender , EventArgs e ) {
			NumCutGun( 6 ) ;
		}

		private
		void toolStripMenuItem16_Click( object sender , EventArgs e ) {
			NumCutGun( 7 ) ;
		}



		private
		void toolStripMenuItem17_Click( object sender , EventArgs e ) {
			NumCutGun( 8 ) ;
		}

		private
		void toolStripMenuItem18_Click( object sender , EventArgs e ) {
			NumCutGun( 9 ) ;
		}

		private
		void NumCutGun( int i ) {
			// Returns when there is no selected list tab or the selection is empty.
			if( tabList1.SelectedTab == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB == null ) {
				return ;
			}

			if( tabList1.SelectedTabSelectedMemoDB.Memos.Count == 0 ) {
				return ;
			}

			var e = new MemoDBEventArgs( ) ;

			// The selected memos are copied into a new MemoDB, so the event holds its own list
			// instead of the tab's selection collection. The memo objects themselves are the same
			// ones.
			MemoDB memoDB = new MemoDB( ) ;
			memoDB.Memos.AddRange( tabList1.SelectedTabSelectedMemoDB.Memos ) ;
			e.memoDB = memoDB ;
			var sck = new ShortCutKey( i ) ;
			// The key is whichever one ShortCutKey gives for index i. The list's number-key
			// handler is then called directly, with the form as sender, as if that key had been
			// pressed.
			e.key = new KeyEventArgs( sck.Key ) ;

			tabList1.TabList_NumberKeyClicked( this , e ) ;
		}

		private
		void toolStripMenuItem10_Click( object sender , EventArgs e ) {
			// These items send indices 0 to 3 to the editor's numbered cut for the selected tab.
			tabRTBEX1.NumCutInSelectedTab( 0 ) ;
		}

		private
		void toolStripMenuItem19_Click( object sender , EventArgs e ) {
			tabRTBEX1.NumCutInSelectedTab( 1 ) ;
		}

		private
		void toolStripMenuItem20_Click( object sender , EventArgs e ) {
			tabRTBEX1.NumCutInSelectedTab( 2 ) ;
		}

		private
		void toolStripMenuItem21_Click( object sender , EventArgs e ) {
			tabRTBEX1.NumCutInSelectedTab( 3 ) ;
		}
		//******************************************************************************

	}
}
