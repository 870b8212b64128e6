namespace App.FormApp.Sub
{
    partial class SubFormMaintenance
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip_Maintenance = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarMant = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Percent = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl_Maintenance = new System.Windows.Forms.TabControl();
            this.tabPage_Version = new System.Windows.Forms.TabPage();
            this.groupBox_VerInfo = new System.Windows.Forms.GroupBox();
            this.textBox_Version_FPGA = new System.Windows.Forms.TextBox();
            this.label_H8MicroComputer = new System.Windows.Forms.Label();
            this.textBox_Version_USB = new System.Windows.Forms.TextBox();
            this.label_USBMicroComputer = new System.Windows.Forms.Label();
            this.textBox_Version_H8 = new System.Windows.Forms.TextBox();
            this.label_FPGA = new System.Windows.Forms.Label();
            this.button_GetVerInfo = new System.Windows.Forms.Button();
            this.tabPage_ErrorInfo = new System.Windows.Forms.TabPage();
            this.button_SaveErrorInfo = new System.Windows.Forms.Button();
            this.button_GetErrorInfo = new System.Windows.Forms.Button();
            this.groupBox_ErrorInfo = new System.Windows.Forms.GroupBox();
            this.dataGridView_ErrorInfo = new System.Windows.Forms.DataGridView();
            this.deviceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userCounterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.measuredDateAndTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalOfBacteriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bacteriaLeveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorInfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource_ErrorInfo = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage_GetBinary = new System.Windows.Forms.TabPage();
            this.button_GetBinaryData = new System.Windows.Forms.Button();
            this.groupBox_ReadBinaryDataAreaType = new System.Windows.Forms.GroupBox();
            this.radioButton_GetBinary_All = new System.Windows.Forms.RadioButton();
            this.radioButton_GetBinary_ManagedData = new System.Windows.Forms.RadioButton();
            this.radioButton_GetBinary_ErrorData = new System.Windows.Forms.RadioButton();
            this.radioButton_GetBinary_ServiceData = new System.Windows.Forms.RadioButton();
            this.radioButton_GetBinary_MeasuredData = new System.Windows.Forms.RadioButton();
            this.label_ReadSize = new System.Windows.Forms.Label();
            this.radioButton_GetBinary_Analysis = new System.Windows.Forms.RadioButton();
            this.label_ReadAddress = new System.Windows.Forms.Label();
            this.textBox_ReadSize = new System.Windows.Forms.TextBox();
            this.radioButton_GetBinary_ManufacturingSetting = new System.Windows.Forms.RadioButton();
            this.textBox_ReadAddress = new System.Windows.Forms.TextBox();
            this.radioButton_GetBinary_SettingData = new System.Windows.Forms.RadioButton();
            this.tabPage_Service = new System.Windows.Forms.TabPage();
            this.button_SaveServiceInfo = new System.Windows.Forms.Button();
            this.groupBox_ServiceInfo = new System.Windows.Forms.GroupBox();
            this.dataGridView_ServiceInfo = new System.Windows.Forms.DataGridView();
            this.button_GetServiceInfo = new System.Windows.Forms.Button();
            this.tabPage_AdjustmentValue = new System.Windows.Forms.TabPage();
            this.button_UpdateAdjustmentValue = new System.Windows.Forms.Button();
            this.button_GetAdjustmentValue = new System.Windows.Forms.Button();
            this.groupBox_AdjustmentParam = new System.Windows.Forms.GroupBox();
            this.panel_AutoScrollPanel = new System.Windows.Forms.Panel();
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_BlankHoseiKeisu1E3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_BlankHoseiKeisu1D3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_BlankHoseiKeisu1C3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_BlankHoseiKeisu1B3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_BlankHoseiKeisu1A3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_FpgaDenatsuHenkankeisu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IsouOffsetBDoudenritsu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IsouOffsetADoudenritsu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IsouOffsetB3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IsouOffsetA3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M = new App.FormApp.UsrCtrl.ValueAdjuster();
            this.tabPage_Manufacturing = new System.Windows.Forms.TabPage();
            this.button_UpdateManufacturingSettingInfo = new System.Windows.Forms.Button();
            this.button_GetManufacturingSettingInfo = new System.Windows.Forms.Button();
            this.groupBox_ManufacturingSettings = new System.Windows.Forms.GroupBox();
            this.numericTextBox_DeviceID = new BacteriaCounter.App.FormApp.UsrCtrl.NumericTextBox();
            this.label_DeviceID = new System.Windows.Forms.Label();
            this.tabPage_DataClear = new System.Windows.Forms.TabPage();
            this.button_ClearData = new System.Windows.Forms.Button();
            this.groupBox_ClearData = new System.Windows.Forms.GroupBox();
            this.radioButton_ClearData_Analysis = new System.Windows.Forms.RadioButton();
            this.radioButton_ClearData_ServiceData = new System.Windows.Forms.RadioButton();
            this.radioButton_ClearData_ErrorData = new System.Windows.Forms.RadioButton();
            this.tabPage_AccumlatedNums = new System.Windows.Forms.TabPage();
            this.button_GetAccumulatedInspectionNums = new System.Windows.Forms.Button();
            this.groupBox_AccumulatedInspectionNums = new System.Windows.Forms.GroupBox();
            this.label_AccumulatedInspectionNums = new System.Windows.Forms.Label();
            this.textBox_AccumlatedMeasuredNums = new System.Windows.Forms.TextBox();
            this.button_ClearAccumulatedInspectionNums = new System.Windows.Forms.Button();
            this.tabPage_InitializeDeviceSetting = new System.Windows.Forms.TabPage();
            this.button_InitializeDeviceSetting = new System.Windows.Forms.Button();
            this.tabPage_WriteBinary = new System.Windows.Forms.TabPage();
            this.button_WriteBinaryData = new System.Windows.Forms.Button();
            this.groupBox_WriteBinaryDataAreaType = new System.Windows.Forms.GroupBox();
            this.radioButton_WriteBinary_All = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_ManagedData = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_ErrorData = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_Analysis = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_ServiceData = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_MeasuredData = new System.Windows.Forms.RadioButton();
            this.label_BinaryFile = new System.Windows.Forms.Label();
            this.button_SelectBinaryFile = new System.Windows.Forms.Button();
            this.textBox_BinaryFile = new System.Windows.Forms.TextBox();
            this.label_WriteSize = new System.Windows.Forms.Label();
            this.label_WriteAddress = new System.Windows.Forms.Label();
            this.textBox_WriteSize = new System.Windows.Forms.TextBox();
            this.textBox_WriteAddress = new System.Windows.Forms.TextBox();
            this.radioButton_WriteBinary_ManufacturingSetting = new System.Windows.Forms.RadioButton();
            this.radioButton_WriteBinary_SettingData = new System.Windows.Forms.RadioButton();
            this.saveFileDialogMant = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogMant = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip_Maintenance.SuspendLayout();
            this.tabControl_Maintenance.SuspendLayout();
            this.tabPage_Version.SuspendLayout();
            this.groupBox_VerInfo.SuspendLayout();
            this.tabPage_ErrorInfo.SuspendLayout();
            this.groupBox_ErrorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ErrorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ErrorInfo)).BeginInit();
            this.tabPage_GetBinary.SuspendLayout();
            this.groupBox_ReadBinaryDataAreaType.SuspendLayout();
            this.tabPage_Service.SuspendLayout();
            this.groupBox_ServiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ServiceInfo)).BeginInit();
            this.tabPage_AdjustmentValue.SuspendLayout();
            this.groupBox_AdjustmentParam.SuspendLayout();
            this.panel_AutoScrollPanel.SuspendLayout();
            this.tabPage_Manufacturing.SuspendLayout();
            this.groupBox_ManufacturingSettings.SuspendLayout();
            this.tabPage_DataClear.SuspendLayout();
            this.groupBox_ClearData.SuspendLayout();
            this.tabPage_AccumlatedNums.SuspendLayout();
            this.groupBox_AccumulatedInspectionNums.SuspendLayout();
            this.tabPage_InitializeDeviceSetting.SuspendLayout();
            this.tabPage_WriteBinary.SuspendLayout();
            this.groupBox_WriteBinaryDataAreaType.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip_Maintenance
            // 
            this.statusStrip_Maintenance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarMant,
            this.toolStripStatusLabel_Percent});
            this.statusStrip_Maintenance.Location = new System.Drawing.Point(0, 544);
            this.statusStrip_Maintenance.Name = "statusStrip_Maintenance";
            this.statusStrip_Maintenance.Size = new System.Drawing.Size(792, 22);
            this.statusStrip_Maintenance.TabIndex = 0;
            this.statusStrip_Maintenance.Text = "statusStrip1";
            // 
            // toolStripProgressBarMant
            // 
            this.toolStripProgressBarMant.Name = "toolStripProgressBarMant";
            this.toolStripProgressBarMant.Size = new System.Drawing.Size(560, 16);
            // 
            // toolStripStatusLabel_Percent
            // 
            this.toolStripStatusLabel_Percent.Name = "toolStripStatusLabel_Percent";
            this.toolStripStatusLabel_Percent.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel_Percent.Text = "0%";
            // 
            // tabControl_Maintenance
            // 
            this.tabControl_Maintenance.Controls.Add(this.tabPage_Version);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_ErrorInfo);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_GetBinary);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_Service);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_AdjustmentValue);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_Manufacturing);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_DataClear);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_AccumlatedNums);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_InitializeDeviceSetting);
            this.tabControl_Maintenance.Controls.Add(this.tabPage_WriteBinary);
            this.tabControl_Maintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Maintenance.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Maintenance.Name = "tabControl_Maintenance";
            this.tabControl_Maintenance.SelectedIndex = 0;
            this.tabControl_Maintenance.Size = new System.Drawing.Size(792, 544);
            this.tabControl_Maintenance.TabIndex = 1;
            // 
            // tabPage_Version
            // 
            this.tabPage_Version.Controls.Add(this.groupBox_VerInfo);
            this.tabPage_Version.Controls.Add(this.button_GetVerInfo);
            this.tabPage_Version.Location = new System.Drawing.Point(4, 21);
            this.tabPage_Version.Name = "tabPage_Version";
            this.tabPage_Version.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Version.Size = new System.Drawing.Size(784, 519);
            this.tabPage_Version.TabIndex = 0;
            this.tabPage_Version.Text = "** バージョン\u3000**";
            this.tabPage_Version.UseVisualStyleBackColor = true;
            // 
            // groupBox_VerInfo
            // 
            this.groupBox_VerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_VerInfo.Controls.Add(this.textBox_Version_FPGA);
            this.groupBox_VerInfo.Controls.Add(this.label_H8MicroComputer);
            this.groupBox_VerInfo.Controls.Add(this.textBox_Version_USB);
            this.groupBox_VerInfo.Controls.Add(this.label_USBMicroComputer);
            this.groupBox_VerInfo.Controls.Add(this.textBox_Version_H8);
            this.groupBox_VerInfo.Controls.Add(this.label_FPGA);
            this.groupBox_VerInfo.Location = new System.Drawing.Point(20, 20);
            this.groupBox_VerInfo.Name = "groupBox_VerInfo";
            this.groupBox_VerInfo.Size = new System.Drawing.Size(739, 213);
            this.groupBox_VerInfo.TabIndex = 7;
            this.groupBox_VerInfo.TabStop = false;
            this.groupBox_VerInfo.Text = "** バージョン情報 **";
            // 
            // textBox_Version_FPGA
            // 
            this.textBox_Version_FPGA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Version_FPGA.Location = new System.Drawing.Point(15, 160);
            this.textBox_Version_FPGA.Name = "textBox_Version_FPGA";
            this.textBox_Version_FPGA.ReadOnly = true;
            this.textBox_Version_FPGA.Size = new System.Drawing.Size(636, 19);
            this.textBox_Version_FPGA.TabIndex = 6;
            this.textBox_Version_FPGA.TabStop = false;
            // 
            // label_H8MicroComputer
            // 
            this.label_H8MicroComputer.AutoSize = true;
            this.label_H8MicroComputer.Location = new System.Drawing.Point(13, 32);
            this.label_H8MicroComputer.Name = "label_H8MicroComputer";
            this.label_H8MicroComputer.Size = new System.Drawing.Size(111, 12);
            this.label_H8MicroComputer.TabIndex = 1;
            this.label_H8MicroComputer.Text = "** H8マイコンソフト **";
            // 
            // textBox_Version_USB
            // 
            this.textBox_Version_USB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Version_USB.Location = new System.Drawing.Point(15, 101);
            this.textBox_Version_USB.Name = "textBox_Version_USB";
            this.textBox_Version_USB.ReadOnly = true;
            this.textBox_Version_USB.Size = new System.Drawing.Size(636, 19);
            this.textBox_Version_USB.TabIndex = 5;
            this.textBox_Version_USB.TabStop = false;
            // 
            // label_USBMicroComputer
            // 
            this.label_USBMicroComputer.AutoSize = true;
            this.label_USBMicroComputer.Location = new System.Drawing.Point(15, 86);
            this.label_USBMicroComputer.Name = "label_USBMicroComputer";
            this.label_USBMicroComputer.Size = new System.Drawing.Size(146, 12);
            this.label_USBMicroComputer.TabIndex = 2;
            this.label_USBMicroComputer.Text = "** USB(PIC)マイコンソフト **";
            // 
            // textBox_Version_H8
            // 
            this.textBox_Version_H8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Version_H8.Location = new System.Drawing.Point(15, 47);
            this.textBox_Version_H8.Name = "textBox_Version_H8";
            this.textBox_Version_H8.ReadOnly = true;
            this.textBox_Version_H8.Size = new System.Drawing.Size(636, 19);
            this.textBox_Version_H8.TabIndex = 4;
            this.textBox_Version_H8.TabStop = false;
            // 
            // label_FPGA
            // 
            this.label_FPGA.AutoSize = true;
            this.label_FPGA.Location = new System.Drawing.Point(15, 140);
            this.label_FPGA.Name = "label_FPGA";
            this.label_FPGA.Size = new System.Drawing.Size(67, 12);
            this.label_FPGA.TabIndex = 3;
            this.label_FPGA.Text = "** FPGA **";
            // 
            // button_GetVerInfo
            // 
            this.button_GetVerInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_GetVerInfo.Location = new System.Drawing.Point(300, 479);
            this.button_GetVerInfo.Name = "button_GetVerInfo";
            this.button_GetVerInfo.Size = new System.Drawing.Size(200, 23);
            this.button_GetVerInfo.TabIndex = 0;
            this.button_GetVerInfo.Text = "** バージョン情報取得 **";
            this.button_GetVerInfo.UseVisualStyleBackColor = true;
            this.button_GetVerInfo.Click += new System.EventHandler(this.button_GetVerInfo_Click);
            // 
            // tabPage_ErrorInfo
            // 
            this.tabPage_ErrorInfo.Controls.Add(this.button_SaveErrorInfo);
            this.tabPage_ErrorInfo.Controls.Add(this.button_GetErrorInfo);
            this.tabPage_ErrorInfo.Controls.Add(this.groupBox_ErrorInfo);
            this.tabPage_ErrorInfo.Location = new System.Drawing.Point(4, 21);
            this.tabPage_ErrorInfo.Name = "tabPage_ErrorInfo";
            this.tabPage_ErrorInfo.Size = new System.Drawing.Size(784, 519);
            this.tabPage_ErrorInfo.TabIndex = 3;
            this.tabPage_ErrorInfo.Text = "** エラー情報 **";
            this.tabPage_ErrorInfo.UseVisualStyleBackColor = true;
            // 
            // button_SaveErrorInfo
            // 
            this.button_SaveErrorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveErrorInfo.Enabled = false;
            this.button_SaveErrorInfo.Location = new System.Drawing.Point(563, 479);
            this.button_SaveErrorInfo.Name = "button_SaveErrorInfo";
            this.button_SaveErrorInfo.Size = new System.Drawing.Size(200, 23);
            this.button_SaveErrorInfo.TabIndex = 2;
            this.button_SaveErrorInfo.Text = "** ファイル保存 **";
            this.button_SaveErrorInfo.UseVisualStyleBackColor = true;
            this.button_SaveErrorInfo.Click += new System.EventHandler(this.button_SaveErrorInfo_Click);
            // 
            // button_GetErrorInfo
            // 
            this.button_GetErrorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GetErrorInfo.Location = new System.Drawing.Point(20, 479);
            this.button_GetErrorInfo.Name = "button_GetErrorInfo";
            this.button_GetErrorInfo.Size = new System.Drawing.Size(200, 23);
            this.button_GetErrorInfo.TabIndex = 1;
            this.button_GetErrorInfo.Text = "** エラーデータ取得 **";
            this.button_GetErrorInfo.UseVisualStyleBackColor = true;
            this.button_GetErrorInfo.Click += new System.EventHandler(this.button_GetErrorInfo_Click);
            // 
            // groupBox_ErrorInfo
            // 
            this.groupBox_ErrorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ErrorInfo.Controls.Add(this.dataGridView_ErrorInfo);
            this.groupBox_ErrorInfo.Location = new System.Drawing.Point(20, 20);
            this.groupBox_ErrorInfo.Name = "groupBox_ErrorInfo";
            this.groupBox_ErrorInfo.Size = new System.Drawing.Size(743, 439);
            this.groupBox_ErrorInfo.TabIndex = 1;
            this.groupBox_ErrorInfo.TabStop = false;
            this.groupBox_ErrorInfo.Text = "** エラー情報 **";
            // 
            // dataGridView_ErrorInfo
            // 
            this.dataGridView_ErrorInfo.AllowUserToAddRows = false;
            this.dataGridView_ErrorInfo.AllowUserToDeleteRows = false;
            this.dataGridView_ErrorInfo.AllowUserToResizeRows = false;
            this.dataGridView_ErrorInfo.AutoGenerateColumns = false;
            this.dataGridView_ErrorInfo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView_ErrorInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ErrorInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deviceIDDataGridViewTextBoxColumn,
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn,
            this.userCounterDataGridViewTextBoxColumn,
            this.measuredDateAndTimeDataGridViewTextBoxColumn,
            this.totalOfBacteriaDataGridViewTextBoxColumn,
            this.bacteriaLeveDataGridViewTextBoxColumn,
            this.errorInfDataGridViewTextBoxColumn,
            this.genderDataGridViewTextBoxColumn,
            this.ageDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dataGridView_ErrorInfo.DataSource = this.bindingSource_ErrorInfo;
            this.dataGridView_ErrorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ErrorInfo.Location = new System.Drawing.Point(3, 15);
            this.dataGridView_ErrorInfo.Name = "dataGridView_ErrorInfo";
            this.dataGridView_ErrorInfo.ReadOnly = true;
            this.dataGridView_ErrorInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_ErrorInfo.RowTemplate.Height = 21;
            this.dataGridView_ErrorInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ErrorInfo.Size = new System.Drawing.Size(737, 421);
            this.dataGridView_ErrorInfo.StandardTab = true;
            this.dataGridView_ErrorInfo.TabIndex = 0;
            this.dataGridView_ErrorInfo.TabStop = false;
            // 
            // deviceIDDataGridViewTextBoxColumn
            // 
            this.deviceIDDataGridViewTextBoxColumn.DataPropertyName = "DeviceID";
            this.deviceIDDataGridViewTextBoxColumn.HeaderText = "*機器ID";
            this.deviceIDDataGridViewTextBoxColumn.Name = "deviceIDDataGridViewTextBoxColumn";
            this.deviceIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.deviceIDDataGridViewTextBoxColumn.Width = 80;
            // 
            // numOfAccumulationMeasurementDataGridViewTextBoxColumn
            // 
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.DataPropertyName = "NumOfAccumulationMeasurement";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.HeaderText = "*累積測定回数";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.Name = "numOfAccumulationMeasurementDataGridViewTextBoxColumn";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.ReadOnly = true;
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.Width = 80;
            // 
            // userCounterDataGridViewTextBoxColumn
            // 
            this.userCounterDataGridViewTextBoxColumn.DataPropertyName = "UserCounter";
            this.userCounterDataGridViewTextBoxColumn.HeaderText = "*ユーザカウンタ";
            this.userCounterDataGridViewTextBoxColumn.Name = "userCounterDataGridViewTextBoxColumn";
            this.userCounterDataGridViewTextBoxColumn.ReadOnly = true;
            this.userCounterDataGridViewTextBoxColumn.Width = 80;
            // 
            // measuredDateAndTimeDataGridViewTextBoxColumn
            // 
            this.measuredDateAndTimeDataGridViewTextBoxColumn.DataPropertyName = "MeasuredDateAndTime";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.HeaderText = "*測定日時";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.Name = "measuredDateAndTimeDataGridViewTextBoxColumn";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.measuredDateAndTimeDataGridViewTextBoxColumn.Width = 80;
            // 
            // totalOfBacteriaDataGridViewTextBoxColumn
            // 
            this.totalOfBacteriaDataGridViewTextBoxColumn.DataPropertyName = "TotalOfBacteria";
            this.totalOfBacteriaDataGridViewTextBoxColumn.HeaderText = "*総菌数";
            this.totalOfBacteriaDataGridViewTextBoxColumn.Name = "totalOfBacteriaDataGridViewTextBoxColumn";
            this.totalOfBacteriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalOfBacteriaDataGridViewTextBoxColumn.Width = 80;
            // 
            // bacteriaLeveDataGridViewTextBoxColumn
            // 
            this.bacteriaLeveDataGridViewTextBoxColumn.DataPropertyName = "BacteriaLeve";
            this.bacteriaLeveDataGridViewTextBoxColumn.HeaderText = "*菌レベル";
            this.bacteriaLeveDataGridViewTextBoxColumn.Name = "bacteriaLeveDataGridViewTextBoxColumn";
            this.bacteriaLeveDataGridViewTextBoxColumn.ReadOnly = true;
            this.bacteriaLeveDataGridViewTextBoxColumn.Width = 50;
            // 
            // errorInfDataGridViewTextBoxColumn
            // 
            this.errorInfDataGridViewTextBoxColumn.DataPropertyName = "ErrorInf";
            this.errorInfDataGridViewTextBoxColumn.HeaderText = "*エラー情報";
            this.errorInfDataGridViewTextBoxColumn.Name = "errorInfDataGridViewTextBoxColumn";
            this.errorInfDataGridViewTextBoxColumn.ReadOnly = true;
            this.errorInfDataGridViewTextBoxColumn.Width = 50;
            // 
            // genderDataGridViewTextBoxColumn
            // 
            this.genderDataGridViewTextBoxColumn.DataPropertyName = "Gender";
            this.genderDataGridViewTextBoxColumn.HeaderText = "*性別";
            this.genderDataGridViewTextBoxColumn.Name = "genderDataGridViewTextBoxColumn";
            this.genderDataGridViewTextBoxColumn.ReadOnly = true;
            this.genderDataGridViewTextBoxColumn.Width = 50;
            // 
            // ageDataGridViewTextBoxColumn
            // 
            this.ageDataGridViewTextBoxColumn.DataPropertyName = "Age";
            this.ageDataGridViewTextBoxColumn.HeaderText = "*年齢";
            this.ageDataGridViewTextBoxColumn.Name = "ageDataGridViewTextBoxColumn";
            this.ageDataGridViewTextBoxColumn.ReadOnly = true;
            this.ageDataGridViewTextBoxColumn.Width = 50;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "*ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSource_ErrorInfo
            // 
            this.bindingSource_ErrorInfo.DataSource = typeof(App.DataManager.AppErrorInfo);
            // 
            // tabPage_GetBinary
            // 
            this.tabPage_GetBinary.Controls.Add(this.button_GetBinaryData);
            this.tabPage_GetBinary.Controls.Add(this.groupBox_ReadBinaryDataAreaType);
            this.tabPage_GetBinary.Location = new System.Drawing.Point(4, 21);
            this.tabPage_GetBinary.Name = "tabPage_GetBinary";
            this.tabPage_GetBinary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_GetBinary.Size = new System.Drawing.Size(784, 519);
            this.tabPage_GetBinary.TabIndex = 1;
            this.tabPage_GetBinary.Text = "** バイナリ取得 **";
            this.tabPage_GetBinary.UseVisualStyleBackColor = true;
            // 
            // button_GetBinaryData
            // 
            this.button_GetBinaryData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_GetBinaryData.Location = new System.Drawing.Point(300, 479);
            this.button_GetBinaryData.Name = "button_GetBinaryData";
            this.button_GetBinaryData.Size = new System.Drawing.Size(200, 23);
            this.button_GetBinaryData.TabIndex = 11;
            this.button_GetBinaryData.Text = "** 取得開始 **";
            this.button_GetBinaryData.UseVisualStyleBackColor = true;
            this.button_GetBinaryData.Click += new System.EventHandler(this.button_GetBinaryData_Click);
            // 
            // groupBox_ReadBinaryDataAreaType
            // 
            this.groupBox_ReadBinaryDataAreaType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_All);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_ManagedData);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_ErrorData);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_ServiceData);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_MeasuredData);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.label_ReadSize);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_Analysis);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.label_ReadAddress);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.textBox_ReadSize);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_ManufacturingSetting);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.textBox_ReadAddress);
            this.groupBox_ReadBinaryDataAreaType.Controls.Add(this.radioButton_GetBinary_SettingData);
            this.groupBox_ReadBinaryDataAreaType.Location = new System.Drawing.Point(20, 20);
            this.groupBox_ReadBinaryDataAreaType.Name = "groupBox_ReadBinaryDataAreaType";
            this.groupBox_ReadBinaryDataAreaType.Size = new System.Drawing.Size(743, 406);
            this.groupBox_ReadBinaryDataAreaType.TabIndex = 0;
            this.groupBox_ReadBinaryDataAreaType.TabStop = false;
            this.groupBox_ReadBinaryDataAreaType.Text = "** 取得バイナリデータ選択 **";
            // 
            // radioButton_GetBinary_All
            // 
            this.radioButton_GetBinary_All.AutoSize = true;
            this.radioButton_GetBinary_All.Location = new System.Drawing.Point(25, 240);
            this.radioButton_GetBinary_All.Name = "radioButton_GetBinary_All";
            this.radioButton_GetBinary_All.Size = new System.Drawing.Size(95, 16);
            this.radioButton_GetBinary_All.TabIndex = 8;
            this.radioButton_GetBinary_All.TabStop = true;
            this.radioButton_GetBinary_All.Text = "** 全データ **";
            this.radioButton_GetBinary_All.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_All.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_All_CheckedChanged);
            // 
            // radioButton_GetBinary_ManagedData
            // 
            this.radioButton_GetBinary_ManagedData.AutoSize = true;
            this.radioButton_GetBinary_ManagedData.Location = new System.Drawing.Point(25, 180);
            this.radioButton_GetBinary_ManagedData.Name = "radioButton_GetBinary_ManagedData";
            this.radioButton_GetBinary_ManagedData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_GetBinary_ManagedData.TabIndex = 6;
            this.radioButton_GetBinary_ManagedData.TabStop = true;
            this.radioButton_GetBinary_ManagedData.Text = "** 管理データ **";
            this.radioButton_GetBinary_ManagedData.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_ManagedData.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_ManagedData_CheckedChanged);
            // 
            // radioButton_GetBinary_ErrorData
            // 
            this.radioButton_GetBinary_ErrorData.AutoSize = true;
            this.radioButton_GetBinary_ErrorData.Location = new System.Drawing.Point(25, 150);
            this.radioButton_GetBinary_ErrorData.Name = "radioButton_GetBinary_ErrorData";
            this.radioButton_GetBinary_ErrorData.Size = new System.Drawing.Size(110, 16);
            this.radioButton_GetBinary_ErrorData.TabIndex = 5;
            this.radioButton_GetBinary_ErrorData.TabStop = true;
            this.radioButton_GetBinary_ErrorData.Text = "** エラーデータ **";
            this.radioButton_GetBinary_ErrorData.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_ErrorData.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_ErrorData_CheckedChanged);
            // 
            // radioButton_GetBinary_ServiceData
            // 
            this.radioButton_GetBinary_ServiceData.AutoSize = true;
            this.radioButton_GetBinary_ServiceData.Location = new System.Drawing.Point(25, 60);
            this.radioButton_GetBinary_ServiceData.Name = "radioButton_GetBinary_ServiceData";
            this.radioButton_GetBinary_ServiceData.Size = new System.Drawing.Size(120, 16);
            this.radioButton_GetBinary_ServiceData.TabIndex = 2;
            this.radioButton_GetBinary_ServiceData.TabStop = true;
            this.radioButton_GetBinary_ServiceData.Text = "** サービスデータ **";
            this.radioButton_GetBinary_ServiceData.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_ServiceData.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_ServiceData_CheckedChanged);
            // 
            // radioButton_GetBinary_MeasuredData
            // 
            this.radioButton_GetBinary_MeasuredData.AutoSize = true;
            this.radioButton_GetBinary_MeasuredData.Location = new System.Drawing.Point(25, 30);
            this.radioButton_GetBinary_MeasuredData.Name = "radioButton_GetBinary_MeasuredData";
            this.radioButton_GetBinary_MeasuredData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_GetBinary_MeasuredData.TabIndex = 1;
            this.radioButton_GetBinary_MeasuredData.TabStop = true;
            this.radioButton_GetBinary_MeasuredData.Text = "** 測定データ **";
            this.radioButton_GetBinary_MeasuredData.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_MeasuredData.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_MeasuredData_CheckedChanged);
            // 
            // label_ReadSize
            // 
            this.label_ReadSize.AutoSize = true;
            this.label_ReadSize.Location = new System.Drawing.Point(27, 349);
            this.label_ReadSize.Name = "label_ReadSize";
            this.label_ReadSize.Size = new System.Drawing.Size(120, 12);
            this.label_ReadSize.TabIndex = 5;
            this.label_ReadSize.Text = "** 取得サイズ(HEX) **";
            // 
            // radioButton_GetBinary_Analysis
            // 
            this.radioButton_GetBinary_Analysis.AutoSize = true;
            this.radioButton_GetBinary_Analysis.Location = new System.Drawing.Point(25, 90);
            this.radioButton_GetBinary_Analysis.Name = "radioButton_GetBinary_Analysis";
            this.radioButton_GetBinary_Analysis.Size = new System.Drawing.Size(107, 16);
            this.radioButton_GetBinary_Analysis.TabIndex = 3;
            this.radioButton_GetBinary_Analysis.TabStop = true;
            this.radioButton_GetBinary_Analysis.Text = "** 解析データ **";
            this.radioButton_GetBinary_Analysis.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_Analysis.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_Analysis_CheckedChanged);
            // 
            // label_ReadAddress
            // 
            this.label_ReadAddress.AutoSize = true;
            this.label_ReadAddress.Location = new System.Drawing.Point(25, 300);
            this.label_ReadAddress.Name = "label_ReadAddress";
            this.label_ReadAddress.Size = new System.Drawing.Size(185, 12);
            this.label_ReadAddress.TabIndex = 4;
            this.label_ReadAddress.Text = "** 取得先EEPROMアドレス(HEX) **";
            // 
            // textBox_ReadSize
            // 
            this.textBox_ReadSize.Location = new System.Drawing.Point(25, 367);
            this.textBox_ReadSize.Name = "textBox_ReadSize";
            this.textBox_ReadSize.ReadOnly = true;
            this.textBox_ReadSize.Size = new System.Drawing.Size(166, 19);
            this.textBox_ReadSize.TabIndex = 10;
            this.textBox_ReadSize.TabStop = false;
            // 
            // radioButton_GetBinary_ManufacturingSetting
            // 
            this.radioButton_GetBinary_ManufacturingSetting.AutoSize = true;
            this.radioButton_GetBinary_ManufacturingSetting.Location = new System.Drawing.Point(25, 210);
            this.radioButton_GetBinary_ManufacturingSetting.Name = "radioButton_GetBinary_ManufacturingSetting";
            this.radioButton_GetBinary_ManufacturingSetting.Size = new System.Drawing.Size(131, 16);
            this.radioButton_GetBinary_ManufacturingSetting.TabIndex = 7;
            this.radioButton_GetBinary_ManufacturingSetting.TabStop = true;
            this.radioButton_GetBinary_ManufacturingSetting.Text = "** 工場設定データ **";
            this.radioButton_GetBinary_ManufacturingSetting.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_ManufacturingSetting.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_ManufacturingSetting_CheckedChanged);
            // 
            // textBox_ReadAddress
            // 
            this.textBox_ReadAddress.Location = new System.Drawing.Point(25, 318);
            this.textBox_ReadAddress.Name = "textBox_ReadAddress";
            this.textBox_ReadAddress.ReadOnly = true;
            this.textBox_ReadAddress.Size = new System.Drawing.Size(166, 19);
            this.textBox_ReadAddress.TabIndex = 9;
            this.textBox_ReadAddress.TabStop = false;
            // 
            // radioButton_GetBinary_SettingData
            // 
            this.radioButton_GetBinary_SettingData.AutoSize = true;
            this.radioButton_GetBinary_SettingData.Location = new System.Drawing.Point(25, 120);
            this.radioButton_GetBinary_SettingData.Name = "radioButton_GetBinary_SettingData";
            this.radioButton_GetBinary_SettingData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_GetBinary_SettingData.TabIndex = 4;
            this.radioButton_GetBinary_SettingData.TabStop = true;
            this.radioButton_GetBinary_SettingData.Text = "** 設定データ **";
            this.radioButton_GetBinary_SettingData.UseVisualStyleBackColor = true;
            this.radioButton_GetBinary_SettingData.CheckedChanged += new System.EventHandler(this.radioButton_GetBinary_SettingData_CheckedChanged);
            // 
            // tabPage_Service
            // 
            this.tabPage_Service.Controls.Add(this.button_SaveServiceInfo);
            this.tabPage_Service.Controls.Add(this.groupBox_ServiceInfo);
            this.tabPage_Service.Controls.Add(this.button_GetServiceInfo);
            this.tabPage_Service.Location = new System.Drawing.Point(4, 21);
            this.tabPage_Service.Name = "tabPage_Service";
            this.tabPage_Service.Size = new System.Drawing.Size(784, 519);
            this.tabPage_Service.TabIndex = 4;
            this.tabPage_Service.Text = "** サービス **";
            this.tabPage_Service.UseVisualStyleBackColor = true;
            // 
            // button_SaveServiceInfo
            // 
            this.button_SaveServiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveServiceInfo.Enabled = false;
            this.button_SaveServiceInfo.Location = new System.Drawing.Point(561, 479);
            this.button_SaveServiceInfo.Name = "button_SaveServiceInfo";
            this.button_SaveServiceInfo.Size = new System.Drawing.Size(200, 23);
            this.button_SaveServiceInfo.TabIndex = 2;
            this.button_SaveServiceInfo.Text = "** ファイル保存 **";
            this.button_SaveServiceInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox_ServiceInfo
            // 
            this.groupBox_ServiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ServiceInfo.Controls.Add(this.dataGridView_ServiceInfo);
            this.groupBox_ServiceInfo.Location = new System.Drawing.Point(20, 20);
            this.groupBox_ServiceInfo.Name = "groupBox_ServiceInfo";
            this.groupBox_ServiceInfo.Size = new System.Drawing.Size(740, 440);
            this.groupBox_ServiceInfo.TabIndex = 10;
            this.groupBox_ServiceInfo.TabStop = false;
            this.groupBox_ServiceInfo.Text = "** サービス情報 **";
            // 
            // dataGridView_ServiceInfo
            // 
            this.dataGridView_ServiceInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ServiceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ServiceInfo.Location = new System.Drawing.Point(3, 15);
            this.dataGridView_ServiceInfo.Name = "dataGridView_ServiceInfo";
            this.dataGridView_ServiceInfo.RowTemplate.Height = 21;
            this.dataGridView_ServiceInfo.Size = new System.Drawing.Size(734, 422);
            this.dataGridView_ServiceInfo.TabIndex = 0;
            // 
            // button_GetServiceInfo
            // 
            this.button_GetServiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GetServiceInfo.Location = new System.Drawing.Point(20, 479);
            this.button_GetServiceInfo.Name = "button_GetServiceInfo";
            this.button_GetServiceInfo.Size = new System.Drawing.Size(200, 23);
            this.button_GetServiceInfo.TabIndex = 1;
            this.button_GetServiceInfo.Text = "** サービス情報取得 **";
            this.button_GetServiceInfo.UseVisualStyleBackColor = true;
            // 
            // tabPage_AdjustmentValue
            // 
            this.tabPage_AdjustmentValue.Controls.Add(this.button_UpdateAdjustmentValue);
            this.tabPage_AdjustmentValue.Controls.Add(this.button_GetAdjustmentValue);
            this.tabPage_AdjustmentValue.Controls.Add(this.groupBox_AdjustmentParam);
            this.tabPage_AdjustmentValue.Location = new System.Drawing.Point(4, 21);
            this.tabPage_AdjustmentValue.Name = "tabPage_AdjustmentValue";
            this.tabPage_AdjustmentValue.Size = new System.Drawing.Size(784, 519);
            this.tabPage_AdjustmentValue.TabIndex = 5;
            this.tabPage_AdjustmentValue.Text = "** 調整値 **";
            this.tabPage_AdjustmentValue.UseVisualStyleBackColor = true;
            // 
            // button_UpdateAdjustmentValue
            // 
            this.button_UpdateAdjustmentValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_UpdateAdjustmentValue.Enabled = false;
            this.button_UpdateAdjustmentValue.Location = new System.Drawing.Point(562, 479);
            this.button_UpdateAdjustmentValue.Name = "button_UpdateAdjustmentValue";
            this.button_UpdateAdjustmentValue.Size = new System.Drawing.Size(200, 23);
            this.button_UpdateAdjustmentValue.TabIndex = 2;
            this.button_UpdateAdjustmentValue.Text = "** 調整値更新 **";
            this.button_UpdateAdjustmentValue.UseVisualStyleBackColor = true;
            this.button_UpdateAdjustmentValue.Click += new System.EventHandler(this.button_UpdateAdjustmentValue_Click);
            // 
            // button_GetAdjustmentValue
            // 
            this.button_GetAdjustmentValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GetAdjustmentValue.Location = new System.Drawing.Point(20, 479);
            this.button_GetAdjustmentValue.Name = "button_GetAdjustmentValue";
            this.button_GetAdjustmentValue.Size = new System.Drawing.Size(200, 23);
            this.button_GetAdjustmentValue.TabIndex = 1;
            this.button_GetAdjustmentValue.Text = "** 調整値取得 **";
            this.button_GetAdjustmentValue.UseVisualStyleBackColor = true;
            this.button_GetAdjustmentValue.Click += new System.EventHandler(this.button_GetAdjustmentValue_Click);
            // 
            // groupBox_AdjustmentParam
            // 
            this.groupBox_AdjustmentParam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AdjustmentParam.Controls.Add(this.panel_AutoScrollPanel);
            this.groupBox_AdjustmentParam.Location = new System.Drawing.Point(20, 20);
            this.groupBox_AdjustmentParam.Name = "groupBox_AdjustmentParam";
            this.groupBox_AdjustmentParam.Size = new System.Drawing.Size(740, 440);
            this.groupBox_AdjustmentParam.TabIndex = 1;
            this.groupBox_AdjustmentParam.TabStop = false;
            this.groupBox_AdjustmentParam.Text = "** パラメータ **";
            // 
            // panel_AutoScrollPanel
            // 
            this.panel_AutoScrollPanel.AutoScroll = true;
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_BlankHoseiKeisu1E3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_BlankHoseiKeisu1D3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_BlankHoseiKeisu1C3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_BlankHoseiKeisu1B3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_BlankHoseiKeisu1A3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_FpgaDenatsuHenkankeisu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IsouOffsetBDoudenritsu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IsouOffsetADoudenritsu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IsouOffsetB3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IsouOffsetA3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IqDenatsuHenkanKeisuB3M);
            this.panel_AutoScrollPanel.Controls.Add(this.valueAdjuster_IqDenatsuHenkanKeisuA3M);
            this.panel_AutoScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AutoScrollPanel.Enabled = false;
            this.panel_AutoScrollPanel.Location = new System.Drawing.Point(3, 15);
            this.panel_AutoScrollPanel.Name = "panel_AutoScrollPanel";
            this.panel_AutoScrollPanel.Size = new System.Drawing.Size(734, 422);
            this.panel_AutoScrollPanel.TabIndex = 3;
            // 
            // valueAdjuster_SanMHz_1shinpukuSeeteiKeisu
            // 
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.DegitNums = 0;
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.GroupName = "** 3MHz_1振幅設定係数 **";
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.InitExp = false;
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Location = new System.Drawing.Point(800, 380);
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Name = "valueAdjuster_SanMHz_1shinpukuSeeteiKeisu";
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.TabIndex = 34;
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.TabStop = false;
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.ValueMax = null;
            this.valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.ValueMin = null;
            // 
            // valueAdjuster_BlankHoseiKeisu1E3M
            // 
            this.valueAdjuster_BlankHoseiKeisu1E3M.DegitNums = 6;
            this.valueAdjuster_BlankHoseiKeisu1E3M.GroupName = "** ﾌﾞﾗﾝｸ補正係数1e(3M) **";
            this.valueAdjuster_BlankHoseiKeisu1E3M.InitExp = true;
            this.valueAdjuster_BlankHoseiKeisu1E3M.Location = new System.Drawing.Point(540, 750);
            this.valueAdjuster_BlankHoseiKeisu1E3M.Name = "valueAdjuster_BlankHoseiKeisu1E3M";
            this.valueAdjuster_BlankHoseiKeisu1E3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_BlankHoseiKeisu1E3M.TabIndex = 33;
            this.valueAdjuster_BlankHoseiKeisu1E3M.TabStop = false;
            this.valueAdjuster_BlankHoseiKeisu1E3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_BlankHoseiKeisu1E3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_BlankHoseiKeisu1E3M.ValueMax = null;
            this.valueAdjuster_BlankHoseiKeisu1E3M.ValueMin = null;
            // 
            // valueAdjuster_BlankHoseiKeisu1D3M
            // 
            this.valueAdjuster_BlankHoseiKeisu1D3M.DegitNums = 6;
            this.valueAdjuster_BlankHoseiKeisu1D3M.GroupName = "** ﾌﾞﾗﾝｸ補正係数1d(3M) **";
            this.valueAdjuster_BlankHoseiKeisu1D3M.InitExp = true;
            this.valueAdjuster_BlankHoseiKeisu1D3M.Location = new System.Drawing.Point(540, 565);
            this.valueAdjuster_BlankHoseiKeisu1D3M.Name = "valueAdjuster_BlankHoseiKeisu1D3M";
            this.valueAdjuster_BlankHoseiKeisu1D3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_BlankHoseiKeisu1D3M.TabIndex = 32;
            this.valueAdjuster_BlankHoseiKeisu1D3M.TabStop = false;
            this.valueAdjuster_BlankHoseiKeisu1D3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_BlankHoseiKeisu1D3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_BlankHoseiKeisu1D3M.ValueMax = null;
            this.valueAdjuster_BlankHoseiKeisu1D3M.ValueMin = null;
            // 
            // valueAdjuster_BlankHoseiKeisu1C3M
            // 
            this.valueAdjuster_BlankHoseiKeisu1C3M.DegitNums = 6;
            this.valueAdjuster_BlankHoseiKeisu1C3M.GroupName = "** ﾌﾞﾗﾝｸ補正係数1c(3M) **";
            this.valueAdjuster_BlankHoseiKeisu1C3M.InitExp = true;
            this.valueAdjuster_BlankHoseiKeisu1C3M.Location = new System.Drawing.Point(540, 380);
            this.valueAdjuster_BlankHoseiKeisu1C3M.Name = "valueAdjuster_BlankHoseiKeisu1C3M";
            this.valueAdjuster_BlankHoseiKeisu1C3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_BlankHoseiKeisu1C3M.TabIndex = 31;
            this.valueAdjuster_BlankHoseiKeisu1C3M.TabStop = false;
            this.valueAdjuster_BlankHoseiKeisu1C3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_BlankHoseiKeisu1C3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_BlankHoseiKeisu1C3M.ValueMax = null;
            this.valueAdjuster_BlankHoseiKeisu1C3M.ValueMin = null;
            // 
            // valueAdjuster_BlankHoseiKeisu1B3M
            // 
            this.valueAdjuster_BlankHoseiKeisu1B3M.DegitNums = 6;
            this.valueAdjuster_BlankHoseiKeisu1B3M.GroupName = "** ﾌﾞﾗﾝｸ補正係数1b(3M) **";
            this.valueAdjuster_BlankHoseiKeisu1B3M.InitExp = true;
            this.valueAdjuster_BlankHoseiKeisu1B3M.Location = new System.Drawing.Point(540, 195);
            this.valueAdjuster_BlankHoseiKeisu1B3M.Name = "valueAdjuster_BlankHoseiKeisu1B3M";
            this.valueAdjuster_BlankHoseiKeisu1B3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_BlankHoseiKeisu1B3M.TabIndex = 30;
            this.valueAdjuster_BlankHoseiKeisu1B3M.TabStop = false;
            this.valueAdjuster_BlankHoseiKeisu1B3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_BlankHoseiKeisu1B3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_BlankHoseiKeisu1B3M.ValueMax = null;
            this.valueAdjuster_BlankHoseiKeisu1B3M.ValueMin = null;
            // 
            // valueAdjuster_BlankHoseiKeisu1A3M
            // 
            this.valueAdjuster_BlankHoseiKeisu1A3M.DegitNums = 6;
            this.valueAdjuster_BlankHoseiKeisu1A3M.GroupName = "** ﾌﾞﾗﾝｸ補正係数1a(3M) **";
            this.valueAdjuster_BlankHoseiKeisu1A3M.InitExp = true;
            this.valueAdjuster_BlankHoseiKeisu1A3M.Location = new System.Drawing.Point(540, 10);
            this.valueAdjuster_BlankHoseiKeisu1A3M.Name = "valueAdjuster_BlankHoseiKeisu1A3M";
            this.valueAdjuster_BlankHoseiKeisu1A3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_BlankHoseiKeisu1A3M.TabIndex = 29;
            this.valueAdjuster_BlankHoseiKeisu1A3M.TabStop = false;
            this.valueAdjuster_BlankHoseiKeisu1A3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_BlankHoseiKeisu1A3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_BlankHoseiKeisu1A3M.ValueMax = null;
            this.valueAdjuster_BlankHoseiKeisu1A3M.ValueMin = null;
            // 
            // valueAdjuster_FpgaDenatsuHenkankeisu
            // 
            this.valueAdjuster_FpgaDenatsuHenkankeisu.DegitNums = 2;
            this.valueAdjuster_FpgaDenatsuHenkankeisu.GroupName = "** FPGA電圧変換係数 **";
            this.valueAdjuster_FpgaDenatsuHenkankeisu.InitExp = false;
            this.valueAdjuster_FpgaDenatsuHenkankeisu.Location = new System.Drawing.Point(800, 195);
            this.valueAdjuster_FpgaDenatsuHenkankeisu.Name = "valueAdjuster_FpgaDenatsuHenkankeisu";
            this.valueAdjuster_FpgaDenatsuHenkankeisu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_FpgaDenatsuHenkankeisu.TabIndex = 28;
            this.valueAdjuster_FpgaDenatsuHenkankeisu.TabStop = false;
            this.valueAdjuster_FpgaDenatsuHenkankeisu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_FpgaDenatsuHenkankeisu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_FpgaDenatsuHenkankeisu.ValueMax = null;
            this.valueAdjuster_FpgaDenatsuHenkankeisu.ValueMin = null;
            // 
            // valueAdjuster_SokuteijiMoterKyoukyuuDenatsu
            // 
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.DegitNums = 3;
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.GroupName = "** 測定時ﾓｰﾀ供給電圧[V] **";
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.InitExp = false;
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Location = new System.Drawing.Point(800, 10);
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Name = "valueAdjuster_SokuteijiMoterKyoukyuuDenatsu";
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.TabIndex = 27;
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.TabStop = false;
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.ValueMax = null;
            this.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.ValueMin = null;
            // 
            // valueAdjuster_IsouOffsetBDoudenritsu
            // 
            this.valueAdjuster_IsouOffsetBDoudenritsu.DegitNums = 7;
            this.valueAdjuster_IsouOffsetBDoudenritsu.GroupName = "** 位相ｵﾌｾｯﾄb(導電率)[rad] **";
            this.valueAdjuster_IsouOffsetBDoudenritsu.InitExp = false;
            this.valueAdjuster_IsouOffsetBDoudenritsu.Location = new System.Drawing.Point(280, 565);
            this.valueAdjuster_IsouOffsetBDoudenritsu.Name = "valueAdjuster_IsouOffsetBDoudenritsu";
            this.valueAdjuster_IsouOffsetBDoudenritsu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IsouOffsetBDoudenritsu.TabIndex = 26;
            this.valueAdjuster_IsouOffsetBDoudenritsu.TabStop = false;
            this.valueAdjuster_IsouOffsetBDoudenritsu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IsouOffsetBDoudenritsu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IsouOffsetBDoudenritsu.ValueMax = null;
            this.valueAdjuster_IsouOffsetBDoudenritsu.ValueMin = null;
            // 
            // valueAdjuster_IsouOffsetADoudenritsu
            // 
            this.valueAdjuster_IsouOffsetADoudenritsu.DegitNums = 7;
            this.valueAdjuster_IsouOffsetADoudenritsu.GroupName = "** 位相ｵﾌｾｯﾄa(導電率)[rad] **";
            this.valueAdjuster_IsouOffsetADoudenritsu.InitExp = false;
            this.valueAdjuster_IsouOffsetADoudenritsu.Location = new System.Drawing.Point(280, 380);
            this.valueAdjuster_IsouOffsetADoudenritsu.Name = "valueAdjuster_IsouOffsetADoudenritsu";
            this.valueAdjuster_IsouOffsetADoudenritsu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IsouOffsetADoudenritsu.TabIndex = 25;
            this.valueAdjuster_IsouOffsetADoudenritsu.TabStop = false;
            this.valueAdjuster_IsouOffsetADoudenritsu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IsouOffsetADoudenritsu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IsouOffsetADoudenritsu.ValueMax = null;
            this.valueAdjuster_IsouOffsetADoudenritsu.ValueMin = null;
            // 
            // valueAdjuster_IsouOffsetB3M
            // 
            this.valueAdjuster_IsouOffsetB3M.DegitNums = 7;
            this.valueAdjuster_IsouOffsetB3M.GroupName = "** 位相ｵﾌｾｯﾄb(3M)[rad] **";
            this.valueAdjuster_IsouOffsetB3M.InitExp = false;
            this.valueAdjuster_IsouOffsetB3M.Location = new System.Drawing.Point(280, 195);
            this.valueAdjuster_IsouOffsetB3M.Name = "valueAdjuster_IsouOffsetB3M";
            this.valueAdjuster_IsouOffsetB3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IsouOffsetB3M.TabIndex = 24;
            this.valueAdjuster_IsouOffsetB3M.TabStop = false;
            this.valueAdjuster_IsouOffsetB3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IsouOffsetB3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IsouOffsetB3M.ValueMax = null;
            this.valueAdjuster_IsouOffsetB3M.ValueMin = null;
            // 
            // valueAdjuster_IsouOffsetA3M
            // 
            this.valueAdjuster_IsouOffsetA3M.DegitNums = 7;
            this.valueAdjuster_IsouOffsetA3M.GroupName = "** 位相ｵﾌｾｯﾄa(3M)[rad] **";
            this.valueAdjuster_IsouOffsetA3M.InitExp = false;
            this.valueAdjuster_IsouOffsetA3M.Location = new System.Drawing.Point(280, 10);
            this.valueAdjuster_IsouOffsetA3M.Name = "valueAdjuster_IsouOffsetA3M";
            this.valueAdjuster_IsouOffsetA3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IsouOffsetA3M.TabIndex = 23;
            this.valueAdjuster_IsouOffsetA3M.TabStop = false;
            this.valueAdjuster_IsouOffsetA3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IsouOffsetA3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IsouOffsetA3M.ValueMax = null;
            this.valueAdjuster_IsouOffsetA3M.ValueMin = null;
            // 
            // valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu
            // 
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.DegitNums = 6;
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.GroupName = "** I,Q電圧変換係数b(導電率) **";
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.InitExp = true;
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Location = new System.Drawing.Point(20, 565);
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Name = "valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu";
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.TabIndex = 22;
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.TabStop = false;
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.ValueMax = null;
            this.valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.ValueMin = null;
            // 
            // valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu
            // 
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.DegitNums = 6;
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.GroupName = "** I,Q電圧変換係数a(導電率) **";
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.InitExp = true;
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Location = new System.Drawing.Point(20, 380);
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Name = "valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu";
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.TabIndex = 21;
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.TabStop = false;
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.ValueMax = null;
            this.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.ValueMin = null;
            // 
            // valueAdjuster_IqDenatsuHenkanKeisuB3M
            // 
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.DegitNums = 6;
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.GroupName = "** I,Q電圧変換係数b(3M) **";
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.InitExp = true;
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.Location = new System.Drawing.Point(20, 195);
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.Name = "valueAdjuster_IqDenatsuHenkanKeisuB3M";
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.TabIndex = 20;
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.TabStop = false;
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.ValueMax = null;
            this.valueAdjuster_IqDenatsuHenkanKeisuB3M.ValueMin = null;
            // 
            // valueAdjuster_IqDenatsuHenkanKeisuA3M
            // 
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.DegitNums = 6;
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.GroupName = "** I,Q電圧変換係数a(3M) **";
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.InitExp = true;
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.Location = new System.Drawing.Point(20, 10);
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.Name = "valueAdjuster_IqDenatsuHenkanKeisuA3M";
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.Size = new System.Drawing.Size(250, 170);
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.TabIndex = 19;
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.TabStop = false;
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.ValueMax = new decimal(new int[] {
            100001,
            0,
            0,
            196608});
            this.valueAdjuster_IqDenatsuHenkanKeisuA3M.ValueMin = new decimal(new int[] {
            100001,
            0,
            0,
            -2147287040});
            // 
            // tabPage_Manufacturing
            // 
            this.tabPage_Manufacturing.Controls.Add(this.button_UpdateManufacturingSettingInfo);
            this.tabPage_Manufacturing.Controls.Add(this.button_GetManufacturingSettingInfo);
            this.tabPage_Manufacturing.Controls.Add(this.groupBox_ManufacturingSettings);
            this.tabPage_Manufacturing.Location = new System.Drawing.Point(4, 21);
            this.tabPage_Manufacturing.Name = "tabPage_Manufacturing";
            this.tabPage_Manufacturing.Size = new System.Drawing.Size(784, 519);
            this.tabPage_Manufacturing.TabIndex = 6;
            this.tabPage_Manufacturing.Text = "** 工場管理 **";
            this.tabPage_Manufacturing.UseVisualStyleBackColor = true;
            // 
            // button_UpdateManufacturingSettingInfo
            // 
            this.button_UpdateManufacturingSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_UpdateManufacturingSettingInfo.Location = new System.Drawing.Point(559, 479);
            this.button_UpdateManufacturingSettingInfo.Name = "button_UpdateManufacturingSettingInfo";
            this.button_UpdateManufacturingSettingInfo.Size = new System.Drawing.Size(200, 23);
            this.button_UpdateManufacturingSettingInfo.TabIndex = 2;
            this.button_UpdateManufacturingSettingInfo.Text = "** 工場管理情報更新 **";
            this.button_UpdateManufacturingSettingInfo.UseVisualStyleBackColor = true;
            this.button_UpdateManufacturingSettingInfo.Click += new System.EventHandler(this.button_UpdateManufacturingSettingInfo_Click);
            // 
            // button_GetManufacturingSettingInfo
            // 
            this.button_GetManufacturingSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GetManufacturingSettingInfo.Location = new System.Drawing.Point(20, 479);
            this.button_GetManufacturingSettingInfo.Name = "button_GetManufacturingSettingInfo";
            this.button_GetManufacturingSettingInfo.Size = new System.Drawing.Size(200, 23);
            this.button_GetManufacturingSettingInfo.TabIndex = 1;
            this.button_GetManufacturingSettingInfo.Text = "** 工場管理情報取得 **";
            this.button_GetManufacturingSettingInfo.UseVisualStyleBackColor = true;
            this.button_GetManufacturingSettingInfo.Click += new System.EventHandler(this.button_GetManufacturingSettingInfo_Click);
            // 
            // groupBox_ManufacturingSettings
            // 
            this.groupBox_ManufacturingSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ManufacturingSettings.Controls.Add(this.numericTextBox_DeviceID);
            this.groupBox_ManufacturingSettings.Controls.Add(this.label_DeviceID);
            this.groupBox_ManufacturingSettings.Location = new System.Drawing.Point(20, 20);
            this.groupBox_ManufacturingSettings.Name = "groupBox_ManufacturingSettings";
            this.groupBox_ManufacturingSettings.Size = new System.Drawing.Size(740, 213);
            this.groupBox_ManufacturingSettings.TabIndex = 8;
            this.groupBox_ManufacturingSettings.TabStop = false;
            this.groupBox_ManufacturingSettings.Text = "** 工場管理情報 **";
            // 
            // numericTextBox_DeviceID
            // 
            this.numericTextBox_DeviceID.Location = new System.Drawing.Point(15, 64);
            this.numericTextBox_DeviceID.Name = "numericTextBox_DeviceID";
            this.numericTextBox_DeviceID.Size = new System.Drawing.Size(368, 26);
            this.numericTextBox_DeviceID.TabIndex = 2;
            this.numericTextBox_DeviceID.Value = ((long)(0));
            this.numericTextBox_DeviceID.ValueChangedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numericTextBox_DeviceID.ValueMax = null;
            this.numericTextBox_DeviceID.ValueMin = null;
            // 
            // label_DeviceID
            // 
            this.label_DeviceID.AutoSize = true;
            this.label_DeviceID.Location = new System.Drawing.Point(13, 32);
            this.label_DeviceID.Name = "label_DeviceID";
            this.label_DeviceID.Size = new System.Drawing.Size(72, 12);
            this.label_DeviceID.TabIndex = 1;
            this.label_DeviceID.Text = "** 機器ID **";
            // 
            // tabPage_DataClear
            // 
            this.tabPage_DataClear.Controls.Add(this.button_ClearData);
            this.tabPage_DataClear.Controls.Add(this.groupBox_ClearData);
            this.tabPage_DataClear.Location = new System.Drawing.Point(4, 21);
            this.tabPage_DataClear.Name = "tabPage_DataClear";
            this.tabPage_DataClear.Size = new System.Drawing.Size(784, 519);
            this.tabPage_DataClear.TabIndex = 7;
            this.tabPage_DataClear.Text = "** データクリア **";
            this.tabPage_DataClear.UseVisualStyleBackColor = true;
            // 
            // button_ClearData
            // 
            this.button_ClearData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_ClearData.Location = new System.Drawing.Point(300, 479);
            this.button_ClearData.Name = "button_ClearData";
            this.button_ClearData.Size = new System.Drawing.Size(200, 23);
            this.button_ClearData.TabIndex = 4;
            this.button_ClearData.Text = "** データクリア **";
            this.button_ClearData.UseVisualStyleBackColor = true;
            this.button_ClearData.Click += new System.EventHandler(this.button_ClearData_Click);
            // 
            // groupBox_ClearData
            // 
            this.groupBox_ClearData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ClearData.Controls.Add(this.radioButton_ClearData_Analysis);
            this.groupBox_ClearData.Controls.Add(this.radioButton_ClearData_ServiceData);
            this.groupBox_ClearData.Controls.Add(this.radioButton_ClearData_ErrorData);
            this.groupBox_ClearData.Location = new System.Drawing.Point(20, 20);
            this.groupBox_ClearData.Name = "groupBox_ClearData";
            this.groupBox_ClearData.Size = new System.Drawing.Size(740, 150);
            this.groupBox_ClearData.TabIndex = 1;
            this.groupBox_ClearData.TabStop = false;
            this.groupBox_ClearData.Text = "** クリアデータ選択 **";
            // 
            // radioButton_ClearData_Analysis
            // 
            this.radioButton_ClearData_Analysis.AutoSize = true;
            this.radioButton_ClearData_Analysis.Location = new System.Drawing.Point(25, 108);
            this.radioButton_ClearData_Analysis.Name = "radioButton_ClearData_Analysis";
            this.radioButton_ClearData_Analysis.Size = new System.Drawing.Size(119, 16);
            this.radioButton_ClearData_Analysis.TabIndex = 3;
            this.radioButton_ClearData_Analysis.TabStop = true;
            this.radioButton_ClearData_Analysis.Text = "** 解析用データ **";
            this.radioButton_ClearData_Analysis.UseVisualStyleBackColor = true;
            // 
            // radioButton_ClearData_ServiceData
            // 
            this.radioButton_ClearData_ServiceData.AutoSize = true;
            this.radioButton_ClearData_ServiceData.Location = new System.Drawing.Point(25, 75);
            this.radioButton_ClearData_ServiceData.Name = "radioButton_ClearData_ServiceData";
            this.radioButton_ClearData_ServiceData.Size = new System.Drawing.Size(120, 16);
            this.radioButton_ClearData_ServiceData.TabIndex = 2;
            this.radioButton_ClearData_ServiceData.TabStop = true;
            this.radioButton_ClearData_ServiceData.Text = "** サービスデータ **";
            this.radioButton_ClearData_ServiceData.UseVisualStyleBackColor = true;
            // 
            // radioButton_ClearData_ErrorData
            // 
            this.radioButton_ClearData_ErrorData.AutoSize = true;
            this.radioButton_ClearData_ErrorData.Location = new System.Drawing.Point(25, 40);
            this.radioButton_ClearData_ErrorData.Name = "radioButton_ClearData_ErrorData";
            this.radioButton_ClearData_ErrorData.Size = new System.Drawing.Size(110, 16);
            this.radioButton_ClearData_ErrorData.TabIndex = 1;
            this.radioButton_ClearData_ErrorData.TabStop = true;
            this.radioButton_ClearData_ErrorData.Text = "** エラーデータ **";
            this.radioButton_ClearData_ErrorData.UseVisualStyleBackColor = true;
            // 
            // tabPage_AccumlatedNums
            // 
            this.tabPage_AccumlatedNums.Controls.Add(this.button_GetAccumulatedInspectionNums);
            this.tabPage_AccumlatedNums.Controls.Add(this.groupBox_AccumulatedInspectionNums);
            this.tabPage_AccumlatedNums.Controls.Add(this.button_ClearAccumulatedInspectionNums);
            this.tabPage_AccumlatedNums.Location = new System.Drawing.Point(4, 21);
            this.tabPage_AccumlatedNums.Name = "tabPage_AccumlatedNums";
            this.tabPage_AccumlatedNums.Size = new System.Drawing.Size(784, 519);
            this.tabPage_AccumlatedNums.TabIndex = 9;
            this.tabPage_AccumlatedNums.Text = "** 累積測定回数 **";
            this.tabPage_AccumlatedNums.UseVisualStyleBackColor = true;
            // 
            // button_GetAccumulatedInspectionNums
            // 
            this.button_GetAccumulatedInspectionNums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GetAccumulatedInspectionNums.Location = new System.Drawing.Point(40, 479);
            this.button_GetAccumulatedInspectionNums.Name = "button_GetAccumulatedInspectionNums";
            this.button_GetAccumulatedInspectionNums.Size = new System.Drawing.Size(200, 23);
            this.button_GetAccumulatedInspectionNums.TabIndex = 1;
            this.button_GetAccumulatedInspectionNums.Text = "** 累積測定回数取得 **";
            this.button_GetAccumulatedInspectionNums.UseVisualStyleBackColor = true;
            this.button_GetAccumulatedInspectionNums.Click += new System.EventHandler(this.button_GetAccumulatedInspectionNums_Click);
            // 
            // groupBox_AccumulatedInspectionNums
            // 
            this.groupBox_AccumulatedInspectionNums.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AccumulatedInspectionNums.Controls.Add(this.label_AccumulatedInspectionNums);
            this.groupBox_AccumulatedInspectionNums.Controls.Add(this.textBox_AccumlatedMeasuredNums);
            this.groupBox_AccumulatedInspectionNums.Location = new System.Drawing.Point(20, 20);
            this.groupBox_AccumulatedInspectionNums.Name = "groupBox_AccumulatedInspectionNums";
            this.groupBox_AccumulatedInspectionNums.Size = new System.Drawing.Size(740, 114);
            this.groupBox_AccumulatedInspectionNums.TabIndex = 9;
            this.groupBox_AccumulatedInspectionNums.TabStop = false;
            this.groupBox_AccumulatedInspectionNums.Text = "** 累積測定回数 **";
            // 
            // label_AccumulatedInspectionNums
            // 
            this.label_AccumulatedInspectionNums.AutoSize = true;
            this.label_AccumulatedInspectionNums.Location = new System.Drawing.Point(13, 32);
            this.label_AccumulatedInspectionNums.Name = "label_AccumulatedInspectionNums";
            this.label_AccumulatedInspectionNums.Size = new System.Drawing.Size(109, 12);
            this.label_AccumulatedInspectionNums.TabIndex = 1;
            this.label_AccumulatedInspectionNums.Text = "** 累積測定回数 **";
            // 
            // textBox_AccumlatedMeasuredNums
            // 
            this.textBox_AccumlatedMeasuredNums.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_AccumlatedMeasuredNums.Location = new System.Drawing.Point(15, 47);
            this.textBox_AccumlatedMeasuredNums.Name = "textBox_AccumlatedMeasuredNums";
            this.textBox_AccumlatedMeasuredNums.ReadOnly = true;
            this.textBox_AccumlatedMeasuredNums.Size = new System.Drawing.Size(637, 19);
            this.textBox_AccumlatedMeasuredNums.TabIndex = 4;
            this.textBox_AccumlatedMeasuredNums.TabStop = false;
            // 
            // button_ClearAccumulatedInspectionNums
            // 
            this.button_ClearAccumulatedInspectionNums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ClearAccumulatedInspectionNums.Location = new System.Drawing.Point(560, 479);
            this.button_ClearAccumulatedInspectionNums.Name = "button_ClearAccumulatedInspectionNums";
            this.button_ClearAccumulatedInspectionNums.Size = new System.Drawing.Size(200, 23);
            this.button_ClearAccumulatedInspectionNums.TabIndex = 2;
            this.button_ClearAccumulatedInspectionNums.Text = "** 累積測定回数クリア **";
            this.button_ClearAccumulatedInspectionNums.UseVisualStyleBackColor = true;
            this.button_ClearAccumulatedInspectionNums.Click += new System.EventHandler(this.button_ClearAccumulatedInspectionNums_Click);
            // 
            // tabPage_InitializeDeviceSetting
            // 
            this.tabPage_InitializeDeviceSetting.Controls.Add(this.button_InitializeDeviceSetting);
            this.tabPage_InitializeDeviceSetting.Location = new System.Drawing.Point(4, 21);
            this.tabPage_InitializeDeviceSetting.Name = "tabPage_InitializeDeviceSetting";
            this.tabPage_InitializeDeviceSetting.Size = new System.Drawing.Size(784, 519);
            this.tabPage_InitializeDeviceSetting.TabIndex = 8;
            this.tabPage_InitializeDeviceSetting.Text = "** 工場出荷設定 **";
            this.tabPage_InitializeDeviceSetting.UseVisualStyleBackColor = true;
            // 
            // button_InitializeDeviceSetting
            // 
            this.button_InitializeDeviceSetting.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_InitializeDeviceSetting.Location = new System.Drawing.Point(300, 479);
            this.button_InitializeDeviceSetting.Name = "button_InitializeDeviceSetting";
            this.button_InitializeDeviceSetting.Size = new System.Drawing.Size(200, 23);
            this.button_InitializeDeviceSetting.TabIndex = 1;
            this.button_InitializeDeviceSetting.Text = "** 工場出荷設定 **";
            this.button_InitializeDeviceSetting.UseVisualStyleBackColor = true;
            this.button_InitializeDeviceSetting.Click += new System.EventHandler(this.button_InitializeDeviceSetting_Click);
            // 
            // tabPage_WriteBinary
            // 
            this.tabPage_WriteBinary.Controls.Add(this.button_WriteBinaryData);
            this.tabPage_WriteBinary.Controls.Add(this.groupBox_WriteBinaryDataAreaType);
            this.tabPage_WriteBinary.Location = new System.Drawing.Point(4, 21);
            this.tabPage_WriteBinary.Name = "tabPage_WriteBinary";
            this.tabPage_WriteBinary.Size = new System.Drawing.Size(784, 519);
            this.tabPage_WriteBinary.TabIndex = 2;
            this.tabPage_WriteBinary.Text = "** バイナリ書込み **";
            this.tabPage_WriteBinary.UseVisualStyleBackColor = true;
            // 
            // button_WriteBinaryData
            // 
            this.button_WriteBinaryData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_WriteBinaryData.Location = new System.Drawing.Point(300, 479);
            this.button_WriteBinaryData.Name = "button_WriteBinaryData";
            this.button_WriteBinaryData.Size = new System.Drawing.Size(200, 23);
            this.button_WriteBinaryData.TabIndex = 13;
            this.button_WriteBinaryData.Text = "** 書込み開始 **";
            this.button_WriteBinaryData.UseVisualStyleBackColor = true;
            this.button_WriteBinaryData.Click += new System.EventHandler(this.button_WriteBinaryData_Click);
            // 
            // groupBox_WriteBinaryDataAreaType
            // 
            this.groupBox_WriteBinaryDataAreaType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_All);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_ManagedData);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_ErrorData);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_Analysis);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_ServiceData);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_MeasuredData);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.label_BinaryFile);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.button_SelectBinaryFile);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.textBox_BinaryFile);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.label_WriteSize);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.label_WriteAddress);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.textBox_WriteSize);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.textBox_WriteAddress);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_ManufacturingSetting);
            this.groupBox_WriteBinaryDataAreaType.Controls.Add(this.radioButton_WriteBinary_SettingData);
            this.groupBox_WriteBinaryDataAreaType.Location = new System.Drawing.Point(20, 20);
            this.groupBox_WriteBinaryDataAreaType.Name = "groupBox_WriteBinaryDataAreaType";
            this.groupBox_WriteBinaryDataAreaType.Size = new System.Drawing.Size(743, 441);
            this.groupBox_WriteBinaryDataAreaType.TabIndex = 6;
            this.groupBox_WriteBinaryDataAreaType.TabStop = false;
            this.groupBox_WriteBinaryDataAreaType.Text = "** 書込み先選択 **";
            // 
            // radioButton_WriteBinary_All
            // 
            this.radioButton_WriteBinary_All.AutoSize = true;
            this.radioButton_WriteBinary_All.Location = new System.Drawing.Point(25, 240);
            this.radioButton_WriteBinary_All.Name = "radioButton_WriteBinary_All";
            this.radioButton_WriteBinary_All.Size = new System.Drawing.Size(95, 16);
            this.radioButton_WriteBinary_All.TabIndex = 8;
            this.radioButton_WriteBinary_All.TabStop = true;
            this.radioButton_WriteBinary_All.Text = "** 全データ **";
            this.radioButton_WriteBinary_All.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_All.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_All_CheckedChanged);
            // 
            // radioButton_WriteBinary_ManagedData
            // 
            this.radioButton_WriteBinary_ManagedData.AutoSize = true;
            this.radioButton_WriteBinary_ManagedData.Location = new System.Drawing.Point(25, 180);
            this.radioButton_WriteBinary_ManagedData.Name = "radioButton_WriteBinary_ManagedData";
            this.radioButton_WriteBinary_ManagedData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_WriteBinary_ManagedData.TabIndex = 6;
            this.radioButton_WriteBinary_ManagedData.TabStop = true;
            this.radioButton_WriteBinary_ManagedData.Text = "** 管理データ **";
            this.radioButton_WriteBinary_ManagedData.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_ManagedData.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_ManagedData_CheckedChanged);
            // 
            // radioButton_WriteBinary_ErrorData
            // 
            this.radioButton_WriteBinary_ErrorData.AutoSize = true;
            this.radioButton_WriteBinary_ErrorData.Location = new System.Drawing.Point(25, 150);
            this.radioButton_WriteBinary_ErrorData.Name = "radioButton_WriteBinary_ErrorData";
            this.radioButton_WriteBinary_ErrorData.Size = new System.Drawing.Size(110, 16);
            this.radioButton_WriteBinary_ErrorData.TabIndex = 5;
            this.radioButton_WriteBinary_ErrorData.TabStop = true;
            this.radioButton_WriteBinary_ErrorData.Text = "** エラーデータ **";
            this.radioButton_WriteBinary_ErrorData.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_ErrorData.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_ErrorData_CheckedChanged);
            // 
            // radioButton_WriteBinary_Analysis
            // 
            this.radioButton_WriteBinary_Analysis.AutoSize = true;
            this.radioButton_WriteBinary_Analysis.Location = new System.Drawing.Point(25, 90);
            this.radioButton_WriteBinary_Analysis.Name = "radioButton_WriteBinary_Analysis";
            this.radioButton_WriteBinary_Analysis.Size = new System.Drawing.Size(107, 16);
            this.radioButton_WriteBinary_Analysis.TabIndex = 3;
            this.radioButton_WriteBinary_Analysis.TabStop = true;
            this.radioButton_WriteBinary_Analysis.Text = "** 解析データ **";
            this.radioButton_WriteBinary_Analysis.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_Analysis.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_Analysis_CheckedChanged);
            // 
            // radioButton_WriteBinary_ServiceData
            // 
            this.radioButton_WriteBinary_ServiceData.AutoSize = true;
            this.radioButton_WriteBinary_ServiceData.Location = new System.Drawing.Point(25, 60);
            this.radioButton_WriteBinary_ServiceData.Name = "radioButton_WriteBinary_ServiceData";
            this.radioButton_WriteBinary_ServiceData.Size = new System.Drawing.Size(120, 16);
            this.radioButton_WriteBinary_ServiceData.TabIndex = 2;
            this.radioButton_WriteBinary_ServiceData.TabStop = true;
            this.radioButton_WriteBinary_ServiceData.Text = "** サービスデータ **";
            this.radioButton_WriteBinary_ServiceData.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_ServiceData.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_ServiceData_CheckedChanged);
            // 
            // radioButton_WriteBinary_MeasuredData
            // 
            this.radioButton_WriteBinary_MeasuredData.AutoSize = true;
            this.radioButton_WriteBinary_MeasuredData.Location = new System.Drawing.Point(25, 30);
            this.radioButton_WriteBinary_MeasuredData.Name = "radioButton_WriteBinary_MeasuredData";
            this.radioButton_WriteBinary_MeasuredData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_WriteBinary_MeasuredData.TabIndex = 1;
            this.radioButton_WriteBinary_MeasuredData.TabStop = true;
            this.radioButton_WriteBinary_MeasuredData.Text = "** 測定データ **";
            this.radioButton_WriteBinary_MeasuredData.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_MeasuredData.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_MeasuredData_CheckedChanged);
            // 
            // label_BinaryFile
            // 
            this.label_BinaryFile.AutoSize = true;
            this.label_BinaryFile.Location = new System.Drawing.Point(25, 283);
            this.label_BinaryFile.Name = "label_BinaryFile";
            this.label_BinaryFile.Size = new System.Drawing.Size(117, 12);
            this.label_BinaryFile.TabIndex = 13;
            this.label_BinaryFile.Text = "** バイナリーファイル **";
            // 
            // button_SelectBinaryFile
            // 
            this.button_SelectBinaryFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SelectBinaryFile.Location = new System.Drawing.Point(674, 299);
            this.button_SelectBinaryFile.Name = "button_SelectBinaryFile";
            this.button_SelectBinaryFile.Size = new System.Drawing.Size(38, 23);
            this.button_SelectBinaryFile.TabIndex = 10;
            this.button_SelectBinaryFile.Text = "...";
            this.button_SelectBinaryFile.UseVisualStyleBackColor = true;
            this.button_SelectBinaryFile.Click += new System.EventHandler(this.button_SelectBinaryFile_Click);
            // 
            // textBox_BinaryFile
            // 
            this.textBox_BinaryFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_BinaryFile.Location = new System.Drawing.Point(25, 301);
            this.textBox_BinaryFile.MaxLength = 255;
            this.textBox_BinaryFile.Name = "textBox_BinaryFile";
            this.textBox_BinaryFile.Size = new System.Drawing.Size(643, 19);
            this.textBox_BinaryFile.TabIndex = 9;
            this.textBox_BinaryFile.TabStop = false;
            // 
            // label_WriteSize
            // 
            this.label_WriteSize.AutoSize = true;
            this.label_WriteSize.Location = new System.Drawing.Point(25, 393);
            this.label_WriteSize.Name = "label_WriteSize";
            this.label_WriteSize.Size = new System.Drawing.Size(131, 12);
            this.label_WriteSize.TabIndex = 10;
            this.label_WriteSize.Text = "** 書込みサイズ(HEX) **";
            // 
            // label_WriteAddress
            // 
            this.label_WriteAddress.AutoSize = true;
            this.label_WriteAddress.Location = new System.Drawing.Point(25, 344);
            this.label_WriteAddress.Name = "label_WriteAddress";
            this.label_WriteAddress.Size = new System.Drawing.Size(196, 12);
            this.label_WriteAddress.TabIndex = 4;
            this.label_WriteAddress.Text = "** 書込み先EEPROMアドレス(HEX) **";
            // 
            // textBox_WriteSize
            // 
            this.textBox_WriteSize.Location = new System.Drawing.Point(25, 411);
            this.textBox_WriteSize.Name = "textBox_WriteSize";
            this.textBox_WriteSize.ReadOnly = true;
            this.textBox_WriteSize.Size = new System.Drawing.Size(166, 19);
            this.textBox_WriteSize.TabIndex = 12;
            this.textBox_WriteSize.TabStop = false;
            // 
            // textBox_WriteAddress
            // 
            this.textBox_WriteAddress.Location = new System.Drawing.Point(25, 362);
            this.textBox_WriteAddress.Name = "textBox_WriteAddress";
            this.textBox_WriteAddress.ReadOnly = true;
            this.textBox_WriteAddress.Size = new System.Drawing.Size(166, 19);
            this.textBox_WriteAddress.TabIndex = 11;
            this.textBox_WriteAddress.TabStop = false;
            // 
            // radioButton_WriteBinary_ManufacturingSetting
            // 
            this.radioButton_WriteBinary_ManufacturingSetting.AutoSize = true;
            this.radioButton_WriteBinary_ManufacturingSetting.Location = new System.Drawing.Point(25, 210);
            this.radioButton_WriteBinary_ManufacturingSetting.Name = "radioButton_WriteBinary_ManufacturingSetting";
            this.radioButton_WriteBinary_ManufacturingSetting.Size = new System.Drawing.Size(131, 16);
            this.radioButton_WriteBinary_ManufacturingSetting.TabIndex = 7;
            this.radioButton_WriteBinary_ManufacturingSetting.TabStop = true;
            this.radioButton_WriteBinary_ManufacturingSetting.Text = "** 工場設定データ **";
            this.radioButton_WriteBinary_ManufacturingSetting.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_ManufacturingSetting.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_ManufacturingSetting_CheckedChanged);
            // 
            // radioButton_WriteBinary_SettingData
            // 
            this.radioButton_WriteBinary_SettingData.AutoSize = true;
            this.radioButton_WriteBinary_SettingData.Location = new System.Drawing.Point(25, 120);
            this.radioButton_WriteBinary_SettingData.Name = "radioButton_WriteBinary_SettingData";
            this.radioButton_WriteBinary_SettingData.Size = new System.Drawing.Size(107, 16);
            this.radioButton_WriteBinary_SettingData.TabIndex = 4;
            this.radioButton_WriteBinary_SettingData.TabStop = true;
            this.radioButton_WriteBinary_SettingData.Text = "** 設定データ **";
            this.radioButton_WriteBinary_SettingData.UseVisualStyleBackColor = true;
            this.radioButton_WriteBinary_SettingData.CheckedChanged += new System.EventHandler(this.radioButton_WriteBinary_SettingData_CheckedChanged);
            // 
            // openFileDialogMant
            // 
            this.openFileDialogMant.FileName = "openFileDialog1";
            // 
            // SubFormMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tabControl_Maintenance);
            this.Controls.Add(this.statusStrip_Maintenance);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SubFormMaintenance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "** メンテナンス **";
            this.Load += new System.EventHandler(this.SubFormMaintenance_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubFormMaintenance_FormClosing);
            this.statusStrip_Maintenance.ResumeLayout(false);
            this.statusStrip_Maintenance.PerformLayout();
            this.tabControl_Maintenance.ResumeLayout(false);
            this.tabPage_Version.ResumeLayout(false);
            this.groupBox_VerInfo.ResumeLayout(false);
            this.groupBox_VerInfo.PerformLayout();
            this.tabPage_ErrorInfo.ResumeLayout(false);
            this.groupBox_ErrorInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ErrorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ErrorInfo)).EndInit();
            this.tabPage_GetBinary.ResumeLayout(false);
            this.groupBox_ReadBinaryDataAreaType.ResumeLayout(false);
            this.groupBox_ReadBinaryDataAreaType.PerformLayout();
            this.tabPage_Service.ResumeLayout(false);
            this.groupBox_ServiceInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ServiceInfo)).EndInit();
            this.tabPage_AdjustmentValue.ResumeLayout(false);
            this.groupBox_AdjustmentParam.ResumeLayout(false);
            this.panel_AutoScrollPanel.ResumeLayout(false);
            this.tabPage_Manufacturing.ResumeLayout(false);
            this.groupBox_ManufacturingSettings.ResumeLayout(false);
            this.groupBox_ManufacturingSettings.PerformLayout();
            this.tabPage_DataClear.ResumeLayout(false);
            this.groupBox_ClearData.ResumeLayout(false);
            this.groupBox_ClearData.PerformLayout();
            this.tabPage_AccumlatedNums.ResumeLayout(false);
            this.groupBox_AccumulatedInspectionNums.ResumeLayout(false);
            this.groupBox_AccumulatedInspectionNums.PerformLayout();
            this.tabPage_InitializeDeviceSetting.ResumeLayout(false);
            this.tabPage_WriteBinary.ResumeLayout(false);
            this.groupBox_WriteBinaryDataAreaType.ResumeLayout(false);
            this.groupBox_WriteBinaryDataAreaType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip_Maintenance;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMant;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Percent;
        private System.Windows.Forms.BindingSource bindingSource_ErrorInfo;
        private System.Windows.Forms.Panel panel_AutoScrollPanel;
        public System.Windows.Forms.GroupBox groupBox_ServiceInfo;
        public System.Windows.Forms.DataGridView dataGridView_ServiceInfo;
        public System.Windows.Forms.Button button_GetServiceInfo;
        public System.Windows.Forms.Button button_SaveServiceInfo;
        public System.Windows.Forms.TabControl tabControl_Maintenance;
        public System.Windows.Forms.TabPage tabPage_Version;
        public System.Windows.Forms.TabPage tabPage_GetBinary;
        public System.Windows.Forms.TextBox textBox_Version_FPGA;
        public System.Windows.Forms.TextBox textBox_Version_USB;
        public System.Windows.Forms.TextBox textBox_Version_H8;
        public System.Windows.Forms.Label label_FPGA;
        public System.Windows.Forms.Label label_USBMicroComputer;
        public System.Windows.Forms.Label label_H8MicroComputer;
        public System.Windows.Forms.Button button_GetVerInfo;
        public System.Windows.Forms.TabPage tabPage_WriteBinary;
        public System.Windows.Forms.TabPage tabPage_ErrorInfo;
        public System.Windows.Forms.TabPage tabPage_Service;
        public System.Windows.Forms.TabPage tabPage_AdjustmentValue;
        public System.Windows.Forms.GroupBox groupBox_VerInfo;
        public System.Windows.Forms.TabPage tabPage_Manufacturing;
        public System.Windows.Forms.TabPage tabPage_DataClear;
        public System.Windows.Forms.TabPage tabPage_InitializeDeviceSetting;
        public System.Windows.Forms.GroupBox groupBox_ErrorInfo;
        public System.Windows.Forms.Button button_GetErrorInfo;
        public System.Windows.Forms.GroupBox groupBox_AdjustmentParam;
        public System.Windows.Forms.Button button_GetAdjustmentValue;
        public System.Windows.Forms.GroupBox groupBox_ManufacturingSettings;
        public System.Windows.Forms.Label label_DeviceID;
        public System.Windows.Forms.Button button_SaveErrorInfo;
        public System.Windows.Forms.Button button_UpdateAdjustmentValue;
        public System.Windows.Forms.TabPage tabPage_AccumlatedNums;
        public System.Windows.Forms.GroupBox groupBox_ReadBinaryDataAreaType;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_ManufacturingSetting;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_SettingData;
        public System.Windows.Forms.TextBox textBox_ReadSize;
        public System.Windows.Forms.TextBox textBox_ReadAddress;
        public System.Windows.Forms.Button button_GetBinaryData;
        public System.Windows.Forms.Label label_ReadSize;
        public System.Windows.Forms.Label label_ReadAddress;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_Analysis;
        public System.Windows.Forms.Button button_WriteBinaryData;
        public System.Windows.Forms.Label label_WriteAddress;
        public System.Windows.Forms.TextBox textBox_WriteAddress;
        public System.Windows.Forms.GroupBox groupBox_WriteBinaryDataAreaType;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_ManufacturingSetting;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_SettingData;
        public System.Windows.Forms.Label label_WriteSize;
        public System.Windows.Forms.TextBox textBox_WriteSize;
        public System.Windows.Forms.Button button_SelectBinaryFile;
        public System.Windows.Forms.TextBox textBox_BinaryFile;
        public System.Windows.Forms.Label label_BinaryFile;
        public System.Windows.Forms.GroupBox groupBox_ClearData;
        public System.Windows.Forms.RadioButton radioButton_ClearData_Analysis;
        public System.Windows.Forms.RadioButton radioButton_ClearData_ServiceData;
        public System.Windows.Forms.RadioButton radioButton_ClearData_ErrorData;
        public System.Windows.Forms.Button button_InitializeDeviceSetting;
        public System.Windows.Forms.GroupBox groupBox_AccumulatedInspectionNums;
        public System.Windows.Forms.Label label_AccumulatedInspectionNums;
        public System.Windows.Forms.TextBox textBox_AccumlatedMeasuredNums;
        public System.Windows.Forms.Button button_UpdateManufacturingSettingInfo;
        public System.Windows.Forms.Button button_GetManufacturingSettingInfo;
        public System.Windows.Forms.Button button_ClearData;
        public System.Windows.Forms.Button button_ClearAccumulatedInspectionNums;
        public System.Windows.Forms.Button button_GetAccumulatedInspectionNums;
        public System.Windows.Forms.DataGridView dataGridView_ErrorInfo;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMant;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IqDenatsuHenkanKeisuA3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IqDenatsuHenkanKeisuB3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IsouOffsetB3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IsouOffsetA3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IsouOffsetBDoudenritsu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_IsouOffsetADoudenritsu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_FpgaDenatsuHenkankeisu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_SokuteijiMoterKyoukyuuDenatsu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_BlankHoseiKeisu1C3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_BlankHoseiKeisu1B3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_BlankHoseiKeisu1A3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_SanMHz_1shinpukuSeeteiKeisu;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_BlankHoseiKeisu1E3M;
        public App.FormApp.UsrCtrl.ValueAdjuster valueAdjuster_BlankHoseiKeisu1D3M;
        private BacteriaCounter.App.FormApp.UsrCtrl.NumericTextBox numericTextBox_DeviceID;
        private System.Windows.Forms.OpenFileDialog openFileDialogMant;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_ServiceData;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_MeasuredData;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_ManagedData;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_ErrorData;
        public System.Windows.Forms.RadioButton radioButton_GetBinary_All;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_All;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_ManagedData;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_ErrorData;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_Analysis;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_ServiceData;
        public System.Windows.Forms.RadioButton radioButton_WriteBinary_MeasuredData;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numOfAccumulationMeasurementDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userCounterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn measuredDateAndTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalOfBacteriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bacteriaLeveDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorInfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn genderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
    }
}
