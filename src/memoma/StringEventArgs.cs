/*
 * Event data carrying a text and, optionally, the key involved.
 */
using System;
using System.Windows.Forms;

namespace memoma
{
    public class StringEventArgs : EventArgs
    {
        public string Text { get; set; }
        public KeyEventArgs key { get; set; }
    }
}
