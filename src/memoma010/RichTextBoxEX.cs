using System;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// TabPageRTBEX のエディタ。[[キーワード]] のクリックで Wiki に飛ぶ
    /// </summary>
    public class RichTextBoxEX : RichTextBox
    {
        public TabPageRTBEX parentTPR;

        public event StringEvent WikiKeyWordClicked = delegate { };

        public RichTextBoxEX()
        {
            this.MouseClick += new MouseEventHandler(RichTextBoxEX_MouseClick);
        }

        /// <summary>
        /// Mono の RTF は最後の段落にも \par を付け、読み込むとそれが改行になる。
        /// TabPageRTBEX の色付けは RTF を読み書きするので、そのたびに改行が増えないよう最後の \par を除く。
        /// </summary>
        public new string Rtf
        {
            get { return WithoutLastPar(base.Rtf); }
            set { base.Rtf = WithoutLastPar(value); }
        }

        private static string WithoutLastPar(string rtf)
        {
            int i = rtf.LastIndexOf("\\par");
            return (i < 0) ? rtf : rtf.Remove(i, 4);
        }

        void RichTextBoxEX_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && SelectionLength == 0)
            {
                WikiKeyWordGun(GetCharIndexFromPosition(e.Location));
            }
        }

        /// <summary>
        /// キャレット位置の Wiki キーワードに飛ぶ
        /// </summary>
        public void WikiWordJumper()
        {
            WikiKeyWordGun(SelectionStart);
        }

        /// <summary>
        /// index が [[ ]] の中ならそのキーワードでイベントを投げる
        /// </summary>
        private void WikiKeyWordGun(int index)
        {
            if (index < 0 || Text.Length <= index) return; // 末尾では WikiKeyWordData が例外を出す
            WikiKeyWordData data = new WikiKeyWordData(Text, index);
            if (!data.IsExist) return;

            StringEventArgs e = new StringEventArgs();
            e.Text = data.KeyWord;
            WikiKeyWordClicked(this, e);
        }

        /// <summary>
        /// 選択テキストを [[ ]] で囲み、そのタイトルの Wiki メモへ
        /// </summary>
        public void SelectedTextToWikiMemo()
        {
            string title = SelectedText;
            if (title == "" || !Wiki.CheckTitleInside(title)) return;

            SelectedText = "[[" + title + "]]";

            StringEventArgs e = new StringEventArgs();
            e.Text = title;
            WikiKeyWordClicked(this, e);
        }

        /// <summary>
        /// キャレット位置に日時を挿入
        /// </summary>
        public void InsertTime()
        {
            SelectionLength = 0;
            SelectedText = IOtools.getYearMonthDateHourMinute();
        }
    }
}
