/*
 * Offers a list of device names and asks for a connection to the chosen one through
 * EventConnectDevice. The form locks itself while it waits for ReportResultConnectDevice. On
 * success the form closes with OK. On failure it shows a message naming the requested device and
 * unlocks, so the user can pick again or cancel. m_NowCom is shared by changeComState and the
 * FormClosing handler, so the form cannot be closed while a request is outstanding.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using App.MultilingualString;
using BacteriaCounter.App.MultilingualString.Resources;

namespace App.FormApp.Sub
{
    /// <summary>
    /// 接続画面
    /// </summary>
    public class SubFormConnection : Form
    {
        /// <summary>
        /// 接続の依頼
        /// </summary>
        /// <param name="deviceName">接続したいデバイス名</param>
        public delegate void DelgConnectDevice(string deviceName);

        /// <summary>
        /// 接続の依頼（結果は ReportResultConnectDevice で受け取る）
        /// </summary>
        public event DelgConnectDevice EventConnectDevice;


        /// <summary>
        /// 接続中か（結果を待っている間は閉じない）
        /// </summary>
        private bool m_NowCom = false;

        /// <summary>
        /// 接続を依頼したデバイス名
        /// </summary>
        private string m_RequestedName = null;

        /// <summary>
        /// 見出し
        /// </summary>
        private Label label_Com;

        /// <summary>
        /// デバイス名の一覧
        /// </summary>
        private ComboBox comboBox_Com;

        /// <summary>
        /// OKボタン
        /// </summary>
        private Button button_Ok;

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private Button button_Cancel;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="deviceNames">接続可能なデバイス名</param>
        /// <param name="selectedName">選択しておくデバイス名</param>
        public SubFormConnection(List<string> deviceNames, string selectedName)
        {
            InitializeComponent();

            this.Text               = MultilingualStrings.SubFormTitle_ComSetting;
            this.label_Com.Text     = MultilingualStrings.SubForm_Com_Setting_Label_Com;
            this.button_Ok.Text     = MultilingualStrings.Form_Button_Ok;
            this.button_Cancel.Text = MultilingualStrings.Form_Button_Cancel;

            // The list is only filled here; the item order matches deviceNames, so the indexes
            // from IndexOf line up with the combo box.
            this.comboBox_Com.Items.AddRange(deviceNames.ToArray());
            // The last chosen name is preselected when it is still offered, else the first one.
            int index = deviceNames.IndexOf(selectedName);
            // An empty list keeps index -1, so nothing is selected. For example, with the names A
            // and B and a selected name of C, IndexOf gives -1, which becomes 0, so A is selected.
            if ((index < 0) && (deviceNames.Count > 0))
            {
                index = 0;
            }
            // This must come before changeComState, because OK is enabled only when SelectedIndex
            // is 0 or greater.
            this.comboBox_Com.SelectedIndex = index;

            // Sets the starting state: m_NowCom is false and OK is disabled when the list is
            // empty.
            this.changeComState(false);
        }


        /// <summary>
        /// 接続結果の報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultConnectDevice(bool result)
        {
            // Unlocks first in both cases: on success so that FormClosing lets Close through, and
            // on failure so that the user can retry.
            this.changeComState(false);

            if (result)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The form stays open. m_RequestedName holds the name sent by the last OK click.
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailStartConnection, new string[] { this.m_RequestedName });
            }
        }


        /// <summary>
        /// 通信状態の切り替え（通信中は操作できない）
        /// </summary>
        private void changeComState(bool nowCom)
        {
            this.m_NowCom = nowCom;
            this.comboBox_Com.Enabled  = !nowCom;
            // Also disables OK while nothing is selected, so SelectedItem cannot be null when OK
            // is clicked.
            this.button_Ok.Enabled     = (!nowCom) && (this.comboBox_Com.SelectedIndex >= 0);
            this.button_Cancel.Enabled = !nowCom;
        }


        /// <summary>
        /// OKボタン
        /// </summary>
        private void button_Ok_Click(object sender, System.EventArgs e)
        {
            // With no subscriber, OK does nothing.
            if (EventConnectDevice != null)
            {
                // The controls are locked first, since the result may be reported before the
                // event returns.
                this.m_RequestedName = (string)this.comboBox_Com.SelectedItem;
                this.changeComState(true);
                // The subscriber must call ReportResultConnectDevice; until it does, every close
                // is cancelled.
                EventConnectDevice(this.m_RequestedName);
            }
        }


        /// <summary>
        /// 画面を閉じる前（接続の結果を待っている間は閉じない）
        /// </summary>
        private void SubFormConnection_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_NowCom)
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// 画面の部品の作成
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Com = new Label();
            this.comboBox_Com = new ComboBox();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label_Com
            // 
            this.label_Com.AutoSize = true;
            this.label_Com.Location = new Point(15, 20);
            this.label_Com.Name = "label_Com";
            this.label_Com.TabIndex = 0;
            // 
            // comboBox_Com
            // 
            this.comboBox_Com.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Com.Location = new Point(15, 40);
            this.comboBox_Com.Name = "comboBox_Com";
            this.comboBox_Com.Size = new Size(264, 20);
            this.comboBox_Com.TabIndex = 1;
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new Point(123, 80);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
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
            // SubFormConnection
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(294, 118);
            this.Controls.Add(this.label_Com);
            this.Controls.Add(this.comboBox_Com);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubFormConnection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.SubFormConnection_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
