/*
 * Shows a fixed-size about dialog. InitializeComponent builds the static text, a group of labels
 * and an image box. Initialize then sets the window icon, replaces the version label with the
 * executing assembly's version, and loads the picture when the form is not in design mode.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Norsario.Forms
{
    /// <summary>
    /// バージョンフォーム
    /// </summary>
    public class VersionForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox infoText;
        private System.Windows.Forms.Label friendIdLabel;
        private System.Windows.Forms.Label charactorNameLabel;
        private System.Windows.Forms.Label levelClassLabel;
        private System.Windows.Forms.Label charactorName;
        private System.Windows.Forms.Label levelClass;
        private System.Windows.Forms.GroupBox productInfo;
        private System.Windows.Forms.PictureBox charactorImage;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.TextBox friendIdText;

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts, which are released only on a disposing call
            // and before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.infoText = new System.Windows.Forms.TextBox();
            this.friendIdLabel = new System.Windows.Forms.Label();
            this.charactorNameLabel = new System.Windows.Forms.Label();
            this.levelClassLabel = new System.Windows.Forms.Label();
            this.charactorName = new System.Windows.Forms.Label();
            this.levelClass = new System.Windows.Forms.Label();
            this.productInfo = new System.Windows.Forms.GroupBox();
            this.friendIdText = new System.Windows.Forms.TextBox();
            this.charactorImage = new System.Windows.Forms.PictureBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.productInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charactorImage)).BeginInit();
            this.SuspendLayout();
            // 
            // infoText
            // 
            this.infoText.BackColor = System.Drawing.Color.White;
            this.infoText.Location = new System.Drawing.Point(12, 12);
            this.infoText.Multiline = true;
            this.infoText.Name = "infoText";
            this.infoText.ReadOnly = true;
            this.infoText.Size = new System.Drawing.Size(420, 98);
            this.infoText.TabIndex = 0;
            this.infoText.TabStop = false;
            this.infoText.Text = "メタルサーガ～荒野の方舟～の支援ツールです。\r\n\r\nまだ機能追加とかもしていくので要望があればwikiのコメントに書いてくださ" +
    "い。\r\nあと気に入ったらヘルパーに連れてってくれると作者がよろこびます。";
            // 
            // friendIdLabel
            // 
            this.friendIdLabel.Location = new System.Drawing.Point(6, 15);
            this.friendIdLabel.Name = "friendIdLabel";
            this.friendIdLabel.Size = new System.Drawing.Size(80, 18);
            this.friendIdLabel.TabIndex = 0;
            this.friendIdLabel.Text = "フレンドID：";
            this.friendIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // charactorNameLabel
            // 
            this.charactorNameLabel.Location = new System.Drawing.Point(6, 33);
            this.charactorNameLabel.Name = "charactorNameLabel";
            this.charactorNameLabel.Size = new System.Drawing.Size(80, 18);
            this.charactorNameLabel.TabIndex = 2;
            this.charactorNameLabel.Text = "キャラ名：";
            this.charactorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // levelClassLabel
            // 
            this.levelClassLabel.Location = new System.Drawing.Point(6, 51);
            this.levelClassLabel.Name = "levelClassLabel";
            this.levelClassLabel.Size = new System.Drawing.Size(80, 18);
            this.levelClassLabel.TabIndex = 4;
            this.levelClassLabel.Text = "クラス：";
            this.levelClassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // charactorName
            // 
            this.charactorName.Location = new System.Drawing.Point(92, 33);
            this.charactorName.Name = "charactorName";
            this.charactorName.Size = new System.Drawing.Size(180, 18);
            this.charactorName.TabIndex = 3;
            this.charactorName.Text = "名無しハンター";
            this.charactorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelClass
            // 
            this.levelClass.Location = new System.Drawing.Point(92, 51);
            this.levelClass.Name = "levelClass";
            this.levelClass.Size = new System.Drawing.Size(180, 18);
            this.levelClass.TabIndex = 5;
            this.levelClass.Text = "ソルジャー";
            this.levelClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // productInfo
            // 
            this.productInfo.Controls.Add(this.friendIdText);
            this.productInfo.Controls.Add(this.charactorNameLabel);
            this.productInfo.Controls.Add(this.friendIdLabel);
            this.productInfo.Controls.Add(this.levelClassLabel);
            this.productInfo.Controls.Add(this.levelClass);
            this.productInfo.Controls.Add(this.charactorName);
            this.productInfo.Location = new System.Drawing.Point(146, 116);
            this.productInfo.Name = "productInfo";
            this.productInfo.Size = new System.Drawing.Size(286, 77);
            this.productInfo.TabIndex = 1;
            this.productInfo.TabStop = false;
            this.productInfo.Text = "作者情報";
            // 
            // friendIdText
            // 
            this.friendIdText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.friendIdText.Location = new System.Drawing.Point(92, 18);
            this.friendIdText.Name = "friendIdText";
            this.friendIdText.ReadOnly = true;
            this.friendIdText.Size = new System.Drawing.Size(100, 12);
            this.friendIdText.TabIndex = 1;
            this.friendIdText.TabStop = false;
            this.friendIdText.Text = "00000000";
            // 
            // charactorImage
            // 
            this.charactorImage.Location = new System.Drawing.Point(12, 116);
            this.charactorImage.Name = "charactorImage";
            this.charactorImage.Size = new System.Drawing.Size(128, 128);
            this.charactorImage.TabIndex = 17;
            this.charactorImage.TabStop = false;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(146, 214);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(286, 30);
            this.versionLabel.TabIndex = 2;
            this.versionLabel.Text = "Version:";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(444, 257);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.charactorImage);
            this.Controls.Add(this.productInfo);
            this.Controls.Add(this.infoText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報（宣伝）";
            this.productInfo.ResumeLayout(false);
            this.productInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charactorImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public VersionForm()
        {
            InitializeComponent();
            // Initialize must run after InitializeComponent, because that call creates
            // versionLabel and charactorImage and sets the placeholder text that Initialize
            // overwrites.
            Initialize();
        }

        private void Initialize()
        {
            //アイコン
            Icon = Properties.Resources.Icon;

            //バージョン
            versionLabel.Text = string.Format("支援ツール＋ Version {0}", Assembly.GetExecutingAssembly().GetName().Version);

            //イメージ
            if(!DesignMode)
            {
                // The resource image is assigned only at run time, not while the form is open in
                // the designer.
                charactorImage.Image = Properties.Resources.CharactorImage;
                charactorImage.InitialImage = Properties.Resources.CharactorImage;
            }
        }
    }
}
