/*
 * Holds one slot number, 0-9 or -1, and converts it to and from a one-character text and a Keys
 * value. Each setter turns input it does not accept into -1, and for -1 the getters give "" and
 * Keys.None.
 */
using System;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// タブの番号 (0-9) のショートカットキー。-1 は番号なし
    /// </summary>
    public class ShortCutKey
    {
        public int Number = -1;

        public ShortCutKey()
        {
        }

        public ShortCutKey(int i)
        {
            Number = i;
        }

        private bool HasNumber
        {
            get { return 0 <= Number && Number <= 9; }
        }

        public string Text
        {
            get { return HasNumber ? Number.ToString() : ""; }
            set
            {
                // Only a single digit is accepted. "12", "" and null all give -1.
                if (value != null && value.Length == 1 && '0' <= value[0] && value[0] <= '9')
                {
                    Number = value[0] - '0';
                }
                else
                {
                    Number = -1;
                }
            }
        }

        public Keys Key
        {
            // Keys.D0 to Keys.D9 are consecutive values, so Number 7 gives Keys.D7.
            get { return HasNumber ? Keys.D0 + Number : Keys.None; }
            set
            {
                if (Keys.D0 <= value && value <= Keys.D9)
                {
                    Number = value - Keys.D0;
                }
                else if (Keys.NumPad0 <= value && value <= Keys.NumPad9)
                {
                    // Number pad keys map to the same numbers, so setting NumPad7 stores 7 and Key
                    // then reads back D7, not the number pad key.
                    Number = value - Keys.NumPad0;
                }
                else
                {
                    Number = -1;
                }
            }
        }
    }
}
