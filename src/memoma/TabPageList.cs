/*
 * A tab page that lists memos in a ListViewEX and keeps a caption saying what the list is for: a
 * numbered editor slot, a search or viewer result, or the history. The list view's selection and
 * number-key events are re-raised as this tab's own events, so the owner decides which code
 * handles a chosen memo. Each caption part (type, name, number key, lock, search words) rebuilds
 * the title by reassigning TabType. SaveDataEach writes these settings and the listed memo file
 * names as lines. Deletion, tab-name prefixing, dividing and combining act on the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace memoma
{
    public class TabPageList : TabPage
    {
        #region メンバ
        /// <summary>
        /// Created in the constructor, not by InitializeComponent; all list operations in this
        /// class delegate to it.
        /// </summary>
        private ListViewEX listViewEX;                // 選択切替は手修正。
        private System.ComponentModel.IContainer components;

        public Form1 form1;

        public event ListViewSelectedIndexChanged OnListViewSelectedIndexChanged = delegate { };
        /// <summary>
        /// Separate view and edit events let the owner route a selected memo to a viewer or an
        /// editor depending on how this tab is used.
        /// </summary>
        public event MemoEvent ItemSelectedForView = delegate { };    // 何の表示に使われているかで、誰が選択メモを処理するかを振り分ける。
        public event MemoEvent ItemSelectedForEdit = delegate { };
        public event MemoDBEvent NumberKeyClicked = delegate { };
        public event MemoEvent MemoChanged = delegate { };
        /// <summary>
        /// Shortcut to the program-wide memo collection, from which deleted memos are removed.
        /// </summary>
        public MemoDB All { get { return Program.All; } }

        public enum TabPageListType {Editor,Searcher,Viewer,Recent}
        private TabPageListType tabType;
        private bool _locked;
        /// <summary>
        /// Setting the lock reassigns TabType so the caption gains or loses its leading "#".
        /// </summary>
        public bool Locked {
            get {
                return _locked;
            }
            set {
                _locked = value;
                TabType = TabType;
            }
        }
        /// <summary>
        /// String form used for saving. Any value other than "true" clears the lock; the setter
        /// stores the flag only and does not rebuild the caption.
        /// </summary>
        public string LockedText {
            get {
                if (_locked) return "true";
                return "false";
            }
            set {
                if (value == "true") {
                    _locked = true;
                } else { 
                    _locked = false;
                }
            }
        }

        #region TabSearchセット用規定変数
        public string tabText;
        private List<string> searchStrings = new List<string>();
        public List<string> SearchStrings {
            get {
                return searchStrings;
            }
            set {
                searchStrings = value;
            }
        }

        /// <summary>
        /// The getter joins the words with a trailing backslash after each one, so ["a","b"]
        /// becomes a\b\. The setter splits on backslashes, drops empty pieces and appends them to
        /// the existing list rather than replacing it.
        /// </summary>
        public string SearchStringsSequence {
            get {
                StringBuilder sbsearchStrings = new StringBuilder();
                foreach (string s in searchStrings) { sbsearchStrings.Append(s + @"\"); }
                return sbsearchStrings.ToString();
            }
            set {
                SearchStrings.AddRange(value.Split(new char[]{'\\'},StringSplitOptions.RemoveEmptyEntries));
            }
        }
        #endregion

        public ShortCutKey _numKey = new ShortCutKey();
        /// <summary>
        /// Replacing the number key rebuilds the caption through TabType.
        /// </summary>
        public ShortCutKey NumKey {
            get {
                return _numKey;
            }
            set {
                _numKey = value;
                TabType = TabType;
            }
        }

        public string TabText {
            get {
                return tabText;
            }
            set {
                tabText = value;
                TabType = TabType;
            }
        }

        public TabPageListType TabType {
            get { return tabType; }
            set {
                tabType = value;
                string conColon = "";
                // The colon separator only appears when a number key is set, so an unnumbered
                // editor tab reads "編集 " followed by the name.
                if (NumKey.Text != "") conColon = ": ";
                switch (tabType) {
                    case TabPageListType.Editor:
                        Text = "編集 " + NumKey.Text + conColon + TabText;
                        break;
                    case TabPageListType.Searcher:
                        Text = "検索 " + searchStringsToTitleString();
                        NumKey.Number = -1;
                        break;
                    case TabPageListType.Viewer:
                        Text = "閲覧 " + searchStringsToTitleString();
                        NumKey.Number = -1;
                        break;
                    case TabPageListType.Recent:
                        Text = "履歴 ";
                        NumKey.Number = -1;
                        break;
                    default:
                        break;
                }
                if(Locked) Text = "#" + Text;
            }
        }

        /// <summary>
        /// Round-trips the tab type as text for saving. The getter returns "Error" for an unknown
        /// enum value; the setter ignores unrecognised strings and leaves the type unchanged.
        /// </summary>
        public string TabTypeString {
            get {
                switch (tabType) {
                    case TabPageListType.Editor:
                        return "Editor";
                    case TabPageListType.Recent:
                        return "Recent";
                    case TabPageListType.Searcher:
                        return "Searcher";
                    case TabPageListType.Viewer:
                        return "Viewer";
                    default:
                        return "Error";
                }
            }
            set {
                if (value == "Editor")
                    TabType = TabPageListType.Editor;
                if (value == "Recent")
                    TabType = TabPageListType.Recent;
                if (value == "Searcher")
                    TabType = TabPageListType.Searcher;
                if (value == "Viewer")
                    TabType = TabPageListType.Viewer;
            }
        }

        /// <summary>
        /// 検索tabタイトルセット。
        /// </summary>
        /// <returns></returns>
        private string searchStringsToTitleString() {
            StringBuilder sb = new StringBuilder();
            foreach (string s in searchStrings) {
                sb.Append("[" + s + "]");
            }
            sb.Append("(" + ListedMemoDB.Count.ToString() + ")");
            return sb.ToString();
        }
        #endregion


        #region コンストラクタ
        /// <summary>
        /// Builds the list view in details mode, filling the tab, with full-row selection that
        /// stays visible when focus leaves. The tab shares the program-wide list context menu.
        /// </summary>
        public TabPageList() {
            InitializeComponent();

            listViewEX = new ListViewEX();
            listViewEX.View = View.Details;
            listViewEX.Dock = DockStyle.Fill;
            listViewEX.HideSelection = false;
            listViewEX.FullRowSelect = true;

            listViewEX.ItemSelectedForView += new MemoEvent(listViewEX_ItemSelectedForView);
            listViewEX.ItemSelectedForEdit += new MemoEvent(listViewEX_ItemSelectedForEdit);
            listViewEX.NumberKeyClicked += new MemoDBEvent(listViewEX_NumberKeyClicked);
            listViewEX.ListSizeChanged += new ListSizeChangedEvent(listViewEX_ListSizeChanged);

            ColumnHeader header = new ColumnHeader();
            header.Text = "text";
            this.Controls.Add(listViewEX);

            this.ContextMenuStrip = Program.ListInnerContextMenuStrip;
        }

        /// <summary>
        /// The list length appears in search and viewer captions, so the caption is rebuilt
        /// whenever the list size changes.
        /// </summary>
        void listViewEX_ListSizeChanged(object sender, int size) {
            TabType = TabType;
        }

        void listViewEX_NumberKeyClicked(object sender, MemoDBEventArgs e) {
            NumberKeyClicked(sender, e);
        }

        /// <summary>
        /// Only editor tabs can be renamed. The dialog is prefilled with the current name, and its
        /// prompt shows the current number and name when a key is set.
        /// </summary>
        public void RenameTab(FormInputString fs) {
            if (TabType != TabPageListType.Editor) return;
            string conTopOfDialogString = "";
            if (NumKey.Number >= 0) {
                conTopOfDialogString = "(編集 " + NumKey.Text + ": " + TabText + ")";
            }
            fs.InputText = TabText;
            if (fs.Show("タブ名を入力 " + conTopOfDialogString) == DialogResult.OK) {
                // Assigning TabText rebuilds the caption. Clearing the input afterwards leaves the
                // shared dialog empty for its next use; on cancel the prefilled name stays in it.
                TabText = fs.InputText;
                fs.InputText = "";
            }
        }

        void listViewEX_ItemSelectedForEdit(object sender, MemoEventArgs e) {
            ItemSelectedForEdit(sender, e);
        }

        void listViewEX_ItemSelectedForView(object sender, MemoEventArgs e) {
            ItemSelectedForView(sender, e);
        }

        public TabPageList(MemoDB mdb) : this() {
            SetMemos(mdb);
        }

        public void AddMemo(Memo m) {
            listViewEX.AddMemo(m);
        }

        public void SetMemos(MemoDB mdb) {
            listViewEX.SetMemos(mdb);
        }

        public void RemoveSelectedMemos() {
            listViewEX.RemoveSelectedMemos();
        }

        public void ClearListedMemo() {
            listViewEX.ClearListedMemos();
        }

        public void UpdateSelectedMemoTop(string text) {
            listViewEX.UpdateSelectedMemoTop(text);
        }

        /// <summary>
        /// The history tab needs its own refresh path; every other type uses the normal list-view
        /// refresh.
        /// </summary>
        public void RefreshListView() {
            if (tabType == TabPageListType.Recent) {
                listViewEX.RefreshRecent();
            } else {
                listViewEX.Refresh();
            }
        }

        public MemoDB ListedMemoDB {
            get {
                return listViewEX.ListedMemoDB;
            }
        }
        public MemoDB SelectedMemoDB {
            get {
                return listViewEX.SelectedMemoDB;
            }
        }
        public Memo SelectedMemoTop {
            get {
                return listViewEX.SelectedMemoTop;
            }
            set {
                listViewEX.SelectedMemoTop = value;
            }
        }

        public void FocusListViewEX() { listViewEX.Focus(); }

        /// <summary>
        /// Serialises the tab as lines in a fixed order: type, search-word sequence, tab name,
        /// number-key text, lock text, then one memo file name per listed memo, ending with an
        /// [END] line. Anything that reads this back depends on that order.
        /// </summary>
        public string SaveDataEach() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(TabTypeString);
            sb.AppendLine(SearchStringsSequence);
            sb.AppendLine(TabText);
            sb.AppendLine(NumKey.Text);
            sb.AppendLine(LockedText);
            foreach (Memo m in listViewEX.listedMemoDB.Memos) {
                sb.AppendLine(m.FileName);
            }
            sb.AppendLine("[END]");
            return sb.ToString();

        }



        /// <summary>
        /// 選択メモ達を削除する。削除したメモ達を返す。
        /// </summary>
        /// <param name="lockedMemos"></param>
        public MemoDB DeleteSelectedMemos(MemoDB lockedMemos) {
            if (SelectedMemoDB == null) { return null; }

            MemoDB delableDB = new MemoDB();
            // Copies the selection first, because removing memos from the list view changes the
            // selection being iterated.
            List<Memo> selectedMemos = new List<Memo>(SelectedMemoDB.Memos);
            foreach (Memo sm in selectedMemos) {
                // Memos in lockedMemos are skipped and stay in the list. Every other selected memo
                // has its file moved from the text folder to the recycle folder and is removed
                // from the global collection and from this list.
                if (!lockedMemos.Memos.Contains(sm)) {
                    sm.MoveMemoFile(Program.TextDataFolderPath, Program.RecycleDataFolderPath);
                    All.Remove(sm);
                    listViewEX.RemoveMemo(sm);
                    delableDB.Add(sm);
                }
            }

            listViewEX.SelectedIndices.Clear();

            return delableDB;
        }

        /// <summary>
        /// Prefixes the tab name and a space to each selected memo, e.g. tab "work" and memo "call"
        /// give "work call". Each memo is written to its file and announced through MemoChanged.
        /// </summary>
        public void InsertTabNameOfSelectedMemos() {
            foreach (Memo m in SelectedMemoDB.Memos) {
                m.Text = TabText + " " + m.Text;
                m.OverWright();
                MemoEventArgs arg = new MemoEventArgs();
                arg.memo = m;
                MemoChanged(this, arg);
            }
        }
        /// <summary>
        /// Same prefixing as for the selection, applied to every listed memo.
        /// </summary>
        public void InsertTabNameOfAllMemos() {
            foreach (Memo m in listViewEX.listedMemoDB.Memos) {
                m.Text = TabText + " " + m.Text;
                m.OverWright();
                MemoEventArgs arg = new MemoEventArgs();
                arg.memo = m;
                MemoChanged(this, arg);

            }
        }

        public void RemoveMemo(Memo m) {

            listViewEX.RemoveMemo(m);
        }

        /// <summary>
        /// 選択メモ達のコピーを複数に分割する。
        /// </summary>
        /// <param name="separator">分割文字</param>
        /// <param name="lockedMemo"></param>
        public MemoDB DivideMemo(string separator, MemoDB lockedMemo) {
            return listViewEX.DivideMemo(separator,lockedMemo);
        }

        /// <summary>
        /// 選択メモ達のコピーを全て結合した文章を元に新たなメモを作成。結合不可能ならfalse。
        /// </summary>
        /// <param name="separator">結合文字</param>
        /// <param name="lockedMemo"></param>
        public bool Combine(string separator, MemoDB lockedMemo) {
            return listViewEX.Combine(separator, lockedMemo);
        }


        #endregion

        /// <summary>
        /// Layout setup only; the real child control is added in the constructor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // TabPageList
            // 
            this.ResumeLayout(false);

        }

        public void AutoResizeColumnEX() {
            listViewEX.AutoResizeColumnEX();
        }
    }
}
