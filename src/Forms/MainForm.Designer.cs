namespace Norsario.Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.wantedGridView = new System.Windows.Forms.DataGridView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wantedTimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateWantedInfosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.startWantedTimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopWantedTimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearPastKillDateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wantedPage = new System.Windows.Forms.TabPage();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.charactorStatusPage = new System.Windows.Forms.TabPage();
            this.deleteButton = new System.Windows.Forms.Button();
            this.charactorNameText = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.charactorsGridView = new System.Windows.Forms.DataGridView();
            this.copyGrowthInfoClipboard = new System.Windows.Forms.Button();
            this.statusArea = new System.Windows.Forms.GroupBox();
            this.classLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hpDifferenceText = new System.Windows.Forms.Label();
            this.hpDifferenceRateText = new System.Windows.Forms.Label();
            this.luckDifferenceRateText = new System.Windows.Forms.Label();
            this.increaseDifferenceLabel = new System.Windows.Forms.Label();
            this.lvLabel = new System.Windows.Forms.Label();
            this.increaseRateLabel = new System.Windows.Forms.Label();
            this.luckDifferenceText = new System.Windows.Forms.Label();
            this.lvText = new System.Windows.Forms.NumericUpDown();
            this.perceptionDifferenceRateText = new System.Windows.Forms.Label();
            this.luckLabel = new System.Windows.Forms.Label();
            this.perceptionDifferenceText = new System.Windows.Forms.Label();
            this.drivingDifferenceRateText = new System.Windows.Forms.Label();
            this.drivingDifferenceText = new System.Windows.Forms.Label();
            this.meleeDifferenceText = new System.Windows.Forms.Label();
            this.luckText = new System.Windows.Forms.NumericUpDown();
            this.meleeDifferenceRateText = new System.Windows.Forms.Label();
            this.perceptionText = new System.Windows.Forms.NumericUpDown();
            this.perceptionLabel = new System.Windows.Forms.Label();
            this.luckRateText = new System.Windows.Forms.TextBox();
            this.drivingText = new System.Windows.Forms.NumericUpDown();
            this.drivingLabel = new System.Windows.Forms.Label();
            this.meleeText = new System.Windows.Forms.NumericUpDown();
            this.perceptionRateText = new System.Windows.Forms.TextBox();
            this.hpRateText = new System.Windows.Forms.TextBox();
            this.meleeLabel = new System.Windows.Forms.Label();
            this.drivingRateText = new System.Windows.Forms.TextBox();
            this.hpText = new System.Windows.Forms.NumericUpDown();
            this.hpLabel = new System.Windows.Forms.Label();
            this.meleeRateText = new System.Windows.Forms.TextBox();
            this.classComboBox = new System.Windows.Forms.ComboBox();
            this.clearPastKillDateTimeIndividualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearPastKillDateTimeNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPastKillDateTimeDailyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPastKillDateTimeEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.wantedGridView)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.wantedPage.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.charactorStatusPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charactorsGridView)).BeginInit();
            this.statusArea.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luckText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perceptionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivingText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meleeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpText)).BeginInit();
            this.SuspendLayout();
            // 
            // wantedGridView
            // 
            this.wantedGridView.AllowUserToAddRows = false;
            this.wantedGridView.AllowUserToDeleteRows = false;
            this.wantedGridView.AllowUserToResizeRows = false;
            this.wantedGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wantedGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wantedGridView.Location = new System.Drawing.Point(0, 0);
            this.wantedGridView.Name = "wantedGridView";
            this.wantedGridView.ReadOnly = true;
            this.wantedGridView.RowHeadersWidth = 18;
            this.wantedGridView.RowTemplate.Height = 21;
            this.wantedGridView.Size = new System.Drawing.Size(527, 389);
            this.wantedGridView.TabIndex = 14;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 439);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(534, 23);
            this.statusStrip.TabIndex = 17;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(28, 18);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "     ";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 17);
            this.toolStripProgressBar.Visible = false;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(534, 26);
            this.menuStrip.TabIndex = 18;
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wantedTimerToolStripMenuItem,
            this.toolStripSeparator1,
            this.settingToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.toolsToolStripMenuItem.Text = "ツール";
            // 
            // wantedTimerToolStripMenuItem
            // 
            this.wantedTimerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateWantedInfosToolStripMenuItem,
            this.toolStripSeparator2,
            this.clearPastKillDateTimeIndividualToolStripMenuItem,
            this.toolStripSeparator3,
            this.startWantedTimerToolStripMenuItem,
            this.stopWantedTimerToolStripMenuItem,
            this.toolStripSeparator4,
            this.clearPastKillDateTimeToolStripMenuItem});
            this.wantedTimerToolStripMenuItem.Name = "wantedTimerToolStripMenuItem";
            this.wantedTimerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.wantedTimerToolStripMenuItem.Text = "賞金首タイマー";
            // 
            // updateWantedInfosToolStripMenuItem
            // 
            this.updateWantedInfosToolStripMenuItem.Name = "updateWantedInfosToolStripMenuItem";
            this.updateWantedInfosToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.updateWantedInfosToolStripMenuItem.Text = "wikiから最新の賞金首情報を取得する";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(276, 6);
            // 
            // startWantedTimerToolStripMenuItem
            // 
            this.startWantedTimerToolStripMenuItem.Name = "startWantedTimerToolStripMenuItem";
            this.startWantedTimerToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.startWantedTimerToolStripMenuItem.Text = "タイマー開始";
            // 
            // stopWantedTimerToolStripMenuItem
            // 
            this.stopWantedTimerToolStripMenuItem.Name = "stopWantedTimerToolStripMenuItem";
            this.stopWantedTimerToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.stopWantedTimerToolStripMenuItem.Text = "タイマー停止";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(276, 6);
            // 
            // clearPastKillDateTimeToolStripMenuItem
            // 
            this.clearPastKillDateTimeToolStripMenuItem.Name = "clearPastKillDateTimeToolStripMenuItem";
            this.clearPastKillDateTimeToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.clearPastKillDateTimeToolStripMenuItem.Text = "討伐日時クリア(全部)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.settingToolStripMenuItem.Text = "設定";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionInfoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ";
            // 
            // versionInfoToolStripMenuItem
            // 
            this.versionInfoToolStripMenuItem.Name = "versionInfoToolStripMenuItem";
            this.versionInfoToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.versionInfoToolStripMenuItem.Text = "バージョン情報";
            // 
            // wantedPage
            // 
            this.wantedPage.Controls.Add(this.wantedGridView);
            this.wantedPage.Location = new System.Drawing.Point(4, 22);
            this.wantedPage.Margin = new System.Windows.Forms.Padding(0);
            this.wantedPage.Name = "wantedPage";
            this.wantedPage.Size = new System.Drawing.Size(527, 389);
            this.wantedPage.TabIndex = 0;
            this.wantedPage.Text = "賞金首";
            this.wantedPage.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.wantedPage);
            this.tabControl.Controls.Add(this.charactorStatusPage);
            this.tabControl.Location = new System.Drawing.Point(0, 26);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(535, 415);
            this.tabControl.TabIndex = 16;
            // 
            // charactorStatusPage
            // 
            this.charactorStatusPage.BackColor = System.Drawing.SystemColors.Control;
            this.charactorStatusPage.Controls.Add(this.deleteButton);
            this.charactorStatusPage.Controls.Add(this.charactorNameText);
            this.charactorStatusPage.Controls.Add(this.addButton);
            this.charactorStatusPage.Controls.Add(this.updateButton);
            this.charactorStatusPage.Controls.Add(this.charactorsGridView);
            this.charactorStatusPage.Controls.Add(this.copyGrowthInfoClipboard);
            this.charactorStatusPage.Controls.Add(this.statusArea);
            this.charactorStatusPage.Location = new System.Drawing.Point(4, 22);
            this.charactorStatusPage.Name = "charactorStatusPage";
            this.charactorStatusPage.Padding = new System.Windows.Forms.Padding(3);
            this.charactorStatusPage.Size = new System.Drawing.Size(527, 389);
            this.charactorStatusPage.TabIndex = 1;
            this.charactorStatusPage.Text = "キャラクター";
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(473, 12);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(41, 25);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            // 
            // charactorNameText
            // 
            this.charactorNameText.Location = new System.Drawing.Point(206, 15);
            this.charactorNameText.Name = "charactorNameText";
            this.charactorNameText.Size = new System.Drawing.Size(121, 19);
            this.charactorNameText.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(425, 12);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(42, 25);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "追加";
            this.addButton.UseVisualStyleBackColor = true;
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(333, 12);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(41, 25);
            this.updateButton.TabIndex = 2;
            this.updateButton.Text = "更新";
            this.updateButton.UseVisualStyleBackColor = true;
            // 
            // charactorsGridView
            // 
            this.charactorsGridView.AllowUserToAddRows = false;
            this.charactorsGridView.AllowUserToDeleteRows = false;
            this.charactorsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.charactorsGridView.Location = new System.Drawing.Point(6, 6);
            this.charactorsGridView.Name = "charactorsGridView";
            this.charactorsGridView.ReadOnly = true;
            this.charactorsGridView.RowHeadersWidth = 18;
            this.charactorsGridView.RowTemplate.Height = 21;
            this.charactorsGridView.Size = new System.Drawing.Size(188, 377);
            this.charactorsGridView.TabIndex = 0;
            // 
            // copyGrowthInfoClipboard
            // 
            this.copyGrowthInfoClipboard.Location = new System.Drawing.Point(367, 309);
            this.copyGrowthInfoClipboard.Name = "copyGrowthInfoClipboard";
            this.copyGrowthInfoClipboard.Size = new System.Drawing.Size(141, 74);
            this.copyGrowthInfoClipboard.TabIndex = 6;
            this.copyGrowthInfoClipboard.Text = "クリップボードにコピー";
            this.copyGrowthInfoClipboard.UseVisualStyleBackColor = true;
            // 
            // statusArea
            // 
            this.statusArea.Controls.Add(this.classLabel);
            this.statusArea.Controls.Add(this.panel1);
            this.statusArea.Controls.Add(this.classComboBox);
            this.statusArea.Location = new System.Drawing.Point(206, 52);
            this.statusArea.Name = "statusArea";
            this.statusArea.Size = new System.Drawing.Size(315, 204);
            this.statusArea.TabIndex = 5;
            this.statusArea.TabStop = false;
            this.statusArea.Text = "ステータス成長率計算";
            // 
            // classLabel
            // 
            this.classLabel.Location = new System.Drawing.Point(11, 18);
            this.classLabel.Name = "classLabel";
            this.classLabel.Size = new System.Drawing.Size(30, 19);
            this.classLabel.TabIndex = 0;
            this.classLabel.Text = "クラス";
            this.classLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hpDifferenceText);
            this.panel1.Controls.Add(this.hpDifferenceRateText);
            this.panel1.Controls.Add(this.luckDifferenceRateText);
            this.panel1.Controls.Add(this.increaseDifferenceLabel);
            this.panel1.Controls.Add(this.lvLabel);
            this.panel1.Controls.Add(this.increaseRateLabel);
            this.panel1.Controls.Add(this.luckDifferenceText);
            this.panel1.Controls.Add(this.lvText);
            this.panel1.Controls.Add(this.perceptionDifferenceRateText);
            this.panel1.Controls.Add(this.luckLabel);
            this.panel1.Controls.Add(this.perceptionDifferenceText);
            this.panel1.Controls.Add(this.drivingDifferenceRateText);
            this.panel1.Controls.Add(this.drivingDifferenceText);
            this.panel1.Controls.Add(this.meleeDifferenceText);
            this.panel1.Controls.Add(this.luckText);
            this.panel1.Controls.Add(this.meleeDifferenceRateText);
            this.panel1.Controls.Add(this.perceptionText);
            this.panel1.Controls.Add(this.perceptionLabel);
            this.panel1.Controls.Add(this.luckRateText);
            this.panel1.Controls.Add(this.drivingText);
            this.panel1.Controls.Add(this.drivingLabel);
            this.panel1.Controls.Add(this.meleeText);
            this.panel1.Controls.Add(this.perceptionRateText);
            this.panel1.Controls.Add(this.hpRateText);
            this.panel1.Controls.Add(this.meleeLabel);
            this.panel1.Controls.Add(this.drivingRateText);
            this.panel1.Controls.Add(this.hpText);
            this.panel1.Controls.Add(this.hpLabel);
            this.panel1.Controls.Add(this.meleeRateText);
            this.panel1.Location = new System.Drawing.Point(8, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 150);
            this.panel1.TabIndex = 0;
            // 
            // hpDifferenceText
            // 
            this.hpDifferenceText.Location = new System.Drawing.Point(151, 29);
            this.hpDifferenceText.Margin = new System.Windows.Forms.Padding(0);
            this.hpDifferenceText.Name = "hpDifferenceText";
            this.hpDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.hpDifferenceText.TabIndex = 7;
            this.hpDifferenceText.Text = "+0";
            this.hpDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hpDifferenceRateText
            // 
            this.hpDifferenceRateText.Location = new System.Drawing.Point(189, 29);
            this.hpDifferenceRateText.Name = "hpDifferenceRateText";
            this.hpDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.hpDifferenceRateText.TabIndex = 8;
            this.hpDifferenceRateText.Text = "(+0.00%)";
            this.hpDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // luckDifferenceRateText
            // 
            this.luckDifferenceRateText.Location = new System.Drawing.Point(189, 129);
            this.luckDifferenceRateText.Name = "luckDifferenceRateText";
            this.luckDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.luckDifferenceRateText.TabIndex = 28;
            this.luckDifferenceRateText.Text = "(+0.00%)";
            this.luckDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // increaseDifferenceLabel
            // 
            this.increaseDifferenceLabel.Location = new System.Drawing.Point(151, 4);
            this.increaseDifferenceLabel.Name = "increaseDifferenceLabel";
            this.increaseDifferenceLabel.Size = new System.Drawing.Size(136, 19);
            this.increaseDifferenceLabel.TabIndex = 3;
            this.increaseDifferenceLabel.Text = "  差分 (増減率)";
            this.increaseDifferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvLabel
            // 
            this.lvLabel.Location = new System.Drawing.Point(13, 4);
            this.lvLabel.Name = "lvLabel";
            this.lvLabel.Size = new System.Drawing.Size(20, 19);
            this.lvLabel.TabIndex = 0;
            this.lvLabel.Text = "LV";
            this.lvLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // increaseRateLabel
            // 
            this.increaseRateLabel.Location = new System.Drawing.Point(98, 4);
            this.increaseRateLabel.Name = "increaseRateLabel";
            this.increaseRateLabel.Size = new System.Drawing.Size(50, 19);
            this.increaseRateLabel.TabIndex = 2;
            this.increaseRateLabel.Text = "上昇率";
            this.increaseRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // luckDifferenceText
            // 
            this.luckDifferenceText.Location = new System.Drawing.Point(151, 129);
            this.luckDifferenceText.Name = "luckDifferenceText";
            this.luckDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.luckDifferenceText.TabIndex = 27;
            this.luckDifferenceText.Text = "+0";
            this.luckDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lvText
            // 
            this.lvText.Location = new System.Drawing.Point(39, 4);
            this.lvText.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.lvText.Name = "lvText";
            this.lvText.Size = new System.Drawing.Size(50, 19);
            this.lvText.TabIndex = 1;
            this.lvText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // perceptionDifferenceRateText
            // 
            this.perceptionDifferenceRateText.Location = new System.Drawing.Point(189, 104);
            this.perceptionDifferenceRateText.Name = "perceptionDifferenceRateText";
            this.perceptionDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.perceptionDifferenceRateText.TabIndex = 23;
            this.perceptionDifferenceRateText.Text = "(+0.00%)";
            this.perceptionDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // luckLabel
            // 
            this.luckLabel.Location = new System.Drawing.Point(3, 129);
            this.luckLabel.Name = "luckLabel";
            this.luckLabel.Size = new System.Drawing.Size(30, 19);
            this.luckLabel.TabIndex = 24;
            this.luckLabel.Text = "幸運";
            this.luckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // perceptionDifferenceText
            // 
            this.perceptionDifferenceText.Location = new System.Drawing.Point(151, 104);
            this.perceptionDifferenceText.Name = "perceptionDifferenceText";
            this.perceptionDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.perceptionDifferenceText.TabIndex = 22;
            this.perceptionDifferenceText.Text = "+0";
            this.perceptionDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drivingDifferenceRateText
            // 
            this.drivingDifferenceRateText.Location = new System.Drawing.Point(189, 79);
            this.drivingDifferenceRateText.Name = "drivingDifferenceRateText";
            this.drivingDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.drivingDifferenceRateText.TabIndex = 18;
            this.drivingDifferenceRateText.Text = "(+0.00%)";
            this.drivingDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drivingDifferenceText
            // 
            this.drivingDifferenceText.Location = new System.Drawing.Point(151, 79);
            this.drivingDifferenceText.Name = "drivingDifferenceText";
            this.drivingDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.drivingDifferenceText.TabIndex = 17;
            this.drivingDifferenceText.Text = "+0";
            this.drivingDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meleeDifferenceText
            // 
            this.meleeDifferenceText.Location = new System.Drawing.Point(151, 54);
            this.meleeDifferenceText.Name = "meleeDifferenceText";
            this.meleeDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.meleeDifferenceText.TabIndex = 12;
            this.meleeDifferenceText.Text = "+0";
            this.meleeDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luckText
            // 
            this.luckText.Location = new System.Drawing.Point(39, 129);
            this.luckText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.luckText.Name = "luckText";
            this.luckText.Size = new System.Drawing.Size(50, 19);
            this.luckText.TabIndex = 25;
            this.luckText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // meleeDifferenceRateText
            // 
            this.meleeDifferenceRateText.Location = new System.Drawing.Point(189, 54);
            this.meleeDifferenceRateText.Name = "meleeDifferenceRateText";
            this.meleeDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.meleeDifferenceRateText.TabIndex = 13;
            this.meleeDifferenceRateText.Text = "(+0.00%)";
            this.meleeDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // perceptionText
            // 
            this.perceptionText.Location = new System.Drawing.Point(39, 104);
            this.perceptionText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.perceptionText.Name = "perceptionText";
            this.perceptionText.Size = new System.Drawing.Size(50, 19);
            this.perceptionText.TabIndex = 20;
            this.perceptionText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // perceptionLabel
            // 
            this.perceptionLabel.Location = new System.Drawing.Point(3, 104);
            this.perceptionLabel.Name = "perceptionLabel";
            this.perceptionLabel.Size = new System.Drawing.Size(30, 19);
            this.perceptionLabel.TabIndex = 19;
            this.perceptionLabel.Text = "感知";
            this.perceptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // luckRateText
            // 
            this.luckRateText.BackColor = System.Drawing.SystemColors.Control;
            this.luckRateText.Location = new System.Drawing.Point(98, 129);
            this.luckRateText.Name = "luckRateText";
            this.luckRateText.ReadOnly = true;
            this.luckRateText.Size = new System.Drawing.Size(50, 19);
            this.luckRateText.TabIndex = 26;
            this.luckRateText.TabStop = false;
            this.luckRateText.Text = "999.000";
            this.luckRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // drivingText
            // 
            this.drivingText.Location = new System.Drawing.Point(39, 79);
            this.drivingText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.drivingText.Name = "drivingText";
            this.drivingText.Size = new System.Drawing.Size(50, 19);
            this.drivingText.TabIndex = 15;
            this.drivingText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // drivingLabel
            // 
            this.drivingLabel.Location = new System.Drawing.Point(3, 79);
            this.drivingLabel.Name = "drivingLabel";
            this.drivingLabel.Size = new System.Drawing.Size(30, 19);
            this.drivingLabel.TabIndex = 14;
            this.drivingLabel.Text = "運転";
            this.drivingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // meleeText
            // 
            this.meleeText.Location = new System.Drawing.Point(39, 54);
            this.meleeText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.meleeText.Name = "meleeText";
            this.meleeText.Size = new System.Drawing.Size(50, 19);
            this.meleeText.TabIndex = 10;
            this.meleeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // perceptionRateText
            // 
            this.perceptionRateText.BackColor = System.Drawing.SystemColors.Control;
            this.perceptionRateText.Location = new System.Drawing.Point(98, 104);
            this.perceptionRateText.Name = "perceptionRateText";
            this.perceptionRateText.ReadOnly = true;
            this.perceptionRateText.Size = new System.Drawing.Size(50, 19);
            this.perceptionRateText.TabIndex = 21;
            this.perceptionRateText.TabStop = false;
            this.perceptionRateText.Text = "999.000";
            this.perceptionRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hpRateText
            // 
            this.hpRateText.BackColor = System.Drawing.SystemColors.Control;
            this.hpRateText.Location = new System.Drawing.Point(98, 29);
            this.hpRateText.Name = "hpRateText";
            this.hpRateText.ReadOnly = true;
            this.hpRateText.Size = new System.Drawing.Size(50, 19);
            this.hpRateText.TabIndex = 6;
            this.hpRateText.TabStop = false;
            this.hpRateText.Text = "999.000";
            this.hpRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // meleeLabel
            // 
            this.meleeLabel.Location = new System.Drawing.Point(3, 54);
            this.meleeLabel.Name = "meleeLabel";
            this.meleeLabel.Size = new System.Drawing.Size(30, 19);
            this.meleeLabel.TabIndex = 9;
            this.meleeLabel.Text = "白兵";
            this.meleeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drivingRateText
            // 
            this.drivingRateText.BackColor = System.Drawing.SystemColors.Control;
            this.drivingRateText.Location = new System.Drawing.Point(98, 79);
            this.drivingRateText.Name = "drivingRateText";
            this.drivingRateText.ReadOnly = true;
            this.drivingRateText.Size = new System.Drawing.Size(50, 19);
            this.drivingRateText.TabIndex = 16;
            this.drivingRateText.TabStop = false;
            this.drivingRateText.Text = "999.000";
            this.drivingRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hpText
            // 
            this.hpText.Location = new System.Drawing.Point(39, 29);
            this.hpText.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.hpText.Name = "hpText";
            this.hpText.Size = new System.Drawing.Size(50, 19);
            this.hpText.TabIndex = 5;
            this.hpText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hpLabel
            // 
            this.hpLabel.Location = new System.Drawing.Point(13, 29);
            this.hpLabel.Name = "hpLabel";
            this.hpLabel.Size = new System.Drawing.Size(20, 19);
            this.hpLabel.TabIndex = 4;
            this.hpLabel.Text = "HP";
            this.hpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // meleeRateText
            // 
            this.meleeRateText.BackColor = System.Drawing.SystemColors.Control;
            this.meleeRateText.Location = new System.Drawing.Point(98, 54);
            this.meleeRateText.Name = "meleeRateText";
            this.meleeRateText.ReadOnly = true;
            this.meleeRateText.Size = new System.Drawing.Size(50, 19);
            this.meleeRateText.TabIndex = 11;
            this.meleeRateText.TabStop = false;
            this.meleeRateText.Text = "999.000";
            this.meleeRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // classComboBox
            // 
            this.classComboBox.DisplayMember = "ClassName";
            this.classComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classComboBox.FormattingEnabled = true;
            this.classComboBox.Location = new System.Drawing.Point(47, 18);
            this.classComboBox.Name = "classComboBox";
            this.classComboBox.Size = new System.Drawing.Size(121, 20);
            this.classComboBox.TabIndex = 2;
            // 
            // clearPastKillDateTimeIndividualToolStripMenuItem
            // 
            this.clearPastKillDateTimeIndividualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearPastKillDateTimeNormalToolStripMenuItem,
            this.clearPastKillDateTimeDailyToolStripMenuItem,
            this.clearPastKillDateTimeEventToolStripMenuItem});
            this.clearPastKillDateTimeIndividualToolStripMenuItem.Name = "clearPastKillDateTimeIndividualToolStripMenuItem";
            this.clearPastKillDateTimeIndividualToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.clearPastKillDateTimeIndividualToolStripMenuItem.Text = "討伐日時クリア(個別)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(276, 6);
            // 
            // clearPastKillDateTimeNormalToolStripMenuItem
            // 
            this.clearPastKillDateTimeNormalToolStripMenuItem.Name = "clearPastKillDateTimeNormalToolStripMenuItem";
            this.clearPastKillDateTimeNormalToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.clearPastKillDateTimeNormalToolStripMenuItem.Text = "通常賞金首";
            // 
            // clearPastKillDateTimeDailyToolStripMenuItem
            // 
            this.clearPastKillDateTimeDailyToolStripMenuItem.Name = "clearPastKillDateTimeDailyToolStripMenuItem";
            this.clearPastKillDateTimeDailyToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.clearPastKillDateTimeDailyToolStripMenuItem.Text = "デイリー賞金首";
            // 
            // clearPastKillDateTimeEventToolStripMenuItem
            // 
            this.clearPastKillDateTimeEventToolStripMenuItem.Name = "clearPastKillDateTimeEventToolStripMenuItem";
            this.clearPastKillDateTimeEventToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.clearPastKillDateTimeEventToolStripMenuItem.Text = "イベント賞金首";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 462);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tabControl);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "緋乃＋";
            ((System.ComponentModel.ISupportInitialize)(this.wantedGridView)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.wantedPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.charactorStatusPage.ResumeLayout(false);
            this.charactorStatusPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charactorsGridView)).EndInit();
            this.statusArea.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luckText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perceptionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivingText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meleeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView wantedGridView;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wantedTimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPastKillDateTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startWantedTimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopWantedTimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateWantedInfosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.TabPage wantedPage;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.TabPage charactorStatusPage;
        private System.Windows.Forms.GroupBox statusArea;
        private System.Windows.Forms.Label classLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label hpDifferenceText;
        private System.Windows.Forms.Label hpDifferenceRateText;
        private System.Windows.Forms.Label luckDifferenceRateText;
        private System.Windows.Forms.Label increaseDifferenceLabel;
        private System.Windows.Forms.Label lvLabel;
        private System.Windows.Forms.Label increaseRateLabel;
        private System.Windows.Forms.Label luckDifferenceText;
        private System.Windows.Forms.NumericUpDown lvText;
        private System.Windows.Forms.Label perceptionDifferenceRateText;
        private System.Windows.Forms.Label luckLabel;
        private System.Windows.Forms.Label perceptionDifferenceText;
        private System.Windows.Forms.Label drivingDifferenceRateText;
        private System.Windows.Forms.Label drivingDifferenceText;
        private System.Windows.Forms.Label meleeDifferenceText;
        private System.Windows.Forms.NumericUpDown luckText;
        private System.Windows.Forms.Label meleeDifferenceRateText;
        private System.Windows.Forms.NumericUpDown perceptionText;
        private System.Windows.Forms.Label perceptionLabel;
        private System.Windows.Forms.TextBox luckRateText;
        private System.Windows.Forms.NumericUpDown drivingText;
        private System.Windows.Forms.Label drivingLabel;
        private System.Windows.Forms.NumericUpDown meleeText;
        private System.Windows.Forms.TextBox perceptionRateText;
        private System.Windows.Forms.TextBox hpRateText;
        private System.Windows.Forms.Label meleeLabel;
        private System.Windows.Forms.TextBox drivingRateText;
        private System.Windows.Forms.NumericUpDown hpText;
        private System.Windows.Forms.Label hpLabel;
        private System.Windows.Forms.TextBox meleeRateText;
        private System.Windows.Forms.ComboBox classComboBox;
        private System.Windows.Forms.Button copyGrowthInfoClipboard;
        private System.Windows.Forms.DataGridView charactorsGridView;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.TextBox charactorNameText;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem clearPastKillDateTimeIndividualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPastKillDateTimeNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPastKillDateTimeDailyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPastKillDateTimeEventToolStripMenuItem;
    }
}
