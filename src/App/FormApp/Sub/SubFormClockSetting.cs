/*
 * Shows the device's current clock as read-only text and lets the user compose a new date and time
 * from two pickers. OK raises EventSetClockTime with the combined value and locks the form. The
 * handler must later call ReportResultSetClockTime, which shows a success or failure message,
 * unlocks the form and closes it. While m_NowCom is set, the FormClosing handler refuses every
 * close, so the form stays open until that report arrives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using App.MultilingualString;
using BacteriaCounter.App.MultilingualString.Resources;

namespace App.FormApp.Sub
{
    /// <summary>
    /// 時刻設定画面
    /// </summary>
    public class SubFormClockSetting : Form
    {
        /// <summary>
        /// 時刻設定の依頼
        /// </summary>
        /// <param name="time">設定する時刻</param>
        public delegate void DelgSetClockTime(DateTime time);

        /// <summary>
        /// 時刻設定の依頼（結果は ReportResultSetClockTime で受け取る）
        /// </summary>
        public event DelgSetClockTime EventSetClockTime;


        /// <summary>
        /// 通信中か（結果を待っている間は閉じない）
        /// </summary>
        private bool m_NowCom = false;

        /// <summary>
        /// Designer-built controls; each is created and placed in InitializeComponent, and the
        /// constructor fills in their localized text.
        /// </summary>
        private GroupBox groupBox_DeviceDateAndTime;
        private TextBox textBox_DeviceDateAndTime;
        private GroupBox groupBox_SettingDateAndTime;
        private Label label_Date;
        private DateTimePicker dateTimePicker_Date;
        private Label label_Time;
        private DateTimePicker dateTimePicker_Time;
        private Button button_Ok;
        private Button button_Cancel;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="deviceTime">デバイスの時刻（nullは空欄）</param>
        public SubFormClockSetting(DateTime? deviceTime)
        {
            // Must run first, because the lines after it write to controls that are created here.
            InitializeComponent();

            this.Text                             = MultilingualStrings.SubForm_Clock_Setting_Title;
            this.groupBox_DeviceDateAndTime.Text  = MultilingualStrings.SubForm_ClockSetting_GroupBox_DeviceDateAndTime;
            this.groupBox_SettingDateAndTime.Text = MultilingualStrings.SubForm_ClockSetting_GroupBox_SettingDateAndTime;
            this.label_Date.Text                  = MultilingualStrings.SubForm_ClockSetting_Label_Date;
            this.label_Time.Text                  = MultilingualStrings.SubForm_ClockSetting_Label_Time;
            this.button_Ok.Text                   = MultilingualStrings.Form_Button_Ok;
            this.button_Cancel.Text               = MultilingualStrings.Form_Button_Cancel;

            // "G" gives the current culture's short date plus long time; a null device time leaves
            // the box empty.
            this.textBox_DeviceDateAndTime.Text = (deviceTime != null) ? deviceTime.Value.ToString("G") : "";

            // Both entries start at the PC's time.
            DateTime now = DateTime.Now;
            this.dateTimePicker_Date.Value = now;
            this.dateTimePicker_Time.Value = now;
        }


        /// <summary>
        /// 時刻設定結果の報告（報告後に閉じる）
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultSetClockTime(bool result)
        {
            // Both outcomes close the form; only the message and the DialogResult differ.
            if (result)
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_SettingCompleted);
            }
            else
            {
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
            }

            // Clears m_NowCom before Close; otherwise the FormClosing handler would cancel this
            // close.
            this.changeComState(false);
            // The caller can tell success from failure by DialogResult OK versus Cancel.
            this.DialogResult = result ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// 通信状態の切り替え（通信中は操作できない）
        /// </summary>
        private void changeComState(bool nowCom)
        {
            // One flag drives the closing guard and the enabled state of every input, so they
            // cannot disagree.
            this.m_NowCom = nowCom;
            this.groupBox_SettingDateAndTime.Enabled = !nowCom;
            this.button_Ok.Enabled                   = !nowCom;
            this.button_Cancel.Enabled               = !nowCom;
        }


        /// <summary>
        /// OKボタン
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            // With no subscriber, OK does nothing and the form stays open and usable.
            if (EventSetClockTime != null)
            {
                // The date comes from the date entry and the time of day from the time entry.
                DateTime time = this.dateTimePicker_Date.Value.Date + this.dateTimePicker_Time.Value.TimeOfDay;
                // The controls are locked first, since the result may be reported before the
                // event returns.
                this.changeComState(true);
                // The subscriber must eventually call ReportResultSetClockTime. Until it does,
                // m_NowCom stays true and the form cannot be closed.
                EventSetClockTime(time);
            }
        }


        /// <summary>
        /// 画面を閉じる前（時刻設定の結果を待っている間は閉じない）
        /// </summary>
        private void SubFormClockSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also blocks the title bar close box and any Close() call, not only the disabled
            // buttons.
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
            this.groupBox_DeviceDateAndTime = new GroupBox();
            this.textBox_DeviceDateAndTime = new TextBox();
            this.groupBox_SettingDateAndTime = new GroupBox();
            this.label_Date = new Label();
            this.dateTimePicker_Date = new DateTimePicker();
            this.label_Time = new Label();
            this.dateTimePicker_Time = new DateTimePicker();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.groupBox_DeviceDateAndTime.SuspendLayout();
            this.groupBox_SettingDateAndTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DeviceDateAndTime
            // 
            this.groupBox_DeviceDateAndTime.Controls.Add(this.textBox_DeviceDateAndTime);
            this.groupBox_DeviceDateAndTime.Location = new Point(12, 12);
            this.groupBox_DeviceDateAndTime.Name = "groupBox_DeviceDateAndTime";
            this.groupBox_DeviceDateAndTime.Size = new Size(300, 55);
            this.groupBox_DeviceDateAndTime.TabIndex = 0;
            this.groupBox_DeviceDateAndTime.TabStop = false;
            // 
            // textBox_DeviceDateAndTime
            // 
            this.textBox_DeviceDateAndTime.Location = new Point(15, 22);
            this.textBox_DeviceDateAndTime.Name = "textBox_DeviceDateAndTime";
            this.textBox_DeviceDateAndTime.ReadOnly = true;
            this.textBox_DeviceDateAndTime.Size = new Size(270, 19);
            this.textBox_DeviceDateAndTime.TabIndex = 0;
            this.textBox_DeviceDateAndTime.TabStop = false;
            // 
            // groupBox_SettingDateAndTime
            // 
            this.groupBox_SettingDateAndTime.Controls.Add(this.label_Date);
            this.groupBox_SettingDateAndTime.Controls.Add(this.dateTimePicker_Date);
            this.groupBox_SettingDateAndTime.Controls.Add(this.label_Time);
            this.groupBox_SettingDateAndTime.Controls.Add(this.dateTimePicker_Time);
            this.groupBox_SettingDateAndTime.Location = new Point(12, 78);
            this.groupBox_SettingDateAndTime.Name = "groupBox_SettingDateAndTime";
            this.groupBox_SettingDateAndTime.Size = new Size(300, 85);
            this.groupBox_SettingDateAndTime.TabIndex = 1;
            this.groupBox_SettingDateAndTime.TabStop = false;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new Point(15, 26);
            this.label_Date.Name = "label_Date";
            this.label_Date.TabIndex = 0;
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_Date.Location = new Point(110, 22);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new Size(175, 19);
            this.dateTimePicker_Date.TabIndex = 1;
            // 
            // label_Time
            // 
            this.label_Time.AutoSize = true;
            this.label_Time.Location = new Point(15, 56);
            this.label_Time.Name = "label_Time";
            this.label_Time.TabIndex = 2;
            // 
            // dateTimePicker_Time
            // 
            this.dateTimePicker_Time.Format = DateTimePickerFormat.Time;
            this.dateTimePicker_Time.Location = new Point(110, 52);
            this.dateTimePicker_Time.Name = "dateTimePicker_Time";
            this.dateTimePicker_Time.ShowUpDown = true;
            this.dateTimePicker_Time.Size = new Size(175, 19);
            this.dateTimePicker_Time.TabIndex = 3;
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new Point(156, 175);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(237, 175);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // SubFormClockSetting
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(324, 210);
            this.Controls.Add(this.groupBox_DeviceDateAndTime);
            this.Controls.Add(this.groupBox_SettingDateAndTime);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubFormClockSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.SubFormClockSetting_FormClosing);
            this.groupBox_DeviceDateAndTime.ResumeLayout(false);
            this.groupBox_DeviceDateAndTime.PerformLayout();
            this.groupBox_SettingDateAndTime.ResumeLayout(false);
            this.groupBox_SettingDateAndTime.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
