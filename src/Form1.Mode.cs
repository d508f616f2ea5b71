/*
 * Nests a parameterless void delegate type and a three-value Mode enum inside the form.
 */
using System.Windows.Forms;

namespace memoma {
    public partial class Form1 : Form {
        private delegate void InitMessageDelegate();

        public enum Mode
        {
            Finder, Book, Wiki
        };
    }
}
