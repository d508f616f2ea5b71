/*
 * Keeps the set of wiki memos: a memo joins when the first line of its text is {title}. Dic maps
 * each title to its memo, while an inner ListViewEX, reduced to its text column, displays them.
 * Adding, renaming and removing keep Dic, the memo's IsWiki and WikiTitle, and the list in step,
 * and a rename also rewrites the memo's first line. The list's view and edit events are passed
 * straight on. SaveWiki writes each memo's FileName to wiki.ini and LoadWiki reads those names
 * back as a set; form1 must be assigned before the context menu or RemoveSelectedMemosFromWiki is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO;

namespace memoma
{
    // イベント処理のためのデリゲート
    public delegate void MemoEvent(object sender, MemoEventArgs e);

    public class Wiki : UserControl
    {
        public Form1 form1 = null;
        /// <summary>
        /// Map from title to memo. Titles are unique, and the add and rename paths set IsWiki and a
        /// WikiTitle equal to the key.
        /// </summary>
        public Dictionary<string, Memo> Dic = null;
        /// <summary>
        /// Computed from Program.IniDataFolderPath when the control is constructed.
        /// </summary>
        private string IniFileName = Path.Combine(Program.IniDataFolderPath, "wiki.ini");
        private ListViewEX listViewEX1;
        private System.ComponentModel.IContainer components;

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 新規Wikiメモ追加ToolStripMenuItem;
        private ToolStripMenuItem 選択WikiメモをWikiから外すToolStripMenuItem;
        private ToolStripMenuItem 選択Wikiメモを選択リストに追加ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 選択WikiメモをリネームToolStripMenuItem;

        public event MemoEvent ItemSelectedForView = delegate { };
        public event MemoEvent ItemSelectedForEdit = delegate { };

        private MemoDB listedMemoDB
        {
            get
            {
                return listViewEX1.listedMemoDB;
            }
        }

        /// <summary>
        /// Returns a new MemoDB on each access, in dictionary enumeration order rather than the
        /// list's display order.
        /// </summary>
        public MemoDB WikiMemos
        {
            get
            {
                MemoDB mdb = new MemoDB();
                mdb.Memos.AddRange(Dic.Values);
                return mdb;
            }
        }

        // コンストラクタ
        //------------
        #region コンストラクタ
        public Wiki()
        {
            InitializeComponent();
            listViewEX1.SetNoTimeNoLength();
            listViewEX1.ItemSelectedForEdit += new MemoEvent(listViewEX1_ItemSelectedForEdit);
            listViewEX1.ItemSelectedForView += new MemoEvent(listViewEX1_ItemSelectedForView);
            Dic = new Dictionary<string, Memo>();
        }
        #endregion

        public void FocusListView()
        {
            listViewEX1.Focus();
        }

        private void listViewEX1_ItemSelectedForView(object sender, MemoEventArgs e)
        {
            ItemSelectedForView(sender, e);
        }

        private void listViewEX1_ItemSelectedForEdit(object sender, MemoEventArgs e)
        {
            ItemSelectedForEdit(sender, e);
        }

        // Wikiにメモを追加
        //----------------
        #region Wikiにメモを追加
        public void AddMemo(Memo m)
        {
            // A memo without a valid {title} first line is ignored silently. A duplicate title is
            // refused with a message and the memo is left unchanged.
            string title = GetTitle(m);
            
            if (title == "")
            {
                return;
            }
            
            if (Dic.ContainsKey(title))
            {
                MessageBox.Show("すでに同名の Wiki メモがあります");
                return;
            }
            
            Dic.Add(title, m);
            m.IsWiki = true;
            m.WikiTitle = title;
            listViewEX1.AddMemo(m);
        }
        #endregion

        // リネーム
        //------------------
        #region リネーム
        public MemoDB SelectedWikiMemoDB
        {
            get
            {
                return listViewEX1.SelectedMemoDB;
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when nothing is selected.
        /// </summary>
        public List<string> SelectedWikiMemoTitles
        {
            get
            {
                List<string> titles = new List<string>();
                if (SelectedWikiMemoDB == null) return titles;
                if (SelectedWikiMemoDB.Count == 0) return titles;

                foreach (Memo m in SelectedWikiMemoDB.Memos)
                    titles.Add(m.WikiTitle);

                return titles;
            }
        }

        /// <summary>
        /// The titles are collected as strings first, so each rename, which changes Dic, does not
        /// affect what is being iterated. One input dialog opens for each selected memo.
        /// </summary>
        public void RenameSelectedWikiMemos()
        {
            foreach (string s in SelectedWikiMemoTitles)
                RenameOneWikiMemo(s);
        }

        public void RenameOneWikiMemo(string oldWikiTitle)
        {
            FormInputString frm = new FormInputString();
            frm.InputText = oldWikiTitle;
            if (frm.Show("新しい Wiki メモのタイトルを入力") != DialogResult.OK)
                return;

            string newTitle = frm.InputText;
            RenameWikiMemoCore(oldWikiTitle, newTitle);
        }

        /// <summary>
        /// Checks run in this order: an unknown old title does nothing, an empty or invalid new
        /// title is refused with a message, and a title already used by another memo is refused
        /// with a message. Keeping the same title passes the checks and still rewrites the first
        /// line.
        /// </summary>
        public void RenameWikiMemoCore(string oldWikiTitle, string newWikiTitle)
        {
            if (!Dic.ContainsKey(oldWikiTitle)) return;

            if (newWikiTitle == "" || !CheckTitleInside(newWikiTitle))
            {
                MessageBox.Show("Wiki メモのタイトルに空白と [,],{,} は使えません");
                return;
            }

            if (newWikiTitle != oldWikiTitle && Dic.ContainsKey(newWikiTitle))
            {
                MessageBox.Show("すでに同名の Wiki メモがあります");
                return;
            }

            // Remove followed by Add moves the memo to its new key. When the old and new titles
            // are equal, removing first avoids a duplicate-key exception.
            Memo m = Dic[oldWikiTitle];
            Dic.Remove(oldWikiTitle);
            Dic.Add(newWikiTitle, m);

            m.WikiTitle = newWikiTitle;

            // Builds the new header in the same {title} form that GetTitle parses and hands it,
            // together with the current text, to Tool.swapTheFirstLine. The result becomes Text,
            // and OverWright is then called on the memo.
            m.Text = Tool.swapTheFirstLine(m.text, "{" + newWikiTitle + "}");
            m.OverWright();
            
            this.listViewEX1.Refresh();

        }

        #endregion

        // Wikiからメモを外す
        //------------------
        #region Wikiからメモを外す
        public void RemoveSelectedMemosFromWiki()
        {
            // 確認ダイアログ表示

            if (listViewEX1.SelectedMemoDB == null || listViewEX1.SelectedMemoDB.Count == 0) return;

            // The default button is No (Button2), so pressing Enter cancels.
            DialogResult res;
            res = MessageBox.Show("選択WikiメモをWikiから外します。" +
                                   "\n\n" + "続行しますか ?", "確認",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button2);
            if (res != DialogResult.Yes)
                return;

            // Wikiから外す

            foreach (Memo m in listViewEX1.SelectedMemoDB.Memos)
            {
                Dic.Remove(m.WikiTitle);
                m.IsWiki = false;
                m.WikiTitle = "";
            }

            // The selection is copied before anything is removed, because SelectedMemoDB is
            // rebuilt from the selected rows on each access. Each RemoveMemo changes the row
            // count, and with it which memo each row maps to.
            MemoDB mdb = new MemoDB();
            mdb.Memos.AddRange(listViewEX1.SelectedMemoDB.Memos);

            foreach (Memo m in mdb.Memos)
            {
                listViewEX1.RemoveMemo(m);
            }

            form1.UpdateTabList();   // wiki リストの表示を更新
            form1.UpdateTabRTBEX();  // 右の RTB の更新
        }

        /// <summary>
        /// Does the same unregistering without confirmation and without updating form1. A null memo
        /// is ignored.
        /// </summary>
        public void RemoveMemoFromWikiSimple(Memo m)
        {
            if (m == null) return;
            
            Dic.Remove(m.WikiTitle);
            m.IsWiki = false;
            m.WikiTitle = "";
            listViewEX1.RemoveMemo(m);

        }

        #endregion

        // タイトルの決定
        //---------------
        #region タイトルの決定

        public static bool CheckTitleInside(string s)
        {
            // Rejects square brackets, braces, ASCII and full-width spaces, and newlines. An empty
            // string passes.
            List<char> chars = new List<char> { '[', ']', '{', '}', ' ', '　', '\n' };

            foreach (char c in chars)
                if (s.Contains(c)) return false;

            return true;

        }

        /// <summary>
        /// A text of {Home} followed by a newline and body gives the title Home. A first line of
        /// {my page} fails because of the space. A text of two characters or fewer, such as {},
        /// gives "", and a longer text starting with {} also ends as "", which AddMemo treats as no
        /// title.
        /// </summary>
        public static string GetTitle(Memo m)
        {
            if (m == null) return "";
            if (m.text.Length <= 2) return "";

            string s = m.text.Split('\n')[0];
            if (s.Length == 0) return "";
            if ((s[0] != '{') || (s[s.Length - 1] != '}')) return "";

            s = s.Substring(1, s.Length - 2);
            if (!CheckTitleInside(s)) return "";

            return s;

        }

        #endregion

        // 更新
        //-------------------
        #region 更新

        public void RefreshWiki()
        {
            listViewEX1.Refresh();
        }

        // Wiki 検索
        //-------------------
        public Memo FindWikiMemo(string key)
        {
            // Returns null for an unknown title. A null key throws from ContainsKey.
            Memo m = null;
            if (Dic.ContainsKey(key))
            {
                m = Dic[key];
            }

            return m;
        }
        
        #endregion

        // ファイル入出力
        //-------------------
        #region ファイル入出力
        public void SaveWiki()
        {
            // Creates the folder if it is missing, then overwrites wiki.ini with one memo FileName
            // per line, in dictionary order.
            if (!Directory.Exists(Program.IniDataFolderPath))
                Directory.CreateDirectory(Program.IniDataFolderPath);

            using (StreamWriter sw = new StreamWriter(IniFileName))
            {
                foreach (KeyValuePair<string, Memo> item in Dic)
                {
                    sw.WriteLine(item.Value.FileName);
                }
            }
        }

        public Set<string> LoadWiki()
        {
            // A missing folder or file yields an empty set. Every line read, including empty ones,
            // is added as a file name.
            Set<string> fileWiki = new Set<string>();

            if (!Directory.Exists(Program.IniDataFolderPath))
                return fileWiki;

            if (!File.Exists(IniFileName))
                return fileWiki;
            
            using (StreamReader sr = new StreamReader(IniFileName))
            {
                
                while (sr.Peek() != -1)
                {
                    string fileName = sr.ReadLine();
                    fileWiki.Add(fileName);
                }
                return fileWiki;
            }
        }
        #endregion

        #region コンポーネントデザイナで生成されたコード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MemoDB m = new MemoDB();
            this.listViewEX1 = new memoma.ListViewEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新規Wikiメモ追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択WikiメモをWikiから外すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択WikiメモをリネームToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewEX1
            // 
            this.listViewEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEX1.FullRowSelect = true;
            this.listViewEX1.HideSelection = false;
            this.listViewEX1.ListedMemoDB = m;
            this.listViewEX1.Location = new System.Drawing.Point(0, 0);
            this.listViewEX1.Name = "listViewEX1";
            this.listViewEX1.SelectedMemoTop = null;
            this.listViewEX1.Size = new System.Drawing.Size(221, 212);
            this.listViewEX1.TabIndex = 0;
            this.listViewEX1.UseCompatibleStateImageBehavior = false;
            this.listViewEX1.View = System.Windows.Forms.View.Details;
            this.listViewEX1.VirtualMode = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規Wikiメモ追加ToolStripMenuItem,
            this.選択WikiメモをリネームToolStripMenuItem,
            this.選択WikiメモをWikiから外すToolStripMenuItem,
            this.toolStripSeparator1,
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(248, 120);
            // 
            // 新規Wikiメモ追加ToolStripMenuItem
            // 
            this.新規Wikiメモ追加ToolStripMenuItem.Name = "新規Wikiメモ追加ToolStripMenuItem";
            this.新規Wikiメモ追加ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.新規Wikiメモ追加ToolStripMenuItem.Text = "新規 Wiki メモ追加";
            this.新規Wikiメモ追加ToolStripMenuItem.Click += new System.EventHandler(this.新規Wikiメモ追加ToolStripMenuItem_Click);
            // 
            // 選択WikiメモをWikiから外すToolStripMenuItem
            // 
            this.選択WikiメモをWikiから外すToolStripMenuItem.Name = "選択WikiメモをWikiから外すToolStripMenuItem";
            this.選択WikiメモをWikiから外すToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.選択WikiメモをWikiから外すToolStripMenuItem.Text = "選択 Wiki メモを Wiki から外す";
            this.選択WikiメモをWikiから外すToolStripMenuItem.Click += new System.EventHandler(this.選択WikiメモをWikiから外すToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // 選択Wikiメモを選択リストに追加ToolStripMenuItem
            // 
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Name = "選択Wikiメモを選択リストに追加ToolStripMenuItem";
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Text = "選択 Wiki メモを選択リストタブに追加";
            this.選択Wikiメモを選択リストに追加ToolStripMenuItem.Click += new System.EventHandler(this.選択Wikiメモを選択リストに追加ToolStripMenuItem_Click);
            // 
            // 選択WikiメモをリネームToolStripMenuItem
            // 
            this.選択WikiメモをリネームToolStripMenuItem.Name = "選択WikiメモをリネームToolStripMenuItem";
            this.選択WikiメモをリネームToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.選択WikiメモをリネームToolStripMenuItem.Text = "選択 Wiki メモをリネーム";
            this.選択WikiメモをリネームToolStripMenuItem.Click += new System.EventHandler(this.選択WikiメモをリネームToolStripMenuItem_Click);
            // 
            // Wiki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.listViewEX1);
            this.Name = "Wiki";
            this.Size = new System.Drawing.Size(221, 212);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 選択メニュー機能

        /// <summary>
        /// The menu handlers call into form1, which must be set by then.
        /// </summary>
        private void 新規Wikiメモ追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form1.AddNewWikiMemo();
        }

        private void 選択WikiメモをWikiから外すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSelectedMemosFromWiki();
        }

        private void 選択Wikiメモを選択リストに追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectedWikiMemoToList();
        }

        public void AddSelectedWikiMemoToList()
        {
            // SelectedWikiMemoDB is null when nothing is selected, and it is passed on as is.
            form1.AddMemoToSelectedList(SelectedWikiMemoDB);
        }


        private void 選択WikiメモをリネームToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RenameSelectedWikiMemos();
        }
        #endregion

    }
}
