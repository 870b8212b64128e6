namespace App.FormApp.Main
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.Menu_Connection = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Connection_Connection = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Setting_Clock = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Setting_Maintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxDeviceInfo_DeviceInfo = new System.Windows.Forms.GroupBox();
            this.textBox_AccumlatedInspectionNums = new System.Windows.Forms.TextBox();
            this.textBox_TotalInspectionNums = new System.Windows.Forms.TextBox();
            this.textBox_ConnectionState = new System.Windows.Forms.TextBox();
            this.label_AccumlatedInspectionNums = new System.Windows.Forms.Label();
            this.label_TotalInspectionNums = new System.Windows.Forms.Label();
            this.label_ConnectionState = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGetData = new System.Windows.Forms.TabPage();
            this.dataGridViewDateIndex = new System.Windows.Forms.DataGridView();
            this.checkedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAndTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataNumsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Check = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourceDateIndex = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCancelGetData = new System.Windows.Forms.Button();
            this.button_DataSave = new System.Windows.Forms.Button();
            this.buttonConfirmSavedData = new System.Windows.Forms.Button();
            this.buttonGetData = new System.Windows.Forms.Button();
            this.tabPageDeleteData = new System.Windows.Forms.TabPage();
            this.dataGridViewDelete = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_DeleteAllDeviceData = new System.Windows.Forms.Button();
            this.tabPageDevelopment = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridViewMesurementData = new System.Windows.Forms.DataGridView();
            this.deviceIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userCounterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.measuredDateAndTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalOfBacteriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bacteriaLeveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGettingTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceRecordData = new System.Windows.Forms.BindingSource(this.components);
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarMain = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Percent = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.menuStripMain.SuspendLayout();
            this.groupBoxDeviceInfo_DeviceInfo.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageGetData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDateIndex)).BeginInit();
            this.contextMenuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDateIndex)).BeginInit();
            this.tabPageDeleteData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDelete)).BeginInit();
            this.tabPageDevelopment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMesurementData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecordData)).BeginInit();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Connection,
            this.Menu_Setting,
            this.Menu_Help});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(632, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // Menu_Connection
            // 
            this.Menu_Connection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Connection_Connection});
            this.Menu_Connection.Name = "Menu_Connection";
            this.Menu_Connection.Size = new System.Drawing.Size(73, 20);
            this.Menu_Connection.Text = "** 接続 **";
            // 
            // Menu_Connection_Connection
            // 
            this.Menu_Connection_Connection.Name = "Menu_Connection_Connection";
            this.Menu_Connection_Connection.Size = new System.Drawing.Size(126, 22);
            this.Menu_Connection_Connection.Text = "** 接続 **";
            this.Menu_Connection_Connection.Click += new System.EventHandler(this.Menu_Connection_Connection_Click);
            // 
            // Menu_Setting
            // 
            this.Menu_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Setting_Clock,
            this.Menu_Setting_Maintenance});
            this.Menu_Setting.Name = "Menu_Setting";
            this.Menu_Setting.Size = new System.Drawing.Size(85, 20);
            this.Menu_Setting.Text = "*** 設定 ***";
            // 
            // Menu_Setting_Clock
            // 
            this.Menu_Setting_Clock.Name = "Menu_Setting_Clock";
            this.Menu_Setting_Clock.Size = new System.Drawing.Size(168, 22);
            this.Menu_Setting_Clock.Text = "*** 時刻設定 ***";
            this.Menu_Setting_Clock.Click += new System.EventHandler(this.Menu_Setting_Clock_Click);
            // 
            // Menu_Setting_Maintenance
            // 
            this.Menu_Setting_Maintenance.Name = "Menu_Setting_Maintenance";
            this.Menu_Setting_Maintenance.Size = new System.Drawing.Size(168, 22);
            this.Menu_Setting_Maintenance.Text = "*** メンテナンス ***";
            this.Menu_Setting_Maintenance.Click += new System.EventHandler(this.Menu_Setting_Maintenance_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Help_Version});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(90, 20);
            this.Menu_Help.Text = "*** ヘルプ ***";
            // 
            // Menu_Help_Version
            // 
            this.Menu_Help_Version.Name = "Menu_Help_Version";
            this.Menu_Help_Version.Size = new System.Drawing.Size(159, 22);
            this.Menu_Help_Version.Text = "*** バージョン ***";
            this.Menu_Help_Version.Click += new System.EventHandler(this.Menu_Help_Version_Click);
            // 
            // groupBoxDeviceInfo_DeviceInfo
            // 
            this.groupBoxDeviceInfo_DeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.textBox_AccumlatedInspectionNums);
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.textBox_TotalInspectionNums);
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.textBox_ConnectionState);
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.label_AccumlatedInspectionNums);
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.label_TotalInspectionNums);
            this.groupBoxDeviceInfo_DeviceInfo.Controls.Add(this.label_ConnectionState);
            this.groupBoxDeviceInfo_DeviceInfo.Enabled = false;
            this.groupBoxDeviceInfo_DeviceInfo.Location = new System.Drawing.Point(12, 37);
            this.groupBoxDeviceInfo_DeviceInfo.Name = "groupBoxDeviceInfo_DeviceInfo";
            this.groupBoxDeviceInfo_DeviceInfo.Size = new System.Drawing.Size(604, 80);
            this.groupBoxDeviceInfo_DeviceInfo.TabIndex = 1;
            this.groupBoxDeviceInfo_DeviceInfo.TabStop = false;
            this.groupBoxDeviceInfo_DeviceInfo.Text = "*** 機器情報 ***";
            // 
            // textBox_AccumlatedInspectionNums
            // 
            this.textBox_AccumlatedInspectionNums.Location = new System.Drawing.Point(399, 45);
            this.textBox_AccumlatedInspectionNums.Name = "textBox_AccumlatedInspectionNums";
            this.textBox_AccumlatedInspectionNums.ReadOnly = true;
            this.textBox_AccumlatedInspectionNums.Size = new System.Drawing.Size(163, 19);
            this.textBox_AccumlatedInspectionNums.TabIndex = 5;
            this.textBox_AccumlatedInspectionNums.TabStop = false;
            // 
            // textBox_TotalInspectionNums
            // 
            this.textBox_TotalInspectionNums.Location = new System.Drawing.Point(213, 45);
            this.textBox_TotalInspectionNums.Name = "textBox_TotalInspectionNums";
            this.textBox_TotalInspectionNums.ReadOnly = true;
            this.textBox_TotalInspectionNums.Size = new System.Drawing.Size(163, 19);
            this.textBox_TotalInspectionNums.TabIndex = 3;
            this.textBox_TotalInspectionNums.TabStop = false;
            // 
            // textBox_ConnectionState
            // 
            this.textBox_ConnectionState.Location = new System.Drawing.Point(31, 45);
            this.textBox_ConnectionState.Name = "textBox_ConnectionState";
            this.textBox_ConnectionState.ReadOnly = true;
            this.textBox_ConnectionState.Size = new System.Drawing.Size(163, 19);
            this.textBox_ConnectionState.TabIndex = 1;
            this.textBox_ConnectionState.TabStop = false;
            // 
            // label_AccumlatedInspectionNums
            // 
            this.label_AccumlatedInspectionNums.AutoSize = true;
            this.label_AccumlatedInspectionNums.Location = new System.Drawing.Point(397, 30);
            this.label_AccumlatedInspectionNums.Name = "label_AccumlatedInspectionNums";
            this.label_AccumlatedInspectionNums.Size = new System.Drawing.Size(109, 12);
            this.label_AccumlatedInspectionNums.TabIndex = 4;
            this.label_AccumlatedInspectionNums.Text = "** 累積測定回数 **";
            // 
            // label_TotalInspectionNums
            // 
            this.label_TotalInspectionNums.AutoSize = true;
            this.label_TotalInspectionNums.Location = new System.Drawing.Point(211, 30);
            this.label_TotalInspectionNums.Name = "label_TotalInspectionNums";
            this.label_TotalInspectionNums.Size = new System.Drawing.Size(137, 12);
            this.label_TotalInspectionNums.TabIndex = 2;
            this.label_TotalInspectionNums.Text = "** 測定データ総数（件） **";
            // 
            // label_ConnectionState
            // 
            this.label_ConnectionState.AutoSize = true;
            this.label_ConnectionState.Location = new System.Drawing.Point(29, 30);
            this.label_ConnectionState.Name = "label_ConnectionState";
            this.label_ConnectionState.Size = new System.Drawing.Size(85, 12);
            this.label_ConnectionState.TabIndex = 0;
            this.label_ConnectionState.Text = "** 接続状態 **";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageGetData);
            this.tabControlMain.Controls.Add(this.tabPageDeleteData);
            this.tabControlMain.Controls.Add(this.tabPageDevelopment);
            this.tabControlMain.Location = new System.Drawing.Point(12, 123);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(608, 293);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPageGetData
            // 
            this.tabPageGetData.Controls.Add(this.dataGridViewDateIndex);
            this.tabPageGetData.Controls.Add(this.buttonCancelGetData);
            this.tabPageGetData.Controls.Add(this.button_DataSave);
            this.tabPageGetData.Controls.Add(this.buttonConfirmSavedData);
            this.tabPageGetData.Controls.Add(this.buttonGetData);
            this.tabPageGetData.Location = new System.Drawing.Point(4, 21);
            this.tabPageGetData.Name = "tabPageGetData";
            this.tabPageGetData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGetData.Size = new System.Drawing.Size(600, 268);
            this.tabPageGetData.TabIndex = 0;
            this.tabPageGetData.Text = "*** データ取得 ***";
            this.tabPageGetData.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDateIndex
            // 
            this.dataGridViewDateIndex.AllowUserToAddRows = false;
            this.dataGridViewDateIndex.AllowUserToDeleteRows = false;
            this.dataGridViewDateIndex.AllowUserToResizeRows = false;
            this.dataGridViewDateIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDateIndex.AutoGenerateColumns = false;
            this.dataGridViewDateIndex.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewDateIndex.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewDateIndex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDateIndex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkedDataGridViewCheckBoxColumn,
            this.numberDataGridViewTextBoxColumn,
            this.dateAndTimeDataGridViewTextBoxColumn,
            this.dataNumsDataGridViewTextBoxColumn});
            this.dataGridViewDateIndex.ContextMenuStrip = this.contextMenuStripMain;
            this.dataGridViewDateIndex.DataSource = this.bindingSourceDateIndex;
            this.dataGridViewDateIndex.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewDateIndex.Name = "dataGridViewDateIndex";
            this.dataGridViewDateIndex.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridViewDateIndex.RowTemplate.Height = 21;
            this.dataGridViewDateIndex.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDateIndex.Size = new System.Drawing.Size(594, 210);
            this.dataGridViewDateIndex.StandardTab = true;
            this.dataGridViewDateIndex.TabIndex = 2;
            // 
            // checkedDataGridViewCheckBoxColumn
            // 
            this.checkedDataGridViewCheckBoxColumn.DataPropertyName = "Checked";
            this.checkedDataGridViewCheckBoxColumn.HeaderText = "Checked";
            this.checkedDataGridViewCheckBoxColumn.Name = "checkedDataGridViewCheckBoxColumn";
            this.checkedDataGridViewCheckBoxColumn.Width = 70;
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn.HeaderText = "Number";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberDataGridViewTextBoxColumn.Width = 70;
            // 
            // dateAndTimeDataGridViewTextBoxColumn
            // 
            this.dateAndTimeDataGridViewTextBoxColumn.DataPropertyName = "DateAndTime";
            this.dateAndTimeDataGridViewTextBoxColumn.HeaderText = "DateAndTime";
            this.dateAndTimeDataGridViewTextBoxColumn.Name = "dateAndTimeDataGridViewTextBoxColumn";
            this.dateAndTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataNumsDataGridViewTextBoxColumn
            // 
            this.dataNumsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataNumsDataGridViewTextBoxColumn.DataPropertyName = "DataNums";
            this.dataNumsDataGridViewTextBoxColumn.HeaderText = "DataNums";
            this.dataNumsDataGridViewTextBoxColumn.Name = "dataNumsDataGridViewTextBoxColumn";
            this.dataNumsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Check,
            this.toolStripMenuItem_Cancel,
            this.toolStripSeparator1,
            this.toolStripMenuItem_SelectAll});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(153, 76);
            // 
            // toolStripMenuItem_Check
            // 
            this.toolStripMenuItem_Check.Name = "toolStripMenuItem_Check";
            this.toolStripMenuItem_Check.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Check.Text = "** チェックする **";
            this.toolStripMenuItem_Check.Click += new System.EventHandler(this.toolStripMenuItem_Check_Click);
            // 
            // toolStripMenuItem_Cancel
            // 
            this.toolStripMenuItem_Cancel.Name = "toolStripMenuItem_Cancel";
            this.toolStripMenuItem_Cancel.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Cancel.Text = "** 解除する **";
            this.toolStripMenuItem_Cancel.Click += new System.EventHandler(this.toolStripMenuItem_Cancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem_SelectAll
            // 
            this.toolStripMenuItem_SelectAll.Name = "toolStripMenuItem_SelectAll";
            this.toolStripMenuItem_SelectAll.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_SelectAll.Text = "** 全て選択 **";
            this.toolStripMenuItem_SelectAll.Click += new System.EventHandler(this.toolStripMenuItem_SelectAll_Click);
            // 
            // bindingSourceDateIndex
            // 
            this.bindingSourceDateIndex.AllowNew = true;
            this.bindingSourceDateIndex.DataSource = typeof(App.DataManager.AppDateIndex);
            // 
            // buttonCancelGetData
            // 
            this.buttonCancelGetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancelGetData.Location = new System.Drawing.Point(116, 239);
            this.buttonCancelGetData.Name = "buttonCancelGetData";
            this.buttonCancelGetData.Size = new System.Drawing.Size(104, 23);
            this.buttonCancelGetData.TabIndex = 4;
            this.buttonCancelGetData.Text = "* 取得中止 *";
            this.buttonCancelGetData.UseVisualStyleBackColor = true;
            this.buttonCancelGetData.Click += new System.EventHandler(this.buttonCancelGetData_Click);
            // 
            // button_DataSave
            // 
            this.button_DataSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DataSave.Location = new System.Drawing.Point(379, 239);
            this.button_DataSave.Name = "button_DataSave";
            this.button_DataSave.Size = new System.Drawing.Size(104, 23);
            this.button_DataSave.TabIndex = 5;
            this.button_DataSave.Text = "* データ保存 *";
            this.button_DataSave.UseVisualStyleBackColor = true;
            this.button_DataSave.Click += new System.EventHandler(this.button_DataSave_Click);
            // 
            // buttonConfirmSavedData
            // 
            this.buttonConfirmSavedData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirmSavedData.Location = new System.Drawing.Point(489, 239);
            this.buttonConfirmSavedData.Name = "buttonConfirmSavedData";
            this.buttonConfirmSavedData.Size = new System.Drawing.Size(104, 23);
            this.buttonConfirmSavedData.TabIndex = 6;
            this.buttonConfirmSavedData.Text = "* 保存先確認 *";
            this.buttonConfirmSavedData.UseVisualStyleBackColor = true;
            this.buttonConfirmSavedData.Click += new System.EventHandler(this.buttonConfirmSavedData_Click);
            // 
            // buttonGetData
            // 
            this.buttonGetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGetData.Location = new System.Drawing.Point(5, 239);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(104, 23);
            this.buttonGetData.TabIndex = 3;
            this.buttonGetData.Text = "* データ取得 *";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // tabPageDeleteData
            // 
            this.tabPageDeleteData.Controls.Add(this.dataGridViewDelete);
            this.tabPageDeleteData.Controls.Add(this.button_DeleteAllDeviceData);
            this.tabPageDeleteData.Location = new System.Drawing.Point(4, 21);
            this.tabPageDeleteData.Name = "tabPageDeleteData";
            this.tabPageDeleteData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeleteData.Size = new System.Drawing.Size(600, 268);
            this.tabPageDeleteData.TabIndex = 1;
            this.tabPageDeleteData.Text = "*** データ削除 ***";
            this.tabPageDeleteData.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDelete
            // 
            this.dataGridViewDelete.AllowUserToAddRows = false;
            this.dataGridViewDelete.AllowUserToDeleteRows = false;
            this.dataGridViewDelete.AllowUserToResizeRows = false;
            this.dataGridViewDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDelete.AutoGenerateColumns = false;
            this.dataGridViewDelete.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewDelete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDelete.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dataGridViewDelete.DataSource = this.bindingSourceDateIndex;
            this.dataGridViewDelete.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewDelete.Name = "dataGridViewDelete";
            this.dataGridViewDelete.ReadOnly = true;
            this.dataGridViewDelete.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridViewDelete.RowTemplate.Height = 21;
            this.dataGridViewDelete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDelete.Size = new System.Drawing.Size(594, 210);
            this.dataGridViewDelete.StandardTab = true;
            this.dataGridViewDelete.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Number";
            this.dataGridViewTextBoxColumn1.HeaderText = "Number";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DateAndTime";
            this.dataGridViewTextBoxColumn2.HeaderText = "DateAndTime";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DataNums";
            this.dataGridViewTextBoxColumn3.HeaderText = "DataNums";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // button_DeleteAllDeviceData
            // 
            this.button_DeleteAllDeviceData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_DeleteAllDeviceData.Location = new System.Drawing.Point(5, 239);
            this.button_DeleteAllDeviceData.Name = "button_DeleteAllDeviceData";
            this.button_DeleteAllDeviceData.Size = new System.Drawing.Size(104, 23);
            this.button_DeleteAllDeviceData.TabIndex = 2;
            this.button_DeleteAllDeviceData.Text = "** 全削除 **";
            this.button_DeleteAllDeviceData.UseVisualStyleBackColor = true;
            this.button_DeleteAllDeviceData.Click += new System.EventHandler(this.button_DeleteAllDeviceData_Click);
            // 
            // tabPageDevelopment
            // 
            this.tabPageDevelopment.BackColor = System.Drawing.Color.Ivory;
            this.tabPageDevelopment.Controls.Add(this.button1);
            this.tabPageDevelopment.Controls.Add(this.dataGridViewMesurementData);
            this.tabPageDevelopment.Location = new System.Drawing.Point(4, 21);
            this.tabPageDevelopment.Name = "tabPageDevelopment";
            this.tabPageDevelopment.Size = new System.Drawing.Size(600, 268);
            this.tabPageDevelopment.TabIndex = 2;
            this.tabPageDevelopment.Text = "** 開発者用 **";
            this.tabPageDevelopment.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(522, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridViewMesurementData
            // 
            this.dataGridViewMesurementData.AllowUserToAddRows = false;
            this.dataGridViewMesurementData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMesurementData.AutoGenerateColumns = false;
            this.dataGridViewMesurementData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMesurementData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deviceIDDataGridViewTextBoxColumn,
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn,
            this.userCounterDataGridViewTextBoxColumn,
            this.measuredDateAndTimeDataGridViewTextBoxColumn,
            this.totalOfBacteriaDataGridViewTextBoxColumn,
            this.bacteriaLeveDataGridViewTextBoxColumn,
            this.errorInfoDataGridViewTextBoxColumn,
            this.genderDataGridViewTextBoxColumn,
            this.ageDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.dataGettingTimeDataGridViewTextBoxColumn});
            this.dataGridViewMesurementData.DataSource = this.bindingSourceRecordData;
            this.dataGridViewMesurementData.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewMesurementData.Name = "dataGridViewMesurementData";
            this.dataGridViewMesurementData.RowTemplate.Height = 21;
            this.dataGridViewMesurementData.Size = new System.Drawing.Size(594, 233);
            this.dataGridViewMesurementData.TabIndex = 0;
            // 
            // deviceIDDataGridViewTextBoxColumn
            // 
            this.deviceIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.deviceIDDataGridViewTextBoxColumn.DataPropertyName = "DeviceID";
            this.deviceIDDataGridViewTextBoxColumn.HeaderText = "DeviceID";
            this.deviceIDDataGridViewTextBoxColumn.Name = "deviceIDDataGridViewTextBoxColumn";
            this.deviceIDDataGridViewTextBoxColumn.Width = 76;
            // 
            // numOfAccumulationMeasurementDataGridViewTextBoxColumn
            // 
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.DataPropertyName = "NumOfAccumulationMeasurement";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.HeaderText = "NumOfAccumulationMeasurement";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.Name = "numOfAccumulationMeasurementDataGridViewTextBoxColumn";
            this.numOfAccumulationMeasurementDataGridViewTextBoxColumn.Width = 202;
            // 
            // userCounterDataGridViewTextBoxColumn
            // 
            this.userCounterDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.userCounterDataGridViewTextBoxColumn.DataPropertyName = "UserCounter";
            this.userCounterDataGridViewTextBoxColumn.HeaderText = "UserCounter";
            this.userCounterDataGridViewTextBoxColumn.Name = "userCounterDataGridViewTextBoxColumn";
            this.userCounterDataGridViewTextBoxColumn.Width = 94;
            // 
            // measuredDateAndTimeDataGridViewTextBoxColumn
            // 
            this.measuredDateAndTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.measuredDateAndTimeDataGridViewTextBoxColumn.DataPropertyName = "MeasuredDateAndTime";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.HeaderText = "MeasuredDateAndTime";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.Name = "measuredDateAndTimeDataGridViewTextBoxColumn";
            this.measuredDateAndTimeDataGridViewTextBoxColumn.Width = 148;
            // 
            // totalOfBacteriaDataGridViewTextBoxColumn
            // 
            this.totalOfBacteriaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.totalOfBacteriaDataGridViewTextBoxColumn.DataPropertyName = "TotalOfBacteria";
            this.totalOfBacteriaDataGridViewTextBoxColumn.HeaderText = "TotalOfBacteria";
            this.totalOfBacteriaDataGridViewTextBoxColumn.Name = "totalOfBacteriaDataGridViewTextBoxColumn";
            this.totalOfBacteriaDataGridViewTextBoxColumn.Width = 111;
            // 
            // bacteriaLeveDataGridViewTextBoxColumn
            // 
            this.bacteriaLeveDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bacteriaLeveDataGridViewTextBoxColumn.DataPropertyName = "BacteriaLeve";
            this.bacteriaLeveDataGridViewTextBoxColumn.HeaderText = "BacteriaLeve";
            this.bacteriaLeveDataGridViewTextBoxColumn.Name = "bacteriaLeveDataGridViewTextBoxColumn";
            this.bacteriaLeveDataGridViewTextBoxColumn.Width = 97;
            // 
            // errorInfoDataGridViewTextBoxColumn
            // 
            this.errorInfoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.errorInfoDataGridViewTextBoxColumn.DataPropertyName = "ErrorInfo";
            this.errorInfoDataGridViewTextBoxColumn.HeaderText = "ErrorInfo";
            this.errorInfoDataGridViewTextBoxColumn.Name = "errorInfoDataGridViewTextBoxColumn";
            this.errorInfoDataGridViewTextBoxColumn.Width = 74;
            // 
            // genderDataGridViewTextBoxColumn
            // 
            this.genderDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.genderDataGridViewTextBoxColumn.DataPropertyName = "Gender";
            this.genderDataGridViewTextBoxColumn.HeaderText = "Gender";
            this.genderDataGridViewTextBoxColumn.Name = "genderDataGridViewTextBoxColumn";
            this.genderDataGridViewTextBoxColumn.Width = 66;
            // 
            // ageDataGridViewTextBoxColumn
            // 
            this.ageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ageDataGridViewTextBoxColumn.DataPropertyName = "Age";
            this.ageDataGridViewTextBoxColumn.HeaderText = "Age";
            this.ageDataGridViewTextBoxColumn.Name = "ageDataGridViewTextBoxColumn";
            this.ageDataGridViewTextBoxColumn.Width = 50;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Width = 41;
            // 
            // dataGettingTimeDataGridViewTextBoxColumn
            // 
            this.dataGettingTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGettingTimeDataGridViewTextBoxColumn.DataPropertyName = "DataGettingTime";
            this.dataGettingTimeDataGridViewTextBoxColumn.HeaderText = "DataGettingTime";
            this.dataGettingTimeDataGridViewTextBoxColumn.Name = "dataGettingTimeDataGridViewTextBoxColumn";
            // 
            // bindingSourceRecordData
            // 
            this.bindingSourceRecordData.DataSource = typeof(App.DataManager.AppMeasuredData);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarMain,
            this.toolStripStatusLabel_Percent});
            this.statusStripMain.Location = new System.Drawing.Point(0, 424);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(632, 22);
            this.statusStripMain.TabIndex = 3;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // toolStripProgressBarMain
            // 
            this.toolStripProgressBarMain.Name = "toolStripProgressBarMain";
            this.toolStripProgressBarMain.Size = new System.Drawing.Size(560, 16);
            // 
            // toolStripStatusLabel_Percent
            // 
            this.toolStripStatusLabel_Percent.Name = "toolStripStatusLabel_Percent";
            this.toolStripStatusLabel_Percent.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel_Percent.Text = "0%";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.groupBoxDeviceInfo_DeviceInfo);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsEnableF10 = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormMain";
            this.Text = "***BacteriaCounter***";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.groupBoxDeviceInfo_DeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo_DeviceInfo.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGetData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDateIndex)).EndInit();
            this.contextMenuStripMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDateIndex)).EndInit();
            this.tabPageDeleteData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDelete)).EndInit();
            this.tabPageDevelopment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMesurementData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecordData)).EndInit();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStripMain;
        public System.Windows.Forms.ToolStripMenuItem Menu_Help;
        public System.Windows.Forms.ToolStripMenuItem Menu_Help_Version;
        public System.Windows.Forms.ToolStripMenuItem Menu_Setting;
        public System.Windows.Forms.ToolStripMenuItem Menu_Setting_Clock;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
        private System.Windows.Forms.TextBox textBox_AccumlatedInspectionNums;
        private System.Windows.Forms.TextBox textBox_TotalInspectionNums;
        private System.Windows.Forms.TextBox textBox_ConnectionState;
        public System.Windows.Forms.Label label_AccumlatedInspectionNums;
        public System.Windows.Forms.Label label_TotalInspectionNums;
        public System.Windows.Forms.Label label_ConnectionState;
        public System.Windows.Forms.Button button_DeleteAllDeviceData;
        public System.Windows.Forms.Button buttonGetData;
        public System.Windows.Forms.Button buttonConfirmSavedData;
        public System.Windows.Forms.GroupBox groupBoxDeviceInfo_DeviceInfo;
        public System.Windows.Forms.TabControl tabControlMain;
        public System.Windows.Forms.TabPage tabPageGetData;
        public System.Windows.Forms.TabPage tabPageDeleteData;
        public System.Windows.Forms.ToolStripMenuItem Menu_Connection;
        public System.Windows.Forms.ToolStripMenuItem Menu_Connection_Connection;
        public System.Windows.Forms.ToolStripMenuItem Menu_Setting_Maintenance;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Percent;
        public System.Windows.Forms.Button button_DataSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SelectAll;
        public System.Windows.Forms.TabPage tabPageDevelopment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Check;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cancel;
        public System.Windows.Forms.BindingSource bindingSourceDateIndex;
        public System.Windows.Forms.BindingSource bindingSourceRecordData;
        private System.Windows.Forms.OpenFileDialog openFileDialogMain;
        public System.Windows.Forms.Button buttonCancelGetData;
        public System.Windows.Forms.DataGridView dataGridViewDateIndex;
        public System.Windows.Forms.DataGridView dataGridViewDelete;
        public System.Windows.Forms.DataGridView dataGridViewMesurementData;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numOfAccumulationMeasurementDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userCounterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn measuredDateAndTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalOfBacteriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bacteriaLeveDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn genderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGettingTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateAndTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataNumsDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button button1;


    }
}
