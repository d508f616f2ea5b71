/*
 * Shows memos in a tab control whose pages are TabPageRTBEX instances. The constructor creates one
 * viewer page with no memo. QuickView loads memos into the viewer page, while EditView gives a
 * memo its own page, moving it out of the viewer page if it is shown there. Each page gets a digit
 * shortcut; text cut with that key goes to the page holding it, and a new memo and page are
 * created when none does. EditViewStack collects editing pages as they are selected and supplies
 * the page to select when one closes. Page events are relayed to this control's own events, and
 * editors.ini stores the open pages between runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace memoma
{
    /// <summary>
    /// TabControl System.Windows.Forms.TabControl
    /// </summary>
    public class TabRTBEX : TabControl
    {
        #region event
        /// <summary>
        /// Each event field starts as an empty lambda, so it can be invoked without a null check.
        /// </summary>
        private MemoChanged OnMemoChangedEvent = (object sender,MemoEventArgs e) => {};

        public event MemoChanged OnMemoChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{OnMemoChangedEvent += value;}

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{OnMemoChangedEvent -= value;}
        }

        private MemoEvent OnMemoToListRequestEvent = (object sender, MemoEventArgs e) => { };

        public event MemoEvent MemoToListRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnMemoToListRequestEvent += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnMemoToListRequestEvent -= value; }
        }

        private StringEvent OnWikiKeyWordClicked = (object sender, StringEventArgs e) => { };

        public event StringEvent WikiKeyWordClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnWikiKeyWordClicked += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnWikiKeyWordClicked -= value; }
        }
        #endregion

        private MemoDB All
        {
            get { return Program.All; }
        }

        private TabPageRTBEX viewerTab;

        /// <summary>
        /// Builds a fresh MemoDB on each call from the memos of all pages, skipping pages with no
        /// memo such as an empty viewer page; changes to the returned list do not affect the tabs.
        /// </summary>
        public MemoDB ShownMemos
        {
            get
            {
                MemoDB mdb = new MemoDB();
                foreach (TabPageRTBEX tp in this.TabPages)
                {
                    if (tp.memo != null)
                    {
                        mdb.Memos.Add(tp.memo);
                    }
                }
                return(mdb);
            }
        }

        /// <summary>
        /// Like ShownMemos, a fresh collection on each call, holding the memos of the pages marked
        /// Locked.
        /// </summary>
        public MemoDB LockedMemos
        {
            get
            {
                MemoDB mdb = new MemoDB();
                foreach (TabPageRTBEX tp in this.TabPages)
                {
                    if (tp.Locked)
                    {
                        mdb.Memos.Add(tp.memo);
                    }
                }
                return (mdb);
            }
        }


        public string IniFileName = Path.Combine(Program.IniDataFolderPath, "editors.ini");
        /// <summary>
        /// Non-viewer pages are pushed when selected; the constructor pushes the viewer page once.
        /// </summary>
        private UStack<TabPageRTBEX> EditViewStack = new UStack<TabPageRTBEX>();

        
        public TabRTBEX():base()
        {
            viewerTab = AddTab();
            viewerTab.memo = null;
            viewerTab.IsViewer = true;
            this.MouseDoubleClick += new MouseEventHandler(TabRTBEX_MouseDoubleClick);
            this.SelectedIndexChanged += new EventHandler(TabRTBEX_SelectedIndexChanged);
            EditViewStack.Push(viewerTab);
        }

        private void TabRTBEX_SelectedIndexChanged(Object sender,EventArgs e){
            if (SelectedTab != null) {
                this.SetWikiColorSelectedNoCondition() ;  
                this.SelectedTabPageRTBEX.FocusRTBEX(); 
                // The viewer page is pushed only by the constructor, so reselecting it does not
                // add entries to the stack.
                if(!SelectedTabPageRTBEX.IsViewer){EditViewStack.Push(SelectedTabPageRTBEX); }
            }
        }

        public void TabRTBEX_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            // Double-clicking a page that shows a memo asks listeners, through MemoToListRequest,
            // to handle that memo.
            if (this.TabCount>0 && SelectedTab!=null&&SelectedTabPageRTBEX.memo!=null) // 当該タブに memoがあるとき
            {
                MemoEventArgs me = new MemoEventArgs();
                me.memo = SelectedTabPageRTBEX.memo;
                OnMemoToListRequestEvent(sender, me);
            }
        }

        /// <summary>
        /// 指定したmemoのタブを閉じます。内容は保存されず破棄されます。
        /// </summary>
        /// <param name="m"></param>
        public void CloseTabwithoutSavingWithMemo(Memo m)
        {
            TabPageRTBEX tgt = TabPageContaining(m);

            // The viewer page is never closed here; a null result means no page shows the memo and
            // nothing happens.
            if (tgt == viewerTab) {
                return;
            }
            if (tgt != null)
            {
                TabPages.Remove(tgt);
                // The page returned by RemoveAndGiveLast for the closed page becomes selected;
                // unsaved edits in the page are dropped.
                this.SelectedTabPageRTBEX = EditViewStack.RemoveAndGiveLast(tgt);
            }
        }

        public void CloseSelectedTab()
        {
            // Viewer and locked pages are never closed; any other page is saved before it is
            // removed.
            if(SelectedTabPageRTBEX != null&&!SelectedTabPageRTBEX.IsViewer&&!SelectedTabPageRTBEX.Locked) {
                this.OverwriteSelectedTabMemo();
                // The index is read before the selection changes, because setting
                // SelectedTabPageRTBEX moves SelectedIndex and the page to remove must be the one
                // that was selected.
                int ind = SelectedIndex;
                if (TabCount>1)
                {
                    TabPageRTBEX ti=SelectedTabPageRTBEX;
                    SelectedTabPageRTBEX = EditViewStack.RemoveAndGiveLast(ti);
                    TabPages.Remove(TabPages[ind]);
                }
                else
                {
                    TabPages.Remove(SelectedTab);
                }
            }
        }
        
        public void SwitchLockStatusOfSelectedTabRTBEX(){
            if (SelectedTabPageRTBEX != null) {
                SelectedTabPageRTBEX.Locked = !SelectedTabPageRTBEX.Locked;
            }
        }


        public void QuickView(Memo m)
        {
            // A memo already open in any page is only selected; otherwise it replaces the content
            // of the viewer page, which is created if it is null.
            if (ShownMemos.Memos.Contains(m))
            {// すでにこのメモを見ているとき
                SelectTabWithMemo(m);
                return;
            }
            else if (viewerTab == null)
            {// Viewer が無い時
                viewerTab = AddTab(m);
            }
            else
            {// Viewer が有る時
                viewerTab.ResetTab(m);
            }
            SelectTabWithMemo(m);
        }

        public TabPageRTBEX EditView(Memo m)
        {
            TabPageRTBEX ret = null;
            MemoDB mdb = ShownMemos;
            // If the memo is in the viewer page, it gets a new page and the viewer page is
            // emptied, so the following TabPageContaining finds the new page rather than the
            // viewer.
            if (mdb.Memos.Contains(m) && viewerTab != null)
            {
                // 当該memo mが開かれたタブが見つかった場合
                if (TabPageContaining(m) == viewerTab)
                {
                    ret = this.AddTab(m);
                    viewerTab.memo = null;
                }
                
                SelectTabWithMemo(m);
                ret = TabPageContaining(m);
                ret.SetWikiColor();
                ret.TabNameUpdater();
                return(ret);
            }
            else
            {// 表示されていない時新しいタブを開いてfocus
                ret=this.AddTab(m);
                ret.SetWikiColor();
                SelectTabWithMemo(m);
                ret.TabNameUpdater();
                // Pushed here as well as by the selection handler, because SelectTabWithMemo
                // raises SelectedIndexChanged only when the index actually changes.
                EditViewStack.Push(ret);
                
                return(TabPageContaining(m));    
            }
        }

        public void SelectTabWithMemo(Memo m)
        {
            // Assigning null when no page holds the memo leaves no page selected, and the early
            // return skips enabling a box.
            SelectedTab = TabPageContaining(m);
            if (SelectedTab == null) { return; } // 見当たらない場合戻る
            SelectedTabPageRTBEX.EnableRTB();
        }
        
        public TabPageRTBEX TabPageContaining(Memo m){
            foreach(TabPageRTBEX tp in TabPages){
                // Compares references, so only the same Memo object matches, not an equal text.
                if(tp.memo==m){ return(tp); }
            }
            return(null);
        }

        public void OverwriteSelectedTabMemo()
        {
            if (SelectedTabPageRTBEX == null) { return; }
            SelectedTabPageRTBEX.OverWrightMemo();
        }

        public void OverwriteAllTabMemos()
        {
            foreach (TabPageRTBEX tp in this.TabPages)
            {
                if (tp != viewerTab) // viewerTabでなかったら
                {
                    // Every page except the viewer page is saved, including locked pages.
                    tp.OverWrightMemo();
                }
            }
        }

        public TabPageRTBEX SelectedTabPageRTBEX
        {
            get
            {
                // Returns null instead of throwing when there are no pages or none is selected;
                // the cast assumes every page is a TabPageRTBEX.
                if(this.TabCount==0 || SelectedTab == null){return(null); }
                return ((TabPageRTBEX)SelectedTab);
            }
            set
            {
                // Ignored when there are no pages; a non-null value also gets keyboard focus.
                if(this.TabCount!=0){
                    SelectedTab = value;
                    if(value!=null){
                        value.FocusRTBEX();
                    }
                }
            }
        }

       /// <summary>
        /// メモを開くタブを追加する
       /// </summary>
       /// <param name="m"></param>
        /// <returns></returns>
        public TabPageRTBEX AddTab(Memo m)
        {
            /// TabPageRTBEXのインスタンスを生成
            TabPageRTBEX tpr = new TabPageRTBEX(m);
            
            // イベントを登録
            tpr.OnMemoChanged += new MemoChanged(tpr_OnRTBTextChanged);
            tpr.CutText += new StringEvent(tpr_CutText);
            tpr.WikiKeyWordClicked += new StringEvent(tpr_WikiKeyWordClicked);
            // タブページの追加
            TabPages.Add(tpr);

            // The new page takes the lowest free digit, and TabName is assigned to itself so its
            // setter runs again after NumKey is set.
            tpr.NumKey=getNewShortCutKey();
            tpr.TabName = tpr.TabName;
            
            return (tpr);
        }

        void tpr_WikiKeyWordClicked(object sender, StringEventArgs e)
        {
            OnWikiKeyWordClicked(sender, e);
        }
       
        /// <summary>
        /// 空メモでタブを追加する
        /// </summary>
        /// <returns></returns>
        public TabPageRTBEX AddTab()
        {
            /// TabPageRTBEXのインスタンスを生成
            TabPageRTBEX tpr = new TabPageRTBEX();
            // イベントを登録
            tpr.OnMemoChanged += new MemoChanged(tpr_OnRTBTextChanged);
            tpr.CutText += new StringEvent(tpr_CutText);
            tpr.WikiKeyWordClicked += new StringEvent(tpr_WikiKeyWordClicked);
            // タブページの追加
            TabPages.Add(tpr);
            
            return (tpr);
        }

        public void NumCutEasy()
        {
            if (SelectedTab == null) { return; }
            this.SelectedTabPageRTBEX.NumCutEasy();
        }
        public void NumCutInSelectedTab(int i)
        {
            if (SelectedTab == null) { return; }
            // Only digits 0 to 9 are accepted; the digit is turned into a key event as if its
            // shortcut key had been pressed.
            if (i < 0 || 9 < i) { return; }
            ShortCutKey sck = new ShortCutKey(i);
            KeyEventArgs ke = new KeyEventArgs(sck.Key);
            SelectedTabPageRTBEX.NumCut(ke);
        }

        public void tpr_CutText(Object sender, StringEventArgs e)
        {
            // The target is the page whose shortcut matches the pressed key, or a new empty memo
            // opened for editing with that key when none matches.
            TabPageRTBEX tgt=getTabPageRTBEXwith(e.key.KeyCode);
            tgt.InsertText(e.Text);
            tgt.TabName = tgt.memo.Text;
            // The target is marked as edited, and listeners are told its memo changed through
            // OnMemoChanged.
            tgt.IsEditedAfterSavingMemo = true;
            this.TabNameUpdaterAll();
            
            MemoEventArgs mev = new MemoEventArgs();
            mev.memo = tgt.memo;
            OnMemoChangedEvent(sender, mev);
        }

        public void TabNameUpdaterAll(){
            foreach(TabPageRTBEX tp in TabPages){
                tp.TabNameUpdater();
            }
        }

        
        private TabPageRTBEX getTabPageRTBEXwith(Keys ky)
        {
            foreach (TabPageRTBEX tp in TabPages)
            {
                if (tp.NumKey.Key == ky) { return (tp); }
            }
            
            // 見つからなかったら新しいのを作る
            Memo m = new Memo("");
            // The new memo is saved to disk through All before its page opens, so it already has a
            // file name when the page is shown.
            All.AddSave(m);
            TabPageRTBEX tpr = EditView(m);
            tpr.NumKey.Key = ky;
            return (tpr);
           
        }

        private ShortCutKey getNewShortCutKey()
        {
            Boolean included;
            // すでに使われているショートカットを除く
            for (int i = 0; i < 10; i++)
            {
                included = false;
                foreach (TabPageRTBEX tp in TabPages)
                {
                    if(tp.NumKey.Number==i){
                        included = true;
                    }
                }
                if (!included) { return (new ShortCutKey(i)); }
            }
            return (new ShortCutKey(-1));
        }
        

        void tpr_OnRTBTextChanged(Object sender, MemoEventArgs e)
        {
            OnMemoChangedEvent(sender, e);
        }
        
        public void EnableSelectedTabPageRTBEX()
        {
            if (SelectedTabPageRTBEX == null) { return; }
            SelectedTabPageRTBEX.EnableRTB();
        }

        public void DisableSelectedTabPageRTBEX()
        {
            if (SelectedTabPageRTBEX == null) { return; }
            SelectedTabPageRTBEX.DisableRTB();
        }

        public void InsertTextToSelectedTabRTBEX(string text)
        {
            if(this.TabCount!=0 && SelectedTab != null)
            {
                SelectedTabPageRTBEX.InsertText(text);
            }
        }

        public void SaveData()
        {
            if (!Directory.Exists(Program.IniDataFolderPath)) {
                Directory.CreateDirectory(Program.IniDataFolderPath); // iniデータ用のディレクトリがない場合は作る
            }
            // Each non-viewer page becomes one line of the form FileName\key text\locked text, in
            // tab order.
            using (StreamWriter sw = new StreamWriter(IniFileName))
            {
                sw.WriteLine(saveDataMaker());
                sw.Flush();
                sw.Close();
            }
            return;
        }

        private string saveDataMaker()
        {
            StringBuilder mem = new StringBuilder();
            foreach (TabPageRTBEX tp in TabPages)
            {
                if (tp != viewerTab)
                {
                    mem.AppendLine(tp.memo.FileName + "\\" + tp.NumKey.Text+"\\"+tp.LockedText);
                }
            }
            return (mem.ToString());
        }

        public void LoadData()
        {
            if (!Directory.Exists(Program.IniDataFolderPath)) { return; }
            if (!File.Exists(IniFileName)) { return; }
            using (StreamReader sr = new StreamReader(IniFileName))
            {
                // A snapshot of the memos shown before loading; pages opened during the loop are
                // not added to it.
                List<Memo> mds = this.ShownMemos.Memos;

                while (sr.Peek() >= 0)
                {
                    // Keeps the window processing messages while each page is opened.
                    Application.DoEvents();
                    
                    // Fields are split on the backslash: file name, shortcut key text and locked
                    // text, matching what saveDataMaker writes.
                    string[] read = sr.ReadLine().Split('\\');

                    Memo md = All.Memos.Find(memo => memo.FileName == read[0]);
                    
                    // Lines whose file name matches no memo in All are skipped.
                    if (md != null)
                    {
                        if (!mds.Contains(md))
                        {
                            TabPageRTBEX newTP = EditView(md);
                            newTP.NumKey.Text = read[1];
                            newTP.LockedText = read[2];
                            
                        }
                    }
                }
            }
            if (SelectedTab != null) {
                // The selected page takes focus so that pasting, for example of images, goes to
                // its box.
                SelectedTabPageRTBEX.FocusRTBEX(); // RTBにフォーカス 画像を貼り付けられる用にする
            }
        }
        

        #region "コンポーネント デザイナで生成されたコード"

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TabRTBEX
            // 
            this.ResumeLayout(false);
        }
        #endregion
        
        /// <summary>
        /// 当該メモが開かれていたらそのRTBの更新
        /// </summary>
        /// <param name="m"></param>
        public void UpdateRTB(Memo m)
        {
            TabPageRTBEX tp = TabPageContaining(m);
            // Pages not showing the memo are left unchanged.
            if (tp != null) { tp.UpdateRTB(); }
        }

        public void UpdateSelectedTabPageRTBEX()
        {
            if (this.TabCount == 0) { return; }
            if (SelectedTabPageRTBEX != null)
            {
                SelectedTabPageRTBEX.UpdateRTB();
            }
        }
        
        
        /// <summary>
        /// メモに1-0のショートカットキーをつける
        /// </summary>
        public void Renumber10Tabs()
        {
            // Counts only non-viewer pages, so with the viewer page, A and B, A gets "0" and B
            // gets "1"; pages after the tenth keep their keys.
            int tab_count = 0;
            foreach(TabPageRTBEX tp in this.TabPages){
                
                if(tab_count>9){return;} // 10個以後を付けようとしたら終了
                if(!tp.IsViewer)
                {
                    tp.NumKey.Text = tab_count.ToString();
                    tp.TabName=tp.TabName;
                    tab_count++;
                }
            }
        }

        /// <summary>
        /// メモに連番ショートカットキーをつける
        /// </summary>
        public void RenumberAllTabs(FormInputString fs)
        {
            foreach (TabPageRTBEX tp in this.TabPages)
            {
                if (!tp.IsViewer)
                {
                    fs.InputText=tp.NumKey.Text;
                    if(fs.Show("番号を入力[0-9] ("+tp.Text+")")==DialogResult.OK){
                        tp.NumKey.Text = fs.InputText;
                        tp.TabName = tp.TabName;
                        // After an entered number is applied, any other page using the same number
                        // gets -1, so each number stays on at most one page.
                        fs.InputText = "";

                        foreach (TabPageRTBEX tp_ in this.TabPages)
                        {
                            if(tp_ != tp && tp_.NumKey.Number == tp.NumKey.Number){ // 同じ番号で違うものは消す
                                tp_.NumKey.Number = -1;
                                tp_.TabName = tp_.TabName;
                            }
                        }
                    }
                }
            }
        }




        public void InsertTime()
        {
            if(this.TabCount!=0 && SelectedTab != null)
            {
                SelectedTabPageRTBEX.InsertTime();
            }
        }

        public void SetWikiColorSelected()
        {
            if(SelectedTab!=null){
                SelectedTabPageRTBEX.SetWikiColor();
            }
        }

        public void SetWikiColorSelectedNoCondition()
        {
            if(SelectedTab!=null){
                SelectedTabPageRTBEX.SetWikiColorNoCondition();
            }
        }

        public void SetWikiColorAll()
        {
            foreach(TabPageRTBEX tp in this.TabPages){
                tp.SetWikiColor();
                // Messages are processed after each page is colored so the window keeps responding
                // while many pages are done.
                Application.DoEvents();
            }
        }

        public void SelectedTextToWikiMemoInSelectedTab()
        {
            if(this.TabCount!=0 && SelectedTab != null)
            {
                SelectedTabPageRTBEX.SelectedTextToWikiMemo();
            }
        }
        
        public void WikiWordJumper()
        {
            if(this.TabCount!=0 && SelectedTab != null)
            {
                SelectedTabPageRTBEX.WikiWordJumper();
            }
        }
    }
}
