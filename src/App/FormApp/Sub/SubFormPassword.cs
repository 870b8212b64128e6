/*
 * Asks for a password and maps it to one of three access levels. The text is compared against
 * three localized resource strings in turn. A match sets SelectedType and closes the form with OK.
 * A mismatch shows an error and keeps the form open, with the text selected for retyping. Cancel
 * closes the form with SelectedType left as Non.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using App.MultilingualString;
using BacteriaCounter.App.MultilingualString.Resources;

namespace App.FormApp.Sub
{
    /// <summary>
    /// パスワード入力画面
    /// </summary>
    public class SubFormPassword : Form
    {
        /// <summary>
        /// 入力されたパスワードの種類
        /// </summary>
        private PasswordType m_SelectedType = PasswordType.Non;

        private Label label_InputPromotion;
        private TextBox textBox_Password;
        private Button button_Ok;
        private Button button_Cancel;


        /// <summary>
        /// 入力されたパスワードの種類（一致しない、キャンセルは Non）
        /// </summary>
        public PasswordType SelectedType
        {
            // Read-only, and set only by a successful OK; the caller reads it after the dialog
            // closes.
            get { return this.m_SelectedType; }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubFormPassword()
        {
            InitializeComponent();

            this.Text                      = MultilingualStrings.SubForm_Passwd_Title;
            this.label_InputPromotion.Text = MultilingualStrings.SubForm_Passwd_InputPromotion;
            this.button_Ok.Text            = MultilingualStrings.Form_Button_Ok;
            this.button_Cancel.Text        = MultilingualStrings.Form_Button_Cancel;
        }


        /// <summary>
        /// OKボタン
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            string passwd = this.textBox_Password.Text;

            // The comparison is exact and case-sensitive. The first match wins, checked in the
            // order Service, Manufacturing, Design.
            if (passwd == MultilingualStrings.SubForm_Passwd_Passwd_Service)
            {
                this.m_SelectedType = PasswordType.Service;
            }
            else if (passwd == MultilingualStrings.SubForm_Passwd_Passwd_Manufacturing)
            {
                this.m_SelectedType = PasswordType.Manufacturing;
            }
            else if (passwd == MultilingualStrings.SubForm_Passwd_Passwd_Design)
            {
                this.m_SelectedType = PasswordType.Design;
            }
            else
            {
                // No match: the prompt stays open for another try or Cancel.
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_InvalidPassword);
                // Selecting the text and refocusing lets the next keystrokes replace the wrong
                // entry.
                this.textBox_Password.SelectAll();
                this.textBox_Password.Focus();
                return;
            }

            // Reached only after a match.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// 画面の部品の作成
        /// </summary>
        private void InitializeComponent()
        {
            this.label_InputPromotion = new Label();
            this.textBox_Password = new TextBox();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_InputPromotion
            // 
            this.label_InputPromotion.AutoSize = true;
            this.label_InputPromotion.Location = new Point(15, 20);
            this.label_InputPromotion.Name = "label_InputPromotion";
            this.label_InputPromotion.TabIndex = 0;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new Point(15, 40);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new Size(264, 19);
            this.textBox_Password.TabIndex = 1;
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new Point(123, 80);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(204, 80);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // SubFormPassword
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(294, 118);
            this.Controls.Add(this.label_InputPromotion);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubFormPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
