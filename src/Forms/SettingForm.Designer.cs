namespace Norsario.Forms {
    partial class SettingForm {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.updateInterval = new System.Windows.Forms.NumericUpDown();
            this.updateIntervalLabel = new System.Windows.Forms.Label();
            this.alternatingRowColor = new System.Windows.Forms.TextBox();
            this.alternatingRowColorLabel = new System.Windows.Forms.Label();
            this.updateIntervalMs = new System.Windows.Forms.Label();
            this.defaultRowColor = new System.Windows.Forms.TextBox();
            this.defaultRowColorLabel = new System.Windows.Forms.Label();
            this.applicationSettingArea = new System.Windows.Forms.GroupBox();
            this.playNoticeAlertFlag = new System.Windows.Forms.CheckBox();
            this.playWantedAlertFlag = new System.Windows.Forms.CheckBox();
            this.saveAndCloseSettings = new System.Windows.Forms.Button();
            this.resetSettings = new System.Windows.Forms.Button();
            this.saveSettings = new System.Windows.Forms.Button();
            this.mainSettingArea = new System.Windows.Forms.GroupBox();
            this.gridSettingArea = new System.Windows.Forms.GroupBox();
            this.infoSettingArea = new System.Windows.Forms.GroupBox();
            this.eventWantedNameColor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dailyWantedNameColor = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.normalWantedNameColor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.soundSettingArea = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.noticeTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.noticeAlertFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wantedAlertFileName = new System.Windows.Forms.TextBox();
            this.fontSizeText = new System.Windows.Forms.NumericUpDown();
            this.rowHeightText = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.updateInterval)).BeginInit();
            this.applicationSettingArea.SuspendLayout();
            this.mainSettingArea.SuspendLayout();
            this.gridSettingArea.SuspendLayout();
            this.infoSettingArea.SuspendLayout();
            this.soundSettingArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noticeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowHeightText)).BeginInit();
            this.SuspendLayout();
            // 
            // updateInterval
            // 
            this.updateInterval.Enabled = false;
            this.updateInterval.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.updateInterval.Location = new System.Drawing.Point(89, 18);
            this.updateInterval.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.updateInterval.Name = "updateInterval";
            this.updateInterval.ReadOnly = true;
            this.updateInterval.Size = new System.Drawing.Size(50, 19);
            this.updateInterval.TabIndex = 1;
            this.updateInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // updateIntervalLabel
            // 
            this.updateIntervalLabel.AutoSize = true;
            this.updateIntervalLabel.Location = new System.Drawing.Point(6, 21);
            this.updateIntervalLabel.Name = "updateIntervalLabel";
            this.updateIntervalLabel.Size = new System.Drawing.Size(77, 12);
            this.updateIntervalLabel.TabIndex = 0;
            this.updateIntervalLabel.Text = "一覧更新間隔";
            // 
            // alternatingRowColor
            // 
            this.alternatingRowColor.Location = new System.Drawing.Point(75, 43);
            this.alternatingRowColor.Name = "alternatingRowColor";
            this.alternatingRowColor.ReadOnly = true;
            this.alternatingRowColor.Size = new System.Drawing.Size(111, 19);
            this.alternatingRowColor.TabIndex = 3;
            this.alternatingRowColor.TabStop = false;
            // 
            // alternatingRowColorLabel
            // 
            this.alternatingRowColorLabel.AutoSize = true;
            this.alternatingRowColorLabel.Location = new System.Drawing.Point(6, 46);
            this.alternatingRowColorLabel.Name = "alternatingRowColorLabel";
            this.alternatingRowColorLabel.Size = new System.Drawing.Size(63, 12);
            this.alternatingRowColorLabel.TabIndex = 2;
            this.alternatingRowColorLabel.Text = "偶数行の色";
            // 
            // updateIntervalMs
            // 
            this.updateIntervalMs.AutoSize = true;
            this.updateIntervalMs.Location = new System.Drawing.Point(145, 21);
            this.updateIntervalMs.Name = "updateIntervalMs";
            this.updateIntervalMs.Size = new System.Drawing.Size(17, 12);
            this.updateIntervalMs.TabIndex = 2;
            this.updateIntervalMs.Text = "秒";
            // 
            // defaultRowColor
            // 
            this.defaultRowColor.Location = new System.Drawing.Point(75, 18);
            this.defaultRowColor.Name = "defaultRowColor";
            this.defaultRowColor.ReadOnly = true;
            this.defaultRowColor.Size = new System.Drawing.Size(112, 19);
            this.defaultRowColor.TabIndex = 1;
            this.defaultRowColor.TabStop = false;
            // 
            // defaultRowColorLabel
            // 
            this.defaultRowColorLabel.AutoSize = true;
            this.defaultRowColorLabel.Location = new System.Drawing.Point(6, 21);
            this.defaultRowColorLabel.Name = "defaultRowColorLabel";
            this.defaultRowColorLabel.Size = new System.Drawing.Size(63, 12);
            this.defaultRowColorLabel.TabIndex = 0;
            this.defaultRowColorLabel.Text = "奇数行の色";
            // 
            // applicationSettingArea
            // 
            this.applicationSettingArea.Controls.Add(this.playNoticeAlertFlag);
            this.applicationSettingArea.Controls.Add(this.playWantedAlertFlag);
            this.applicationSettingArea.Location = new System.Drawing.Point(238, 128);
            this.applicationSettingArea.Name = "applicationSettingArea";
            this.applicationSettingArea.Size = new System.Drawing.Size(221, 68);
            this.applicationSettingArea.TabIndex = 3;
            this.applicationSettingArea.TabStop = false;
            this.applicationSettingArea.Text = "アプリケーション設定";
            // 
            // playNoticeAlertFlag
            // 
            this.playNoticeAlertFlag.AutoSize = true;
            this.playNoticeAlertFlag.Location = new System.Drawing.Point(9, 40);
            this.playNoticeAlertFlag.Name = "playNoticeAlertFlag";
            this.playNoticeAlertFlag.Size = new System.Drawing.Size(171, 16);
            this.playNoticeAlertFlag.TabIndex = 3;
            this.playNoticeAlertFlag.Text = "賞金首予告アラートを使用する";
            this.playNoticeAlertFlag.UseVisualStyleBackColor = true;
            // 
            // playWantedAlertFlag
            // 
            this.playWantedAlertFlag.AutoSize = true;
            this.playWantedAlertFlag.Location = new System.Drawing.Point(9, 18);
            this.playWantedAlertFlag.Name = "playWantedAlertFlag";
            this.playWantedAlertFlag.Size = new System.Drawing.Size(171, 16);
            this.playWantedAlertFlag.TabIndex = 2;
            this.playWantedAlertFlag.Text = "賞金首出現アラートを使用する";
            this.playWantedAlertFlag.UseVisualStyleBackColor = true;
            // 
            // saveAndCloseSettings
            // 
            this.saveAndCloseSettings.Location = new System.Drawing.Point(573, 173);
            this.saveAndCloseSettings.Name = "saveAndCloseSettings";
            this.saveAndCloseSettings.Size = new System.Drawing.Size(111, 23);
            this.saveAndCloseSettings.TabIndex = 5;
            this.saveAndCloseSettings.Text = "保存して閉じる";
            this.saveAndCloseSettings.UseVisualStyleBackColor = true;
            // 
            // resetSettings
            // 
            this.resetSettings.Location = new System.Drawing.Point(574, 128);
            this.resetSettings.Name = "resetSettings";
            this.resetSettings.Size = new System.Drawing.Size(110, 23);
            this.resetSettings.TabIndex = 6;
            this.resetSettings.Text = "初期設定に戻す";
            this.resetSettings.UseVisualStyleBackColor = true;
            // 
            // saveSettings
            // 
            this.saveSettings.Location = new System.Drawing.Point(516, 173);
            this.saveSettings.Name = "saveSettings";
            this.saveSettings.Size = new System.Drawing.Size(51, 23);
            this.saveSettings.TabIndex = 4;
            this.saveSettings.Text = "適用";
            this.saveSettings.UseVisualStyleBackColor = true;
            // 
            // mainSettingArea
            // 
            this.mainSettingArea.Controls.Add(this.updateIntervalMs);
            this.mainSettingArea.Controls.Add(this.gridSettingArea);
            this.mainSettingArea.Controls.Add(this.updateInterval);
            this.mainSettingArea.Controls.Add(this.updateIntervalLabel);
            this.mainSettingArea.Location = new System.Drawing.Point(12, 12);
            this.mainSettingArea.Name = "mainSettingArea";
            this.mainSettingArea.Size = new System.Drawing.Size(220, 184);
            this.mainSettingArea.TabIndex = 0;
            this.mainSettingArea.TabStop = false;
            this.mainSettingArea.Text = "メイン画面";
            // 
            // gridSettingArea
            // 
            this.gridSettingArea.Controls.Add(this.label9);
            this.gridSettingArea.Controls.Add(this.label8);
            this.gridSettingArea.Controls.Add(this.rowHeightText);
            this.gridSettingArea.Controls.Add(this.fontSizeText);
            this.gridSettingArea.Controls.Add(this.alternatingRowColorLabel);
            this.gridSettingArea.Controls.Add(this.alternatingRowColor);
            this.gridSettingArea.Controls.Add(this.defaultRowColor);
            this.gridSettingArea.Controls.Add(this.defaultRowColorLabel);
            this.gridSettingArea.Location = new System.Drawing.Point(8, 46);
            this.gridSettingArea.Name = "gridSettingArea";
            this.gridSettingArea.Size = new System.Drawing.Size(200, 126);
            this.gridSettingArea.TabIndex = 5;
            this.gridSettingArea.TabStop = false;
            this.gridSettingArea.Text = "グリッド";
            // 
            // infoSettingArea
            // 
            this.infoSettingArea.Controls.Add(this.eventWantedNameColor);
            this.infoSettingArea.Controls.Add(this.label7);
            this.infoSettingArea.Controls.Add(this.dailyWantedNameColor);
            this.infoSettingArea.Controls.Add(this.label6);
            this.infoSettingArea.Controls.Add(this.normalWantedNameColor);
            this.infoSettingArea.Controls.Add(this.label5);
            this.infoSettingArea.Location = new System.Drawing.Point(238, 12);
            this.infoSettingArea.Name = "infoSettingArea";
            this.infoSettingArea.Size = new System.Drawing.Size(221, 110);
            this.infoSettingArea.TabIndex = 2;
            this.infoSettingArea.TabStop = false;
            this.infoSettingArea.Text = "賞金首色";
            // 
            // eventWantedNameColor
            // 
            this.eventWantedNameColor.Location = new System.Drawing.Point(97, 68);
            this.eventWantedNameColor.Name = "eventWantedNameColor";
            this.eventWantedNameColor.ReadOnly = true;
            this.eventWantedNameColor.Size = new System.Drawing.Size(112, 19);
            this.eventWantedNameColor.TabIndex = 4;
            this.eventWantedNameColor.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "イベント賞金首";
            // 
            // dailyWantedNameColor
            // 
            this.dailyWantedNameColor.Location = new System.Drawing.Point(97, 43);
            this.dailyWantedNameColor.Name = "dailyWantedNameColor";
            this.dailyWantedNameColor.ReadOnly = true;
            this.dailyWantedNameColor.Size = new System.Drawing.Size(112, 19);
            this.dailyWantedNameColor.TabIndex = 3;
            this.dailyWantedNameColor.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "デイリー賞金首";
            // 
            // normalWantedNameColor
            // 
            this.normalWantedNameColor.Location = new System.Drawing.Point(97, 18);
            this.normalWantedNameColor.Name = "normalWantedNameColor";
            this.normalWantedNameColor.ReadOnly = true;
            this.normalWantedNameColor.Size = new System.Drawing.Size(112, 19);
            this.normalWantedNameColor.TabIndex = 1;
            this.normalWantedNameColor.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "通常賞金首";
            // 
            // soundSettingArea
            // 
            this.soundSettingArea.Controls.Add(this.label4);
            this.soundSettingArea.Controls.Add(this.noticeTime);
            this.soundSettingArea.Controls.Add(this.label3);
            this.soundSettingArea.Controls.Add(this.label2);
            this.soundSettingArea.Controls.Add(this.noticeAlertFileName);
            this.soundSettingArea.Controls.Add(this.label1);
            this.soundSettingArea.Controls.Add(this.wantedAlertFileName);
            this.soundSettingArea.Location = new System.Drawing.Point(465, 12);
            this.soundSettingArea.Name = "soundSettingArea";
            this.soundSettingArea.Size = new System.Drawing.Size(220, 110);
            this.soundSettingArea.TabIndex = 4;
            this.soundSettingArea.TabStop = false;
            this.soundSettingArea.Text = "サウンド";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(139, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "分";
            // 
            // noticeTime
            // 
            this.noticeTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.noticeTime.Location = new System.Drawing.Point(83, 68);
            this.noticeTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.noticeTime.Name = "noticeTime";
            this.noticeTime.Size = new System.Drawing.Size(50, 19);
            this.noticeTime.TabIndex = 5;
            this.noticeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "予告時間";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "予告サウンド";
            // 
            // noticeAlertFileName
            // 
            this.noticeAlertFileName.Location = new System.Drawing.Point(83, 43);
            this.noticeAlertFileName.Name = "noticeAlertFileName";
            this.noticeAlertFileName.Size = new System.Drawing.Size(120, 19);
            this.noticeAlertFileName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "出現サウンド";
            // 
            // wantedAlertFileName
            // 
            this.wantedAlertFileName.Location = new System.Drawing.Point(83, 18);
            this.wantedAlertFileName.Name = "wantedAlertFileName";
            this.wantedAlertFileName.Size = new System.Drawing.Size(120, 19);
            this.wantedAlertFileName.TabIndex = 1;
            // 
            // fontSizeText
            // 
            this.fontSizeText.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.fontSizeText.Location = new System.Drawing.Point(75, 68);
            this.fontSizeText.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.fontSizeText.Name = "fontSizeText";
            this.fontSizeText.Size = new System.Drawing.Size(50, 19);
            this.fontSizeText.TabIndex = 6;
            this.fontSizeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fontSizeText.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // rowHeightText
            // 
            this.rowHeightText.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.rowHeightText.Location = new System.Drawing.Point(75, 93);
            this.rowHeightText.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.rowHeightText.Name = "rowHeightText";
            this.rowHeightText.Size = new System.Drawing.Size(50, 19);
            this.rowHeightText.TabIndex = 7;
            this.rowHeightText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rowHeightText.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "文字サイズ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "行の高さ";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 212);
            this.Controls.Add(this.soundSettingArea);
            this.Controls.Add(this.infoSettingArea);
            this.Controls.Add(this.mainSettingArea);
            this.Controls.Add(this.saveSettings);
            this.Controls.Add(this.resetSettings);
            this.Controls.Add(this.saveAndCloseSettings);
            this.Controls.Add(this.applicationSettingArea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            ((System.ComponentModel.ISupportInitialize)(this.updateInterval)).EndInit();
            this.applicationSettingArea.ResumeLayout(false);
            this.applicationSettingArea.PerformLayout();
            this.mainSettingArea.ResumeLayout(false);
            this.mainSettingArea.PerformLayout();
            this.gridSettingArea.ResumeLayout(false);
            this.gridSettingArea.PerformLayout();
            this.infoSettingArea.ResumeLayout(false);
            this.infoSettingArea.PerformLayout();
            this.soundSettingArea.ResumeLayout(false);
            this.soundSettingArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noticeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowHeightText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown updateInterval;
        private System.Windows.Forms.Label updateIntervalLabel;
        private System.Windows.Forms.TextBox alternatingRowColor;
        private System.Windows.Forms.Label alternatingRowColorLabel;
        private System.Windows.Forms.Label updateIntervalMs;
        private System.Windows.Forms.TextBox defaultRowColor;
        private System.Windows.Forms.Label defaultRowColorLabel;
        private System.Windows.Forms.GroupBox applicationSettingArea;
        private System.Windows.Forms.Button saveAndCloseSettings;
        private System.Windows.Forms.Button resetSettings;
        private System.Windows.Forms.Button saveSettings;
        private System.Windows.Forms.GroupBox mainSettingArea;
        private System.Windows.Forms.GroupBox infoSettingArea;
        private System.Windows.Forms.GroupBox gridSettingArea;
        private System.Windows.Forms.GroupBox soundSettingArea;
        private System.Windows.Forms.CheckBox playWantedAlertFlag;
        private System.Windows.Forms.CheckBox playNoticeAlertFlag;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown noticeTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox noticeAlertFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wantedAlertFileName;
        private System.Windows.Forms.TextBox eventWantedNameColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox dailyWantedNameColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox normalWantedNameColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown rowHeightText;
        private System.Windows.Forms.NumericUpDown fontSizeText;

    }
}
