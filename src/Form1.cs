using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace memoma
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Forwards to the store shared through Program, so every form works on the same memo
        /// collection.
        /// </summary>
        private MemoDB All {
            get { return Program.All; }
        }
        /// <summary>
        /// File name to memo lookup, filled together with All by the loader.
        /// </summary>
        private Dictionary<string, Memo> FilenameToMemo
        {
            get { return Program.FilenameToMemo; }
        }

        FormInputString formInputString = new FormInputString();
        FormKeyWordManager formKeyWordManager;

        FormInit formInit = new FormInit();

        private IContainer components;
        private TabList tabList1;
        private TabRTBEX tabRTBEX1;
        private TreeViewEX treeViewEX1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem エディタToolStripMenuItem;
        private ToolStripMenuItem 新規メモToolStripMenuItem;
        private ToolStripMenuItem リストLToolStripMenuItem;
        private ToolStripMenuItem 編集用タブを追加ToolStripMenuItem;
        private ToolStripMenuItem 検索FToolStripMenuItem;
        private StatusStrip statusStrip1;
        private TextBox textBox1;
        private ToolStripMenuItem ノードをルートに追加ToolStripMenuItem;
        private ToolStripMenuItem 上書き保存SToolStripMenuItem;
        private ToolStripMenuItem メモのタブを閉じるToolStripMenuItem;
        private ToolStripMenuItem ノードを移動ToolStripMenuItem;
        private ToolStripMenuItem 上にToolStripMenuItem;
        private ToolStripMenuItem 下にToolStripMenuItem;
        private ToolStripMenuItem 左にToolStripMenuItem;
        private ToolStripMenuItem 右にToolStripMenuItem;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem カットToolStripMenuItem;
        private ToolStripMenuItem コピーToolStripMenuItem;
        private ToolStripMenuItem ペースト子ToolStripMenuItem;
        private ToolStripMenuItem ペースト前ToolStripMenuItem;
        private ToolStripMenuItem ペースト後ToolStripMenuItem;
        private ToolStripMenuItem ノードを削除ToolStripMenuItem;
        private ToolStripMenuItem ノードを子に追加CtrlEnterToolStripMenuItem;
        private ToolStripMenuItem 検索編集用タブを取り除くToolStripMenuItem;
        private ToolStripMenuItem ツールTToolStripMenuItem;
        private ToolStripMenuItem keywordManagerToolStripMenuItem;
        private ToolStripMenuItem 選択メモを取り除くToolStripMenuItem;
        private ToolStripMenuItem 選択タブをロック解除するToolStripMenuItem;
        private ToolStripMenuItem 選択メモをロック解除ToolStripMenuItem;
        private ToolStripMenuItem すべて上書き保存toolStripMenuItem;
        private ToolStripMenuItem メモをゴミ箱に移動ToolStripMenuItem;
        private ToolStripMenuItem ルートレベルでヒットしないメモ一覧ToolStripMenuItem;
        private ToolStripMenuItem 選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem タブに名前をつけるtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem すべてのタブに名前をつけるtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 選択メモ先頭にタブ名を挿入toolStripMenuItem;
        private ToolStripMenuItem タブ内全メモ先頭にタブ名を挿入toolStripMenuItem;
        private ToolStripMenuItem タブの番号を振りなおすToolStripMenuItem;
        private ToolStripMenuItem タブの番号を振りなおすToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 選択メモを分割ToolStripMenuItem;
        private ToolStripMenuItem 選択メモを合併ToolStripMenuItem;
        private ToolStripMenuItem メモをリストに追加するToolStripMenuItem;
        private ToolStripMenuItem 新規メモリストのタブのテキストを追加ToolStripMenuItem;
        private ToolStripMenuItem 新規メモツリーの検索語を追加ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private TabControl tabControlFinderBook;
        private TabPage tabPageFinder;
        private TabPage tabPageBook;
        private TreeViewBook treeViewBook1;
        private ToolStripMenuItem ブックBToolStripMenuItem;
        private ToolStripMenuItem 新規メモをルートに追加ToolStripMenuItem;
        private ToolStripMenuItem ブックノードを移動toolStripMenuItem;
        private ToolStripMenuItem ブック上にtoolStripMenuItem;
        private ToolStripMenuItem ブック下にtoolStripMenuItem3;
        private ToolStripMenuItem ブック左にtoolStripMenuItem4;
        private ToolStripMenuItem ブック右にtoolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem ブックカットtoolStripMenuItem6;
        private ToolStripMenuItem ブックペースト子toolStripMenuItem8;
        private ToolStripMenuItem ブックペースト前toolStripMenuItem9;
        private ToolStripMenuItem ブックペースト後toolStripMenuItem10;
        private ToolStripMenuItem ブックノードを削除toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem ツリーを展開するCtrlShift右ToolStripMenuItem;
        private ToolStripMenuItem ツリーを折りたたむCtrlShiftToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem ブックツリーを展開するtoolStripMenuItem2;
        private ToolStripMenuItem ブックツリーを折りたたむtoolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripMenuItem メモをエディタで開くtoolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem 開いているメモ一覧作成ToolStripMenuItem;
        private ToolStripMenuItem メモをブックのルートに登録toolStripMenuItem1;
        private ToolStripMenuItem メモをブックの選択ノードに登録toolStripMenuItem2;
        private ToolStripMenuItem ブック内のメモをロックToolStripMenuItem;
        private ToolStripMenuItem 日時挿入ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem ヘルプHToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripMenuItem 最初の10タブに番号を振るToolStripMenuItem;
        private ToolStripMenuItem 最初の10タブに番号を振るtoolStripMenuItemE;
        private TabPage tabPageWiki;
        private ToolStripMenuItem メモをWikiに登録ToolStripMenuItem;
        private Wiki wiki1;
        private ToolStripMenuItem wikiWToolStripMenuItem;
        private ToolStripMenuItem 新規Wikiメモ作成ToolStripMenuItem;
        private ToolStripMenuItem 検索ブックタブを切り替えToolStripMenuItem;
        private ToolStripMenuItem 同レベルにノード挿入ToolStripMenuItem1;
        private ToolStripMenuItem 選択テキストをタイトルにしてWikiメモにToolStripMenuItem;
        private ToolStripMenuItem 新規メモを選択ノードの子として追加ToolStripMenuItem;
        private ToolStripMenuItem 新規メモを選択ノードの次ノードに追加ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem 選択WikiメモをWikiから外すToolStripMenuItem;
        private ToolStripMenuItem 選択Wikiメモを選択リストに追加ToolStripMenuItem;
        private ToolStripMenuItem wikiのメモをロックToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem 選択メモをリストに追加ToolStripMenuItem;
        private ToolStripMenuItem 選択メモ以下をすべてリストに追加ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem ノードをリネームToolStripMenuItem;
        private ContextMenuStrip listContextMenuStrip1;
        private ToolStripMenuItem タブに名前をつけるToolStripMenuItem1;
        private ToolStripMenuItem タブをロック解除するToolStripMenuItem;
        private ToolStripMenuItem 検索編集用タブを取り除くToolStripMenuItem1;
        private ToolStripMenuItem 編集用タブを追加ToolStripMenuItem1;
        private ContextMenuStrip editorsContextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem toolStripMenuItem6;
        public ContextMenuStrip listInnerContextMenuStrip;
        private ToolStripMenuItem メモをエディタで開くtoolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem メモをブックのルートに登録toolStripMenuItem8;
        private ToolStripMenuItem メモをブックの選択ノードに登録toolStripMenuItem9;
        private ToolStripMenuItem メモをWikiに登録toolStripMenuItem10;
        private ToolStripMenuItem 選択メモを分割toolStripMenuItem11;
        private ToolStripMenuItem 選択メモを合併toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem 選択メモを取り除くtoolStripMenuItem13;
        private ToolStripMenuItem 選択メモをゴミ箱に移動toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem wikiジャンプToolStripMenuItem;
        private ToolStripMenuItem wikiジャンプToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem 選択メモを他の番号付き編集タブに移動ToolStripMenuItem;
        private ToolStripMenuItem 選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem;
        private ToolStripMenuItem 選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem;
        private ToolStripMenuItem wikiタイトルをリネームToolStripMenuItem;
        private ToolStripMenuItem wikiトップページを表示ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStrip editorToolStrip;
        private ToolStrip listToolStrip;
        private ToolStripButton newMemoButton;
        private ToolStripButton closeMemoButton;
        private ToolStripButton lockMemoButton;
        private ToolStripButton Button新規メモリストのタブのテキストを追加;
        private ToolStripButton Buttonタブをロック解除する;
        private ToolStripButton Button検索編集用タブを取り除く;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripLabel LabelList;
        private ToolStripLabel LabelEditor;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripButton Button編集用タブを追加;
        private ToolStripButton Button選択メモを取り除く;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripButton Button開いているメモをリストに追加する;
        private ToolStripButton Buttonメモをエディタで開く;
        private ToolStripButton ButtonCombine;
        private ToolStripButton ButtonDivide;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripButton ButtonRename1Tab;
        private ToolStripButton Buttonタブ番号付け09;
        private ToolStripButton toolStripButton1;
        private ToolStripButton ButtonSave;
        private ToolStripButton ButtonSaveAll;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripLabel LabelSearch;
        private ToolStripLabel LabelBook;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton ButtonSearch;
        private ToolStripButton ButtonSearchChild;
        private ToolStripButton ButtonSearchBrother;
        private ToolStripButton ButtonSearchNoHits;
        private ToolStripButton ButtonSearchNoHitsOfANode;
        private ToolStripButton ButtonDeleteSearchNode;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripButton ButtonBookNodeRoot;
        private ToolStripButton ButtonBookNodeChild;
        private ToolStripButton ButtonBookNodeBrother;
        private ToolStripButton ButtonBookNodeDelete;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripButton ButtonWikiTop;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripLabel toolStripLabel6;
        private ToolStripButton ButtonKeyWordManager;

        public Form1()
        {
            InitializeComponent();

            // Set after InitializeComponent, which is where this menu is created; other controls
            // reach it through Program.
            Program.ListInnerContextMenuStrip = this.listInnerContextMenuStrip;

            // Layout is suspended for the whole load and resumed only after the splash form
            // closes.
            SuspendLayout();

            // リストビュー
            this.tabList1.ItemSelectedForEdit += new MemoEvent(tabList1_ItemSelectedForEdit);
            this.tabList1.ItemSelectedForView += new MemoEvent(tabList1_ItemSelectedForView);
            this.wiki1.ItemSelectedForEdit += new MemoEvent(wiki1_ItemSelectedForEdit);
            this.wiki1.ItemSelectedForView += new MemoEvent(wiki1_ItemSelectedForView);
            this.tabList1.MemoChanged += new MemoEvent(tabList1_MemoChanged);
            // エディタ
            this.tabRTBEX1.OnMemoChanged += new MemoChanged(tabRTBEX1_OnMemoChanged);
            this.tabRTBEX1.WikiKeyWordClicked += new StringEvent(tabRTBEX1_WikiKeyWordClicked);
            // 検索ツリー
            this.treeViewEX1.StackChanged += new TreeNodeStackCustom(treeViewEX1_StackChanged);
            // ブックツリー
            this.treeViewBook1.StackChanged += new TreeNodeStackCustom(treeViewBook1_StackChanged);

            this.treeViewBook1.form1 = this;
            this.treeViewEX1.form1 = this;
            // エディタで開く
            this.tabRTBEX1.MemoToListRequest += new MemoEvent(tabRTBEX1_MemoToListRequest);

            this.tabList1.Multiline = true;
            this.tabRTBEX1.Multiline = true;

            this.treeViewBook1.NodeSelectedForEdit += new MemoEvent(treeViewBook1_NodeSelectedForEdit);
            this.treeViewBook1.NodeSelectedForView += new MemoEvent(treeViewBook1_NodeSelectedForView);

            formInputString.form1 = this;            

            // Keeps the splash form above other windows while loading holds the UI thread.
            formInit.TopMost = true;
            formInit.Show();
            formInit.Refresh();

            // Must run before the book tree, editors, list and Wiki colouring below. It fills All
            // and FilenameToMemo, which those steps read, for example the lookup passed at the
            // next book load.
            memoLoader();

            // Wiki
            Program.WikiDic = this.wiki1.Dic;

            // Finderのセッティング
            finderSettingLoader();

            initMessage("ブック 初期化中");
            // Resolves the book's file names against FilenameToMemo, so it depends on memoLoader
            // having filled that map first.
            this.treeViewBook1.LoadTreeNodesFromIniFile(FilenameToMemo);

            // KeyWordManagerを初期化．
            formKeyWordManagerInit();
            formKeyWordManager.window = this;

            // エディタに最後に編集したメモをOpen
            initMessage("エディタ 初期化中");
            tabRTBEX1.LoadData();

            // Listを初期化． 

            initMessage("リスト初期化中");
            this.tabList1.LoadData();

            // 全リッチテキストボックスのWikiキーワードに色付け

            initMessage("Wiki初期化中");
            tabRTBEX1.SetWikiColorAll();
            this.wiki1.form1 = this;

            initMessage("キーワード管理 初期化中");
            formKeyWordManager.LoadData();

            // Read the startup text before the splash form is closed; a form shown with Show is
            // disposed when it is closed.
            var initText = this.formInit.RTBText;

            this.formInit.Close();
            // Selects the recent tab once the list has loaded its data.
            this.tabList1.SelectedTab = this.tabList1.tabRecent;
            ResumeLayout();

            // The memo is created only after layout resumes and only for non-empty text, so an
            // empty splash text creates no memo.
            if (initText != "") AddNewMemo(initText);

            foreach (TabPageRTBEX target in tabRTBEX1.TabPages)
            {
                // Assigns each editor tab's name to itself so the TabName setter runs again once
                // loading has finished; the value does not change.
                target.TabName = target.TabName;
            }
        
        
        }

        void tabRTBEX1_WikiKeyWordClicked(object sender, StringEventArgs e)
        {
            var targetMemo = wiki1.FindWikiMemo(e.Text);
            if (targetMemo == null)
            {
                // With no Wiki memo for the clicked word, a new one is made whose text starts with
                // the word in braces. For "abc" the text is "{abc}\n \n".
                var newMemo = AddNewMemo("{" + e.Text + "}\n \n");
                // IsWiki and WikiTitle are set before the memo is added to the Wiki, so the Wiki
                // sees a complete entry.
                newMemo.IsWiki = true;
                newMemo.WikiTitle = e.Text;
                wiki1.AddMemo(newMemo);
                TabPageRTBEX tabpage = tabRTBEX1.EditView(newMemo);
                // The caret is moved to the start before colouring and to the end afterwards, so
                // editing continues after the title line.
                tabpage.SelectFirstPointInRTBEX();
                tabpage.SetWikiColor();
                tabpage.SelectLastPointInRTBEX();
            }
            else
            {
                tabRTBEX1.EditView(targetMemo);
            }
        }

        void treeViewBook1_NodeSelectedForView(object sender, MemoEventArgs e)
        {
            tabRTBEX1.QuickView(e.memo);
        }

        void treeViewBook1_NodeSelectedForEdit(object sender, MemoEventArgs e)
        {
            tabRTBEX1.EditView(e.memo);
        }

        void tabRTBEX1_MemoToListRequest(object sender, MemoEventArgs e)
        {
            // A request is dropped silently unless the list's selected tab is an Editor tab. The
            // count and null checks come first because SelectedTabPageList is read only after
            // them.
            if (tabList1.TabCount > 0 && tabList1.SelectedTab != null &&
                tabList1.SelectedTabPageList.TabType == TabPageList.TabPageListType.Editor)
            {
                tabList1.SelectedTabPageList.AddMemo(e.memo);
            }
        }

        void tabList1_MemoChanged(object sender, MemoEventArgs e)
        {
            tabRTBEX1.UpdateRTB(e.memo);
        }

        void treeViewEX1_StackChanged(object sender, TreeNodeStackEventArgs e)
        {
            // An empty status clears the label rather than leaving the prefix alone.
            if (e.status == "")
            {
                statusLabel1.Text = "";
            }
            else
            {
                statusLabel1.Text = "[検索ノード]: " + e.status;
            }
        }

        void treeViewBook1_StackChanged(object sender, TreeNodeStackEventArgs e)
        {
            if (e.status == "")
            {
                statusLabel2.Text = "";
            }
            else
            {
                statusLabel2.Text = "[ブックノード]: " + e.status;
            }
        }

        void tabList1_ItemSelectedForView(object sender, MemoEventArgs e)
        {
            tabRTBEX1.QuickView(e.memo);
            // After a preview, focus goes back to the list so arrow keys keep moving through
            // items.
            tabList1.FocusSelectedTabListViewEX();
        }

        void tabList1_ItemSelectedForEdit(object sender, MemoEventArgs e)
        {
            tabRTBEX1.EditView(e.memo);
            tabList1.FocusSelectedTabListViewEX();
            // The list gets focus first, then focus moves into the editor only if it has a
            // selected tab to receive it.
            if (tabRTBEX1.SelectedTab != null)
            {
                this.ActiveControl = tabRTBEX1;
                tabRTBEX1.Focus();
                tabRTBEX1.SelectedTabPageRTBEX.FocusRTBEX();
            }
        }

        void wiki1_ItemSelectedForView(object sender, MemoEventArgs e)
        {
            Memo memo = e.memo;
            tabRTBEX1.QuickView(memo);
            wiki1.FocusListView();
        }


        void wiki1_ItemSelectedForEdit(object sender, MemoEventArgs e)
        {
            tabRTBEX1.EditView (e.memo);
            wiki1.FocusListView();      
        }


        private void formKeyWordManagerInit()
        {
            initMessage("キーワード管理 初期化中");
            formKeyWordManager = new FormKeyWordManager();
            formKeyWordManager.window = this;
            // The keyword manager is created hidden and shown only on request; it must exist
            // before AfterAddingNode and its LoadData call.
            formKeyWordManager.Hide();
            // Lets pending messages run so the splash can update between loading steps.
            Application.DoEvents();
        }

        private void finderSettingLoader()
        {
            initMessage("検索ツリー 初期化中");
            this.treeViewEX1.LoadTreeNodesFromIniFile();
            Application.DoEvents();
        }

        private void memoLoader()
        {
            // The Wiki and book name sets are read before any memo file, because the loader needs
            // them to flag each memo as it is created.
            Set<string> wikiFileList = wiki1.LoadWiki(); // 先にWikiキャッシュデータを読込む．
            Set<string> bookFileList = treeViewBook1.LoadTreeNodesFromIniFileToInBookList();
            memoLoader(wikiFileList, bookFileList);        
        }

        private void memoLoader(Set<string> wikiFileList, Set<string> bookFileList)
        {

            try
            {
                if (!Directory.Exists(Program.TextDataFolderPath))
                {
                    Directory.CreateDirectory(Program.TextDataFolderPath);
                }
            }
            catch
            {
                // テキストデータフォルダの作成エラー
                MessageBox.Show("TextDataFolderCreationError");
                // If the folder cannot be created, nothing is loaded and All stays empty, but the
                // constructor goes on to load the trees, editors and list anyway.
                return;
            }

            initMessage("メモファイル 読み込み中");

            // 読込みプログレスバー
            int filecount = Directory.GetFiles(Program.TextDataFolderPath).Length;
            int linenum = 0;
            // Progress step is a twentieth of the file count, so the message updates about every
            // 5%: with 450 files, mod is 22 and the label changes at 22, 44, 66 and so on. With
            // fewer than 20 files mod is 0, and the check below skips the modulo entirely, so no
            // count is shown.
            int mod = filecount / 20;

            foreach (string filename in Directory.GetFiles(Program.TextDataFolderPath))
            {
                // The comparison is exact and case-sensitive, so a file ending in ".TXT" is not
                // loaded as a memo.
                if (Path.GetExtension(filename) == ".txt")
                {
                    StreamReader sr = new StreamReader(filename);
                    try
                    {
                        string loaded = sr.ReadToEnd();
                        sr.Close();

                        Memo memo = new Memo(loaded, Path.GetFileName(filename));
                        memo.LastWriteTime = File.GetLastWriteTime(Path.Combine(Program.TextDataFolderPath, memo.FileName));

                        All.Add(memo);
                        // Dictionary.Add throws on a duplicate key. The names come from one folder
                        // listing, so each file name occurs once, and All and FilenameToMemo stay
                        // in step memo for memo.
                        FilenameToMemo.Add(memo.FileName, memo);
                        Application.DoEvents();

                        // メモファイルが
                        // ・Wikiメモだったら
                        foreach (string fileWiki in wikiFileList)
                        {
                            if (fileWiki == memo.FileName)
                            {
                                memo.IsWiki = true;
                                this.wiki1.AddMemo(memo);

                                string title = Wiki.GetTitle(memo);
                                // An empty title only raises a notice; the memo stays registered
                                // in the Wiki and its WikiTitle is set to the empty string.
                                if (title == "")
                                {
                                    System.Windows.Forms.MessageBox.Show("Wikiメモ名がなぜか空列です");
                                }

                                memo.WikiTitle = title;
                            }
                            Application.DoEvents();
                        }
                        // The matched name is removed only after the loop has finished, so the set
                        // is never changed while it is being enumerated. Later memos then scan a
                        // shorter list.
                        if (memo.IsWiki)
                        {
                            wikiFileList.Remove(memo.FileName);
                        }

                        // ・xmlのブックツリーに登録されてたら
                        foreach (string fileInBook in bookFileList)
                        {
                            if (fileInBook == memo.FileName)
                            {
                                memo.IsInBook = true;
                            }
                            Application.DoEvents();
                        }
                        // Same pattern as the Wiki list: each book entry is consumed by the first
                        // memo that matches it.
                        if (memo.IsInBook)
                        {
                            bookFileList.Remove(memo.FileName);
                        }

                        linenum++;
                        if (mod != 0 && (linenum % mod) == 0)
                            initMessage("メモファイル 読み込み中 " + linenum + "/" + filecount);
                    }
                    finally
                    {
                        // The reader is closed right after reading. This also releases the file
                        // when ReadToEnd or any later step throws. Exceptions are not caught here,
                        // so they leave memoLoader and the constructor.
                        if (sr != null)
                            sr.Dispose();
                    }
                }
            }
        }


        private void initMessage(string message)
        {
            this.formInit.InfoText = message;
            // Refresh repaints the splash at once; the constructor keeps the UI thread busy, so
            // normal painting would not happen until loading ends.
            this.formInit.Refresh();
        }


        void tabRTBEX1_OnMemoChanged(object sender, MemoEventArgs e)
        {
            // The selected list is refreshed before the memo is added to the recent list.
            tabList1.RefreshSelectedTab();
            tabList1.AddMemoToRecent(e.memo);
        }

        private void tabList1_OnSelectedTabsListViewSelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void AddNodeToRoot()
        {
            treeViewEX1.AddNodeToBaseNodes(textBox1.Text);
            AfterAddingNode(textBox1.Text);
        }

        public void AddNodeToRootEasy()
        {
            // Switches the left pane to the search tree first so the new node is visible.
            LeftTabMode = Mode.Finder;

            formInputString.InputText = "";
            // Cancel, or text containing the tree delimiter, adds nothing and gives no message.
            // The input field is cleared before the dialog opens, so old text is never reused.
            if (formInputString.Show("キーワード入力 (\\不可)") != DialogResult.OK || IsWithForbbidenSymbolsForSearchTree(formInputString.InputText))
            {
                return;
            }
            else
            {
                treeViewEX1.AddNodeToBaseNodes(formInputString.InputText);
                AfterAddingNode(formInputString.InputText);
            }
        }

        /// <summary>
        /// Every node added at root level is also registered as a minor keyword in the keyword
        /// manager.
        /// </summary>
        private void AfterAddingNode(string keyWord)
        {
            formKeyWordManager.AddKeyWordMinor(keyWord);
            // The box is cleared even when the keyword came from the dialog, not from the box.
            textBox1.Clear();
        }

        private void ノードをルートに追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddNodeToRootEasy();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter must be tested before plain Enter, because the Enter branch would also
            // match when Control is held.
            if (e.KeyCode == Keys.Return && e.Control)
            {
                // Text holding the tree delimiter is ignored without a message and stays in the
                // box.
                if (IsWithForbbidenSymbolsForSearchTree(textBox1.Text))
                {
                    return;
                }
                treeViewEX1.AddChildNodeOfSelectedNode(textBox1.Text);
                textBox1.Clear();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (IsWithForbbidenSymbolsForSearchTree(textBox1.Text))
                {
                    return;
                }
                this.AddNodeToRoot();
            }
        }

        private bool IsWithForbbidenSymbolsForSearchTree(string s)
        {
            return s.Contains(treeViewEX1.Delimiter);
        }

        private void SettingSaver()
        {
            this.treeViewEX1.SaveTreeNodesToIniFile();

        }
        
        private void 新規メモToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ファイルを作成 & メモファイルリストに追加
            Memo newMemo = AddNewMemo("");        

            // A memo created from the menu is also attached to the selected book node.
            AddMemoToBookSelectedNode(newMemo);
        }

        public Memo AddNewMemo(string initText)
        {
            // ファイルを作成 & メモファイルリストに追加
            Memo newMemo = new Memo(initText);
            // The memo is saved and registered before its editor tab opens.
            All.AddSave(newMemo);

            // 新規メモをエディタで開く
            tabRTBEX1.SelectedTabPageRTBEX = tabRTBEX1.AddTab(newMemo);

            // 新規メモを最近編集したものリストに追加する
            tabList1.AddMemoToRecent(newMemo);

            // カーソルのキャレットを最後に
            tabRTBEX1.SelectedTabPageRTBEX.MoveCursorToEnd();

            // Returned so callers can go on with the memo, for example to mark it as a Wiki memo.
            return newMemo;
        }

        private void タブを追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabList1.SelectedTab = tabList1.AddTabEditor();            
        }

    }


}
