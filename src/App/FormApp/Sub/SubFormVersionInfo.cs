using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using BacteriaCounter.App.MultilingualString.Resources;

namespace App.FormApp.Sub
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class SubFormVersionInfo : Form
    {
        /// <summary>
        /// アプリケーション名
        /// </summary>
        private Label label_ApplicationName;

        /// <summary>
        /// バージョン
        /// </summary>
        private Label label_Version;

        /// <summary>
        /// 著作権表示
        /// </summary>
        private Label label_Copyright;

        /// <summary>
        /// OKボタン
        /// </summary>
        private Button button_Ok;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubFormVersionInfo()
        {
            // Must run before the text is assigned below, because it creates the labels.
            InitializeComponent();

            this.Text                       = MultilingualStrings.SubForm_VersionInfo_Title;
            this.label_ApplicationName.Text = MultilingualStrings.Common_ApplicationName;
            this.label_Version.Text         = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.label_Copyright.Text       = MultilingualStrings.Common_Copylight;
            this.button_Ok.Text             = MultilingualStrings.Form_Button_Ok;
        }


        /// <summary>
        /// 画面の部品の作成
        /// </summary>
        private void InitializeComponent()
        {
            this.label_ApplicationName = new Label();
            this.label_Version = new Label();
            this.label_Copyright = new Label();
            this.button_Ok = new Button();
            this.SuspendLayout();
            // 
            // label_ApplicationName
            // 
            this.label_ApplicationName.AutoSize = true;
            this.label_ApplicationName.Location = new Point(20, 20);
            this.label_ApplicationName.Name = "label_ApplicationName";
            this.label_ApplicationName.TabIndex = 0;
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new Point(20, 45);
            this.label_Version.Name = "label_Version";
            this.label_Version.TabIndex = 1;
            // 
            // label_Copyright
            // 
            this.label_Copyright.AutoSize = true;
            this.label_Copyright.Location = new Point(20, 70);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.TabIndex = 2;
            // 
            // button_Ok
            // 
            this.button_Ok.DialogResult = DialogResult.OK;
            this.button_Ok.Location = new Point(247, 105);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 3;
            this.button_Ok.UseVisualStyleBackColor = true;
            // 
            // SubFormVersionInfo
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Ok;
            this.ClientSize = new Size(334, 140);
            this.Controls.Add(this.label_ApplicationName);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this.button_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubFormVersionInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
