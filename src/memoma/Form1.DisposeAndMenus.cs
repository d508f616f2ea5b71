/*
 * Releases the form's designer components on disposal and handles menu clicks. Six handlers each
 * pass one fixed number, from 4 to 9, to NumCutInSelectedTab on tabRTBEX1. A seventh sets the left
 * tab mode to Wiki and then renames the selected wiki memos.
 */
namespace memoma
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer, and only
            // when the field is not null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs in every case, so the form's own resources are released even when
            // there are no components.
            base.Dispose(disposing);
        }

        #region "デバッグ"
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {

            // The handlers in this region differ only in the argument: 4 here, rising by one to 9
            // in toolStripMenuItem27.
            this.tabRTBEX1.NumCutInSelectedTab(4);
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            this.tabRTBEX1.NumCutInSelectedTab(5);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            this.tabRTBEX1.NumCutInSelectedTab(6);
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            this.tabRTBEX1.NumCutInSelectedTab(7);
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            this.tabRTBEX1.NumCutInSelectedTab(8);
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            this.tabRTBEX1.NumCutInSelectedTab(9);
        }
        #endregion

        private void wikiタイトルをリネームToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LeftTabMode = Mode.Wiki;
            this.wiki1.RenameSelectedWikiMemos();
        }
    }
}
