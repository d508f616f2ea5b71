namespace memoma {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Form1 : Form {

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("");
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.エディタToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをリストに追加するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.新規メモToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規メモツリーの検索語を追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.上書き保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて上書き保存toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.メモのタブを閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモをロック解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タブの番号を振りなおすToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.最初の10タブに番号を振るtoolStripMenuItemE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.日時挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.開いているメモ一覧作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.wikiジャンプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.リストLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをエディタで開くtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.メモをブックのルートに登録toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをブックの選択ノードに登録toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをWikiに登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.編集用タブを追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索編集用タブを取り除くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択タブをロック解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモを分割ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモを合併ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.タブに名前をつけるtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべてのタブに名前をつけるtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タブの番号を振りなおすToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最初の10タブに番号を振るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモを取り除くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.メモをゴミ箱に移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ノードをルートに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ノードを子に追加CtrlEnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.同レベルにノード挿入ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ノードをリネームToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ノードを移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右にToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.カットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ペースト子ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ペースト前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ペースト後ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ツリーを展開するCtrlShift右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.ノードを削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ブックBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規メモをルートに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規メモを選択ノードの子として追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモをリストに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.ブックノードを移動toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ブック上にtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ブック下にtoolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブック左にtoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブック右にtoolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ブックカットtoolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブックペースト子toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブックペースト前toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブックペースト後toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.ブックノードを削除toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ブックツリーを展開するtoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ブックツリーを折りたたむtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.ブック内のメモをロックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiトップページを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiジャンプToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.新規Wikiメモ作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択WikiメモをWikiから外すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiタイトルをリネームToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiのメモをロックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索ブックタブを切り替えToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.listContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.編集用タブを追加ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.検索編集用タブを取り除くToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.タブをロック解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.タブに名前をつけるToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.editorsContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.listInnerContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.メモをエディタで開くtoolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.メモをブックのルートに登録toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをブックの選択ノードに登録toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.メモをWikiに登録toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモを分割toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモを合併toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.選択メモを取り除くtoolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択メモをゴミ箱に移動toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LabelSearch = new System.Windows.Forms.ToolStripLabel();
            this.ButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.ButtonSearchChild = new System.Windows.Forms.ToolStripButton();
            this.ButtonSearchBrother = new System.Windows.Forms.ToolStripButton();
            this.ButtonSearchNoHits = new System.Windows.Forms.ToolStripButton();
            this.ButtonSearchNoHitsOfANode = new System.Windows.Forms.ToolStripButton();
            this.ButtonDeleteSearchNode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.LabelBook = new System.Windows.Forms.ToolStripLabel();
            this.ButtonBookNodeRoot = new System.Windows.Forms.ToolStripButton();
            this.ButtonBookNodeChild = new System.Windows.Forms.ToolStripButton();
            this.ButtonBookNodeBrother = new System.Windows.Forms.ToolStripButton();
            this.ButtonBookNodeDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.ButtonWikiTop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.ButtonKeyWordManager = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControlFinderBook = new System.Windows.Forms.TabControl();
            this.tabPageFinder = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPageBook = new System.Windows.Forms.TabPage();
            this.tabPageWiki = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listToolStrip = new System.Windows.Forms.ToolStrip();
            this.LabelList = new System.Windows.Forms.ToolStripLabel();
            this.Button新規メモリストのタブのテキストを追加 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.Button編集用タブを追加 = new System.Windows.Forms.ToolStripButton();
            this.ButtonRename1Tab = new System.Windows.Forms.ToolStripButton();
            this.Buttonタブ番号付け09 = new System.Windows.Forms.ToolStripButton();
            this.Buttonタブをロック解除する = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.Button検索編集用タブを取り除く = new System.Windows.Forms.ToolStripButton();
            this.Button選択メモを取り除く = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.Buttonメモをエディタで開く = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonCombine = new System.Windows.Forms.ToolStripButton();
            this.ButtonDivide = new System.Windows.Forms.ToolStripButton();
            this.editorToolStrip = new System.Windows.Forms.ToolStrip();
            this.LabelEditor = new System.Windows.Forms.ToolStripLabel();
            this.newMemoButton = new System.Windows.Forms.ToolStripButton();
            this.ButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ButtonSaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.lockMemoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMemoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.Button開いているメモをリストに追加する = new System.Windows.Forms.ToolStripButton();
            this.treeViewEX1 = new memoma.TreeViewEX();
            this.treeViewBook1 = new memoma.TreeViewBook();
            this.wiki1 = new memoma.Wiki();
            this.tabList1 = new memoma.TabList();
            this.tabRTBEX1 = new memoma.TabRTBEX();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.listContextMenuStrip1.SuspendLayout();
            this.editorsContextMenuStrip1.SuspendLayout();
            this.listInnerContextMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlFinderBook.SuspendLayout();
            this.tabPageFinder.SuspendLayout();
            this.tabPageBook.SuspendLayout();
            this.tabPageWiki.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.listToolStrip.SuspendLayout();
            this.editorToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.エディタToolStripMenuItem,
            this.リストLToolStripMenuItem,
            this.検索FToolStripMenuItem,
            this.ブックBToolStripMenuItem,
            this.wikiWToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(801, 23);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // エディタToolStripMenuItem
            // 
            this.エディタToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メモをリストに追加するToolStripMenuItem,
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem,
            this.toolStripSeparator18,
            this.新規メモToolStripMenuItem,
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem,
            this.新規メモツリーの検索語を追加ToolStripMenuItem,
            this.toolStripSeparator9,
            this.上書き保存SToolStripMenuItem,
            this.すべて上書き保存toolStripMenuItem,
            this.メモのタブを閉じるToolStripMenuItem,
            this.toolStripSeparator10,
            this.選択メモをロック解除ToolStripMenuItem,
            this.タブの番号を振りなおすToolStripMenuItem1,
            this.最初の10タブに番号を振るtoolStripMenuItemE,
            this.toolStripSeparator11,
            this.日時挿入ToolStripMenuItem,
            this.toolStripSeparator19,
            this.開いているメモ一覧作成ToolStripMenuItem,
            this.toolStripSeparator31,
            this.wikiジャンプToolStripMenuItem,
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem});
            this.エディタToolStripMenuItem.Name = "エディタToolStripMenuItem";
            this.エディタToolStripMenuItem.Size = new System.Drawing.Size(76, 16);
            this.エディタToolStripMenuItem.Text = "エディタ (&E)";
            // 
            // メモをリストに追加するToolStripMenuItem
            // 
            this.メモをリストに追加するToolStripMenuItem.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.メモをリストに追加するToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("メモをリストに追加するToolStripMenuItem.Image")));
            this.メモをリストに追加するToolStripMenuItem.Name = "メモをリストに追加するToolStripMenuItem";
            this.メモをリストに追加するToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.メモをリストに追加するToolStripMenuItem.Text = "開いているメモをリストに追加する";
            this.メモをリストに追加するToolStripMenuItem.Click += new System.EventHandler(this.メモをリストに追加するToolStripMenuItem_Click);
            // 
            // 選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem
            // 
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Image")));
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Name = "選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem";
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Text = "選択テキストを他の番号付きタブに移動 (Ctrl+0-9 押下)";
            this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem.Click += new System.EventHandler(this.選択テキストを他の番号付きタブに移動Ctrl09押下ToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(351, 6);
            // 
            // 新規メモToolStripMenuItem
            // 
            this.新規メモToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規メモToolStripMenuItem.Image")));
            this.新規メモToolStripMenuItem.Name = "新規メモToolStripMenuItem";
            this.新規メモToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.新規メモToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.新規メモToolStripMenuItem.Text = "新規メモ";
            this.新規メモToolStripMenuItem.Click += new System.EventHandler(this.新規メモToolStripMenuItem_Click);
            // 
            // 新規メモリストのタブのテキストを追加ToolStripMenuItem
            // 
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規メモリストのタブのテキストを追加ToolStripMenuItem.Image")));
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.Name = "新規メモリストのタブのテキストを追加ToolStripMenuItem";
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.Text = "新規メモ (選択タブにタブ名が付きで)";
            this.新規メモリストのタブのテキストを追加ToolStripMenuItem.Click += new System.EventHandler(this.新規メモリストのタブのテキストを追加ToolStripMenuItem_Click);
            // 
            // 新規メモツリーの検索語を追加ToolStripMenuItem
            // 
            this.新規メモツリーの検索語を追加ToolStripMenuItem.Name = "新規メモツリーの検索語を追加ToolStripMenuItem";
            this.新規メモツリーの検索語を追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.新規メモツリーの検索語を追加ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.新規メモツリーの検索語を追加ToolStripMenuItem.Text = "新規メモ (ツリーの検索語を追加)";
            this.新規メモツリーの検索語を追加ToolStripMenuItem.Click += new System.EventHandler(this.新規メモツリーの検索語を追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(351, 6);
            // 
            // 上書き保存SToolStripMenuItem
            // 
            this.上書き保存SToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上書き保存SToolStripMenuItem.Image")));
            this.上書き保存SToolStripMenuItem.Name = "上書き保存SToolStripMenuItem";
            this.上書き保存SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.上書き保存SToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.上書き保存SToolStripMenuItem.Text = "上書き保存";
            this.上書き保存SToolStripMenuItem.Click += new System.EventHandler(this.上書き保存SToolStripMenuItem_Click);
            // 
            // すべて上書き保存toolStripMenuItem
            // 
            this.すべて上書き保存toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("すべて上書き保存toolStripMenuItem.Image")));
            this.すべて上書き保存toolStripMenuItem.Name = "すべて上書き保存toolStripMenuItem";
            this.すべて上書き保存toolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.すべて上書き保存toolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.すべて上書き保存toolStripMenuItem.Text = "すべて上書き保存";
            this.すべて上書き保存toolStripMenuItem.Click += new System.EventHandler(this.すべて上書き保存toolStripMenuItem_Click);
            // 
            // メモのタブを閉じるToolStripMenuItem
            // 
            this.メモのタブを閉じるToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("メモのタブを閉じるToolStripMenuItem.Image")));
            this.メモのタブを閉じるToolStripMenuItem.Name = "メモのタブを閉じるToolStripMenuItem";
            this.メモのタブを閉じるToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.メモのタブを閉じるToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.メモのタブを閉じるToolStripMenuItem.Text = "メモを保存してタブを閉じる";
            this.メモのタブを閉じるToolStripMenuItem.Click += new System.EventHandler(this.メモのタブを閉じるToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(351, 6);
            // 
            // 選択メモをロック解除ToolStripMenuItem
            // 
            this.選択メモをロック解除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモをロック解除ToolStripMenuItem.Image")));
            this.選択メモをロック解除ToolStripMenuItem.Name = "選択メモをロック解除ToolStripMenuItem";
            this.選択メモをロック解除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.選択メモをロック解除ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.選択メモをロック解除ToolStripMenuItem.Text = "メモのタブをロック/解除";
            this.選択メモをロック解除ToolStripMenuItem.Click += new System.EventHandler(this.選択メモをロック解除ToolStripMenuItem_Click);
            // 
            // タブの番号を振りなおすToolStripMenuItem1
            // 
            this.タブの番号を振りなおすToolStripMenuItem1.Name = "タブの番号を振りなおすToolStripMenuItem1";
            this.タブの番号を振りなおすToolStripMenuItem1.Size = new System.Drawing.Size(354, 22);
            this.タブの番号を振りなおすToolStripMenuItem1.Text = "タブの番号を振りなおす";
            this.タブの番号を振りなおすToolStripMenuItem1.Click += new System.EventHandler(this.タブの番号を振りなおすToolStripMenuItem1_Click);
            // 
            // 最初の10タブに番号を振るtoolStripMenuItemE
            // 
            this.最初の10タブに番号を振るtoolStripMenuItemE.Name = "最初の10タブに番号を振るtoolStripMenuItemE";
            this.最初の10タブに番号を振るtoolStripMenuItemE.Size = new System.Drawing.Size(354, 22);
            this.最初の10タブに番号を振るtoolStripMenuItemE.Text = "最初の10タブに番号を振る";
            this.最初の10タブに番号を振るtoolStripMenuItemE.Click += new System.EventHandler(this.最初の10タブに番号を振るtoolStripMenuItemE_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(351, 6);
            // 
            // 日時挿入ToolStripMenuItem
            // 
            this.日時挿入ToolStripMenuItem.Name = "日時挿入ToolStripMenuItem";
            this.日時挿入ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.日時挿入ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.日時挿入ToolStripMenuItem.Text = "日時挿入";
            this.日時挿入ToolStripMenuItem.Click += new System.EventHandler(this.日時挿入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(351, 6);
            // 
            // 開いているメモ一覧作成ToolStripMenuItem
            // 
            this.開いているメモ一覧作成ToolStripMenuItem.Name = "開いているメモ一覧作成ToolStripMenuItem";
            this.開いているメモ一覧作成ToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.開いているメモ一覧作成ToolStripMenuItem.Text = "開いているメモ一覧をリストに";
            this.開いているメモ一覧作成ToolStripMenuItem.Click += new System.EventHandler(this.開いているメモ一覧作成ToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(351, 6);
            // 
            // wikiジャンプToolStripMenuItem
            // 
            this.wikiジャンプToolStripMenuItem.Name = "wikiジャンプToolStripMenuItem";
            this.wikiジャンプToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.wikiジャンプToolStripMenuItem.Text = "Wiki ジャンプ";
            this.wikiジャンプToolStripMenuItem.Click += new System.EventHandler(this.wikiジャンプToolStripMenuItem1_Click);
            // 
            // 選択テキストをタイトルにしてWikiメモにToolStripMenuItem
            // 
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem.Name = "選択テキストをタイトルにしてWikiメモにToolStripMenuItem";
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem.Size = new System.Drawing.Size(354, 22);
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem.Text = "選択テキストをタイトルにしてWikiメモに";
            this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem.Click += new System.EventHandler(this.選択テキストをタイトルにしてWikiメモにToolStripMenuItem_Click);
            // 
            // リストLToolStripMenuItem
            // 
            this.リストLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メモをエディタで開くtoolStripMenuItem1,
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem,
            this.toolStripSeparator17,
            this.メモをブックのルートに登録toolStripMenuItem1,
            this.メモをブックの選択ノードに登録toolStripMenuItem2,
            this.メモをWikiに登録ToolStripMenuItem,
            this.toolStripSeparator4,
            this.編集用タブを追加ToolStripMenuItem,
            this.検索編集用タブを取り除くToolStripMenuItem,
            this.選択タブをロック解除するToolStripMenuItem,
            this.toolStripSeparator8,
            this.選択メモを分割ToolStripMenuItem,
            this.選択メモを合併ToolStripMenuItem,
            this.toolStripSeparator6,
            this.タブに名前をつけるtoolStripMenuItem,
            this.すべてのタブに名前をつけるtoolStripMenuItem,
            this.タブの番号を振りなおすToolStripMenuItem,
            this.最初の10タブに番号を振るToolStripMenuItem,
            this.toolStripSeparator7,
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem,
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem,
            this.toolStripSeparator5,
            this.選択メモを取り除くToolStripMenuItem,
            this.toolStripSeparator22,
            this.メモをゴミ箱に移動ToolStripMenuItem});
            this.リストLToolStripMenuItem.Name = "リストLToolStripMenuItem";
            this.リストLToolStripMenuItem.Size = new System.Drawing.Size(63, 16);
            this.リストLToolStripMenuItem.Text = "リスト (&L)";
            // 
            // メモをエディタで開くtoolStripMenuItem1
            // 
            this.メモをエディタで開くtoolStripMenuItem1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.メモをエディタで開くtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("メモをエディタで開くtoolStripMenuItem1.Image")));
            this.メモをエディタで開くtoolStripMenuItem1.Name = "メモをエディタで開くtoolStripMenuItem1";
            this.メモをエディタで開くtoolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.メモをエディタで開くtoolStripMenuItem1.Text = "選択メモをエディタで開く (Enter)";
            this.メモをエディタで開くtoolStripMenuItem1.Click += new System.EventHandler(this.メモをエディタで開くtoolStripMenuItem1_Click);
            // 
            // 選択メモを他の番号付き編集タブに移動ToolStripMenuItem
            // 
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Image")));
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Name = "選択メモを他の番号付き編集タブに移動ToolStripMenuItem";
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Text = "選択メモを他の番号付き編集タブに移動 (0-9 押下)";
            this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem.Click += new System.EventHandler(this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(328, 6);
            // 
            // メモをブックのルートに登録toolStripMenuItem1
            // 
            this.メモをブックのルートに登録toolStripMenuItem1.Name = "メモをブックのルートに登録toolStripMenuItem1";
            this.メモをブックのルートに登録toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.メモをブックのルートに登録toolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.メモをブックのルートに登録toolStripMenuItem1.Text = "選択メモをブックのルートに登録";
            this.メモをブックのルートに登録toolStripMenuItem1.Click += new System.EventHandler(this.メモをブックのルートに登録toolStripMenuItem1_Click);
            // 
            // メモをブックの選択ノードに登録toolStripMenuItem2
            // 
            this.メモをブックの選択ノードに登録toolStripMenuItem2.Name = "メモをブックの選択ノードに登録toolStripMenuItem2";
            this.メモをブックの選択ノードに登録toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.メモをブックの選択ノードに登録toolStripMenuItem2.Size = new System.Drawing.Size(331, 22);
            this.メモをブックの選択ノードに登録toolStripMenuItem2.Text = "選択メモをブックの選択ノードに登録";
            this.メモをブックの選択ノードに登録toolStripMenuItem2.Click += new System.EventHandler(this.メモをブックの選択ノードに登録toolStripMenuItem2_Click);
            // 
            // メモをWikiに登録ToolStripMenuItem
            // 
            this.メモをWikiに登録ToolStripMenuItem.Name = "メモをWikiに登録ToolStripMenuItem";
            this.メモをWikiに登録ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.メモをWikiに登録ToolStripMenuItem.Text = "選択メモを Wiki に登録";
            this.メモをWikiに登録ToolStripMenuItem.Click += new System.EventHandler(this.メモをWikiに登録ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(328, 6);
            // 
            // 編集用タブを追加ToolStripMenuItem
            // 
            this.編集用タブを追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("編集用タブを追加ToolStripMenuItem.Image")));
            this.編集用タブを追加ToolStripMenuItem.Name = "編集用タブを追加ToolStripMenuItem";
            this.編集用タブを追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.編集用タブを追加ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.編集用タブを追加ToolStripMenuItem.Text = "編集用タブを追加";
            this.編集用タブを追加ToolStripMenuItem.Click += new System.EventHandler(this.タブを追加ToolStripMenuItem_Click);
            // 
            // 検索編集用タブを取り除くToolStripMenuItem
            // 
            this.検索編集用タブを取り除くToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("検索編集用タブを取り除くToolStripMenuItem.Image")));
            this.検索編集用タブを取り除くToolStripMenuItem.Name = "検索編集用タブを取り除くToolStripMenuItem";
            this.検索編集用タブを取り除くToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.検索編集用タブを取り除くToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.検索編集用タブを取り除くToolStripMenuItem.Text = "検索・編集用タブを取り除く";
            this.検索編集用タブを取り除くToolStripMenuItem.Click += new System.EventHandler(this.編集用タブを削除ToolStripMenuItem_Click);
            // 
            // 選択タブをロック解除するToolStripMenuItem
            // 
            this.選択タブをロック解除するToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択タブをロック解除するToolStripMenuItem.Image")));
            this.選択タブをロック解除するToolStripMenuItem.Name = "選択タブをロック解除するToolStripMenuItem";
            this.選択タブをロック解除するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.選択タブをロック解除するToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択タブをロック解除するToolStripMenuItem.Text = "タブをロック/解除する";
            this.選択タブをロック解除するToolStripMenuItem.Click += new System.EventHandler(this.選択タブをロック解除するToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(328, 6);
            // 
            // 選択メモを分割ToolStripMenuItem
            // 
            this.選択メモを分割ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを分割ToolStripMenuItem.Image")));
            this.選択メモを分割ToolStripMenuItem.Name = "選択メモを分割ToolStripMenuItem";
            this.選択メモを分割ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモを分割ToolStripMenuItem.Text = "選択メモを分割";
            this.選択メモを分割ToolStripMenuItem.Click += new System.EventHandler(this.選択メモを分割ToolStripMenuItem_Click);
            // 
            // 選択メモを合併ToolStripMenuItem
            // 
            this.選択メモを合併ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを合併ToolStripMenuItem.Image")));
            this.選択メモを合併ToolStripMenuItem.Name = "選択メモを合併ToolStripMenuItem";
            this.選択メモを合併ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモを合併ToolStripMenuItem.Text = "選択メモを合併";
            this.選択メモを合併ToolStripMenuItem.Click += new System.EventHandler(this.選択メモを合併ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(328, 6);
            // 
            // タブに名前をつけるtoolStripMenuItem
            // 
            this.タブに名前をつけるtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("タブに名前をつけるtoolStripMenuItem.Image")));
            this.タブに名前をつけるtoolStripMenuItem.Name = "タブに名前をつけるtoolStripMenuItem";
            this.タブに名前をつけるtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.タブに名前をつけるtoolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.タブに名前をつけるtoolStripMenuItem.Text = "編集タブに名前をつける";
            this.タブに名前をつけるtoolStripMenuItem.Click += new System.EventHandler(this.タブ名をつけるtoolStripMenuItem_Click);
            // 
            // すべてのタブに名前をつけるtoolStripMenuItem
            // 
            this.すべてのタブに名前をつけるtoolStripMenuItem.Name = "すべてのタブに名前をつけるtoolStripMenuItem";
            this.すべてのタブに名前をつけるtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.すべてのタブに名前をつけるtoolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.すべてのタブに名前をつけるtoolStripMenuItem.Text = "すべての編集タブに名前をつける";
            this.すべてのタブに名前をつけるtoolStripMenuItem.Click += new System.EventHandler(this.すべてのタブに名前をつけるtoolStripMenuItem_Click);
            // 
            // タブの番号を振りなおすToolStripMenuItem
            // 
            this.タブの番号を振りなおすToolStripMenuItem.Name = "タブの番号を振りなおすToolStripMenuItem";
            this.タブの番号を振りなおすToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.タブの番号を振りなおすToolStripMenuItem.Text = "編集タブの番号を振りなおす";
            this.タブの番号を振りなおすToolStripMenuItem.Click += new System.EventHandler(this.タブの番号を振りなおすToolStripMenuItem_Click);
            // 
            // 最初の10タブに番号を振るToolStripMenuItem
            // 
            this.最初の10タブに番号を振るToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("最初の10タブに番号を振るToolStripMenuItem.Image")));
            this.最初の10タブに番号を振るToolStripMenuItem.Name = "最初の10タブに番号を振るToolStripMenuItem";
            this.最初の10タブに番号を振るToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.最初の10タブに番号を振るToolStripMenuItem.Text = "最初の10編集タブに番号を振る";
            this.最初の10タブに番号を振るToolStripMenuItem.ToolTipText = "最初の10編集タブに番号を振る";
            this.最初の10タブに番号を振るToolStripMenuItem.Click += new System.EventHandler(this.最初の10タブに番号を振るToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(328, 6);
            // 
            // 選択メモ先頭にタブ名を挿入toolStripMenuItem
            // 
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem.Name = "選択メモ先頭にタブ名を挿入toolStripMenuItem";
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem.Text = "選択メモ先頭に編集タブ名を挿入";
            this.選択メモ先頭にタブ名を挿入toolStripMenuItem.Click += new System.EventHandler(this.選択メモ先頭にタブ名を挿入toolStripMenuItem_Click);
            // 
            // タブ内全メモ先頭にタブ名を挿入toolStripMenuItem
            // 
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem.Name = "タブ内全メモ先頭にタブ名を挿入toolStripMenuItem";
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem.Text = "編集タブ内全メモ先頭にタブ名を挿入";
            this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem.Click += new System.EventHandler(this.タブ内全メモ先頭にタブ名を挿入toolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(328, 6);
            // 
            // 選択メモを取り除くToolStripMenuItem
            // 
            this.選択メモを取り除くToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを取り除くToolStripMenuItem.Image")));
            this.選択メモを取り除くToolStripMenuItem.Name = "選択メモを取り除くToolStripMenuItem";
            this.選択メモを取り除くToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモを取り除くToolStripMenuItem.Text = "選択メモを取り除く (Ctrl+D)";
            this.選択メモを取り除くToolStripMenuItem.Click += new System.EventHandler(this.選択メモを取り除くToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(328, 6);
            // 
            // メモをゴミ箱に移動ToolStripMenuItem
            // 
            this.メモをゴミ箱に移動ToolStripMenuItem.Name = "メモをゴミ箱に移動ToolStripMenuItem";
            this.メモをゴミ箱に移動ToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.メモをゴミ箱に移動ToolStripMenuItem.Text = "選択メモをゴミ箱に移動";
            this.メモをゴミ箱に移動ToolStripMenuItem.Click += new System.EventHandler(this.メモをゴミ箱に移動ToolStripMenuItem_Click);
            // 
            // 検索FToolStripMenuItem
            // 
            this.検索FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ノードをルートに追加ToolStripMenuItem,
            this.ノードを子に追加CtrlEnterToolStripMenuItem,
            this.同レベルにノード挿入ToolStripMenuItem1,
            this.ノードをリネームToolStripMenuItem,
            this.toolStripSeparator39,
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem,
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem,
            this.toolStripSeparator3,
            this.ノードを移動ToolStripMenuItem,
            this.toolStripSeparator14,
            this.ツリーを展開するCtrlShift右ToolStripMenuItem,
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem,
            this.toolStripSeparator13,
            this.ノードを削除ToolStripMenuItem});
            this.検索FToolStripMenuItem.Name = "検索FToolStripMenuItem";
            this.検索FToolStripMenuItem.Size = new System.Drawing.Size(60, 16);
            this.検索FToolStripMenuItem.Text = "検索 (&F)";
            // 
            // ノードをルートに追加ToolStripMenuItem
            // 
            this.ノードをルートに追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ノードをルートに追加ToolStripMenuItem.Image")));
            this.ノードをルートに追加ToolStripMenuItem.Name = "ノードをルートに追加ToolStripMenuItem";
            this.ノードをルートに追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.ノードをルートに追加ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ノードをルートに追加ToolStripMenuItem.Text = "ノードをルートに追加 (入力欄で Enter)";
            this.ノードをルートに追加ToolStripMenuItem.Click += new System.EventHandler(this.ノードをルートに追加ToolStripMenuItem_Click);
            // 
            // ノードを子に追加CtrlEnterToolStripMenuItem
            // 
            this.ノードを子に追加CtrlEnterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ノードを子に追加CtrlEnterToolStripMenuItem.Image")));
            this.ノードを子に追加CtrlEnterToolStripMenuItem.Name = "ノードを子に追加CtrlEnterToolStripMenuItem";
            this.ノードを子に追加CtrlEnterToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ノードを子に追加CtrlEnterToolStripMenuItem.Text = "ノードを子に追加 (入力欄で Ctrl+Enter)";
            this.ノードを子に追加CtrlEnterToolStripMenuItem.Click += new System.EventHandler(this.ノードを子に追加CtrlEnterToolStripMenuItem_Click);
            // 
            // 同レベルにノード挿入ToolStripMenuItem1
            // 
            this.同レベルにノード挿入ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("同レベルにノード挿入ToolStripMenuItem1.Image")));
            this.同レベルにノード挿入ToolStripMenuItem1.Name = "同レベルにノード挿入ToolStripMenuItem1";
            this.同レベルにノード挿入ToolStripMenuItem1.Size = new System.Drawing.Size(309, 22);
            this.同レベルにノード挿入ToolStripMenuItem1.Text = "同レベルにノード挿入";
            this.同レベルにノード挿入ToolStripMenuItem1.Click += new System.EventHandler(this.同レベルにノード挿入ToolStripMenuItem1_Click);
            // 
            // ノードをリネームToolStripMenuItem
            // 
            this.ノードをリネームToolStripMenuItem.Name = "ノードをリネームToolStripMenuItem";
            this.ノードをリネームToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ノードをリネームToolStripMenuItem.Text = "ノードをリネーム";
            this.ノードをリネームToolStripMenuItem.Click += new System.EventHandler(this.ノードをリネームToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(306, 6);
            // 
            // ルートレベルでヒットしないメモ一覧ToolStripMenuItem
            // 
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Image")));
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Name = "ルートレベルでヒットしないメモ一覧ToolStripMenuItem";
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Text = "ルートレベルでヒットしないメモ一覧";
            this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem.Click += new System.EventHandler(this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem_Click);
            // 
            // 選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem
            // 
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Image")));
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Name = "選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem";
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Text = "選択ノード以下で子ノードでヒットしないメモ一覧";
            this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem.Click += new System.EventHandler(this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(306, 6);
            // 
            // ノードを移動ToolStripMenuItem
            // 
            this.ノードを移動ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上にToolStripMenuItem,
            this.下にToolStripMenuItem,
            this.左にToolStripMenuItem,
            this.右にToolStripMenuItem,
            this.toolStripSeparator1,
            this.カットToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.ペースト子ToolStripMenuItem,
            this.ペースト前ToolStripMenuItem,
            this.ペースト後ToolStripMenuItem});
            this.ノードを移動ToolStripMenuItem.Name = "ノードを移動ToolStripMenuItem";
            this.ノードを移動ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ノードを移動ToolStripMenuItem.Text = "ノードを移動";
            // 
            // 上にToolStripMenuItem
            // 
            this.上にToolStripMenuItem.Name = "上にToolStripMenuItem";
            this.上にToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.上にToolStripMenuItem.Text = "上に (Ctrl+↑)";
            this.上にToolStripMenuItem.Click += new System.EventHandler(this.上にToolStripMenuItem_Click);
            // 
            // 下にToolStripMenuItem
            // 
            this.下にToolStripMenuItem.Name = "下にToolStripMenuItem";
            this.下にToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.下にToolStripMenuItem.Text = "下に (Ctrl+↓)";
            this.下にToolStripMenuItem.Click += new System.EventHandler(this.下にToolStripMenuItem_Click);
            // 
            // 左にToolStripMenuItem
            // 
            this.左にToolStripMenuItem.Name = "左にToolStripMenuItem";
            this.左にToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.左にToolStripMenuItem.Text = "左に (Ctrl+←)";
            this.左にToolStripMenuItem.Click += new System.EventHandler(this.左にToolStripMenuItem_Click);
            // 
            // 右にToolStripMenuItem
            // 
            this.右にToolStripMenuItem.Name = "右にToolStripMenuItem";
            this.右にToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.右にToolStripMenuItem.Text = "右に (Ctrl+→)";
            this.右にToolStripMenuItem.Click += new System.EventHandler(this.右にToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // カットToolStripMenuItem
            // 
            this.カットToolStripMenuItem.Name = "カットToolStripMenuItem";
            this.カットToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.カットToolStripMenuItem.Text = "カット (Ctrl+X) 連打可";
            this.カットToolStripMenuItem.Click += new System.EventHandler(this.カットToolStripMenuItem_Click);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.コピーToolStripMenuItem.Text = "コピー (Ctrl+C) 連打可";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // ペースト子ToolStripMenuItem
            // 
            this.ペースト子ToolStripMenuItem.Name = "ペースト子ToolStripMenuItem";
            this.ペースト子ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ペースト子ToolStripMenuItem.Text = "ペースト (子) (Ctrl+V)";
            this.ペースト子ToolStripMenuItem.Click += new System.EventHandler(this.ペースト子ToolStripMenuItem_Click);
            // 
            // ペースト前ToolStripMenuItem
            // 
            this.ペースト前ToolStripMenuItem.Name = "ペースト前ToolStripMenuItem";
            this.ペースト前ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ペースト前ToolStripMenuItem.Text = "ペースト (前) (Ctrl+Alt+V)";
            this.ペースト前ToolStripMenuItem.Click += new System.EventHandler(this.ペースト上ToolStripMenuItem_Click);
            // 
            // ペースト後ToolStripMenuItem
            // 
            this.ペースト後ToolStripMenuItem.Name = "ペースト後ToolStripMenuItem";
            this.ペースト後ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ペースト後ToolStripMenuItem.Text = "ペースト (後) (Ctrl+Shift+V)";
            this.ペースト後ToolStripMenuItem.Click += new System.EventHandler(this.ペースト下ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(306, 6);
            // 
            // ツリーを展開するCtrlShift右ToolStripMenuItem
            // 
            this.ツリーを展開するCtrlShift右ToolStripMenuItem.Name = "ツリーを展開するCtrlShift右ToolStripMenuItem";
            this.ツリーを展開するCtrlShift右ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ツリーを展開するCtrlShift右ToolStripMenuItem.Text = "ツリーを展開する (Ctrl+Shift+→)";
            this.ツリーを展開するCtrlShift右ToolStripMenuItem.Click += new System.EventHandler(this.ツリーを展開するCtrlShift右ToolStripMenuItem_Click);
            // 
            // ツリーを折りたたむCtrlShiftToolStripMenuItem
            // 
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem.Name = "ツリーを折りたたむCtrlShiftToolStripMenuItem";
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem.Text = "ツリーを折りたたむ (Ctrl+Shift+←)";
            this.ツリーを折りたたむCtrlShiftToolStripMenuItem.Click += new System.EventHandler(this.ツリーを折りたたむCtrlShiftToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(306, 6);
            // 
            // ノードを削除ToolStripMenuItem
            // 
            this.ノードを削除ToolStripMenuItem.Name = "ノードを削除ToolStripMenuItem";
            this.ノードを削除ToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.ノードを削除ToolStripMenuItem.Text = "ノードを削除 (Ctrl+Del)";
            this.ノードを削除ToolStripMenuItem.Click += new System.EventHandler(this.ノードを削除ToolStripMenuItem_Click);
            // 
            // ブックBToolStripMenuItem
            // 
            this.ブックBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規メモをルートに追加ToolStripMenuItem,
            this.新規メモを選択ノードの子として追加ToolStripMenuItem,
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem,
            this.toolStripSeparator20,
            this.選択メモをリストに追加ToolStripMenuItem,
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem,
            this.toolStripSeparator23,
            this.ブックノードを移動toolStripMenuItem,
            this.toolStripSeparator21,
            this.ブックノードを削除toolStripMenuItem1,
            this.toolStripSeparator15,
            this.ブックツリーを展開するtoolStripMenuItem2,
            this.ブックツリーを折りたたむtoolStripMenuItem1,
            this.toolStripSeparator16,
            this.ブック内のメモをロックToolStripMenuItem});
            this.ブックBToolStripMenuItem.Name = "ブックBToolStripMenuItem";
            this.ブックBToolStripMenuItem.Size = new System.Drawing.Size(67, 16);
            this.ブックBToolStripMenuItem.Text = "ブック (&B)";
            // 
            // 新規メモをルートに追加ToolStripMenuItem
            // 
            this.新規メモをルートに追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規メモをルートに追加ToolStripMenuItem.Image")));
            this.新規メモをルートに追加ToolStripMenuItem.Name = "新規メモをルートに追加ToolStripMenuItem";
            this.新規メモをルートに追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.新規メモをルートに追加ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.新規メモをルートに追加ToolStripMenuItem.Text = "新規メモをルートに追加";
            this.新規メモをルートに追加ToolStripMenuItem.Click += new System.EventHandler(this.新規メモをルートに追加ToolStripMenuItem_Click);
            // 
            // 新規メモを選択ノードの子として追加ToolStripMenuItem
            // 
            this.新規メモを選択ノードの子として追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規メモを選択ノードの子として追加ToolStripMenuItem.Image")));
            this.新規メモを選択ノードの子として追加ToolStripMenuItem.Name = "新規メモを選択ノードの子として追加ToolStripMenuItem";
            this.新規メモを選択ノードの子として追加ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.新規メモを選択ノードの子として追加ToolStripMenuItem.Text = "新規メモを選択ノードの子として追加 (ブック時 Ctrl+N)";
            this.新規メモを選択ノードの子として追加ToolStripMenuItem.Click += new System.EventHandler(this.新規メモを選択ノードの子として追加ToolStripMenuItem_Click);
            // 
            // 新規メモを選択ノードの次ノードに追加ToolStripMenuItem
            // 
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Image")));
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Name = "新規メモを選択ノードの次ノードに追加ToolStripMenuItem";
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Text = "新規メモを選択ノードの次ノードに追加";
            this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem.Click += new System.EventHandler(this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(341, 6);
            // 
            // 選択メモをリストに追加ToolStripMenuItem
            // 
            this.選択メモをリストに追加ToolStripMenuItem.Name = "選択メモをリストに追加ToolStripMenuItem";
            this.選択メモをリストに追加ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.選択メモをリストに追加ToolStripMenuItem.Text = "選択メモをリストに追加";
            this.選択メモをリストに追加ToolStripMenuItem.Click += new System.EventHandler(this.選択メモをリストに追加ToolStripMenuItem_Click);
            // 
            // 選択メモ以下をすべてリストに追加ToolStripMenuItem
            // 
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem.Name = "選択メモ以下をすべてリストに追加ToolStripMenuItem";
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem.Text = "選択メモ以下をすべてリストに追加";
            this.選択メモ以下をすべてリストに追加ToolStripMenuItem.Click += new System.EventHandler(this.選択メモ以下をすべてリストに追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(341, 6);
            // 
            // ブックノードを移動toolStripMenuItem
            // 
            this.ブックノードを移動toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ブック上にtoolStripMenuItem,
            this.ブック下にtoolStripMenuItem3,
            this.ブック左にtoolStripMenuItem4,
            this.ブック右にtoolStripMenuItem5,
            this.toolStripSeparator12,
            this.ブックカットtoolStripMenuItem6,
            this.ブックペースト子toolStripMenuItem8,
            this.ブックペースト前toolStripMenuItem9,
            this.ブックペースト後toolStripMenuItem10});
            this.ブックノードを移動toolStripMenuItem.Name = "ブックノードを移動toolStripMenuItem";
            this.ブックノードを移動toolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.ブックノードを移動toolStripMenuItem.Text = "ノードを移動";
            // 
            // ブック上にtoolStripMenuItem
            // 
            this.ブック上にtoolStripMenuItem.Name = "ブック上にtoolStripMenuItem";
            this.ブック上にtoolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ブック上にtoolStripMenuItem.Text = "上に (Ctrl+↑)";
            this.ブック上にtoolStripMenuItem.Click += new System.EventHandler(this.ブック上にtoolStripMenuItem_Click);
            // 
            // ブック下にtoolStripMenuItem3
            // 
            this.ブック下にtoolStripMenuItem3.Name = "ブック下にtoolStripMenuItem3";
            this.ブック下にtoolStripMenuItem3.Size = new System.Drawing.Size(211, 22);
            this.ブック下にtoolStripMenuItem3.Text = "下に (Ctrl+↓)";
            this.ブック下にtoolStripMenuItem3.Click += new System.EventHandler(this.ブック下にtoolStripMenuItem3_Click);
            // 
            // ブック左にtoolStripMenuItem4
            // 
            this.ブック左にtoolStripMenuItem4.Name = "ブック左にtoolStripMenuItem4";
            this.ブック左にtoolStripMenuItem4.Size = new System.Drawing.Size(211, 22);
            this.ブック左にtoolStripMenuItem4.Text = "左に (Ctrl+←)";
            this.ブック左にtoolStripMenuItem4.Click += new System.EventHandler(this.ブック左にtoolStripMenuItem4_Click);
            // 
            // ブック右にtoolStripMenuItem5
            // 
            this.ブック右にtoolStripMenuItem5.Name = "ブック右にtoolStripMenuItem5";
            this.ブック右にtoolStripMenuItem5.Size = new System.Drawing.Size(211, 22);
            this.ブック右にtoolStripMenuItem5.Text = "右に (Ctrl+→)";
            this.ブック右にtoolStripMenuItem5.Click += new System.EventHandler(this.ブック右にtoolStripMenuItem5_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(208, 6);
            // 
            // ブックカットtoolStripMenuItem6
            // 
            this.ブックカットtoolStripMenuItem6.Name = "ブックカットtoolStripMenuItem6";
            this.ブックカットtoolStripMenuItem6.Size = new System.Drawing.Size(211, 22);
            this.ブックカットtoolStripMenuItem6.Text = "カット (Ctrl+X) 連打可";
            this.ブックカットtoolStripMenuItem6.Click += new System.EventHandler(this.ブックカットtoolStripMenuItem6_Click);
            // 
            // ブックペースト子toolStripMenuItem8
            // 
            this.ブックペースト子toolStripMenuItem8.Name = "ブックペースト子toolStripMenuItem8";
            this.ブックペースト子toolStripMenuItem8.Size = new System.Drawing.Size(211, 22);
            this.ブックペースト子toolStripMenuItem8.Text = "ペースト (子) (Ctrl+V)";
            this.ブックペースト子toolStripMenuItem8.Click += new System.EventHandler(this.ブックペースト子toolStripMenuItem8_Click);
            // 
            // ブックペースト前toolStripMenuItem9
            // 
            this.ブックペースト前toolStripMenuItem9.Name = "ブックペースト前toolStripMenuItem9";
            this.ブックペースト前toolStripMenuItem9.Size = new System.Drawing.Size(211, 22);
            this.ブックペースト前toolStripMenuItem9.Text = "ペースト (前) (Ctrl+Alt+V)";
            this.ブックペースト前toolStripMenuItem9.Click += new System.EventHandler(this.ブックペースト前toolStripMenuItem9_Click);
            // 
            // ブックペースト後toolStripMenuItem10
            // 
            this.ブックペースト後toolStripMenuItem10.Name = "ブックペースト後toolStripMenuItem10";
            this.ブックペースト後toolStripMenuItem10.Size = new System.Drawing.Size(211, 22);
            this.ブックペースト後toolStripMenuItem10.Text = "ペースト (後) (Ctrl+Shift+V)";
            this.ブックペースト後toolStripMenuItem10.Click += new System.EventHandler(this.ブックペースト後toolStripMenuItem10_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(341, 6);
            // 
            // ブックノードを削除toolStripMenuItem1
            // 
            this.ブックノードを削除toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ブックノードを削除toolStripMenuItem1.Image")));
            this.ブックノードを削除toolStripMenuItem1.Name = "ブックノードを削除toolStripMenuItem1";
            this.ブックノードを削除toolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
            this.ブックノードを削除toolStripMenuItem1.Text = "ノードを削除 (メモは削除されない) (Ctrl+Del)";
            this.ブックノードを削除toolStripMenuItem1.Click += new System.EventHandler(this.ブックノードを削除toolStripMenuItem1_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(341, 6);
            // 
            // ブックツリーを展開するtoolStripMenuItem2
            // 
            this.ブックツリーを展開するtoolStripMenuItem2.Name = "ブックツリーを展開するtoolStripMenuItem2";
            this.ブックツリーを展開するtoolStripMenuItem2.Size = new System.Drawing.Size(344, 22);
            this.ブックツリーを展開するtoolStripMenuItem2.Text = "ツリーを展開する (Ctrl+Shift+→)";
            this.ブックツリーを展開するtoolStripMenuItem2.Click += new System.EventHandler(this.ブックツリーを展開するtoolStripMenuItem2_Click);
            // 
            // ブックツリーを折りたたむtoolStripMenuItem1
            // 
            this.ブックツリーを折りたたむtoolStripMenuItem1.Name = "ブックツリーを折りたたむtoolStripMenuItem1";
            this.ブックツリーを折りたたむtoolStripMenuItem1.Size = new System.Drawing.Size(344, 22);
            this.ブックツリーを折りたたむtoolStripMenuItem1.Text = "ツリーを折りたたむ (Ctrl+Shift+←)";
            this.ブックツリーを折りたたむtoolStripMenuItem1.Click += new System.EventHandler(this.ブックツリーを折りたたむtoolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(341, 6);
            // 
            // ブック内のメモをロックToolStripMenuItem
            // 
            this.ブック内のメモをロックToolStripMenuItem.Checked = true;
            this.ブック内のメモをロックToolStripMenuItem.CheckOnClick = true;
            this.ブック内のメモをロックToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ブック内のメモをロックToolStripMenuItem.Name = "ブック内のメモをロックToolStripMenuItem";
            this.ブック内のメモをロックToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.ブック内のメモをロックToolStripMenuItem.Text = "ブック内のメモをロック";
            // 
            // wikiWToolStripMenuItem
            // 
            this.wikiWToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wikiトップページを表示ToolStripMenuItem,
            this.wikiジャンプToolStripMenuItem1,
            this.toolStripSeparator33,
            this.新規Wikiメモ作成ToolStripMenuItem,
            this.選択WikiメモをWikiから外すToolStripMenuItem,
            this.toolStripSeparator24,
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem,
            this.wikiタイトルをリネームToolStripMenuItem,
            this.wikiのメモをロックToolStripMenuItem});
            this.wikiWToolStripMenuItem.Name = "wikiWToolStripMenuItem";
            this.wikiWToolStripMenuItem.Size = new System.Drawing.Size(59, 16);
            this.wikiWToolStripMenuItem.Text = "Wiki (&W)";
            // 
            // wikiトップページを表示ToolStripMenuItem
            // 
            this.wikiトップページを表示ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wikiトップページを表示ToolStripMenuItem.Image")));
            this.wikiトップページを表示ToolStripMenuItem.Name = "wikiトップページを表示ToolStripMenuItem";
            this.wikiトップページを表示ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.wikiトップページを表示ToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.wikiトップページを表示ToolStripMenuItem.Text = "Wiki トップページを表示";
            this.wikiトップページを表示ToolStripMenuItem.Click += new System.EventHandler(this.wikiトップページを表示ToolStripMenuItem_Click);
            // 
            // wikiジャンプToolStripMenuItem1
            // 
            this.wikiジャンプToolStripMenuItem1.Name = "wikiジャンプToolStripMenuItem1";
            this.wikiジャンプToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.wikiジャンプToolStripMenuItem1.Text = "Wiki ジャンプ";
            this.wikiジャンプToolStripMenuItem1.Click += new System.EventHandler(this.wikiジャンプToolStripMenuItem1_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(237, 6);
            // 
            // 新規Wikiメモ作成ToolStripMenuItem
            // 
            this.新規Wikiメモ作成ToolStripMenuItem.Name = "新規Wikiメモ作成ToolStripMenuItem";
            this.新規Wikiメモ作成ToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.新規Wikiメモ作成ToolStripMenuItem.Text = "新規 Wiki メモ作成";
            this.新規Wikiメモ作成ToolStripMenuItem.Click += new System.EventHandler(this.新規Wikiメモ作成ToolStripMenuItem_Click);
            // 
            // 選択WikiメモをWikiから外すToolStripMenuItem
            // 
            this.選択WikiメモをWikiから外すToolStripMenuItem.Name = "選択WikiメモをWikiから外すToolStripMenuItem";
            this.選択WikiメモをWikiから外すToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.選択WikiメモをWikiから外すToolStripMenuItem.Text = "選択 Wiki メモを Wiki から外す";
            this.選択WikiメモをWikiから外すToolStripMenuItem.Click += new System.EventHandler(this.選択WikiメモをWikiから外すToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(237, 6);
            // 
            // 選択Wikiメモを選択リストに追加ToolStripMenuItem
            // 
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Name = "選択Wikiメモを選択リストに追加ToolStripMenuItem";
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Text = "選択 Wiki メモを選択リストに追加";
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Click += new System.EventHandler(this.選択Wikiメモを選択リストに追加ToolStripMenuItem_Click);
            // 
            // wikiタイトルをリネームToolStripMenuItem
            // 
            this.wikiタイトルをリネームToolStripMenuItem.Name = "wikiタイトルをリネームToolStripMenuItem";
            this.wikiタイトルをリネームToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.wikiタイトルをリネームToolStripMenuItem.Text = "Wiki タイトルをリネーム";
            this.wikiタイトルをリネームToolStripMenuItem.Click += new System.EventHandler(this.wikiタイトルをリネームToolStripMenuItem_Click);
            // 
            // wikiのメモをロックToolStripMenuItem
            // 
            this.wikiのメモをロックToolStripMenuItem.Checked = true;
            this.wikiのメモをロックToolStripMenuItem.CheckOnClick = true;
            this.wikiのメモをロックToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wikiのメモをロックToolStripMenuItem.Name = "wikiのメモをロックToolStripMenuItem";
            this.wikiのメモをロックToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.wikiのメモをロックToolStripMenuItem.Text = "Wiki のメモをロック";
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.検索ブックタブを切り替えToolStripMenuItem,
            this.keywordManagerToolStripMenuItem});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Size = new System.Drawing.Size(70, 16);
            this.ツールTToolStripMenuItem.Text = "ツール (&T)";
            // 
            // 検索ブックタブを切り替えToolStripMenuItem
            // 
            this.検索ブックタブを切り替えToolStripMenuItem.Name = "検索ブックタブを切り替えToolStripMenuItem";
            this.検索ブックタブを切り替えToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.検索ブックタブを切り替えToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.検索ブックタブを切り替えToolStripMenuItem.Text = "検索/ブック/Wiki タブを切り替え";
            this.検索ブックタブを切り替えToolStripMenuItem.Click += new System.EventHandler(this.検索ブックタブを切り替えToolStripMenuItem_Click_1);
            // 
            // keywordManagerToolStripMenuItem
            // 
            this.keywordManagerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("keywordManagerToolStripMenuItem.Image")));
            this.keywordManagerToolStripMenuItem.Name = "keywordManagerToolStripMenuItem";
            this.keywordManagerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.keywordManagerToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.keywordManagerToolStripMenuItem.Text = "キーワード管理";
            this.keywordManagerToolStripMenuItem.Click += new System.EventHandler(this.keywordManagerToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(71, 16);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ (&H)";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.statusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 396);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(801, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel1
            // 
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // statusLabel2
            // 
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // listContextMenuStrip1
            // 
            this.listContextMenuStrip1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.編集用タブを追加ToolStripMenuItem1,
            this.検索編集用タブを取り除くToolStripMenuItem1,
            this.タブをロック解除するToolStripMenuItem,
            this.toolStripSeparator29,
            this.タブに名前をつけるToolStripMenuItem1,
            this.toolStripMenuItem6});
            this.listContextMenuStrip1.Name = "listContextMenuStrip1";
            this.listContextMenuStrip1.Size = new System.Drawing.Size(216, 120);
            this.listContextMenuStrip1.Text = "リスト";
            // 
            // 編集用タブを追加ToolStripMenuItem1
            // 
            this.編集用タブを追加ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("編集用タブを追加ToolStripMenuItem1.Image")));
            this.編集用タブを追加ToolStripMenuItem1.Name = "編集用タブを追加ToolStripMenuItem1";
            this.編集用タブを追加ToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.編集用タブを追加ToolStripMenuItem1.Text = "編集用タブを追加";
            this.編集用タブを追加ToolStripMenuItem1.Click += new System.EventHandler(this.タブを追加ToolStripMenuItem_Click);
            // 
            // 検索編集用タブを取り除くToolStripMenuItem1
            // 
            this.検索編集用タブを取り除くToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("検索編集用タブを取り除くToolStripMenuItem1.Image")));
            this.検索編集用タブを取り除くToolStripMenuItem1.Name = "検索編集用タブを取り除くToolStripMenuItem1";
            this.検索編集用タブを取り除くToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.検索編集用タブを取り除くToolStripMenuItem1.Text = "検索・編集用タブを取り除く";
            this.検索編集用タブを取り除くToolStripMenuItem1.Click += new System.EventHandler(this.編集用タブを削除ToolStripMenuItem_Click);
            // 
            // タブをロック解除するToolStripMenuItem
            // 
            this.タブをロック解除するToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("タブをロック解除するToolStripMenuItem.Image")));
            this.タブをロック解除するToolStripMenuItem.Name = "タブをロック解除するToolStripMenuItem";
            this.タブをロック解除するToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.タブをロック解除するToolStripMenuItem.Text = "タブをロック/解除する";
            this.タブをロック解除するToolStripMenuItem.Click += new System.EventHandler(this.選択タブをロック解除するToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(212, 6);
            // 
            // タブに名前をつけるToolStripMenuItem1
            // 
            this.タブに名前をつけるToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("タブに名前をつけるToolStripMenuItem1.Image")));
            this.タブに名前をつけるToolStripMenuItem1.Name = "タブに名前をつけるToolStripMenuItem1";
            this.タブに名前をつけるToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.タブに名前をつけるToolStripMenuItem1.Text = "編集タブに名前をつける";
            this.タブに名前をつけるToolStripMenuItem1.Click += new System.EventHandler(this.タブ名をつけるtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItem6.Text = "編集タブの番号を振りなおす";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.タブの番号を振りなおすToolStripMenuItem_Click);
            // 
            // editorsContextMenuStrip1
            // 
            this.editorsContextMenuStrip1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.editorsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripSeparator32,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator25,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.editorsContextMenuStrip1.Name = "editorsContextMenuStrip1";
            this.editorsContextMenuStrip1.Size = new System.Drawing.Size(309, 148);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem9.Text = "開いているメモをリストに追加する";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.メモをリストに追加するToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(305, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem1.Text = "新規メモ";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.新規メモToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem2.Text = "新規メモ (選択タブにタブ名が付きで)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.新規メモリストのタブのテキストを追加ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem3.Text = "新規メモ (ツリーの検索語を追加)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.新規メモツリーの検索語を追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(305, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem4.Text = "メモのタブを閉じる";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.メモのタブを閉じるToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem5.Size = new System.Drawing.Size(308, 22);
            this.toolStripMenuItem5.Text = "メモのタブをロック/解除";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.選択メモをロック解除ToolStripMenuItem_Click);
            // 
            // listInnerContextMenuStrip
            // 
            this.listInnerContextMenuStrip.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listInnerContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メモをエディタで開くtoolStripMenuItem7,
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem,
            this.toolStripSeparator26,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator30,
            this.メモをブックのルートに登録toolStripMenuItem8,
            this.メモをブックの選択ノードに登録toolStripMenuItem9,
            this.メモをWikiに登録toolStripMenuItem10,
            this.toolStripSeparator28,
            this.選択メモを分割toolStripMenuItem11,
            this.選択メモを合併toolStripMenuItem12,
            this.toolStripSeparator27,
            this.選択メモを取り除くtoolStripMenuItem13,
            this.選択メモをゴミ箱に移動toolStripMenuItem14});
            this.listInnerContextMenuStrip.Name = "listInnerContextMenuStrip";
            this.listInnerContextMenuStrip.Size = new System.Drawing.Size(332, 270);
            // 
            // メモをエディタで開くtoolStripMenuItem7
            // 
            this.メモをエディタで開くtoolStripMenuItem7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.メモをエディタで開くtoolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("メモをエディタで開くtoolStripMenuItem7.Image")));
            this.メモをエディタで開くtoolStripMenuItem7.Name = "メモをエディタで開くtoolStripMenuItem7";
            this.メモをエディタで開くtoolStripMenuItem7.Size = new System.Drawing.Size(331, 22);
            this.メモをエディタで開くtoolStripMenuItem7.Text = "メモをエディタで開く (Enter)";
            this.メモをエディタで開くtoolStripMenuItem7.Click += new System.EventHandler(this.メモをエディタで開くtoolStripMenuItem1_Click);
            // 
            // 選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem
            // 
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Image")));
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Name = "選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem";
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Text = "選択メモを他の番号付き編集タブに移動 (0-9 押下)";
            this.選択メモを他の番号付き編集タブに移動ContextToolStripMenuItem.Click += new System.EventHandler(this.選択メモを他の番号付き編集タブに移動ToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(328, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem7.Size = new System.Drawing.Size(331, 22);
            this.toolStripMenuItem7.Text = "新規メモ";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.新規メモToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem8.Size = new System.Drawing.Size(331, 22);
            this.toolStripMenuItem8.Text = "新規メモ (選択タブにタブ名が付きで)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.新規メモリストのタブのテキストを追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(328, 6);
            // 
            // メモをブックのルートに登録toolStripMenuItem8
            // 
            this.メモをブックのルートに登録toolStripMenuItem8.Name = "メモをブックのルートに登録toolStripMenuItem8";
            this.メモをブックのルートに登録toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.メモをブックのルートに登録toolStripMenuItem8.Size = new System.Drawing.Size(331, 22);
            this.メモをブックのルートに登録toolStripMenuItem8.Text = "メモをブックのルートに登録";
            this.メモをブックのルートに登録toolStripMenuItem8.Click += new System.EventHandler(this.メモをブックのルートに登録toolStripMenuItem1_Click);
            // 
            // メモをブックの選択ノードに登録toolStripMenuItem9
            // 
            this.メモをブックの選択ノードに登録toolStripMenuItem9.Name = "メモをブックの選択ノードに登録toolStripMenuItem9";
            this.メモをブックの選択ノードに登録toolStripMenuItem9.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.メモをブックの選択ノードに登録toolStripMenuItem9.Size = new System.Drawing.Size(331, 22);
            this.メモをブックの選択ノードに登録toolStripMenuItem9.Text = "メモをブックの選択ノードに登録";
            this.メモをブックの選択ノードに登録toolStripMenuItem9.Click += new System.EventHandler(this.メモをブックの選択ノードに登録toolStripMenuItem2_Click);
            // 
            // メモをWikiに登録toolStripMenuItem10
            // 
            this.メモをWikiに登録toolStripMenuItem10.Name = "メモをWikiに登録toolStripMenuItem10";
            this.メモをWikiに登録toolStripMenuItem10.Size = new System.Drawing.Size(331, 22);
            this.メモをWikiに登録toolStripMenuItem10.Text = "メモを Wiki に登録";
            this.メモをWikiに登録toolStripMenuItem10.Click += new System.EventHandler(this.メモをWikiに登録ToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(328, 6);
            // 
            // 選択メモを分割toolStripMenuItem11
            // 
            this.選択メモを分割toolStripMenuItem11.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを分割toolStripMenuItem11.Image")));
            this.選択メモを分割toolStripMenuItem11.Name = "選択メモを分割toolStripMenuItem11";
            this.選択メモを分割toolStripMenuItem11.Size = new System.Drawing.Size(331, 22);
            this.選択メモを分割toolStripMenuItem11.Text = "選択メモを分割";
            this.選択メモを分割toolStripMenuItem11.Click += new System.EventHandler(this.選択メモを分割ToolStripMenuItem_Click);
            // 
            // 選択メモを合併toolStripMenuItem12
            // 
            this.選択メモを合併toolStripMenuItem12.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを合併toolStripMenuItem12.Image")));
            this.選択メモを合併toolStripMenuItem12.Name = "選択メモを合併toolStripMenuItem12";
            this.選択メモを合併toolStripMenuItem12.Size = new System.Drawing.Size(331, 22);
            this.選択メモを合併toolStripMenuItem12.Text = "選択メモを合併";
            this.選択メモを合併toolStripMenuItem12.Click += new System.EventHandler(this.選択メモを合併ToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(328, 6);
            // 
            // 選択メモを取り除くtoolStripMenuItem13
            // 
            this.選択メモを取り除くtoolStripMenuItem13.Image = ((System.Drawing.Image)(resources.GetObject("選択メモを取り除くtoolStripMenuItem13.Image")));
            this.選択メモを取り除くtoolStripMenuItem13.Name = "選択メモを取り除くtoolStripMenuItem13";
            this.選択メモを取り除くtoolStripMenuItem13.Size = new System.Drawing.Size(331, 22);
            this.選択メモを取り除くtoolStripMenuItem13.Text = "選択メモを取り除く (Ctrl+D)";
            this.選択メモを取り除くtoolStripMenuItem13.Click += new System.EventHandler(this.選択メモを取り除くToolStripMenuItem_Click);
            // 
            // 選択メモをゴミ箱に移動toolStripMenuItem14
            // 
            this.選択メモをゴミ箱に移動toolStripMenuItem14.Name = "選択メモをゴミ箱に移動toolStripMenuItem14";
            this.選択メモをゴミ箱に移動toolStripMenuItem14.Size = new System.Drawing.Size(331, 22);
            this.選択メモをゴミ箱に移動toolStripMenuItem14.Text = "選択メモをゴミ箱に移動";
            this.選択メモをゴミ箱に移動toolStripMenuItem14.Click += new System.EventHandler(this.メモをゴミ箱に移動ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelSearch,
            this.ButtonSearch,
            this.ButtonSearchChild,
            this.ButtonSearchBrother,
            this.ButtonSearchNoHits,
            this.ButtonSearchNoHitsOfANode,
            this.ButtonDeleteSearchNode,
            this.toolStripSeparator41,
            this.LabelBook,
            this.ButtonBookNodeRoot,
            this.ButtonBookNodeChild,
            this.ButtonBookNodeBrother,
            this.ButtonBookNodeDelete,
            this.toolStripSeparator40,
            this.toolStripLabel5,
            this.ButtonWikiTop,
            this.toolStripSeparator42,
            this.toolStripLabel6,
            this.ButtonKeyWordManager});
            this.toolStrip1.Location = new System.Drawing.Point(0, 23);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(38, 373);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LabelSearch
            // 
            this.LabelSearch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.LabelSearch.Name = "LabelSearch";
            this.LabelSearch.Size = new System.Drawing.Size(35, 12);
            this.LabelSearch.Text = "検索";
            this.LabelSearch.ToolTipText = "親子ノードはAND検索になります\nクリックで検索、リストの閲覧タブに\nダブルクリックで検索、リスト検索タブに保存";
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSearch.Image")));
            this.ButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(35, 20);
            this.ButtonSearch.Text = "toolStripButton2";
            this.ButtonSearch.ToolTipText = "ノードをルートに追加して検索\n入力欄で Enter\nCtrl+F";
            this.ButtonSearch.Click += new System.EventHandler(this.ノードをルートに追加ToolStripMenuItem_Click);
            // 
            // ButtonSearchChild
            // 
            this.ButtonSearchChild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSearchChild.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSearchChild.Image")));
            this.ButtonSearchChild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSearchChild.Name = "ButtonSearchChild";
            this.ButtonSearchChild.Size = new System.Drawing.Size(35, 20);
            this.ButtonSearchChild.Text = "toolStripButton3";
            this.ButtonSearchChild.ToolTipText = "ノードを子に追加して検索\n入力欄で Ctrl+Enter";
            this.ButtonSearchChild.Click += new System.EventHandler(this.ノードを子に追加CtrlEnterToolStripMenuItem_Click);
            // 
            // ButtonSearchBrother
            // 
            this.ButtonSearchBrother.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSearchBrother.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSearchBrother.Image")));
            this.ButtonSearchBrother.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSearchBrother.Name = "ButtonSearchBrother";
            this.ButtonSearchBrother.Size = new System.Drawing.Size(35, 20);
            this.ButtonSearchBrother.Text = "toolStripButton4";
            this.ButtonSearchBrother.ToolTipText = "同レベルにノード挿入して検索";
            this.ButtonSearchBrother.Click += new System.EventHandler(this.同レベルにノード挿入ToolStripMenuItem1_Click);
            // 
            // ButtonSearchNoHits
            // 
            this.ButtonSearchNoHits.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSearchNoHits.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSearchNoHits.Image")));
            this.ButtonSearchNoHits.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSearchNoHits.Name = "ButtonSearchNoHits";
            this.ButtonSearchNoHits.Size = new System.Drawing.Size(35, 20);
            this.ButtonSearchNoHits.Text = "toolStripButton5";
            this.ButtonSearchNoHits.ToolTipText = "ルートレベルでヒットしないメモ一覧";
            this.ButtonSearchNoHits.Click += new System.EventHandler(this.ルートレベルでヒットしないメモ一覧ToolStripMenuItem_Click);
            // 
            // ButtonSearchNoHitsOfANode
            // 
            this.ButtonSearchNoHitsOfANode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSearchNoHitsOfANode.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSearchNoHitsOfANode.Image")));
            this.ButtonSearchNoHitsOfANode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSearchNoHitsOfANode.Name = "ButtonSearchNoHitsOfANode";
            this.ButtonSearchNoHitsOfANode.Size = new System.Drawing.Size(35, 20);
            this.ButtonSearchNoHitsOfANode.Text = "toolStripButton6";
            this.ButtonSearchNoHitsOfANode.ToolTipText = "選択ノード以下で子ノードでヒットしないメモ一覧";
            this.ButtonSearchNoHitsOfANode.Click += new System.EventHandler(this.選択ノード以下で子ノードでヒットしないメモ一覧ToolStripMenuItem_Click);
            // 
            // ButtonDeleteSearchNode
            // 
            this.ButtonDeleteSearchNode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonDeleteSearchNode.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDeleteSearchNode.Image")));
            this.ButtonDeleteSearchNode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonDeleteSearchNode.Name = "ButtonDeleteSearchNode";
            this.ButtonDeleteSearchNode.Size = new System.Drawing.Size(35, 20);
            this.ButtonDeleteSearchNode.Text = "toolStripButton7";
            this.ButtonDeleteSearchNode.ToolTipText = "ノードを削除\n検索タブ内で Ctrl+Del";
            this.ButtonDeleteSearchNode.Click += new System.EventHandler(this.ノードを削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(35, 6);
            // 
            // LabelBook
            // 
            this.LabelBook.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.LabelBook.Name = "LabelBook";
            this.LabelBook.Size = new System.Drawing.Size(35, 12);
            this.LabelBook.Text = "ブック";
            this.LabelBook.ToolTipText = "ツリー状にメモを整理";
            // 
            // ButtonBookNodeRoot
            // 
            this.ButtonBookNodeRoot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonBookNodeRoot.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBookNodeRoot.Image")));
            this.ButtonBookNodeRoot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonBookNodeRoot.Name = "ButtonBookNodeRoot";
            this.ButtonBookNodeRoot.Size = new System.Drawing.Size(35, 20);
            this.ButtonBookNodeRoot.Text = "toolStripButton8";
            this.ButtonBookNodeRoot.ToolTipText = "新規メモをルートに追加\nCtrl+Shift+N";
            this.ButtonBookNodeRoot.Click += new System.EventHandler(this.新規メモをルートに追加ToolStripMenuItem_Click);
            // 
            // ButtonBookNodeChild
            // 
            this.ButtonBookNodeChild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonBookNodeChild.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBookNodeChild.Image")));
            this.ButtonBookNodeChild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonBookNodeChild.Name = "ButtonBookNodeChild";
            this.ButtonBookNodeChild.Size = new System.Drawing.Size(35, 20);
            this.ButtonBookNodeChild.Text = "toolStripButton9";
            this.ButtonBookNodeChild.ToolTipText = "新規メモを選択ノードの子として追加\nブックタブ時 Ctrl+N";
            this.ButtonBookNodeChild.Click += new System.EventHandler(this.新規メモを選択ノードの子として追加ToolStripMenuItem_Click);
            // 
            // ButtonBookNodeBrother
            // 
            this.ButtonBookNodeBrother.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonBookNodeBrother.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBookNodeBrother.Image")));
            this.ButtonBookNodeBrother.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonBookNodeBrother.Name = "ButtonBookNodeBrother";
            this.ButtonBookNodeBrother.Size = new System.Drawing.Size(35, 20);
            this.ButtonBookNodeBrother.Text = "toolStripButton10";
            this.ButtonBookNodeBrother.ToolTipText = "新規メモを選択ノードの次ノードに追加";
            this.ButtonBookNodeBrother.Click += new System.EventHandler(this.新規メモを選択ノードの次ノードに追加ToolStripMenuItem_Click);
            // 
            // ButtonBookNodeDelete
            // 
            this.ButtonBookNodeDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonBookNodeDelete.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBookNodeDelete.Image")));
            this.ButtonBookNodeDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonBookNodeDelete.Name = "ButtonBookNodeDelete";
            this.ButtonBookNodeDelete.Size = new System.Drawing.Size(35, 20);
            this.ButtonBookNodeDelete.Text = "toolStripButton11";
            this.ButtonBookNodeDelete.ToolTipText = "ノードを削除 (メモは削除されない)\nブックノード内で Ctrl+Del";
            this.ButtonBookNodeDelete.Click += new System.EventHandler(this.ブックノードを削除toolStripMenuItem1_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(35, 6);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(35, 12);
            this.toolStripLabel5.Text = "Wiki";
            this.toolStripLabel5.ToolTipText = "Wikiもどき\n[[タイトル]]がリンクとして機能\n青いリンクは既存のWikiメモにジャンプできる\n黒いリンクは未作成、ジャンプするとそのWikiメモを作成\n1行目はタイトル。{タイトル}となり編集不可";
            // 
            // ButtonWikiTop
            // 
            this.ButtonWikiTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonWikiTop.Image = ((System.Drawing.Image)(resources.GetObject("ButtonWikiTop.Image")));
            this.ButtonWikiTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonWikiTop.Name = "ButtonWikiTop";
            this.ButtonWikiTop.Size = new System.Drawing.Size(35, 20);
            this.ButtonWikiTop.Text = "toolStripButton12";
            this.ButtonWikiTop.ToolTipText = "Wiki トップページを表示\nCtrl+H";
            this.ButtonWikiTop.Click += new System.EventHandler(this.wikiトップページを表示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(35, 6);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 12);
            this.toolStripLabel6.Text = "ツール";
            // 
            // ButtonKeyWordManager
            // 
            this.ButtonKeyWordManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonKeyWordManager.Image = ((System.Drawing.Image)(resources.GetObject("ButtonKeyWordManager.Image")));
            this.ButtonKeyWordManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonKeyWordManager.Name = "ButtonKeyWordManager";
            this.ButtonKeyWordManager.Size = new System.Drawing.Size(35, 20);
            this.ButtonKeyWordManager.Text = "toolStripButton13";
            this.ButtonKeyWordManager.ToolTipText = "キーワード管理\n登録キーワード、検索語の入力補助\nCtrl+K";
            this.ButtonKeyWordManager.Click += new System.EventHandler(this.keywordManagerToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(38, 23);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControlFinderBook);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(763, 373);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 8;
            // 
            // tabControlFinderBook
            // 
            this.tabControlFinderBook.Controls.Add(this.tabPageFinder);
            this.tabControlFinderBook.Controls.Add(this.tabPageBook);
            this.tabControlFinderBook.Controls.Add(this.tabPageWiki);
            this.tabControlFinderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFinderBook.Location = new System.Drawing.Point(0, 0);
            this.tabControlFinderBook.Name = "tabControlFinderBook";
            this.tabControlFinderBook.SelectedIndex = 0;
            this.tabControlFinderBook.Size = new System.Drawing.Size(144, 373);
            this.tabControlFinderBook.TabIndex = 8;
            // 
            // tabPageFinder
            // 
            this.tabPageFinder.Controls.Add(this.treeViewEX1);
            this.tabPageFinder.Controls.Add(this.textBox1);
            this.tabPageFinder.Location = new System.Drawing.Point(4, 22);
            this.tabPageFinder.Name = "tabPageFinder";
            this.tabPageFinder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFinder.Size = new System.Drawing.Size(136, 347);
            this.tabPageFinder.TabIndex = 0;
            this.tabPageFinder.Text = "検索";
            this.tabPageFinder.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(130, 19);
            this.textBox1.TabIndex = 7;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPageBook
            // 
            this.tabPageBook.Controls.Add(this.treeViewBook1);
            this.tabPageBook.Location = new System.Drawing.Point(4, 22);
            this.tabPageBook.Name = "tabPageBook";
            this.tabPageBook.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBook.Size = new System.Drawing.Size(136, 350);
            this.tabPageBook.TabIndex = 1;
            this.tabPageBook.Text = "ブック";
            this.tabPageBook.ToolTipText = "Book";
            this.tabPageBook.UseVisualStyleBackColor = true;
            // 
            // tabPageWiki
            // 
            this.tabPageWiki.Controls.Add(this.wiki1);
            this.tabPageWiki.Location = new System.Drawing.Point(4, 22);
            this.tabPageWiki.Name = "tabPageWiki";
            this.tabPageWiki.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWiki.Size = new System.Drawing.Size(136, 350);
            this.tabPageWiki.TabIndex = 2;
            this.tabPageWiki.Text = "Wiki";
            this.tabPageWiki.ToolTipText = "Wiki";
            this.tabPageWiki.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabList1);
            this.splitContainer2.Panel1.Controls.Add(this.listToolStrip);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabRTBEX1);
            this.splitContainer2.Panel2.Controls.Add(this.editorToolStrip);
            this.splitContainer2.Size = new System.Drawing.Size(615, 373);
            this.splitContainer2.SplitterDistance = 156;
            this.splitContainer2.TabIndex = 0;
            // 
            // listToolStrip
            // 
            this.listToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.listToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelList,
            this.Button新規メモリストのタブのテキストを追加,
            this.toolStripSeparator36,
            this.Button編集用タブを追加,
            this.ButtonRename1Tab,
            this.Buttonタブ番号付け09,
            this.Buttonタブをロック解除する,
            this.toolStripSeparator35,
            this.Button検索編集用タブを取り除く,
            this.Button選択メモを取り除く,
            this.toolStripDropDownButton1,
            this.Buttonメモをエディタで開く,
            this.toolStripSeparator37,
            this.ButtonCombine,
            this.ButtonDivide});
            this.listToolStrip.Location = new System.Drawing.Point(0, 0);
            this.listToolStrip.Name = "listToolStrip";
            this.listToolStrip.Size = new System.Drawing.Size(615, 25);
            this.listToolStrip.TabIndex = 5;
            this.listToolStrip.Text = "toolStrip2";
            // 
            // LabelList
            // 
            this.LabelList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.LabelList.Name = "LabelList";
            this.LabelList.Size = new System.Drawing.Size(40, 22);
            this.LabelList.Text = " リスト:";
            this.LabelList.ToolTipText = "閲覧タブ: 検索結果を表示 (保存されません)\n検索タブ: 検索結果を保持\n編集タブ: メモをグループ化してより分けたり、結合分割したりする";
            // 
            // Button新規メモリストのタブのテキストを追加
            // 
            this.Button新規メモリストのタブのテキストを追加.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button新規メモリストのタブのテキストを追加.Image = ((System.Drawing.Image)(resources.GetObject("Button新規メモリストのタブのテキストを追加.Image")));
            this.Button新規メモリストのタブのテキストを追加.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button新規メモリストのタブのテキストを追加.Name = "Button新規メモリストのタブのテキストを追加";
            this.Button新規メモリストのタブのテキストを追加.Size = new System.Drawing.Size(23, 22);
            this.Button新規メモリストのタブのテキストを追加.Text = "toolStripButton1";
            this.Button新規メモリストのタブのテキストを追加.ToolTipText = "新規メモ (選択タブにタブ名が付きで)\nCtrl+M";
            this.Button新規メモリストのタブのテキストを追加.Click += new System.EventHandler(this.新規メモリストのタブのテキストを追加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(6, 25);
            // 
            // Button編集用タブを追加
            // 
            this.Button編集用タブを追加.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button編集用タブを追加.Image = ((System.Drawing.Image)(resources.GetObject("Button編集用タブを追加.Image")));
            this.Button編集用タブを追加.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button編集用タブを追加.Name = "Button編集用タブを追加";
            this.Button編集用タブを追加.Size = new System.Drawing.Size(23, 22);
            this.Button編集用タブを追加.Text = "toolStripButton2";
            this.Button編集用タブを追加.ToolTipText = "編集用タブを追加\nCtrl+T";
            this.Button編集用タブを追加.Click += new System.EventHandler(this.タブを追加ToolStripMenuItem_Click);
            // 
            // ButtonRename1Tab
            // 
            this.ButtonRename1Tab.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonRename1Tab.Image = ((System.Drawing.Image)(resources.GetObject("ButtonRename1Tab.Image")));
            this.ButtonRename1Tab.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonRename1Tab.Name = "ButtonRename1Tab";
            this.ButtonRename1Tab.Size = new System.Drawing.Size(23, 22);
            this.ButtonRename1Tab.Text = "toolStripButton1";
            this.ButtonRename1Tab.ToolTipText = "編集タブに名前をつける\nCtrl+R";
            this.ButtonRename1Tab.Click += new System.EventHandler(this.タブ名をつけるtoolStripMenuItem_Click);
            // 
            // Buttonタブ番号付け09
            // 
            this.Buttonタブ番号付け09.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Buttonタブ番号付け09.Image = ((System.Drawing.Image)(resources.GetObject("Buttonタブ番号付け09.Image")));
            this.Buttonタブ番号付け09.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buttonタブ番号付け09.Name = "Buttonタブ番号付け09";
            this.Buttonタブ番号付け09.Size = new System.Drawing.Size(23, 22);
            this.Buttonタブ番号付け09.Text = "toolStripButton2";
            this.Buttonタブ番号付け09.ToolTipText = "最初の10編集タブに番号を振る";
            this.Buttonタブ番号付け09.Click += new System.EventHandler(this.最初の10タブに番号を振るToolStripMenuItem_Click);
            // 
            // Buttonタブをロック解除する
            // 
            this.Buttonタブをロック解除する.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Buttonタブをロック解除する.Image = ((System.Drawing.Image)(resources.GetObject("Buttonタブをロック解除する.Image")));
            this.Buttonタブをロック解除する.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buttonタブをロック解除する.Name = "Buttonタブをロック解除する";
            this.Buttonタブをロック解除する.Size = new System.Drawing.Size(23, 22);
            this.Buttonタブをロック解除する.Text = "タブをロック/解除する";
            this.Buttonタブをロック解除する.ToolTipText = "タブをロック/解除する\nロックしたものには#がつく\n検索タブなら選択時自動再検索\nCtrl+Shift+L";
            this.Buttonタブをロック解除する.Click += new System.EventHandler(this.選択タブをロック解除するToolStripMenuItem_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(6, 25);
            // 
            // Button検索編集用タブを取り除く
            // 
            this.Button検索編集用タブを取り除く.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Button検索編集用タブを取り除く.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button検索編集用タブを取り除く.Image = ((System.Drawing.Image)(resources.GetObject("Button検索編集用タブを取り除く.Image")));
            this.Button検索編集用タブを取り除く.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button検索編集用タブを取り除く.Name = "Button検索編集用タブを取り除く";
            this.Button検索編集用タブを取り除く.Size = new System.Drawing.Size(23, 22);
            this.Button検索編集用タブを取り除く.Text = "toolStripButton25";
            this.Button検索編集用タブを取り除く.ToolTipText = "検索・編集用タブを取り除く\nCtrl+Shift+W";
            this.Button検索編集用タブを取り除く.Click += new System.EventHandler(this.編集用タブを削除ToolStripMenuItem_Click);
            // 
            // Button選択メモを取り除く
            // 
            this.Button選択メモを取り除く.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Button選択メモを取り除く.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button選択メモを取り除く.Image = ((System.Drawing.Image)(resources.GetObject("Button選択メモを取り除く.Image")));
            this.Button選択メモを取り除く.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button選択メモを取り除く.Name = "Button選択メモを取り除く";
            this.Button選択メモを取り除く.Size = new System.Drawing.Size(23, 22);
            this.Button選択メモを取り除く.Text = "toolStripButton1";
            this.Button選択メモを取り除く.ToolTipText = "選択メモを取り除く\nCtrl+D";
            this.Button選択メモを取り除く.Click += new System.EventHandler(this.選択メモを取り除くToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem31,
            this.toolStripMenuItem32,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "選択メモを他の番号付き編集タブに移動\n0-9 押下";
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem31.Text = "0";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem32.Text = "1";
            this.toolStripMenuItem32.Click += new System.EventHandler(this.toolStripMenuItem32_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem11.Text = "2";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem12.Text = "3";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem13.Text = "4";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem14.Text = "5";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem15.Text = "6";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem16.Text = "7";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem17.Text = "8";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem18.Text = "9";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // Buttonメモをエディタで開く
            // 
            this.Buttonメモをエディタで開く.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Buttonメモをエディタで開く.Image = ((System.Drawing.Image)(resources.GetObject("Buttonメモをエディタで開く.Image")));
            this.Buttonメモをエディタで開く.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buttonメモをエディタで開く.Name = "Buttonメモをエディタで開く";
            this.Buttonメモをエディタで開く.Size = new System.Drawing.Size(23, 22);
            this.Buttonメモをエディタで開く.Text = "toolStripButton1";
            this.Buttonメモをエディタで開く.ToolTipText = "選択メモをエディタで開く\nEnter、ダブルクリック";
            this.Buttonメモをエディタで開く.Click += new System.EventHandler(this.メモをエディタで開くtoolStripMenuItem1_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(6, 25);
            // 
            // ButtonCombine
            // 
            this.ButtonCombine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonCombine.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCombine.Image")));
            this.ButtonCombine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonCombine.Name = "ButtonCombine";
            this.ButtonCombine.Size = new System.Drawing.Size(23, 22);
            this.ButtonCombine.Text = "toolStripButton1";
            this.ButtonCombine.ToolTipText = "選択メモを結合";
            this.ButtonCombine.Click += new System.EventHandler(this.選択メモを合併ToolStripMenuItem_Click);
            // 
            // ButtonDivide
            // 
            this.ButtonDivide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonDivide.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDivide.Image")));
            this.ButtonDivide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonDivide.Name = "ButtonDivide";
            this.ButtonDivide.Size = new System.Drawing.Size(23, 22);
            this.ButtonDivide.Text = "toolStripButton1";
            this.ButtonDivide.ToolTipText = "選択メモを分割";
            this.ButtonDivide.Click += new System.EventHandler(this.選択メモを分割ToolStripMenuItem_Click);
            // 
            // editorToolStrip
            // 
            this.editorToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.editorToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelEditor,
            this.newMemoButton,
            this.ButtonSave,
            this.ButtonSaveAll,
            this.toolStripSeparator38,
            this.toolStripButton1,
            this.lockMemoButton,
            this.toolStripSeparator34,
            this.closeMemoButton,
            this.toolStripDropDownButton2,
            this.Button開いているメモをリストに追加する});
            this.editorToolStrip.Location = new System.Drawing.Point(0, 0);
            this.editorToolStrip.Name = "editorToolStrip";
            this.editorToolStrip.Size = new System.Drawing.Size(615, 25);
            this.editorToolStrip.TabIndex = 6;
            this.editorToolStrip.Text = "toolStrip1";
            // 
            // LabelEditor
            // 
            this.LabelEditor.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.LabelEditor.Name = "LabelEditor";
            this.LabelEditor.Size = new System.Drawing.Size(51, 22);
            this.LabelEditor.Text = " エディタ:";
            this.LabelEditor.ToolTipText = "閲覧タブ: 表示専用\n[Wiki]: Wikiメモ\n■: ブックに入ってるメモ";
            // 
            // newMemoButton
            // 
            this.newMemoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newMemoButton.Image = ((System.Drawing.Image)(resources.GetObject("newMemoButton.Image")));
            this.newMemoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newMemoButton.Name = "newMemoButton";
            this.newMemoButton.Size = new System.Drawing.Size(23, 22);
            this.newMemoButton.Text = "toolStripButton1";
            this.newMemoButton.ToolTipText = "新規メモ\nCtrl+N";
            this.newMemoButton.Click += new System.EventHandler(this.新規メモToolStripMenuItem_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSave.Image")));
            this.ButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(23, 22);
            this.ButtonSave.Text = "toolStripButton2";
            this.ButtonSave.ToolTipText = "上書き保存\n(メモはタブを閉じる時と memoma 終了時に自動保存されます)\nCtrl+S";
            this.ButtonSave.Click += new System.EventHandler(this.上書き保存SToolStripMenuItem_Click);
            // 
            // ButtonSaveAll
            // 
            this.ButtonSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSaveAll.Image")));
            this.ButtonSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonSaveAll.Name = "ButtonSaveAll";
            this.ButtonSaveAll.Size = new System.Drawing.Size(23, 22);
            this.ButtonSaveAll.Text = "toolStripButton2";
            this.ButtonSaveAll.ToolTipText = "すべて上書き保存\n(メモはタブを閉じる時と memoma 終了時に自動保存されます)\nCtrl+Shift+S";
            this.ButtonSaveAll.Click += new System.EventHandler(this.すべて上書き保存toolStripMenuItem_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton2";
            this.toolStripButton1.ToolTipText = "最初の10編集タブに番号を振る";
            this.toolStripButton1.Click += new System.EventHandler(this.最初の10タブに番号を振るtoolStripMenuItemE_Click);
            // 
            // lockMemoButton
            // 
            this.lockMemoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lockMemoButton.Image = ((System.Drawing.Image)(resources.GetObject("lockMemoButton.Image")));
            this.lockMemoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lockMemoButton.Name = "lockMemoButton";
            this.lockMemoButton.Size = new System.Drawing.Size(23, 22);
            this.lockMemoButton.Text = "toolStripButton2";
            this.lockMemoButton.ToolTipText = "メモのタブをロック/解除\nロックしたものには#がつく\nCtrl+L";
            this.lockMemoButton.Click += new System.EventHandler(this.選択メモをロック解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 25);
            // 
            // closeMemoButton
            // 
            this.closeMemoButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.closeMemoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.closeMemoButton.Image = ((System.Drawing.Image)(resources.GetObject("closeMemoButton.Image")));
            this.closeMemoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.closeMemoButton.Name = "closeMemoButton";
            this.closeMemoButton.Size = new System.Drawing.Size(23, 22);
            this.closeMemoButton.Text = "toolStripButton1";
            this.closeMemoButton.ToolTipText = "メモを保存してタブを閉じる\nCtrl+W";
            this.closeMemoButton.Click += new System.EventHandler(this.メモのタブを閉じるToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton2.ToolTipText = "選択テキストを他の番号付きタブに移動\nCtrl+0-9 押下";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem10.Text = "0";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem19.Text = "1";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem20.Text = "2";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem21.Text = "3";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem22.Text = "4";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem23.Text = "5";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem24.Text = "6";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem25.Text = "7";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem26.Text = "8";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem27.Text = "9";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // Button開いているメモをリストに追加する
            // 
            this.Button開いているメモをリストに追加する.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button開いているメモをリストに追加する.Image = ((System.Drawing.Image)(resources.GetObject("Button開いているメモをリストに追加する.Image")));
            this.Button開いているメモをリストに追加する.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button開いているメモをリストに追加する.Name = "Button開いているメモをリストに追加する";
            this.Button開いているメモをリストに追加する.Size = new System.Drawing.Size(23, 22);
            this.Button開いているメモをリストに追加する.Text = "開いているメモをリストに追加する\nタブをダブルクリック";
            this.Button開いているメモをリストに追加する.Click += new System.EventHandler(this.メモをリストに追加するToolStripMenuItem_Click);
            // 
            // treeViewEX1
            // 
            this.treeViewEX1.AllowDrop = true;
            this.treeViewEX1.Delimiter = '\\';
            this.treeViewEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEX1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewEX1.FullRowSelect = true;
            this.treeViewEX1.HideSelection = false;
            this.treeViewEX1.LabelEdit = true;
            this.treeViewEX1.Location = new System.Drawing.Point(3, 22);
            this.treeViewEX1.Name = "treeViewEX1";
            treeNode5.Name = "";
            treeNode5.Text = "";
            this.treeViewEX1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeViewEX1.Size = new System.Drawing.Size(130, 322);
            this.treeViewEX1.TabIndex = 6;
            this.treeViewEX1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewEX1_NodeMouseDoubleClick);
            this.treeViewEX1.Enter += new System.EventHandler(this.treeViewEX1_Enter);
            this.treeViewEX1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewEX1_AfterSelect);
            // 
            // treeViewBook1
            // 
            this.treeViewBook1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewBook1.FullRowSelect = true;
            this.treeViewBook1.HideSelection = false;
            this.treeViewBook1.Location = new System.Drawing.Point(3, 3);
            this.treeViewBook1.Name = "treeViewBook1";
            this.treeViewBook1.ShowLines = false;
            this.treeViewBook1.Size = new System.Drawing.Size(130, 344);
            this.treeViewBook1.TabIndex = 0;
            // 
            // wiki1
            // 
            this.wiki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wiki1.Location = new System.Drawing.Point(3, 3);
            this.wiki1.Name = "wiki1";
            this.wiki1.Size = new System.Drawing.Size(130, 344);
            this.wiki1.TabIndex = 0;
            // 
            // tabList1
            // 
            this.tabList1.ContextMenuStrip = this.listContextMenuStrip1;
            this.tabList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabList1.Location = new System.Drawing.Point(0, 25);
            this.tabList1.Name = "tabList1";
            this.tabList1.SelectedIndex = 0;
            this.tabList1.SelectedTabMemoTop = null;
            this.tabList1.SelectedTabPageList = null;
            this.tabList1.Size = new System.Drawing.Size(615, 131);
            this.tabList1.TabIndex = 4;
            // 
            // tabRTBEX1
            // 
            this.tabRTBEX1.ContextMenuStrip = this.editorsContextMenuStrip1;
            this.tabRTBEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRTBEX1.Location = new System.Drawing.Point(0, 25);
            this.tabRTBEX1.Name = "tabRTBEX1";
            this.tabRTBEX1.SelectedIndex = 0;
            this.tabRTBEX1.Size = new System.Drawing.Size(615, 188);
            this.tabRTBEX1.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 418);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "memoma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.listContextMenuStrip1.ResumeLayout(false);
            this.editorsContextMenuStrip1.ResumeLayout(false);
            this.listInnerContextMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControlFinderBook.ResumeLayout(false);
            this.tabPageFinder.ResumeLayout(false);
            this.tabPageFinder.PerformLayout();
            this.tabPageBook.ResumeLayout(false);
            this.tabPageWiki.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.listToolStrip.ResumeLayout(false);
            this.listToolStrip.PerformLayout();
            this.editorToolStrip.ResumeLayout(false);
            this.editorToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
