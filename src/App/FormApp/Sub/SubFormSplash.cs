using System.Drawing;
using System.Windows.Forms;

using BacteriaCounter.App.MultilingualString.Resources;

namespace App.FormApp.Sub
{
    /// <summary>
    /// スプラッシュ画面（枠なし、アプリケーション名と著作権表示）
    /// </summary>
    public class SubFormSplash : Form
    {
        /// <summary>
        /// 枠
        /// </summary>
        private Panel panel_Frame;

        /// <summary>
        /// アプリケーション名
        /// </summary>
        private Label label_ApplicationName;

        /// <summary>
        /// 著作権表示
        /// </summary>
        private Label label_Copyright;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubFormSplash()
        {
            // Must run before the text is assigned, because it creates the labels.
            InitializeComponent();

            // The window has no border, so this caption shows only where the system lists the
            // window.
            this.Text                       = MultilingualStrings.Common_ApplicationName;
            this.label_ApplicationName.Text = MultilingualStrings.Common_ApplicationName;
            this.label_Copyright.Text       = MultilingualStrings.Common_Copylight;
        }


        /// <summary>
        /// 再描画（表示直後に呼ばれ、その後呼び出し側は待機でスレッドを止める）
        /// </summary>
        public override void Refresh()
        {
            // Under Mono the window is mapped and exposed only once its queued window-system
            // events are handled; the caller's wait handles none, so they are handled here.
            Application.DoEvents();
            // Painting happens after DoEvents, so the window is already shown when it draws.
            base.Refresh();
        }


        /// <summary>
        /// 画面の部品の作成
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Frame = new Panel();
            this.label_ApplicationName = new Label();
            this.label_Copyright = new Label();
            this.panel_Frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Frame
            // 
            this.panel_Frame.BorderStyle = BorderStyle.FixedSingle;
            this.panel_Frame.Controls.Add(this.label_ApplicationName);
            this.panel_Frame.Controls.Add(this.label_Copyright);
            this.panel_Frame.Dock = DockStyle.Fill;
            this.panel_Frame.Name = "panel_Frame";
            // 
            // label_ApplicationName
            // 
            this.label_ApplicationName.Font = new Font(SystemFonts.DefaultFont.FontFamily, 16F, FontStyle.Bold);
            this.label_ApplicationName.Location = new Point(10, 40);
            this.label_ApplicationName.Name = "label_ApplicationName";
            this.label_ApplicationName.Size = new Size(378, 50);
            this.label_ApplicationName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Copyright
            // 
            this.label_Copyright.Location = new Point(10, 130);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.Size = new Size(378, 30);
            this.label_Copyright.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SubFormSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.panel_Frame);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SubFormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panel_Frame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
