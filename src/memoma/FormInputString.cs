/*
 * Reusable one-line input dialog. The caller sets InputText to prefill it, calls Show with a
 * prompt, and reads InputText back when the result is OK. The OK and Cancel buttons carry their
 * DialogResult values and are the form's Accept and Cancel buttons, so Enter and Esc close it with
 * those results.
 */
using System;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// 1行入力ダイアログ
    /// </summary>
    public class FormInputString : Form
    {
        public Form1 form1 = null;

        private Label labelMessage;
        private TextBox textBoxInput;
        private Button buttonOK;
        private Button buttonCancel;

        public FormInputString()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力欄の文字列
        /// </summary>
        public string InputText
        {
            get { return textBoxInput.Text; }
            set { textBoxInput.Text = value; }
        }

        /// <summary>
        /// メッセージと入力欄をモーダルで表示する (Enter = OK, Esc = キャンセル)
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <returns>OK か Cancel</returns>
        public DialogResult Show(string message)
        {
            labelMessage.Text = message;
            // Selecting all the text and focusing the box lets typing replace the prefilled text
            // at once.
            textBoxInput.SelectAll();
            ActiveControl = textBoxInput;
            // form1 is passed as the owner of the modal dialog.
            return ShowDialog(form1);
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxInput = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            // 
            // textBoxInput
            // 
            this.textBoxInput.Location = new System.Drawing.Point(12, 36);
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new System.Drawing.Size(360, 19);
            this.textBoxInput.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 66);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            // 
            // FormInputString
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 101);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.textBoxInput);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInputString";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "memoma";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
