/*
 * A tab page that edits or views one Memo through a RichTextBoxEX. The memo setter subscribes to
 * the memo's text-change event and reloads the box, while the box's TextChanged handler copies
 * edits back into the memo, refreshes the caption and raises OnMemoChanged; equality checks on
 * both sides stop the updates from looping. The caption is built from the memo text, number key
 * and the edited, wiki, book and lock flags. For wiki memos the first line is kept as the braced
 * wiki title and highlighted, and every [[keyword]] from Program.WikiDic is colored blue. Number
 * keys move selected text out through the CutText event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace memoma
{
    public class TabPageRTBEX : TabPage
    {
        /// <summary>
        /// Set by edits and number-key cuts and cleared by OverWrightMemo; shown as a trailing " *"
        /// in the caption.
        /// </summary>
        public bool IsEditedAfterSavingMemo;
        /// <summary>
        /// Set while a memo is being bound and cleared by the next text change.
        /// </summary>
        private bool IsInitChangeOfMemo;
        public ShortCutKey NumKey = new ShortCutKey();

        #region プロパティ

        public event MemoChanged OnMemoChanged = delegate { };

        private string _tabName = "";

        private bool _locked;
        public bool Locked {
            get {
                return _locked;
            }
            set{
                _locked = value;
                TabName = TabName;
            }
        }
        /// <summary>
        /// Unlike Locked, any string other than "true" unlocks here, and the caption is rebuilt in
        /// both cases.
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
                TabName = TabName;
            }
        }

        private bool isViewer;
        /// <summary>
        /// Only true has an effect on the box: it is made read-only and the caption becomes "閲覧".
        /// Setting false just clears the flag.
        /// </summary>
        public bool IsViewer {
            get { return isViewer; }
            set {
                isViewer = value;
                if (isViewer) {
                    richTextBoxEX.ReadOnly = true;
                    TabName = TabName;
                }
            }
        }

        public void TabNameUpdater() {
            TabName = TabName;
        }

        /// <summary>
        /// Example: key text "2", a locked wiki memo reading "hello" with unsaved edits becomes "2:
        /// #[Wiki]: hello *". The prefixes are applied in the order edited, wiki, book, lock,
        /// number, so the number always ends up leftmost. A memo must be bound, because its flags
        /// are read. The caption is only assigned when it differs.
        /// </summary>
        public string TabName {
            get { return _tabName; }
            set {
                string con = "";
                _tabName = value;
                if (IsViewer) {
                    Text = con =  "閲覧";
                    return;
                }
                string connum;
                if (NumKey.Number == -1) connum = "";
                else connum = NumKey.Text + ": ";

                con = get20(_tabName);

                if (IsEditedAfterSavingMemo) con += " *";
                if (memo.IsWiki) con = "[Wiki]: " + con;
                if (memo.IsInBook) con = "■" + con;
                if (Locked) con = "#" + con;
                con = connum + con;
                if(Text != con){
                    Text = con;
                }
            }
        }
        /// <summary>
        /// Cuts to the first 20 characters and then removes "\n", so a name with newlines comes out
        /// shorter than 20.
        /// </summary>
        private string get20(string s) {
             if (s.Length >= 20) {
                 s = s.Substring(0, 20);
                 s = s.Replace("\n", "");
                return s;
             } else {
                 s = s.Replace("\n", "");
                return s;
            }
        }
        private Memo _memo;
        public Memo memo {
            get { return _memo; }
            // Detaching the old memo's handler before attaching the new one keeps a replaced memo
            // from pushing its text into this box. UpdateRTB then loads the text, or disables the
            // box when the memo is null.
            set {
                if (_memo != null) _memo.MemoTextChanged -= new MemoTextEventDelegate(memo_MemoTextChanged);
                _memo = value;
                if (_memo != null) _memo.MemoTextChanged += new MemoTextEventDelegate(memo_MemoTextChanged);
                UpdateRTB();
            }
        }

        public string TextRTB
        {
            get { return richTextBoxEX.Text; }
            // A null value is ignored. Writing the box also fires its TextChanged handler, which
            // syncs the memo again.
            set {
                if (value == null) return;

                richTextBoxEX.Text = value;
                memo.Text = value;
            }
        }
        #endregion

        #region イヴェント・delegate
        public event StringEvent CutText = delegate { };
        public event StringEvent WikiKeyWordClicked = delegate { };
        #endregion

        #region 部品
        private RichTextBoxEX richTextBoxEX;
        public ContextMenuStrip contextMenuStrip;
        #endregion

        #region コンストラクタ
        public TabPageRTBEX()
        {
            InitializeComponent();
            richTextBoxEX = new RichTextBoxEX();
            richTextBoxEX.TextChanged += new EventHandler(richTextBoxEX_TextChanged);
            Controls.Add(richTextBoxEX);
            richTextBoxEX.KeyDown += new KeyEventHandler(richTextBoxEX_KeyDown);
            richTextBoxEX.Dock = DockStyle.Fill;
            richTextBoxEX.WikiKeyWordClicked += new StringEvent(richTextBoxEX_WikiKeyWordClicked);
            richTextBoxEX.Leave+=new EventHandler(richTextBoxEX_Leave);
            richTextBoxEX.parentTPR = this;
        }

        void memo_MemoTextChanged(Memo m) {
            // Skipping equal text avoids a feedback loop with the box's TextChanged handler, which
            // writes back to the memo.
            if (m.text == richTextBoxEX.Text) { return; }
            richTextBoxEX.Text = m.text;
        }

        /// <summary>
        /// Leaving the editor counts as a change point, so listeners are told about the memo.
        /// </summary>
        void richTextBoxEX_Leave(object sender, EventArgs e) {
            if (memo != null) {
                MemoEventArgs a = new MemoEventArgs();
                a.memo = memo;
                OnMemoChanged(sender, a);
                
            }
        }

        void richTextBoxEX_WikiKeyWordClicked(object sender, StringEventArgs e) {
            WikiKeyWordClicked(sender, e);
        }
        /// <summary>
        /// この中に入っているテキストを受け取ったキーで保存
        /// </summary>
        /// <param name="e"></param>
        public void NumCut(KeyEventArgs e) {
            StringEventArgs sea = new StringEventArgs();
            sea.Text = richTextBoxEX.SelectedText;
            if (richTextBoxEX.SelectedText == "") {
                return;
            }

            ShortCutKey sk = new ShortCutKey();
            sk.Key = e.KeyCode;
            if (NumKey.Key == sk.Key) { return; }
            IsEditedAfterSavingMemo = true;

            sea.key = new KeyEventArgs(sk.Key);
            richTextBoxEX.SelectedText = "";
            CutText(richTextBoxEX, sea);
        }

        /// <summary>
        /// Asks for a digit instead of a key press. A ShortCutKey whose Number stays -1 after
        /// parsing means the input was not a valid digit, and nothing happens.
        /// </summary>
        public void NumCutEasy() {
            FormInputString fs = new FormInputString();
            fs.InputText = "";
            if (fs.Show("番号を入力[0-9]") != DialogResult.OK) { return; }
            ShortCutKey sk = new ShortCutKey();
            sk.Text = fs.InputText;
            if (sk.Number == -1) {return;}
            fs.InputText = "";
            KeyEventArgs a = new KeyEventArgs(sk.Key);
            NumCut(a);
        }
        void richTextBoxEX_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl plus a top-row digit, or a numpad digit with no modifier needed, triggers a cut
            // to that number.
            if ((Keys.D0 <= e.KeyCode && e.KeyCode <= Keys.D9 && e.Control) || (Keys.NumPad0 <= e.KeyCode && e.KeyCode <= Keys.NumPad9)) {
                if (richTextBoxEX.SelectedText != "") e.SuppressKeyPress = true; // 選択テキストを移すときは数字を入力しない
                NumCut(e);
            }
            // Return, Space and Tab count as change points and notify listeners even without a
            // cut.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space || e.KeyCode == Keys.Tab) {
                MemoEventArgs mea = new MemoEventArgs();
                mea.memo = memo;
                OnMemoChanged(sender, mea);
            }
        }

        public TabPageRTBEX(Memo m)
            : this()
        {
            // The flag is set before the memo is bound, because binding loads the text and fires
            // TextChanged.
            IsInitChangeOfMemo = true;
            memo = m;
            TabName = memo.Text;
        }
        /// <summary>
        /// RTBとデータの繋がりを再設定する。
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public TabPageRTBEX ResetTab(Memo m)
        {
            IsInitChangeOfMemo = true;
            memo = m;

            SetWikiColorNoCondition();
            
            return this;
        }
        #endregion

        #region Wikiリンク 色設定
        public void SelectLastPointInRTBEX() { richTextBoxEX.Select(richTextBoxEX.Text.Length, 0); }
        public void SelectFirstPointInRTBEX() { richTextBoxEX.Select(0, 0); }
        public void FocusRTBEX() { richTextBoxEX.Focus(); }


        /// <summary>
        /// 高いデザイン注意。答えは1対のみ。
        /// </summary>
        public void SetWikiColor() {
            TabNameUpdater();
            if (IsInWiki) {
                if (richTextBoxEX.Text.Length == 0) return;
                if (richTextBoxEX.Lines.Length > 1 && richTextBoxEX.SelectionStart > richTextBoxEX.Text.IndexOf('\n')) return;
                SetWikiColorNoCondition();
            } else {
                SetNonWikiColor();
            }
        }

        /// <summary>
        /// Points at the same box as richTextBoxEX; the coloring methods operate through it.
        /// </summary>
        RichTextBoxEX R;
        public void SetWikiColorNoCondition() {
            TabNameUpdater();
            if (IsInWiki) {
                if (richTextBoxEX.Text.Length == 0) return;
                int i = richTextBoxEX.SelectionStart;
                R = richTextBoxEX;
                R.Rtf = richTextBoxEX.Rtf;
                // Forces the first line to be "{WikiTitle}". Single-line text is replaced by the
                // title alone; otherwise the first line is swapped and each later line is re-added
                // with a line break.
                if (R.Text.Length == 0 || R.Lines[0] != "{" + memo.WikiTitle + "}") {
                    if (R.Lines.Length == 1) {
                        R.Text = "{" + memo.WikiTitle + "}";
                    } else {
                        StringBuilder sb = new StringBuilder();
                        for (int j = 1; j < R.Lines.Length; j++) { sb.AppendLine(R.Lines[j]); }
                        sb.Insert(0, "{" + memo.WikiTitle + "}\n");
                        R.Text = sb.ToString();
                    }
                }
                // The whole text gets a white background, or light gray in a viewer, and then the
                // title line alone is highlighted yellow. The caret saved earlier is restored
                // afterwards.
                R.SelectAll();
                if (IsViewer) {
                    R.SelectionBackColor = Color.LightGray;
                } else {
                    R.SelectionBackColor = Color.White;
                }
                R.Select(0, richTextBoxEX.Lines[0].Length);
                R.SelectionBackColor = Color.Yellow;
                richTextBoxEX.Rtf = R.Rtf;
                richTextBoxEX.Select(i, 0);

                SetWikiWordColorAll();
            } else {
                SetNonWikiColor();
            }
        }
        /// <summary>
        /// Resets the whole text to black on white, or on light gray in a viewer, keeping the caret
        /// position.
        /// </summary>
        private void SetNonWikiColor() {
            int i = richTextBoxEX.SelectionStart;
            R = richTextBoxEX;
            R.Rtf = richTextBoxEX.Rtf;
            R.SelectAll();
            if (IsViewer) {
                R.SelectionBackColor = Color.LightGray;
                R.SelectionColor = Color.Black;
            } else {
                R.SelectionBackColor = Color.White;
                R.SelectionColor = Color.Black;
            }
            richTextBoxEX.Rtf = R.Rtf;
            richTextBoxEX.SelectionStart = i;
        }
        /// <summary>
        /// Colors every keyword of the wiki dictionary in turn, then restores the caret.
        /// </summary>
        private void SetWikiWordColorAll() {
            int i = richTextBoxEX.SelectionStart;

            R = richTextBoxEX;
            foreach (string key in Program.WikiDic.Keys) SetWikiWordColorAll(key);
            
            richTextBoxEX.Select(i, 0);
        }

        /// <summary>
        /// Finds each "[[KW]]" and colors only the inner word. Example: KW "abc" in "x [[abc]]" is
        /// found at index 2, so characters 4 to 6 turn blue. Advancing i by one past each hit moves
        /// the search forward so it ends when IndexOf returns -1.
        /// </summary>
        private void SetWikiWordColorAll(string KW) {//パフォーマンスはいけてる方。以外と。
            string kw = "[[" + KW + "]]";
            int i = 0;

            R.Rtf = richTextBoxEX.Rtf;

            while (i != -1) {
                    i = R.Text.IndexOf(kw, i);
                    if (i >= 0) {
                        R.Select(i + 2, kw.Length - 4);
                        R.SelectionColor = Color.Blue;
                        i++;
                    }
                
            }
            richTextBoxEX.Rtf = R.Rtf;



        }

        #endregion

        private string previousText;
        private void richTextBoxEX_TextChanged(object sender, EventArgs e) {
            // Recoloring runs before the comparison, since it can fire this handler again without
            // changing the text.
            SetWikiColor();

            if (previousText == richTextBoxEX.Text) return;

            // On the first change after construction, the memo, caption and listeners are synced
            // and the text is stored as the baseline, without marking the tab edited.
            if (previousText == null) {
                previousText = richTextBoxEX.Text;
                memo.Text = richTextBoxEX.Text;
                TabName = richTextBoxEX.Text;
                MemoEventArgs mea = new MemoEventArgs();
                mea.memo = memo;
                OnMemoChanged(sender, mea);
                return;
            }
            memo.Text = richTextBoxEX.Text;
            IsEditedAfterSavingMemo = true;
            if (!IsInitChangeOfMemo) {
                TabName = richTextBoxEX.Text;
            } else {
                TabName = richTextBoxEX.Text;
                IsInitChangeOfMemo = false;
            }
            // Only growth of more than one character, such as a paste or a cut landing here,
            // notifies listeners. With a previous length of 10, a new length of 15 notifies and 11
            // does not; typed characters rely on the Return, Space and Tab handler.
            if (richTextBoxEX.TextLength - previousText.Length > 1) {
                MemoEventArgs p = new MemoEventArgs();
                p.memo = memo;
                OnMemoChanged(sender, p);
            }
            previousText = richTextBoxEX.Text;
        }

        /// <summary>
        /// メモが選択されてない場合は無効化する。
        /// </summary>
        public void UpdateRTB()
        {
            if(memo != null)
            {
                EnableRTB();
                richTextBoxEX.Text = memo.Text;
                SetWikiColor();
            }else{
                DisableRTB();
            }
        }

        public void DisableRTB()
        {
            richTextBoxEX.Enabled = false;
        }

        public void EnableRTB()
        {
            richTextBoxEX.Enabled = true;
        }

        private System.Windows.Forms.ToolStripMenuItem SaveMemoToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        #region デザイン
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SaveMemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveMemoToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // SaveMemoToolStripMenuItem
            // 
            this.SaveMemoToolStripMenuItem.Name = "SaveMemoToolStripMenuItem";
            this.SaveMemoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.SaveMemoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SaveMemoToolStripMenuItem.Text = "保存";
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Does nothing in a disabled or read-only box. Otherwise appends the text on its own line
        /// at the end, clearing any selection length first, and updates the memo and caption.
        /// </summary>
        public void InsertText(string text) {
            if (richTextBoxEX.Enabled && richTextBoxEX.ReadOnly == false) {
                richTextBoxEX.SelectionLength = 0;
                richTextBoxEX.Text += "\n" + text + "\n";
            memo.text = richTextBoxEX.Text;
                TabNameUpdater();
            }
        }



        /// <summary>
        /// Writes the memo to its file, clears the unsaved mark so the " *" goes away, and notifies
        /// listeners.
        /// </summary>
        internal void OverWrightMemo() {
            memo.OverWright();
            IsEditedAfterSavingMemo = false;
            TabName = richTextBoxEX.Text;
            MemoEventArgs mea = new MemoEventArgs();
            mea.memo = memo;
            OnMemoChanged(this, mea);
        }

        public void MoveCursorToEnd() {
            richTextBoxEX.Select(richTextBoxEX.TextLength, 0);
        }

        public void InsertTime() {
            richTextBoxEX.InsertTime();

        }



        /// <summary>
        /// False when no memo is bound, so the coloring code can call it before binding.
        /// </summary>
        public bool IsInWiki {
            get {
                return (memo == null) ? false : memo.IsWiki;
            }
        }


        /// <summary>
        /// Wikiページのタイトル化含
        /// </summary>
        public void SelectedTextToWikiMemo() { richTextBoxEX.SelectedTextToWikiMemo(); }
        public void WikiWordJumper() { richTextBoxEX.WikiWordJumper(); }


    }
}
