/*
 * Finds the [[keyword]] surrounding a cursor position. It scans left to the nearest [ and requires
 * another [ just before it, then scans right to the nearest ] and requires another ] just after
 * it. Either scan gives up at a line break, the opposite bracket or the end of the text. On
 * success KeyWord holds the enclosed text and IsExist is true; otherwise the fields keep their
 * defaults.
 */
using System.Windows.Forms;

namespace memoma
{
    public class WikiKeyWordData
    {
        public string KeyWord;
        public int StartIndexOfKeyWord; // キーワードの各文字のインデックス
        public int EndIndexOfKeyWord;   // キーワードの各文字のインデックス
        public bool IsExist;

        private int startIndexOfLeftBracket
        {
            get { return StartIndexOfKeyWord - 2; }
            set { StartIndexOfKeyWord = value + 2; }
        }
        
        private int endIndexOfRightBracket
        {
            get { return EndIndexOfKeyWord + 2; }
            set { EndIndexOfKeyWord = value - 2; }
        }

        public WikiKeyWordData(string text, int cursorIndex)
        {
            // startIndexOfleftBracket がマイナスになると終了
            int i = 0;

            for (i = cursorIndex; -1 <= i; i--)
            {
                if (i == -1) return;
                if (i == text.Length) continue; // キャレットがテキストの末尾
                if (text[i] == '\n' || text[i] == ']') return;
                if (text[i] == '[')break;
            }
            if (i < 1 || text[i - 1] != '[') return;

            // For example, in a[[foo]]b with the cursor at 4, start is 3 and end is 5, which gives
            // foo. A cursor on any of the four brackets finds nothing.
            int startOfKeyWord = i + 1;

            // endIndexOfRightBracket がテキスト長を超えたら終了
            for (i = cursorIndex; i <= text.Length; i++)
            {
                if (i == text.Length) return;
                if (text[i] == '\n' || text[i] == '[') return;
                if (text[i] == ']')break;
            }
            if (i + 1 >= text.Length || text[i + 1] != ']') return;

            int endOfKeyWord = i - 1;

            // キーワード格納
            KeyWord = text.Substring(startOfKeyWord, endOfKeyWord - startOfKeyWord + 1);
            StartIndexOfKeyWord = startOfKeyWord;
            EndIndexOfKeyWord = endOfKeyWord;
            IsExist = true;

        }
    }
}
