/*
 * Shows a MemoDB in a virtual-mode details list, newest entry first: row i is drawn from
 * Memos[VirtualListSize - 1 - i], and every selection helper uses the same reversed mapping. Each
 * change to the listed memos goes through SetVirtualListSize, which resizes the virtual list,
 * switches column widths when the list becomes empty or non-empty, raises ListSizeChanged and
 * repaints. Key presses, double-clicks and selection changes become NumberKeyClicked,
 * ItemSelectedForEdit and ItemSelectedForView events carrying the selected memos. DivideMemo and
 * Combine hand the selection to the MemoDB, resize the list and then clear the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace memoma
{
    // イベント処理のためのデリゲート
    public delegate void ListSizeChangedEvent(object sender, int size);
    public delegate void MemoDBEvent(object sender, MemoDBEventArgs e);

    public class ListViewEX : ListView
    {
        /// <summary>
        /// Backing field of ListedMemoDB. Wiki reads it directly, so replacing it through SetMemos
        /// changes what those readers see.
        /// </summary>
        public MemoDB listedMemoDB;
        public SelectedIndexCollection SelectedIndicesEX;
        private ColumnHeader textPart;
        private ColumnHeader lengthPart;
        private System.ComponentModel.IContainer components;
        private ColumnHeader lastWriteTimePart;

        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event MemoDBEvent NumberKeyClicked = delegate { };
        public event ListSizeChangedEvent ListSizeChanged = delegate { };
        public event MemoEvent ItemSelectedForView = delegate { };
        public event MemoEvent ItemSelectedForEdit = delegate { };

        public MemoDB ListedMemoDB
        {
            get
            {
                return listedMemoDB;
            }
            set
            {
                listedMemoDB = value;
            }
        }

        // コンストラクタ
        //-------------
        #region コンストラクタ
        public ListViewEX()
        {
            // In virtual mode, rows are not kept in Items but requested through
            // RetrieveVirtualItem. Every row index is mapped through VirtualListSize, so
            // VirtualListSize must stay equal to ListedMemoDB.Memos.Count.
            VirtualMode = true;
            RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(ListViewEX_RetrieveVirtualItem);
            ListedMemoDB = new MemoDB();
            this.HideSelection = false;

            this.View = View.Details;
            // ↓をしないと、フォーカスされていないときに反転表示が起きない
            SelectedIndicesEX = new ListView.SelectedIndexCollection(this);

            HideSelection = false; // 追加した
            FullRowSelect = true;

            this.MouseDoubleClick += new MouseEventHandler(ListViewEX_MouseDoubleClick);
            SelectedIndexChanged += new EventHandler(ListViewEX_SelectedIndexChanged);
            this.KeyDown += new KeyEventHandler(ListViewEX_KeyDown);

            //載せる項目を作る
            textPart = new ColumnHeader();
            // -2 and -1 are the WinForms autosize widths (-2 fits the header, -1 fits the
            // content). SetColumnWidths(false) at the end of the constructor replaces them with
            // fixed widths of 60 while the list is empty.
            textPart.Width = -2;
            textPart.Text = "本文";
            this.Columns.Add(textPart);

            lengthPart = new ColumnHeader();
            lengthPart.Width = -2;
            lengthPart.Text = "文字数";
            this.Columns.Add(lengthPart);
            
            lastWriteTimePart = new ColumnHeader();
            lastWriteTimePart.Width = -1;
            lastWriteTimePart.Text = "更新日時";
            this.Columns.Add(lastWriteTimePart);

            // The columns keep their add order 0, 1, 2, which is what ColumnClick reports, but
            // they are shown as length, then last-write time, then text.
            textPart.DisplayIndex = 2;
            lengthPart.DisplayIndex = 0;
            lastWriteTimePart.DisplayIndex = 1;
            SetColumnWidths(false);

            //ソートできるようにする
            ColumnClick += new ColumnClickEventHandler(ListViewEX_ColumnClick);
        }
        #endregion

        /// <summary>
        /// Leaves only the text column, so ColumnClick can then only report column 0, which does
        /// not sort.
        /// </summary>
        public void SetNoTimeNoLength()
        {
            this.Columns.Remove(lengthPart);
            this.Columns.Remove(lastWriteTimePart);
        }

        // 指定のソートを行う
        private void ListViewEX_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // e.Column is the index in add order, not DisplayIndex: 0 is the text column (no
            // sort), 1 is length and 2 is last-write time. After a sort, SetVirtualListSize
            // repaints; the row count itself does not change.
            switch (e.Column)
            {
                case 0:
                    break;
                case 1:
                    listedMemoDB.sortByLength();
                    SetVirtualListSize();
                    break;
                case 2:
                    listedMemoDB.sortByLastWriteTime();
                    SetVirtualListSize();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Because rows are mapped in reverse, whatever the sort puts last ends up on the top row.
        /// </summary>
        public void RefreshRecent()
        {
            listedMemoDB.sortByLastWriteTime();
            SetVirtualListSize();
        }

        private void ListViewEX_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D deletes the selection and returns, so the same key press never reaches the
            // Return branch.
            if( e.KeyCode == Keys.D && e.Control )
            {
                RemoveSelectedMemos();
                return;
            }
            // Top-row digits need Ctrl, while numpad digits fire without it. Handlers get a new
            // MemoDB holding a copy of the selection, so later changes to the selection do not
            // alter what they received.
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Control) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                if (SelectedMemoDB == null) return;
                if (SelectedMemoDB.Count == 0) return;

                MemoDBEventArgs ex = new MemoDBEventArgs();
                ShortCutKey key = new ShortCutKey();
                key.Key = e.KeyCode;
                ex.key = new KeyEventArgs(key.Key);
                ex.memoDB = new MemoDB();
                ex.memoDB.Memos.AddRange(SelectedMemoDB.Memos);
                NumberKeyClicked(sender, ex);

            }

            // Unlike double-click, Return raises ItemSelectedForEdit once for each selected memo,
            // in SelectedIndices order.
            if (e.KeyCode == Keys.Return)
            {
                if (SelectedIndices != null && SelectedIndices.Count > 0)
                {
                    foreach (Memo m in SelectedMemoDB.Memos)
                    {
                        MemoEventArgs ex = new MemoEventArgs();
                        ex.memo = m;
                        ItemSelectedForEdit(sender, ex);
                    }
                }
            }
        }

        // ダブルクリックしたとき
        //-----------------------
        private void ListViewEX_MouseDoubleClick(object sender, MouseEventArgs e)
        {
                // Only the top selected memo is sent for editing.
                if (SelectedIndices != null && SelectedIndices.Count > 0)
                {
                    MemoEventArgs ex = new MemoEventArgs();
                    ex.memo = SelectedMemoTop;
                    ItemSelectedForEdit(sender, ex);
                }
        }

        // クリックして項目を選択したとき
        // -------------------------
        private void ListViewEX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When everything is deselected, no event is raised.
            if (SelectedIndices != null && SelectedIndices.Count > 0)
            {
                MemoEventArgs ex = new MemoEventArgs();
                ex.memo = SelectedMemoTop;
                ItemSelectedForView(sender, ex);
            }
        }


        // メモの追加
        //--------------
        #region メモの追加

        // メモを ListView の末尾に追加
        //-----------------------
        private void SetVirtualListSize()
        {
            BeginUpdate(); // 件数と列幅を変えてから一度だけ測る
            // Column widths change only when the list crosses between empty and non-empty. Going
            // from 0 to 3 memos gives wasEmpty true with a non-empty list, so the widths switch to
            // measured. Going from 3 to 0 switches back to fixed 60s. Going from 3 to 5 leaves
            // them as they are.
            bool wasEmpty = VirtualListSize == 0;
            VirtualListSize = ListedMemoDB.Memos.Count;
            if (wasEmpty != (VirtualListSize == 0))
                SetColumnWidths(wasEmpty);
            EndUpdate();
            // Raised after EndUpdate, carrying the new row count.
            ListSizeChanged(this, VirtualListSize);
            this.Refresh();
            GC.Collect();
        }

        public void AddMemo(Memo m)
        {
            // A memo that List.Contains already finds is ignored, so adding the same memo twice
            // leaves a single row.
            if (listedMemoDB.Memos.Contains(m)) return;
            ListedMemoDB.Add(m);
            SetVirtualListSize();
        }
        #endregion

        // mdb の内容を ListView に反映
        // -------------------
        #region mdb の内容を ListView に反映
        public void SetMemos(MemoDB mdb)
        {
            // A null argument becomes an empty MemoDB, so row retrieval always has a list. The
            // given MemoDB is used as is, not copied.
            if (mdb == null)
                mdb = new MemoDB();
            ListedMemoDB = mdb;

            SetVirtualListSize();
        }
        #endregion

        // メモの削除
        //--------------
        #region メモの削除
        public void RemoveMemo(Memo m)
        {
            ListedMemoDB.Remove(m);
            SetVirtualListSize();
        }

        /// <summary>
        /// Clears the shared MemoDB in place, so any other holder of the same object sees it empty
        /// too.
        /// </summary>
        public void ClearListedMemos()
        {
            ListedMemoDB.Memos.Clear();
            SetVirtualListSize();
        }
        #endregion

        // その他
        //--------------
        #region その他

        public void UpdateSelectedMemoTop(string text)
        {
            // Needs a selection, because SelectedMemoTop is null without one.
            SelectedMemoTop.Text = text;
            this.Refresh();
        }

        // 選択しているメモをすべて削除 (上書き保存)
        //-------------------------------
        public void RemoveSelectedMemos()
        {
            if (SelectedIndices.Count > 0)
            {
                // preSelIndex is the first selected row. After removal it is clamped to the last
                // row. For example, with 5 rows, row 4 selected and 2 memos removed, 3 rows
                // remain, so row 2 is selected and focused.
                int preSelIndex = SelectedIndex;
                // The foreach reads SelectedMemoDB once, before anything is removed, so the
                // snapshot still maps rows by the old count. Each removed memo is also passed to
                // OverWright.
                foreach (Memo m in SelectedMemoDB.Memos)
                {
                    ListedMemoDB.Memos.Remove(m);
                    m.OverWright();
                }

                SetVirtualListSize();

                // The selection is cleared and set again, so afterwards exactly one row is
                // selected, or none if the list is now empty.
                SelectedIndices.Clear();
                if (VirtualListSize == 0)
                    return;
                if (VirtualListSize - 1 < preSelIndex)
                    SelectedIndices.Add(VirtualListSize - 1);
                else
                    SelectedIndices.Add(preSelIndex);

                Items[SelectedIndex].Focused = true;
            }
        }

        // ListView において、選択しているメモをすべて返す
        //------------------------------------
        public MemoDB SelectedMemoDB
        {
            get
            {
                // Builds a new MemoDB on each access, or returns null when nothing is selected, so
                // callers must check for null before reading Count.
                MemoDB mdb = new MemoDB();
                if (SelectedIndices.Count > 0)
                {
                    foreach (int i in SelectedIndices)
                    {
                        // Turns a row index into a list index through the reversed mapping. With 4
                        // memos, row 0 is Memos[3] and row 3 is Memos[0].
                        mdb.Memos.Add(ListedMemoDB.Memos[VirtualListSize - 1 - i]);
                    }
                    return mdb;
                }
                else
                    return null;
            }
        }

        // ListView において、一番上で選択しているメモを返す (戻り値は Memo)
        //--------------------------------------
        public Memo SelectedMemoTop
        {
            get
            {
                if (SelectedIndices.Count > 0)
                {
                    return ListedMemoDB.Memos[VirtualListSize - 1 - SelectedIndex];
                }
                return null;
            }
            set
            {
                if (SelectedIndices.Count > 0)
                {
                    // Replaces the list entry behind the top selected row. Without a selection,
                    // the assigned value is dropped.
                    ListedMemoDB.Memos[VirtualListSize - 1 - SelectedIndex] = value;
                }

            }
        }

        // ListView において、一番上で選択しているメモの (配列内)インデックスを返す (戻り値は int)
        //---------------------------------------
        int SelectedIndex
        {
            get
            {
                if (SelectedIndices.Count > 0)
                {
                    // Returns the first entry of SelectedIndices, or -1 when nothing is selected.
                    // The callers here check the count first, so -1 never reaches an indexer.
                    return SelectedIndices[0];
                }
                return -1;
            }

        }
        #endregion

        // 仮想リストビューの Retrieve イベントメソッド
        // -------------
        #region 仮想リストビューの Retrieve イベントメソッド
        private void ListViewEX_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // Uses the same reversed index as the selection helpers.
            Memo m = ListedMemoDB.Memos[VirtualListSize - 1 - e.ItemIndex];

            // Without a cached item, a new one is built. Wiki memos show their title, other text
            // is cut to 200 characters, and a ■ marks memos in a book. Length and last-write time
            // then follow as sub-items, in add-order column positions.
            if (m.ListViewItemCache == null)
            {
                ListViewItem item = new ListViewItem();
                if (m.IsWiki)
                    item.Text = "[Wiki]: " + m.WikiTitle;
                else if (m.Text.Length > 200)
                    item.Text = m.Text.Substring(0, 200);
                else
                    item.Text = m.Text;

                if (m.IsInBook)
                    item.Text = "■" + item.Text;

                item.SubItems.Add(m.Text.Length.ToString());
                item.SubItems.Add(m.LastWriteTime.ToString());
                e.Item = item;
                return;
            }

            // With a cached item, that same object is reused. Its sub-items are cleared and its
            // text and sub-items are rebuilt from the memo's current state, using the full text
            // rather than the 200-character cut.
            e.Item = m.ListViewItemCache;
            e.Item.SubItems.Clear();
            if (m.IsWiki)
                e.Item.Text = "[Wiki]: " + m.WikiTitle;
            else
                e.Item.Text = m.Text;

            if (m.IsInBook)
                e.Item.Text = "■" + e.Item.Text;

            e.Item.SubItems.Add(m.Text.Length.ToString());
            e.Item.SubItems.Add(m.LastWriteTime.ToString());
        }
        #endregion

        // ListViewEx コンポーネント初期化
        //-----------------------------
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ListViewEx
            // 
            this.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResumeLayout(false);
        }

        // 分割、結合
        // -----------------------------------------
        #region 分割、結合
        public MemoDB DivideMemo(string separator, MemoDB lockedMemo)
        {
            // Locked memos are skipped. Every other selected memo is passed to MemoDB.Divide and
            // returned in result, so an empty result means nothing was divided. The selection is
            // copied first because SelectedMemoDB is rebuilt on every access.
            MemoDB result = new MemoDB();

            if (this.SelectedMemoDB == null) return result;
            List<Memo> selectedMemos = new List<Memo>(this.SelectedMemoDB.Memos);

            foreach (Memo selectedMemo in selectedMemos)
            {
                if (lockedMemo.Memos.Contains(selectedMemo))
                    continue;

                listedMemoDB.Divide(selectedMemo, separator);
                result.Add(selectedMemo);
            }

            // The selection is cleared because, once the list has changed, row indices no longer
            // point to the same memos.
            SetVirtualListSize();
            this.SelectedIndices.Clear();
            return result;
        }

        // selectedMemoDB を結合、ListviewEX のメモとして保存
        public bool Combine(string separator, MemoDB lockedMemo)
        {
            // All or nothing: if any selected memo is locked, nothing is combined and false is
            // returned.
            if (this.SelectedMemoDB == null) return false;

            foreach (Memo oldMemo in this.SelectedMemoDB.Memos)
                if (lockedMemo.Memos.Contains(oldMemo))
                    return false;

            // MemoDB.Combine receives the selection as a separate copy.
            MemoDB arg = new MemoDB();
            arg.Memos.AddRange(this.SelectedMemoDB.Memos);
            this.listedMemoDB.Combine(arg, separator);

            SetVirtualListSize();
            this.SelectedIndices.Clear();
            return true;
        }
        #endregion

        // Mono の ListView は幅 -2、-1 の列を表示のたびに中身から測り、空の仮想リストでは例外を出す。
        // 空のあいだは測らない幅にしておき、メモが入ったら測る
        private void SetColumnWidths(bool measure)
        {
            textPart.Width = measure ? -2 : 60;
            lengthPart.Width = measure ? -2 : 60;
            lastWriteTimePart.Width = measure ? -1 : 60;
        }

        public void AutoResizeColumnEX()
        {
            // Skips an empty list, in line with the Mono note on SetColumnWidths.
            if (VirtualListSize == 0) return;
            AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }
    }


    // メモ引数付きイベント
    public class MemoEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the single memo for ItemSelectedForView and ItemSelectedForEdit.
        /// </summary>
        public Memo memo { get; set; }
    }

    // memodb をひきすう含むイベント
    public class MemoDBEventArgs : EventArgs
    {
        /// <summary>
        /// memoDB holds a copy of the selection. key is built from the key code alone, so modifier
        /// flags such as Control are not kept.
        /// </summary>
        public MemoDB memoDB { get; set; }
        public KeyEventArgs key { get; set; }
    }
}
