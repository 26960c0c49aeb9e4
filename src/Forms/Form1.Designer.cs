namespace Norsario.Forms
{
    partial class Form1
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.hpRateText = new System.Windows.Forms.TextBox();
            this.classComboBox = new System.Windows.Forms.ComboBox();
            this.hpText = new System.Windows.Forms.NumericUpDown();
            this.meleeText = new System.Windows.Forms.NumericUpDown();
            this.drivingText = new System.Windows.Forms.NumericUpDown();
            this.perceptionText = new System.Windows.Forms.NumericUpDown();
            this.luckText = new System.Windows.Forms.NumericUpDown();
            this.lvText = new System.Windows.Forms.NumericUpDown();
            this.meleeRateText = new System.Windows.Forms.TextBox();
            this.drivingRateText = new System.Windows.Forms.TextBox();
            this.perceptionRateText = new System.Windows.Forms.TextBox();
            this.luckRateText = new System.Windows.Forms.TextBox();
            this.hpDifferenceText = new System.Windows.Forms.Label();
            this.luckDifferenceRateText = new System.Windows.Forms.Label();
            this.luckDifferenceText = new System.Windows.Forms.Label();
            this.hpDifferenceRateText = new System.Windows.Forms.Label();
            this.drivingDifferenceText = new System.Windows.Forms.Label();
            this.perceptionDifferenceText = new System.Windows.Forms.Label();
            this.meleeDifferenceRateText = new System.Windows.Forms.Label();
            this.meleeDifferenceText = new System.Windows.Forms.Label();
            this.perceptionDifferenceRateText = new System.Windows.Forms.Label();
            this.drivingDifferenceRateText = new System.Windows.Forms.Label();
            this.statusArea = new System.Windows.Forms.GroupBox();
            this.lvLabel = new System.Windows.Forms.Label();
            this.luckLabel = new System.Windows.Forms.Label();
            this.perceptionLabel = new System.Windows.Forms.Label();
            this.drivingLabel = new System.Windows.Forms.Label();
            this.meleeLabel = new System.Windows.Forms.Label();
            this.hpLabel = new System.Windows.Forms.Label();
            this.classLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.increaseDifferenceLabel = new System.Windows.Forms.Label();
            this.increaseRateLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.hpText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meleeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivingText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perceptionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luckText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvText)).BeginInit();
            this.statusArea.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hpRateText
            // 
            this.hpRateText.BackColor = System.Drawing.SystemColors.Control;
            this.hpRateText.Location = new System.Drawing.Point(98, 29);
            this.hpRateText.Name = "hpRateText";
            this.hpRateText.ReadOnly = true;
            this.hpRateText.Size = new System.Drawing.Size(50, 19);
            this.hpRateText.TabIndex = 0;
            this.hpRateText.TabStop = false;
            this.hpRateText.Text = "999.000";
            this.hpRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // classComboBox
            // 
            this.classComboBox.DisplayMember = "ClassName";
            this.classComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classComboBox.FormattingEnabled = true;
            this.classComboBox.Location = new System.Drawing.Point(47, 18);
            this.classComboBox.Name = "classComboBox";
            this.classComboBox.Size = new System.Drawing.Size(121, 20);
            this.classComboBox.TabIndex = 1;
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
            this.hpText.TabIndex = 2;
            this.hpText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.meleeText.TabIndex = 2;
            this.meleeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.drivingText.TabIndex = 2;
            this.drivingText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.perceptionText.TabIndex = 2;
            this.perceptionText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.luckText.TabIndex = 2;
            this.luckText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.lvText.TabIndex = 2;
            this.lvText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // meleeRateText
            // 
            this.meleeRateText.BackColor = System.Drawing.SystemColors.Control;
            this.meleeRateText.Location = new System.Drawing.Point(98, 54);
            this.meleeRateText.Name = "meleeRateText";
            this.meleeRateText.ReadOnly = true;
            this.meleeRateText.Size = new System.Drawing.Size(50, 19);
            this.meleeRateText.TabIndex = 0;
            this.meleeRateText.TabStop = false;
            this.meleeRateText.Text = "999.000";
            this.meleeRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // drivingRateText
            // 
            this.drivingRateText.BackColor = System.Drawing.SystemColors.Control;
            this.drivingRateText.Location = new System.Drawing.Point(98, 79);
            this.drivingRateText.Name = "drivingRateText";
            this.drivingRateText.ReadOnly = true;
            this.drivingRateText.Size = new System.Drawing.Size(50, 19);
            this.drivingRateText.TabIndex = 0;
            this.drivingRateText.TabStop = false;
            this.drivingRateText.Text = "999.000";
            this.drivingRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // perceptionRateText
            // 
            this.perceptionRateText.BackColor = System.Drawing.SystemColors.Control;
            this.perceptionRateText.Location = new System.Drawing.Point(98, 104);
            this.perceptionRateText.Name = "perceptionRateText";
            this.perceptionRateText.ReadOnly = true;
            this.perceptionRateText.Size = new System.Drawing.Size(50, 19);
            this.perceptionRateText.TabIndex = 0;
            this.perceptionRateText.TabStop = false;
            this.perceptionRateText.Text = "999.000";
            this.perceptionRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // luckRateText
            // 
            this.luckRateText.BackColor = System.Drawing.SystemColors.Control;
            this.luckRateText.Location = new System.Drawing.Point(98, 129);
            this.luckRateText.Name = "luckRateText";
            this.luckRateText.ReadOnly = true;
            this.luckRateText.Size = new System.Drawing.Size(50, 19);
            this.luckRateText.TabIndex = 0;
            this.luckRateText.TabStop = false;
            this.luckRateText.Text = "999.000";
            this.luckRateText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hpDifferenceText
            // 
            this.hpDifferenceText.Location = new System.Drawing.Point(151, 29);
            this.hpDifferenceText.Margin = new System.Windows.Forms.Padding(0);
            this.hpDifferenceText.Name = "hpDifferenceText";
            this.hpDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.hpDifferenceText.TabIndex = 15;
            this.hpDifferenceText.Text = "+0";
            this.hpDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luckDifferenceRateText
            // 
            this.luckDifferenceRateText.Location = new System.Drawing.Point(189, 129);
            this.luckDifferenceRateText.Name = "luckDifferenceRateText";
            this.luckDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.luckDifferenceRateText.TabIndex = 24;
            this.luckDifferenceRateText.Text = "(+0.00%)";
            this.luckDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // luckDifferenceText
            // 
            this.luckDifferenceText.Location = new System.Drawing.Point(151, 129);
            this.luckDifferenceText.Name = "luckDifferenceText";
            this.luckDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.luckDifferenceText.TabIndex = 23;
            this.luckDifferenceText.Text = "+0";
            this.luckDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hpDifferenceRateText
            // 
            this.hpDifferenceRateText.Location = new System.Drawing.Point(189, 29);
            this.hpDifferenceRateText.Name = "hpDifferenceRateText";
            this.hpDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.hpDifferenceRateText.TabIndex = 16;
            this.hpDifferenceRateText.Text = "(+0.00%)";
            this.hpDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drivingDifferenceText
            // 
            this.drivingDifferenceText.Location = new System.Drawing.Point(151, 79);
            this.drivingDifferenceText.Name = "drivingDifferenceText";
            this.drivingDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.drivingDifferenceText.TabIndex = 19;
            this.drivingDifferenceText.Text = "+0";
            this.drivingDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // perceptionDifferenceText
            // 
            this.perceptionDifferenceText.Location = new System.Drawing.Point(151, 104);
            this.perceptionDifferenceText.Name = "perceptionDifferenceText";
            this.perceptionDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.perceptionDifferenceText.TabIndex = 21;
            this.perceptionDifferenceText.Text = "+0";
            this.perceptionDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meleeDifferenceRateText
            // 
            this.meleeDifferenceRateText.Location = new System.Drawing.Point(189, 54);
            this.meleeDifferenceRateText.Name = "meleeDifferenceRateText";
            this.meleeDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.meleeDifferenceRateText.TabIndex = 18;
            this.meleeDifferenceRateText.Text = "(+0.00%)";
            this.meleeDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // meleeDifferenceText
            // 
            this.meleeDifferenceText.Location = new System.Drawing.Point(151, 54);
            this.meleeDifferenceText.Name = "meleeDifferenceText";
            this.meleeDifferenceText.Size = new System.Drawing.Size(40, 19);
            this.meleeDifferenceText.TabIndex = 17;
            this.meleeDifferenceText.Text = "+0";
            this.meleeDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // perceptionDifferenceRateText
            // 
            this.perceptionDifferenceRateText.Location = new System.Drawing.Point(189, 104);
            this.perceptionDifferenceRateText.Name = "perceptionDifferenceRateText";
            this.perceptionDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.perceptionDifferenceRateText.TabIndex = 22;
            this.perceptionDifferenceRateText.Text = "(+0.00%)";
            this.perceptionDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drivingDifferenceRateText
            // 
            this.drivingDifferenceRateText.Location = new System.Drawing.Point(189, 79);
            this.drivingDifferenceRateText.Name = "drivingDifferenceRateText";
            this.drivingDifferenceRateText.Size = new System.Drawing.Size(100, 19);
            this.drivingDifferenceRateText.TabIndex = 20;
            this.drivingDifferenceRateText.Text = "(+0.00%)";
            this.drivingDifferenceRateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusArea
            // 
            this.statusArea.Controls.Add(this.classLabel);
            this.statusArea.Controls.Add(this.panel1);
            this.statusArea.Controls.Add(this.classComboBox);
            this.statusArea.Location = new System.Drawing.Point(21, 38);
            this.statusArea.Name = "statusArea";
            this.statusArea.Size = new System.Drawing.Size(315, 204);
            this.statusArea.TabIndex = 7;
            this.statusArea.TabStop = false;
            this.statusArea.Text = "ステータス";
            // 
            // lvLabel
            // 
            this.lvLabel.Location = new System.Drawing.Point(13, 4);
            this.lvLabel.Name = "lvLabel";
            this.lvLabel.Size = new System.Drawing.Size(20, 19);
            this.lvLabel.TabIndex = 10;
            this.lvLabel.Text = "LV";
            this.lvLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // luckLabel
            // 
            this.luckLabel.Location = new System.Drawing.Point(3, 129);
            this.luckLabel.Name = "luckLabel";
            this.luckLabel.Size = new System.Drawing.Size(30, 19);
            this.luckLabel.TabIndex = 13;
            this.luckLabel.Text = "幸運";
            this.luckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // perceptionLabel
            // 
            this.perceptionLabel.Location = new System.Drawing.Point(3, 104);
            this.perceptionLabel.Name = "perceptionLabel";
            this.perceptionLabel.Size = new System.Drawing.Size(30, 19);
            this.perceptionLabel.TabIndex = 12;
            this.perceptionLabel.Text = "感知";
            this.perceptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drivingLabel
            // 
            this.drivingLabel.Location = new System.Drawing.Point(3, 79);
            this.drivingLabel.Name = "drivingLabel";
            this.drivingLabel.Size = new System.Drawing.Size(30, 19);
            this.drivingLabel.TabIndex = 11;
            this.drivingLabel.Text = "運転";
            this.drivingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // meleeLabel
            // 
            this.meleeLabel.Location = new System.Drawing.Point(3, 54);
            this.meleeLabel.Name = "meleeLabel";
            this.meleeLabel.Size = new System.Drawing.Size(30, 19);
            this.meleeLabel.TabIndex = 10;
            this.meleeLabel.Text = "白兵";
            this.meleeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hpLabel
            // 
            this.hpLabel.Location = new System.Drawing.Point(13, 29);
            this.hpLabel.Name = "hpLabel";
            this.hpLabel.Size = new System.Drawing.Size(20, 19);
            this.hpLabel.TabIndex = 9;
            this.hpLabel.Text = "HP";
            this.hpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // classLabel
            // 
            this.classLabel.Location = new System.Drawing.Point(11, 18);
            this.classLabel.Name = "classLabel";
            this.classLabel.Size = new System.Drawing.Size(30, 19);
            this.classLabel.TabIndex = 11;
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
            this.panel1.TabIndex = 12;
            // 
            // increaseDifferenceLabel
            // 
            this.increaseDifferenceLabel.Location = new System.Drawing.Point(151, 4);
            this.increaseDifferenceLabel.Name = "increaseDifferenceLabel";
            this.increaseDifferenceLabel.Size = new System.Drawing.Size(136, 19);
            this.increaseDifferenceLabel.TabIndex = 27;
            this.increaseDifferenceLabel.Text = "  差分 (増減率)";
            this.increaseDifferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // increaseRateLabel
            // 
            this.increaseRateLabel.Location = new System.Drawing.Point(98, 4);
            this.increaseRateLabel.Name = "increaseRateLabel";
            this.increaseRateLabel.Size = new System.Drawing.Size(50, 19);
            this.increaseRateLabel.TabIndex = 25;
            this.increaseRateLabel.Text = "上昇率";
            this.increaseRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 727);
            this.Controls.Add(this.statusArea);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ステータス成長率計算";
            ((System.ComponentModel.ISupportInitialize)(this.hpText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meleeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivingText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perceptionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luckText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvText)).EndInit();
            this.statusArea.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox hpRateText;
        private System.Windows.Forms.ComboBox classComboBox;
        private System.Windows.Forms.NumericUpDown hpText;
        private System.Windows.Forms.NumericUpDown meleeText;
        private System.Windows.Forms.NumericUpDown drivingText;
        private System.Windows.Forms.NumericUpDown perceptionText;
        private System.Windows.Forms.NumericUpDown luckText;
        private System.Windows.Forms.NumericUpDown lvText;
        private System.Windows.Forms.TextBox meleeRateText;
        private System.Windows.Forms.TextBox drivingRateText;
        private System.Windows.Forms.TextBox perceptionRateText;
        private System.Windows.Forms.TextBox luckRateText;
        private System.Windows.Forms.GroupBox statusArea;
        private System.Windows.Forms.Label luckLabel;
        private System.Windows.Forms.Label perceptionLabel;
        private System.Windows.Forms.Label drivingLabel;
        private System.Windows.Forms.Label meleeLabel;
        private System.Windows.Forms.Label hpLabel;
        private System.Windows.Forms.Label lvLabel;
        private System.Windows.Forms.Label classLabel;
        private System.Windows.Forms.Label hpDifferenceText;
        private System.Windows.Forms.Label luckDifferenceRateText;
        private System.Windows.Forms.Label luckDifferenceText;
        private System.Windows.Forms.Label hpDifferenceRateText;
        private System.Windows.Forms.Label drivingDifferenceText;
        private System.Windows.Forms.Label perceptionDifferenceText;
        private System.Windows.Forms.Label meleeDifferenceRateText;
        private System.Windows.Forms.Label meleeDifferenceText;
        private System.Windows.Forms.Label perceptionDifferenceRateText;
        private System.Windows.Forms.Label drivingDifferenceRateText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label increaseRateLabel;
        private System.Windows.Forms.Label increaseDifferenceLabel;
    }
}
