/*
 * Finds a [[...]] wiki link under a plain left click, or at the caret through WikiWordJumper, and
 * raises WikiKeyWordClicked with the keyword text. WikiKeyWordData parses Text around the index,
 * and this class only picks the index and raises the event. SelectedTextToWikiMemo wraps the
 * selection in brackets and raises the same event, so both paths reach the same subscriber.
 */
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

        /// <summary>
        /// Starting from an empty delegate lets the event be raised without a null check when
        /// nothing has subscribed.
        /// </summary>
        public event StringEvent WikiKeyWordClicked = delegate { };

        public RichTextBoxEX()
        {
            this.MouseClick += new MouseEventHandler(RichTextBoxEX_MouseClick);
        }

        /// <summary>
        /// Mono の RTF は日本語などの文字を正しく書き出せず、読み書きでテキストが壊れる。
        /// TabPageRTBEX はこのエディタ自身 (R) で色を付けるので、同じ RTF の書き戻しは何もしない。
        /// </summary>
        public new string Rtf
        {
            get { return base.Rtf; }
            set
            {
                // A different value is still assigned in full; only an identical string is
                // skipped.
                if (value != base.Rtf) base.Rtf = value;
            }
        }

        void RichTextBoxEX_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that ends with text selected does not jump, so dragging a selection across a
            // link only selects it.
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
            // A negative index is ignored before it reaches WikiKeyWordData.
            if (index < 0) return;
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
            if (ReadOnly || title == "" || !Wiki.CheckTitleInside(title)) return; // 読み取り専用の閲覧タブでは何もしない

            // Replacing SelectedText rewrites the selection in place. For example, a selected
            // "plan" becomes "[[plan]]", and the event then carries "plan" without the brackets.
            SelectedText = "[[" + title + "]]";

            StringEventArgs e = new StringEventArgs();
            e.Text = title;
            WikiKeyWordClicked(this, e);
        }

        /// <summary>
        /// キャレット位置に日時を挿入 (読み取り専用の閲覧タブでは何もしない、TabPageRTBEX.InsertText と同じ)
        /// </summary>
        public void InsertTime()
        {
            if (ReadOnly) return;
            // Collapsing the selection first makes the timestamp go in at the caret instead of
            // replacing selected text.
            SelectionLength = 0;
            SelectedText = IOtools.getYearMonthDateHourMinute();
        }
    }
}
