/*
 * Keeps one in-memory list of keywords, reads it line by line from keywords.ini and writes it back
 * whole, and shows it in a modal checked list whose picks come back as one space-joined string.
 * Search words come in through AddKeyWordMinor and go to the end of the list. A word typed into
 * the dialog's box and confirmed with Enter goes to the front of both the list and the shown
 * items. The window field is passed as the dialog owner.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// キーワード管理。登録キーワードと検索語を選んでエディタに入れる
    /// </summary>
    public class FormKeyWordManager : Form
    {
        public Form1 window = null;

        // 登録キーワードが前、検索語が後ろ
        private List<string> keyWords = new List<string>();

        private CheckedListBox checkedListBoxKeyWords;
        private TextBox textBoxNewKeyWord;
        private Button buttonOK;
        private Button buttonCancel;

        public FormKeyWordManager()
        {
            InitializeComponent();
        }

        private string IniFileName
        {
            get { return Path.Combine(Program.IniDataFolderPath, "keywords.ini"); }
        }

        /// <summary>
        /// 検索語を追加 (空、重複は追加しない)
        /// </summary>
        public void AddKeyWordMinor(string keyWord)
        {
            // This skips an empty line from keywords.ini and an empty search word alike, so the
            // list never holds "".
            if (keyWord == "" || keyWords.Contains(keyWord)) return;
            keyWords.Add(keyWord);
        }

        /// <summary>
        /// キーワードをモーダルで表示して、選ばれたキーワードを返す。キャンセルは null
        /// </summary>
        public string ShowDialogReturnKeyWords()
        {
            // The items are rebuilt from keyWords on every showing, so checks from an earlier
            // showing are dropped and each showing starts with nothing checked.
            checkedListBoxKeyWords.Items.Clear();
            checkedListBoxKeyWords.Items.AddRange(keyWords.ToArray());
            textBoxNewKeyWord.Clear();
            ActiveControl = textBoxNewKeyWord;

            // Cancel, Escape and closing the window all give null, while OK with nothing checked
            // gives "", so callers can tell the two apart.
            if (ShowDialog(window) != DialogResult.OK) return null;

            List<string> picked = new List<string>();
            foreach (object item in checkedListBoxKeyWords.CheckedItems)
            {
                picked.Add((string)item);
            }
            // CheckedItems follows list position, not click order. For example, with items "登録語",
            // "cats" and both checked, the result is "登録語 cats".
            return string.Join(" ", picked.ToArray());
        }

        // 入力欄で Enter: キーワードを登録して選ぶ
        private void textBoxNewKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Suppressing the key press keeps Enter from also being handled by the text box as
            // typed input.
            e.SuppressKeyPress = true;

            string keyWord = textBoxNewKeyWord.Text;
            if (keyWord == "") return;
            if (!keyWords.Contains(keyWord))
            {
                // Inserting at index 0 in both the list and the shown items keeps the two in the
                // same order, so the saved file matches what the user saw.
                keyWords.Insert(0, keyWord);
                checkedListBoxKeyWords.Items.Insert(0, keyWord);
            }
            // A word that is already listed is only found and checked here. A new word is at index
            // 0 after the insert above.
            checkedListBoxKeyWords.SetItemChecked(checkedListBoxKeyWords.Items.IndexOf(keyWord), true); // あるものは選ぶだけ
            textBoxNewKeyWord.Clear();
        }

        #region ファイル入出力
        public void LoadData()
        {
            if (!File.Exists(IniFileName)) return;
            foreach (string line in File.ReadAllLines(IniFileName))
            {
                AddKeyWordMinor(line);
            }
        }

        public void SaveData()
        {
            // The folder is created first because File.WriteAllLines does not create missing
            // directories.
            if (!Directory.Exists(Program.IniDataFolderPath))
                Directory.CreateDirectory(Program.IniDataFolderPath);
            File.WriteAllLines(IniFileName, keyWords.ToArray());
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.textBoxNewKeyWord = new System.Windows.Forms.TextBox();
            this.checkedListBoxKeyWords = new System.Windows.Forms.CheckedListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxNewKeyWord
            // 
            this.textBoxNewKeyWord.Location = new System.Drawing.Point(12, 12);
            this.textBoxNewKeyWord.Name = "textBoxNewKeyWord";
            this.textBoxNewKeyWord.Size = new System.Drawing.Size(260, 19);
            this.textBoxNewKeyWord.TabIndex = 0;
            this.textBoxNewKeyWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNewKeyWord_KeyDown);
            // 
            // checkedListBoxKeyWords
            // 
            this.checkedListBoxKeyWords.CheckOnClick = true;
            this.checkedListBoxKeyWords.Location = new System.Drawing.Point(12, 38);
            this.checkedListBoxKeyWords.Name = "checkedListBoxKeyWords";
            this.checkedListBoxKeyWords.Size = new System.Drawing.Size(260, 200);
            this.checkedListBoxKeyWords.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(116, 246);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 246);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            // 
            // FormKeyWordManager
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 281);
            this.Controls.Add(this.textBoxNewKeyWord);
            this.Controls.Add(this.checkedListBoxKeyWords);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKeyWordManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "キーワード管理 (入力欄で Enter: 登録)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
