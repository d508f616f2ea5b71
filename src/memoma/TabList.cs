/*
 * Manages a tab strip of TabPageList pages: one viewer tab, one recent tab, editor tabs bound to
 * digit shortcut keys, and searcher tabs holding search results. The Add methods subscribe to the
 * new page's events and re-raise them as TabList's own events, so the form listens in one place. A
 * number key forwarded from a page comes back through NumberKeyClicked to
 * TabList_NumberKeyClicked, which copies the sent memos into the tab owning that key, creating an
 * editor tab if none has it, then removes the selection from the current tab. LoadData creates
 * tabView and tabRecent, so it must run before UpdateViewTab, AddMemoToRecent or SaveData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace memoma
{
    public class TabList : TabControl
    {
        /// <summary>
        /// Shortcut to the program-wide memo database; searcher refreshes and file-name lookups
        /// while loading both run against it.
        /// </summary>
        private MemoDB All { get { return Program.All; } }
        /// <summary>
        /// The viewer tab created first by LoadData; saveDataCreator skips it, so it is rebuilt
        /// empty on each start and filled through UpdateViewTab.
        /// </summary>
        private TabPageList tabView;
        /// <summary>
        /// Set by LoadData, either to a Recent tab read from the ini file or to a new one, so
        /// AddMemoToRecent has a target.
        /// </summary>
        public TabPageList tabRecent;
        public Form1 form1;
        
        /// <summary>
        /// Built when the field is initialized, from the folder path Program holds at that time;
        /// SaveData and LoadData both use this one path.
        /// </summary>
        private string IniFileName = Path.Combine(Program.IniDataFolderPath, "lists.ini");

        #region イベント
        /// <summary>
        /// Every event starts with an empty delegate, so it can be raised without a null check even
        /// when nothing outside has subscribed.
        /// </summary>
        public event SelectedTabsListViewSelectedIndexChanged OnSelectedTabsListViewSelectedIndexChanged = delegate { };

        public event MemoEvent ItemSelectedForEdit = delegate { };

        public event MemoEvent ItemSelectedForView = delegate { };

        public event MemoDBEvent NumberKeyClicked = delegate { };

        public event MemoEvent MemoChanged = delegate { };
        #endregion
        /// <summary>
        /// The control subscribes to its own NumberKeyClicked, so a key forwarded from any page by
        /// tpl_NumberKeyClicked reaches both outside listeners and TabList_NumberKeyClicked.
        /// </summary>
        public TabList()
        {
            this.TabIndexChanged += new EventHandler(TabList_TabIndexChanged);
            //正体はtabPage
            this.SelectedIndexChanged += new EventHandler(TabList_SelectedIndexChanged);

            NumberKeyClicked += new MemoDBEvent(TabList_NumberKeyClicked);
            this.Click += new EventHandler(TabList_Click);
        }

        /// <summary>
        /// Clicking the strip resizes the selected page's columns; a locked searcher tab also
        /// reruns its AND search with its stored keywords, so its list follows the current
        /// database.
        /// </summary>
        void TabList_Click(object sender, EventArgs e)
        {
            if (TabCount > 0)
            {
                TabPageList tpl = SelectedTabPageList;
                tpl.AutoResizeColumnEX();
                if (tpl.TabType == TabPageList.TabPageListType.Searcher&&tpl.Locked)
                {
                    tpl.SetMemos(All.searchAND(tpl.SearchStrings));
                }
            }
        }

        /// <summary>
        /// Re-raises a page's number key on TabList, which lands in TabList_NumberKeyClicked
        /// through the constructor's subscription.
        /// </summary>
        private void tpl_NumberKeyClicked(object sender, MemoDBEventArgs e)
        {
            NumberKeyClicked(sender, e);
        }

        //キーに対応するタブへ選択中のメモを移す
        public void TabList_NumberKeyClicked(object sender, MemoDBEventArgs e)
        {
            //送られたキーコードに一致するタブを見つける。
            TabPageList tpl = findTabWithShortcut(e.key.KeyCode);

            // The lookup above runs first, but nothing moves unless some tab is selected.
            if (SelectedTab == null) { return; }
            //送られたキーコードがとっくに選択されている場合は何もしない。
            if (SelectedTabPageList == tpl) { return; }

            //tplが存在しない場合新規に作成する。
            if (tpl == null)
            {
                // No tab has this key yet, so a new editor tab is made to receive the memos.
                tpl = AddTabEditor();
                // AddTabEditor gave the tab the lowest free digit; it is replaced by the pressed
                // key so later presses of the same key find this tab.
                tpl.NumKey.Key    = e.key.KeyCode;
                tpl.TabType = tpl.TabType;//refresh
            }

            //リストに無いものはリストに追加する。
            foreach (Memo memo in e.memoDB.Memos)
            {
                // The Contains check keeps a memo from being listed twice in the target tab.
                if(!tpl.ListedMemoDB.Memos.Contains(memo))
                {
                    tpl.AddMemo(memo);
                }
            }
            // The memos removed are the current tab's selected memos, so when e.memoDB holds that
            // selection the net effect is a move from the current tab to the keyed one.
            RemoveMemofromSelectedTab();
        }

        /// <summary>
        /// Dialog version of the number key: the user types a digit and the selected memos are sent
        /// through the same path as a real key press.
        /// </summary>
        public void NumberKeyClickedEasy()
        {
            if (SelectedTab == null) { return; }
            if (SelectedTabMemoDB == null) { return; }
            if (SelectedTabSelectedMemoDB == null) { return; }

            //e作成
            MemoDBEventArgs e = new MemoDBEventArgs();
            e.memoDB = new MemoDB();
            // The selection is copied into a new MemoDB, so the event data does not share the
            // object the current tab later changes.
            e.memoDB.Memos.AddRange(SelectedTabSelectedMemoDB.Memos);

            //InputStringで入力
            FormInputString fs = new FormInputString();
            fs.InputText = "";
            if(fs.Show("番号を入力[0-9]")!=DialogResult.OK){return;}
            ShortCutKey key=new ShortCutKey();

            key.Text=fs.InputText;
            // A Number of -1 is the no-number value, as getNewShortCutKey uses it, so input that
            // gives no usable number ends the command here.
            if (key.Number == -1) { return; }

            //数値からKeys.D0などの判定をkeyで行い、e.keyで各処理を呼び出す。
            fs.InputText = "";

            //もし何も変わっていなければ何もしない。
            if (SelectedTabPageList.NumKey.Number == key.Number) { return; }

            // The digit is turned back into a key code because TabList_NumberKeyClicked looks tabs
            // up by e.key.KeyCode; entering the current tab's own number has already returned
            // above.
            e.key = new KeyEventArgs(key.Key);
            TabList_NumberKeyClicked(this, e);
        }
        
        /// <summary>
        /// Linear scan in tab order returning the first tab whose key matches, or null; if two tabs
        /// share a key, the leftmost one wins.
        /// </summary>
        private TabPageList findTabWithShortcut(Keys ky)
        {
            foreach (TabPageList t in TabPages)
            {
                if (t.NumKey.Key == ky)
                {
                    return t;                    
                }
            }
            return null;           
        }

        private void TabList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshing on every selection change keeps the newly shown tab's list view current.
            RefreshSelectedTab();
        }

        private void TabList_TabIndexChanged(object sender, EventArgs e)
        {
        }

        //全てのTabの全てのtag番号をLISTにして返す
        public Set<ShortCutKey> ShortCutKeys
        {
            get
            {
                // One entry is added per tab, including tabs whose number is -1.
                Set<ShortCutKey> ret = new Set<ShortCutKey>();
                foreach(TabPageList th in TabPages)
                {
                    ret.Add(th.NumKey);
                }
                return ret;
            }
        }

        //どのリストにも登録されていない番号を帰す
        //キーはどのタブにも未設定
        private ShortCutKey getNewShortCutKey()
        {
            // Returns the lowest digit 0 to 9 not used by any tab; with tabs numbered 0, 1 and 3
            // the loop stops at i = 2, and when all ten are taken it returns -1.
            for (int i = 0; i < 10; i++)
            {
                bool NumFound = false;
                
                foreach (TabPageList t in TabPages)
                {
                    if (t.NumKey.Number== i)
                    {
                        NumFound= true;
                    }
                }
                if(NumFound==false)
                {
                    return new ShortCutKey(i);//found usable num
                }
            }
            return new ShortCutKey(-1);//All nums has been used.
        }

        /// <summary>
        /// Null when no tab is selected, so callers must check before using the list.
        /// </summary>
        public MemoDB
        SelectedTabMemoDB
        {
            get
            {
                if (SelectedTabPageList != null)
                {
                    return SelectedTabPageList.ListedMemoDB;
                }
                else { return null; }
            }
        }

        /// <summary>
        /// The selected memos of the selected tab, or null when no tab is selected.
        /// </summary>
        public MemoDB
        SelectedTabSelectedMemoDB
        {
            get
            {
                if (SelectedTabPageList != null)
                {
                    return SelectedTabPageList.SelectedMemoDB;
                }
                else { return null; }
            }
        }

        /// <summary>
        /// Reading gives null with no tab selected; writing is silently ignored in that case.
        /// </summary>
        public Memo SelectedTabMemoTop
        {
            get             
            {
                if (SelectedTabPageList != null)
                {
                    return SelectedTabPageList.SelectedMemoTop;
                }
                else{return null;}
            }
            set
            {
                if (SelectedTabPageList != null)
                {
                    SelectedTabPageList.SelectedMemoTop = value;
                }                
            }
        }

        /// <summary>
        /// Builds the viewer page; LoadData calls it once and keeps the result as tabView.
        /// </summary>
        public TabPageList AddTabViewer(){
            TabPageList tpl = new TabPageList();
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            tpl.NumberKeyClicked += new MemoDBEvent(tpl_NumberKeyClicked);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            tpl.MemoChanged += new MemoEvent(tpl_MemoChanged);
            tpl.TabType = TabPageList.TabPageListType.Viewer;
            TabPages.Add(tpl);
            return tpl;
        }
        /// <summary>
        /// Builds a Recent page; LoadData uses it when the ini file supplies no Recent tab.
        /// </summary>
        public TabPageList AddTabRecent()
        {
            TabPageList tpl = new TabPageList();
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            tpl.NumberKeyClicked += new MemoDBEvent(tpl_NumberKeyClicked);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            tpl.MemoChanged += new MemoEvent(tpl_MemoChanged);
            tpl.TabType = TabPageList.TabPageListType.Recent;
            TabPages.Add(tpl);
            return tpl;
        }
        ////iniデータからタブを作るバージョン。
        ///<param name="tabTypeString">TabPageList が　Editorか　Searcherかが入る。</param>
        ///<param name="searchStringsSequenceString">tabPageListのTabTypeがsearcherならこれが使われる</param>
        ///<param name="tabText">Editorの時に使われる。Searchの時は検索で使ったものが表示される。</param>
        ///<param name="shortCutNumSring">キー番号が入る</param>
        ///<param name="lockedString">ロックされているかどうか</param>
        ///<param name="fileNames">Memoのファイル名が入る。</param>
        public TabPageList AddTabPageListFromStringParams(
            string tabTypeString,
            string searchStringsSequenceString,
            string tabText,
            string shortCutNumSring,
            string lockedString,
            List<string> fileNames)
        {
            // The raw strings from the ini file are handed to the page's string-typed properties,
            // which do the parsing.
            TabPageList tpl = new TabPageList();

            tpl.TabTypeString = tabTypeString;
            tpl.SearchStringsSequence = searchStringsSequenceString;
            tpl.TabText = tabText;
            tpl.NumKey.Text = shortCutNumSring;
            tpl.LockedText = lockedString;
            
            //登録されているMemoのファイル名から、DBから一致するMemoを見つけてくる
            foreach (string eachName in fileNames)
            {
                // Each stored file name is matched against the database, taking the first memo
                // with that name; names with no memo are skipped, so memos that no longer exist
                // drop out of the tab.
                Memo memoFound = All.Memos.Find(memo=>memo.FileName==eachName);
                if(memoFound!=null)
                {
                    tpl.AddMemo(memoFound);//見つけたメモを登録する。
                }
            }
            //内容が空の状態でロックがかかっていたらメモが表示されないのでロック解除する。
            tpl.TabType = tpl.TabType;//refresh that triggers lock condition
            
            //イベントの登録
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            // Subscriptions are added only after the page is filled, so anything the page raises
            // while being loaded does not reach TabList's listeners.
            tpl.NumberKeyClicked +=new MemoDBEvent(tpl_NumberKeyClicked);
            tpl.MemoChanged += new MemoEvent(tpl_MemoChanged);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            TabPages.Add(tpl);
            return tpl;
        }

        //新規のEditorタブを作る
        public TabPageList AddTabEditor()
        {
            // The shortcut number is chosen before TabPages.Add, so the new tab does not count
            // itself as using a digit; with all digits taken it gets -1.
            TabPageList tpl = new TabPageList();
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            tpl.NumberKeyClicked += new MemoDBEvent(tpl_NumberKeyClicked);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            tpl.MemoChanged += new MemoEvent(tpl_MemoChanged);
            tpl.NumKey = getNewShortCutKey();
            tpl.TabType = TabPageList.TabPageListType.Editor;
            TabPages.Add(tpl);
            return tpl;
        }
        
        /// <summary>
        /// Re-raises a page's memo change as TabList's MemoChanged.
        /// </summary>
        private void tpl_MemoChanged(object sender, MemoEventArgs e)
        {
            MemoChanged(sender, e);
        }

        //すでにあるMEMOリストからTABを作って
        public TabPageList AddTabEditor(MemoDB memos)
        {
            // Creates a fresh editor tab with the next free digit and fills it with the given
            // memos.
            TabPageList tpl = AddTabEditor();
            tpl.SetMemos(memos);
            return tpl;
        }
        /// <summary>
        /// Adds a page built elsewhere, forwarding only its list selection and edit and view
        /// requests; its number-key and memo-change events are not forwarded.
        /// </summary>
        public TabPageList AddTab(TabPageList tpl)
        {
            //イベントを登録してから追加
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            TabPages.Add(tpl);
            return tpl;
        }

        //Memoの検索結果をタブに追加。
        public TabPageList AddTabSearcher(MemoDB mdb,List<string> keywords)
        {
            // Number -1 keeps number keys from ever targeting a searcher tab and leaves its digit
            // free for getNewShortCutKey; the keywords are kept so a locked searcher can redo the
            // search on click.
            TabPageList tpl = new TabPageList(mdb);
            tpl.OnListViewSelectedIndexChanged += new ListViewSelectedIndexChanged(tpl_OnListViewSelectedIndexChanged);
            tpl.NumberKeyClicked += new MemoDBEvent(tpl_NumberKeyClicked);
            tpl.ItemSelectedForEdit += new MemoEvent(tpl_ItemSelectedForEdit);
            tpl.ItemSelectedForView += new MemoEvent(tpl_ItemSelectedForView);
            tpl.MemoChanged += new MemoEvent(tpl_MemoChanged);
            tpl.SearchStrings.AddRange(keywords);
            tpl.NumKey.Number = -1;
            tpl.TabType = TabPageList.TabPageListType.Searcher;
            TabPages.Add(tpl);
            return tpl;
        }

        

        //何かのTPLでシフトを押しながらダブルクリックした時の処理
        private void tpl_ItemSelectedForView(object sender, MemoEventArgs e)
        {
            // Re-raises a page's view request, which the comment above ties to a shift
            // double-click.
            ItemSelectedForView(sender, e);
        }

        private void tpl_ItemSelectedForEdit(object sender, MemoEventArgs e)
        {
            // Re-raises a page's edit request on TabList.
            ItemSelectedForEdit(sender, e);
        }

        //ビュータブのすべてのアイテムクリアし、引数のmbdを登録する
        public TabPageList UpdateViewTab(MemoDB mdb)
        {
            // Clearing first means the viewer shows only mdb; tabView must already exist from
            // LoadData.
            tabView.ClearListedMemo();
            tabView.SetMemos(mdb);
            return tabView;
        }

        void tpl_OnListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-raises list selection changes from any page under one TabList event.
            OnSelectedTabsListViewSelectedIndexChanged(sender, e);
        }

        //選択中のタブにメモ追加
        public void AddMemoToSelectedTab(Memo m)
        {
            // With no tab selected the memo is not added anywhere.
            if (SelectedTabPageList == null) { return; }
            SelectedTabPageList.AddMemo(m);
        }

        //最近のメモに追加
        public void AddMemoToRecent(Memo m)
        {
            // Depends on LoadData having set tabRecent.
            tabRecent.AddMemo(m);
        }

        //選択されているタブからメモを消去
        public void RemoveMemofromSelectedTab()
        {
            if (SelectedTabPageList == null) { return; }
            SelectedTabPageList.RemoveSelectedMemos();
        }
        //次の表示用のデータを提供しながら削除を行う。
        public MemoDB DeleteMemofromSelectedTab(MemoDB lockedMemos)
        {
            // The lockedMemos argument is passed to the selected page unchanged, and its result is
            // returned as is.
            return SelectedTabPageList.DeleteSelectedMemos(lockedMemos);
        }

        //全部のタブをリフレッシュ
        public void RefreshAllTabs()
        {
            // Every page redraws its list, including the viewer and recent tabs.
            foreach (TabPageList th in TabPages)
            {
                th.RefreshListView();
            }
        }

        //選ばれているタブをリフレッシュ
        public void RefreshSelectedTab()
        {
            // Casts the selected page to TabPageList; every page added by this class is one.
            if (TabCount > 0)
            {
                if (SelectedTab != null)
                {
                    ((TabPageList)SelectedTab).RefreshListView();
                }
            }
        }

        //選ばれているタブのエディタにメモトップを更新する
        public void UpdateSelectedMemoTopInSelectedTab(string text)
        {
            // Nothing is updated unless the selected tab has a selection to write the text into.
            if (SelectedTabPageList == null) { return; }
            if (SelectedTabPageList.SelectedMemoDB == null){return;}
            SelectedTabPageList.UpdateSelectedMemoTop(text);
        }

        /// <summary>
        /// With no tab selected, focus goes to the strip itself instead of a list.
        /// </summary>
        public void FocusSelectedTabListViewEX()
        {
            if (SelectedTabPageList != null)
            {
                SelectedTabPageList.FocusListViewEX();
            }
            else
            {
                Focus();
            }
        }

        //選ばれているTABがEditorかSearcherの時はタブを削除する。
        public void RemoveSelectedEditorOrSearcherTabPageList()
        {
            // Locked tabs are never removed, and viewer and recent tabs fail the type test below,
            // so they stay.
            if (TabCount <= 0) { return; }
            if (SelectedTab == null) { return; }
            if (SelectedTabPageList.Locked) { return; }

            if (SelectedTabPageList.TabType == TabPageList.TabPageListType.Editor ||
                SelectedTabPageList.TabType == TabPageList.TabPageListType.Searcher)//選ばれているタブがの時SEARCHの時
            {                
                // The index is saved before the selection moves, so the removal still hits the tab
                // that was selected.
                int index= this.SelectedIndex;
 
                if(TabCount>1){
                    // With more than one tab, the tab one position to the left is selected before
                    // the old one is removed.
                    SelectedTab = TabPages[this.SelectedIndex - 1];
                    TabPages.Remove(TabPages[index]);//選ばれているタブのひとつ下を選んでから削除する
                }
                else{
                    TabPages.Remove(SelectedTab);//削除してしまえ
                }
            }
        }

        /// <summary>
        /// Null when there are no tabs or none is selected; setting is ignored while the strip is
        /// empty.
        /// </summary>
        public TabPageList SelectedTabPageList
        {
            get{
                if (TabCount > 0)
                {
                    if (SelectedTab != null)
                    {
                        return (TabPageList)SelectedTab;
                    }
                }
                return null;
            }
            set
            {
                if (TabCount > 0)
                {
                    SelectedTab = value;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TabList
            // 
            this.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.ResumeLayout(false);
            
        }
        #region タブの状態をINI保存読み出し
        /// <summary>
        /// The folder is created if missing; StreamWriter overwrites the file, so it always holds
        /// only the current tabs.
        /// </summary>
        public void SaveData()
        {
            if (!Directory.Exists(Program.IniDataFolderPath))
            {
                Directory.CreateDirectory(Program.IniDataFolderPath);
            }
            using (StreamWriter writer = new StreamWriter(IniFileName))
            {
                writer.Write("");
                writer.Flush();
                writer.Write(saveDataCreator());
                writer.Flush();
                writer.Close();
            }
        }
        /// <summary>
        /// Tabs are written in strip order, and LoadData recreates them in that same order.
        /// </summary>
        private string saveDataCreator()
        {
            StringBuilder retVal = new StringBuilder();
            foreach (TabPageList tpl in TabPages)
            {
                if (tpl != tabView)
                {
                    retVal.Append(tpl.SaveDataEach());
                }
            }
            return retVal.ToString();
        }
        //各タブの状態を読み込む データベースにアイテムが存在することが前提
        public void LoadData()
        {             
            // The viewer is created first so it is the first tab; each early return below still
            // creates a Recent tab.
            tabView = this.AddTabViewer();
            tabView.BackColor = Color.SkyBlue;
            //iniファイルを読む

            if (!Directory.Exists(Program.IniDataFolderPath))
            {
                tabRecent = this.AddTabRecent();
                return;
            }
            string tabTypeString = "";
            string tabText = "";
            string NumKeyNum = ""; 
            string lockedFlag = ""; 
            string searchStringsSequence= "";
            List<string> memoNames = new List<string>();
            string fileName = "";

            if (!File.Exists(this.IniFileName))
            {
                tabRecent = this.AddTabRecent();
                return;
            }

            using (StreamReader reader = new StreamReader(this.IniFileName))
            {
                // Each pass reads one tab record until the file ends; Application.DoEvents keeps
                // the window responsive during a long load.
                while (reader.Peek() != -1)
                {
                    Application.DoEvents();
                    // The five fixed lines are type, search strings, tab text, shortcut number and
                    // locked flag, in the order AddTabPageListFromStringParams takes them.
                    tabTypeString = reader.ReadLine();   
                    searchStringsSequence= reader.ReadLine();
                    tabText= reader.ReadLine();
                    NumKeyNum= reader.ReadLine();
                    lockedFlag = reader.ReadLine();
                    memoNames = new List<string>();
                    // File names are read until a "[END]" line or the end of the file, so a record
                    // cut short still becomes a tab with the names read so far.
                    while ((fileName = reader.ReadLine()) != null && fileName != "[END]")
                    {
                        memoNames.Add(fileName);
                    }
                    
                    TabPageList tpl = this.AddTabPageListFromStringParams(
                        tabTypeString,
                        searchStringsSequence,
                        tabText,
                        NumKeyNum,
                        lockedFlag,
                        memoNames);
                    
                    // If the file holds more than one Recent tab, the last one read becomes
                    // tabRecent.
                    if (tpl.TabType == TabPageList.TabPageListType.Recent)
                    {
                        tabRecent = tpl;
                    }
                }
            }
            // Covers a file with no Recent record, so tabRecent is always set once LoadData
            // returns.
            if (tabRecent == null)
            {
                tabRecent = this.AddTabRecent();
            }
        }
        #endregion

        //選ばれているタブのロックスイッチをひっくり返す
        internal void SwitchLockStatusOfSelectedTabList()
        {
            // Flips the lock of the selected tab; nothing happens with no tab selected.
            if (this.SelectedTabPageList != null)
            {
                this.SelectedTabPageList.Locked = !this.SelectedTabPageList.Locked;
            }
        }

        /// <summary>
        /// The page itself asks for and applies the new name through the given dialog.
        /// </summary>
        public void RenameSelectedTab(FormInputString fs)
        {
            if (TabCount > 0)
            {
                if (SelectedTab != null)
                {
                    SelectedTabPageList.RenameTab(fs);
                }
            }
        }
        /// <summary>
        /// Runs the rename dialog on every tab in turn, viewer and recent included.
        /// </summary>
        public void RenameAllTabs(FormInputString fs)
        {
            foreach (TabPageList tpl in TabPages)
            {
                tpl.RenameTab(fs);
            }
        }

        //メモの文字列をタブ名に
        public void InsertTabNameOfSelectedMemosInSelectedTab()
        {
            SelectedTabPageList.InsertTabNameOfSelectedMemos();
        }
        //全てのメモの文字列をタブ名に
        public void InsertTabNameOfAllMemosInSelectedTab()
        {
            SelectedTabPageList.InsertTabNameOfAllMemos();
        }

        /// <summary>
        /// Numbers editor tabs 0, 1, 2 and so on in strip order, leaving other tab types alone; for
        /// tabs Viewer, Recent, Editor(5), Searcher, Editor(0) the two editors become 0 and 1, and
        /// editors after the tenth keep their old numbers.
        /// </summary>
        public void Renumber10Tabs()
        {
            int counter = 0;
            foreach (TabPageList tpl in TabPages)
            {
                if (counter > 9) { return; }

                //エディタタブの時だけ処理を行う
                if (tpl.TabType == TabPageList.TabPageListType.Editor)
                {
                    tpl.NumKey.Text = counter.ToString();//ショートカットキーの番号をセット
                    tpl.TabType = tpl.TabType;//TabTypeを初期化することで数値がタブに書き込まれる
                    // Assigning NumKey back to itself runs its setter so the new number is applied
                    // through the page.
                    tpl.NumKey = tpl.NumKey;
                    counter++;
                }
            }
        }
        /// <summary>
        /// Asks for a number for each editor tab in turn, prefilled with its current one; Cancel
        /// leaves that tab as it was.
        /// </summary>
        public void RenumberAllTabs(FormInputString fs)
        {
            foreach (TabPageList tpl in TabPages)
            {
                //エディタタブの時だけ処理を行う
                if (tpl.TabType == TabPageList.TabPageListType.Editor)
                {
                    String nowLabel = "";
                    // The current name is shown only for tabs that hold a real number.
                    if (tpl.NumKey.Number >= 0)
                    {
                        nowLabel = "(編集 " + tpl.NumKey.Text + ": " + tpl.TabText + ")";
                    }
                    fs.InputText = tpl.NumKey.Text;//現在のタグ番号を表示する
                    if (fs.Show("番号を入力[0-9] " + nowLabel) == DialogResult.OK)
                    {
                        tpl.NumKey.Text = fs.InputText;//ショートカットキーの番号をセット
                        tpl.NumKey = tpl.NumKey;
                        fs.InputText = "";
                        
                        // The number just entered takes priority: if tab A had 3 and tab B is now
                        // given 3, A is set to -1.
                        foreach (TabPageList tpl2 in TabPages)
                        {
                            //重複番号をなくすために、
                            //現在のタグと違うタグで、現在のタグと重複しているタグがあれば、
                            //現在のタグを優先するために、重複しているタグには-1を設定
                            if ((tpl != tpl2) && (tpl.NumKey.Number == tpl2.NumKey.Number))
                            {
                                tpl2.NumKey.Number = -1;
                                tpl2.NumKey = tpl2.NumKey;//各ショートカットキー共有オブジェクトに設定
                            }
                        }
                    }
                }
            }
        }
        private Set<int> UsedNumbers
        {
            get
            {
                Set<int> ret = new Set<int>();
                foreach (TabPageList th in TabPages)
                {
                    if (th.NumKey.Number >= 0 && th.NumKey.Number <= 9)
                    {
                        ret.Add(th.NumKey.Number);
                    }
                }
                return ret;
            }
        }

        //選ばれているタブのメモを二つに分ける
        public MemoDB DivideMemoInSelectedTab(FormInputString fs,MemoDB lockedMemo)
        {
            // Returns null with no tab selected or when the dialog is cancelled; "---" is offered
            // as the default separator.
            if (SelectedTab == null) { return null; }
            fs.InputText="---";
            if (fs.Show("区切り文字列を入力") != DialogResult.OK) { return null; }
            return SelectedTabPageList.DivideMemo(fs.InputText,lockedMemo);
        }

        /// <summary>
        /// Every tab, viewer and recent included, drops the memo.
        /// </summary>
        public void RemoveMemoFromAllTabs(Memo m)
        {
            foreach (TabPageList tpl in TabPages)
            {
                tpl.RemoveMemo(m);
            }
        }

        /// <summary>
        /// Returns null with no tab or no selection, on cancel, or when the page reports that
        /// combining failed.
        /// </summary>
        public MemoDB CombineMemosInSelectedTab(FormInputString fs,MemoDB lockedMemo)
        {
            if (SelectedTab == null) {
                return null;
            }
            if (SelectedTabSelectedMemoDB == null) {
                return null;
            }
            fs.InputText="---";
            if (fs.Show("区切り文字列を入力") != DialogResult.OK) { 
                return null;
            }

            MemoDB origMDB = new MemoDB();
            // The selection is copied before Combine runs so the original memos can still be
            // returned after the page has changed.
            origMDB.Memos.AddRange(SelectedTabSelectedMemoDB.Memos);

            bool success = SelectedTabPageList.Combine(fs.InputText,lockedMemo);

            MemoDB retval = null;
            if (success)
            {
                // On success the caller gets the memos that were combined, not the new combined
                // memo.
                retval = new MemoDB();
                retval.Memos.AddRange(origMDB.Memos);
            }
            return retval;
        }
        
    }
}
