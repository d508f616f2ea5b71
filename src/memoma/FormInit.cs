/*
 * Startup window: a label docked at the top shows loading progress through InfoText, and a rich
 * text box fills the rest so the user can type during loading, with RTBText reading that text
 * back.
 */
using System;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// 起動中ウィンドウ。読み込みの進み具合を出し、その間にメモを書いておける
    /// </summary>
    public class FormInit : Form
    {
        private Label labelInfo;
        private RichTextBox richTextBox1;

        public FormInit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 進み具合の表示
        /// </summary>
        public string InfoText
        {
            get { return labelInfo.Text; }
            set { labelInfo.Text = value; }
        }

        /// <summary>
        /// 起動中に書かれたテキスト (空でなければ新規メモになる)
        /// </summary>
        public string RTBText
        {
            // Read-only, because only the user fills the box.
            get { return richTextBox1.Text; }
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(384, 24);
            this.labelInfo.Text = "memoma 起動中";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // FormInit
            // 
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.labelInfo);
            this.Name = "FormInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "memoma";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
