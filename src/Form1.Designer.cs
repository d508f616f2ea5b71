namespace memoma
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new memoma.EditorTabControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存OverWrightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.なしToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ロックlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.リストUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.メモ再読込RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書保存OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集BCDEFSさたな行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.切取XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.簡単切取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.時分BToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.接頭時刻ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接尾時刻ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タブ名に追加ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.右TABBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.検索FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.優先順表示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.検索行ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.検索履歴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新履歴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.別メモにしないToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.別メモにするPToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.結合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.等分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.空行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.空行1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.空行2ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.空行3ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.isCheckingTimeStampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.番号を付けるRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.番号付けを逆順に変更DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.番号を付けなおすNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.番号を一行ずらすToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移動MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.優先順上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.優先順下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一番上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一番下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.次グループに移動GToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.前グループに移動GToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使い方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.隣接UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.戻るbackspaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ワイドモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ライトモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カジュアルモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoCloseDropDown = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.main = this;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.変更ToolStripMenuItem,
            this.編集EToolStripMenuItem2,
            this.移動MToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // 変更ToolStripMenuItem
            // 
            this.変更ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存OverWrightToolStripMenuItem,
            this.なしToolStripMenuItem,
            this.ロックlToolStripMenuItem,
            this.リストUToolStripMenuItem,
            this.メモ再読込RToolStripMenuItem,
            this.上書保存OToolStripMenuItem});
            this.変更ToolStripMenuItem.Name = "変更ToolStripMenuItem";
            resources.ApplyResources(this.変更ToolStripMenuItem, "変更ToolStripMenuItem");
            // 
            // 保存OverWrightToolStripMenuItem
            // 
            this.保存OverWrightToolStripMenuItem.Name = "保存OverWrightToolStripMenuItem";
            resources.ApplyResources(this.保存OverWrightToolStripMenuItem, "保存OverWrightToolStripMenuItem");
            // 
            // なしToolStripMenuItem
            // 
            this.なしToolStripMenuItem.Name = "なしToolStripMenuItem";
            resources.ApplyResources(this.なしToolStripMenuItem, "なしToolStripMenuItem");
            // 
            // ロックlToolStripMenuItem
            // 
            this.ロックlToolStripMenuItem.Name = "ロックlToolStripMenuItem";
            resources.ApplyResources(this.ロックlToolStripMenuItem, "ロックlToolStripMenuItem");
            // 
            // リストUToolStripMenuItem
            // 
            this.リストUToolStripMenuItem.Name = "リストUToolStripMenuItem";
            resources.ApplyResources(this.リストUToolStripMenuItem, "リストUToolStripMenuItem");
            // 
            // メモ再読込RToolStripMenuItem
            // 
            resources.ApplyResources(this.メモ再読込RToolStripMenuItem, "メモ再読込RToolStripMenuItem");
            this.メモ再読込RToolStripMenuItem.Name = "メモ再読込RToolStripMenuItem";
            // 
            // 上書保存OToolStripMenuItem
            // 
            resources.ApplyResources(this.上書保存OToolStripMenuItem, "上書保存OToolStripMenuItem");
            this.上書保存OToolStripMenuItem.Name = "上書保存OToolStripMenuItem";
            // 
            // 編集EToolStripMenuItem2
            // 
            this.編集EToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.切取XToolStripMenuItem,
            this.簡単切取ToolStripMenuItem,
            this.時分BToolStripMenuItem7,
            this.接頭時刻ToolStripMenuItem,
            this.接尾時刻ToolStripMenuItem,
            this.タブ名に追加ToolStripMenuItem3,
            this.右TABBToolStripMenuItem1,
            this.検索FToolStripMenuItem,
            this.優先順表示ToolStripMenuItem1,
            this.検索行ToolStripMenuItem2,
            this.検索履歴ToolStripMenuItem,
            this.更新履歴ToolStripMenuItem,
            this.別メモにしないToolStripMenuItem,
            this.別メモにするPToolStripMenuItem2,
            this.結合ToolStripMenuItem,
            this.等分ToolStripMenuItem,
            this.空行ToolStripMenuItem,
            this.isCheckingTimeStampToolStripMenuItem,
            this.番号を付けるRToolStripMenuItem,
            this.番号付けを逆順に変更DToolStripMenuItem,
            this.番号を付けなおすNToolStripMenuItem});
            this.編集EToolStripMenuItem2.Name = "編集EToolStripMenuItem2";
            resources.ApplyResources(this.編集EToolStripMenuItem2, "編集EToolStripMenuItem2");
            // 
            // 切取XToolStripMenuItem
            // 
            resources.ApplyResources(this.切取XToolStripMenuItem, "切取XToolStripMenuItem");
            this.切取XToolStripMenuItem.Name = "切取XToolStripMenuItem";
            // 
            // 簡単切取ToolStripMenuItem
            // 
            resources.ApplyResources(this.簡単切取ToolStripMenuItem, "簡単切取ToolStripMenuItem");
            this.簡単切取ToolStripMenuItem.Name = "簡単切取ToolStripMenuItem";
            // 
            // 時分BToolStripMenuItem7
            // 
            resources.ApplyResources(this.時分BToolStripMenuItem7, "時分BToolStripMenuItem7");
            this.時分BToolStripMenuItem7.Name = "時分BToolStripMenuItem7";
            // 
            // 接頭時刻ToolStripMenuItem
            // 
            resources.ApplyResources(this.接頭時刻ToolStripMenuItem, "接頭時刻ToolStripMenuItem");
            this.接頭時刻ToolStripMenuItem.Name = "接頭時刻ToolStripMenuItem";
            // 
            // 接尾時刻ToolStripMenuItem
            // 
            resources.ApplyResources(this.接尾時刻ToolStripMenuItem, "接尾時刻ToolStripMenuItem");
            this.接尾時刻ToolStripMenuItem.Name = "接尾時刻ToolStripMenuItem";
            // 
            // タブ名に追加ToolStripMenuItem3
            // 
            resources.ApplyResources(this.タブ名に追加ToolStripMenuItem3, "タブ名に追加ToolStripMenuItem3");
            this.タブ名に追加ToolStripMenuItem3.Name = "タブ名に追加ToolStripMenuItem3";
            // 
            // 右TABBToolStripMenuItem1
            // 
            resources.ApplyResources(this.右TABBToolStripMenuItem1, "右TABBToolStripMenuItem1");
            this.右TABBToolStripMenuItem1.Name = "右TABBToolStripMenuItem1";
            // 
            // 検索FToolStripMenuItem
            // 
            resources.ApplyResources(this.検索FToolStripMenuItem, "検索FToolStripMenuItem");
            this.検索FToolStripMenuItem.Name = "検索FToolStripMenuItem";
            // 
            // 優先順表示ToolStripMenuItem1
            // 
            resources.ApplyResources(this.優先順表示ToolStripMenuItem1, "優先順表示ToolStripMenuItem1");
            this.優先順表示ToolStripMenuItem1.Name = "優先順表示ToolStripMenuItem1";
            // 
            // 検索行ToolStripMenuItem2
            // 
            resources.ApplyResources(this.検索行ToolStripMenuItem2, "検索行ToolStripMenuItem2");
            this.検索行ToolStripMenuItem2.Name = "検索行ToolStripMenuItem2";
            // 
            // 検索履歴ToolStripMenuItem
            // 
            resources.ApplyResources(this.検索履歴ToolStripMenuItem, "検索履歴ToolStripMenuItem");
            this.検索履歴ToolStripMenuItem.Name = "検索履歴ToolStripMenuItem";
            // 
            // 更新履歴ToolStripMenuItem
            // 
            resources.ApplyResources(this.更新履歴ToolStripMenuItem, "更新履歴ToolStripMenuItem");
            this.更新履歴ToolStripMenuItem.Name = "更新履歴ToolStripMenuItem";
            // 
            // 別メモにしないToolStripMenuItem
            // 
            resources.ApplyResources(this.別メモにしないToolStripMenuItem, "別メモにしないToolStripMenuItem");
            this.別メモにしないToolStripMenuItem.Name = "別メモにしないToolStripMenuItem";
            // 
            // 別メモにするPToolStripMenuItem2
            // 
            resources.ApplyResources(this.別メモにするPToolStripMenuItem2, "別メモにするPToolStripMenuItem2");
            this.別メモにするPToolStripMenuItem2.Name = "別メモにするPToolStripMenuItem2";
            // 
            // 結合ToolStripMenuItem
            // 
            resources.ApplyResources(this.結合ToolStripMenuItem, "結合ToolStripMenuItem");
            this.結合ToolStripMenuItem.Name = "結合ToolStripMenuItem";
            // 
            // 等分ToolStripMenuItem
            // 
            resources.ApplyResources(this.等分ToolStripMenuItem, "等分ToolStripMenuItem");
            this.等分ToolStripMenuItem.Name = "等分ToolStripMenuItem";
            // 
            // 空行ToolStripMenuItem
            // 
            this.空行ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.空行1ToolStripMenuItem1,
            this.空行2ToolStripMenuItem2,
            this.空行3ToolStripMenuItem3});
            resources.ApplyResources(this.空行ToolStripMenuItem, "空行ToolStripMenuItem");
            this.空行ToolStripMenuItem.Name = "空行ToolStripMenuItem";
            // 
            // 空行1ToolStripMenuItem1
            // 
            resources.ApplyResources(this.空行1ToolStripMenuItem1, "空行1ToolStripMenuItem1");
            this.空行1ToolStripMenuItem1.Name = "空行1ToolStripMenuItem1";
            // 
            // 空行2ToolStripMenuItem2
            // 
            resources.ApplyResources(this.空行2ToolStripMenuItem2, "空行2ToolStripMenuItem2");
            this.空行2ToolStripMenuItem2.Name = "空行2ToolStripMenuItem2";
            // 
            // 空行3ToolStripMenuItem3
            // 
            resources.ApplyResources(this.空行3ToolStripMenuItem3, "空行3ToolStripMenuItem3");
            this.空行3ToolStripMenuItem3.Name = "空行3ToolStripMenuItem3";
            // 
            // isCheckingTimeStampToolStripMenuItem
            // 
            resources.ApplyResources(this.isCheckingTimeStampToolStripMenuItem, "isCheckingTimeStampToolStripMenuItem");
            this.isCheckingTimeStampToolStripMenuItem.Checked = true;
            this.isCheckingTimeStampToolStripMenuItem.CheckOnClick = true;
            this.isCheckingTimeStampToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isCheckingTimeStampToolStripMenuItem.Name = "isCheckingTimeStampToolStripMenuItem";
            // 
            // 番号を付けるRToolStripMenuItem
            // 
            resources.ApplyResources(this.番号を付けるRToolStripMenuItem, "番号を付けるRToolStripMenuItem");
            this.番号を付けるRToolStripMenuItem.Name = "番号を付けるRToolStripMenuItem";
            // 
            // 番号付けを逆順に変更DToolStripMenuItem
            // 
            resources.ApplyResources(this.番号付けを逆順に変更DToolStripMenuItem, "番号付けを逆順に変更DToolStripMenuItem");
            this.番号付けを逆順に変更DToolStripMenuItem.Name = "番号付けを逆順に変更DToolStripMenuItem";
            // 
            // 番号を付けなおすNToolStripMenuItem
            // 
            resources.ApplyResources(this.番号を付けなおすNToolStripMenuItem, "番号を付けなおすNToolStripMenuItem");
            this.番号を付けなおすNToolStripMenuItem.Name = "番号を付けなおすNToolStripMenuItem";
            // 
            // 移動MToolStripMenuItem
            // 
            this.移動MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.優先順上ToolStripMenuItem,
            this.優先順下ToolStripMenuItem,
            this.一番上ToolStripMenuItem,
            this.一番下ToolStripMenuItem,
            this.次グループに移動GToolStripMenuItem1,
            this.前グループに移動GToolStripMenuItem1,
            this.番号を一行ずらすToolStripMenuItem});
            this.移動MToolStripMenuItem.Name = "移動MToolStripMenuItem";
            resources.ApplyResources(this.移動MToolStripMenuItem, "移動MToolStripMenuItem");
            // 
            // 優先順上ToolStripMenuItem
            // 
            resources.ApplyResources(this.優先順上ToolStripMenuItem, "優先順上ToolStripMenuItem");
            this.優先順上ToolStripMenuItem.Name = "優先順上ToolStripMenuItem";
            // 
            // 優先順下ToolStripMenuItem
            // 
            resources.ApplyResources(this.優先順下ToolStripMenuItem, "優先順下ToolStripMenuItem");
            this.優先順下ToolStripMenuItem.Name = "優先順下ToolStripMenuItem";
            // 
            // 一番上ToolStripMenuItem
            // 
            resources.ApplyResources(this.一番上ToolStripMenuItem, "一番上ToolStripMenuItem");
            this.一番上ToolStripMenuItem.Name = "一番上ToolStripMenuItem";
            // 
            // 一番下ToolStripMenuItem
            // 
            resources.ApplyResources(this.一番下ToolStripMenuItem, "一番下ToolStripMenuItem");
            this.一番下ToolStripMenuItem.Name = "一番下ToolStripMenuItem";
            // 
            // 次グループに移動GToolStripMenuItem1
            // 
            this.次グループに移動GToolStripMenuItem1.Name = "次グループに移動GToolStripMenuItem1";
            resources.ApplyResources(this.次グループに移動GToolStripMenuItem1, "次グループに移動GToolStripMenuItem1");
            // 
            // 前グループに移動GToolStripMenuItem1
            // 
            resources.ApplyResources(this.前グループに移動GToolStripMenuItem1, "前グループに移動GToolStripMenuItem1");
            this.前グループに移動GToolStripMenuItem1.Name = "前グループに移動GToolStripMenuItem1";
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使い方ToolStripMenuItem,
            this.検索SToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            resources.ApplyResources(this.ヘルプHToolStripMenuItem, "ヘルプHToolStripMenuItem");
            // 
            // 使い方ToolStripMenuItem
            // 
            resources.ApplyResources(this.使い方ToolStripMenuItem, "使い方ToolStripMenuItem");
            this.使い方ToolStripMenuItem.Name = "使い方ToolStripMenuItem";
            this.使い方ToolStripMenuItem.Click += new System.EventHandler(this.使い方ToolStripMenuItem_Click);
            // 
            // 検索SToolStripMenuItem
            // 
            resources.ApplyResources(this.検索SToolStripMenuItem, "検索SToolStripMenuItem");
            this.検索SToolStripMenuItem.Name = "検索SToolStripMenuItem";
            // 
            // 行ToolStripMenuItem1
            // 
            this.行ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.隣接UToolStripMenuItem,
            this.戻るbackspaceToolStripMenuItem,
            this.ワイドモードToolStripMenuItem,
            this.ライトモードToolStripMenuItem,
            this.カジュアルモードToolStripMenuItem});
            this.行ToolStripMenuItem1.Name = "行ToolStripMenuItem1";
            resources.ApplyResources(this.行ToolStripMenuItem1, "行ToolStripMenuItem1");
            // 
            // 隣接UToolStripMenuItem
            // 
            resources.ApplyResources(this.隣接UToolStripMenuItem, "隣接UToolStripMenuItem");
            this.隣接UToolStripMenuItem.Name = "隣接UToolStripMenuItem";
            // 
            // 戻るbackspaceToolStripMenuItem
            // 
            resources.ApplyResources(this.戻るbackspaceToolStripMenuItem, "戻るbackspaceToolStripMenuItem");
            this.戻るbackspaceToolStripMenuItem.Name = "戻るbackspaceToolStripMenuItem";
            // 
            // ワイドモードToolStripMenuItem
            // 
            resources.ApplyResources(this.ワイドモードToolStripMenuItem, "ワイドモードToolStripMenuItem");
            this.ワイドモードToolStripMenuItem.Name = "ワイドモードToolStripMenuItem";
            // 
            // ライトモードToolStripMenuItem
            // 
            resources.ApplyResources(this.ライトモードToolStripMenuItem, "ライトモードToolStripMenuItem");
            this.ライトモードToolStripMenuItem.Name = "ライトモードToolStripMenuItem";
            // 
            // カジュアルモードToolStripMenuItem
            // 
            resources.ApplyResources(this.カジュアルモードToolStripMenuItem, "カジュアルモードToolStripMenuItem");
            this.カジュアルモードToolStripMenuItem.Name = "カジュアルモードToolStripMenuItem";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private EditorTabControl tabControl1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 変更ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 移動MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 優先順上ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 優先順下ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 番号を付けるRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 時分BToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 一番上ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一番下ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 番号付けを逆順に変更DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 番号を付けなおすNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 結合ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存OverWrightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem なしToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ロックlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 等分ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 次グループに移動GToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 前グループに移動GToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 接頭時刻ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 接尾時刻ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem リストUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem メモ再読込RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上書保存OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集BCDEFSさたな行ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 簡単切取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem タブ名に追加ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 右TABBToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 切取XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 優先順表示ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 検索行ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 検索履歴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新履歴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 別メモにしないToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 別メモにするPToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 空行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 空行1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 空行2ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 空行3ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem isCheckingTimeStampToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 番号を一行ずらすToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使い方ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 隣接UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 戻るbackspaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ワイドモードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カジュアルモードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライトモードToolStripMenuItem;

    }
}
