namespace BacteriaCounter.App.MultilingualString.Resources {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスを
    // ResGen またはビジュアル スタジオのようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MultilingualStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MultilingualStrings() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BacteriaCounter.App.MultilingualString.Resources.MultilingualStrings", typeof(MultilingualStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string Common_ApplicationName {
            get {
                return ResourceManager.GetString("Common_ApplicationName", resourceCulture);
            }
        }
        
        internal static string Common_Copylight {
            get {
                return ResourceManager.GetString("Common_Copylight", resourceCulture);
            }
        }
        
        internal static string CSV_Column_Age {
            get {
                return ResourceManager.GetString("CSV_Column_Age", resourceCulture);
            }
        }
        
        internal static string CSV_Column_BacteriaLevel {
            get {
                return ResourceManager.GetString("CSV_Column_BacteriaLevel", resourceCulture);
            }
        }
        
        internal static string CSV_Column_DataGettingDateAndTime {
            get {
                return ResourceManager.GetString("CSV_Column_DataGettingDateAndTime", resourceCulture);
            }
        }
        
        internal static string CSV_Column_DeviceID {
            get {
                return ResourceManager.GetString("CSV_Column_DeviceID", resourceCulture);
            }
        }
        
        internal static string CSV_Column_ErrorInfo {
            get {
                return ResourceManager.GetString("CSV_Column_ErrorInfo", resourceCulture);
            }
        }
        
        internal static string CSV_Column_Gender {
            get {
                return ResourceManager.GetString("CSV_Column_Gender", resourceCulture);
            }
        }
        
        internal static string CSV_Column_ID {
            get {
                return ResourceManager.GetString("CSV_Column_ID", resourceCulture);
            }
        }
        
        internal static string CSV_Column_MeasuredDateAndTime {
            get {
                return ResourceManager.GetString("CSV_Column_MeasuredDateAndTime", resourceCulture);
            }
        }
        
        internal static string CSV_Column_NumOfAccumlationMeasurement {
            get {
                return ResourceManager.GetString("CSV_Column_NumOfAccumlationMeasurement", resourceCulture);
            }
        }
        
        internal static string CSV_Column_TotalOfBacteria {
            get {
                return ResourceManager.GetString("CSV_Column_TotalOfBacteria", resourceCulture);
            }
        }
        
        internal static string CSV_Column_UserCounter {
            get {
                return ResourceManager.GetString("CSV_Column_UserCounter", resourceCulture);
            }
        }

        internal static string DataGridViewOverIndexData {
            get {
                return ResourceManager.GetString("DataGridViewOverIndexData", resourceCulture);
            }
        }
        
        internal static string Form_Button_Cancel {
            get {
                return ResourceManager.GetString("Form_Button_Cancel", resourceCulture);
            }
        }

        internal static string Form_Button_Ok {
            get {
                return ResourceManager.GetString("Form_Button_Ok", resourceCulture);
            }
        }

        internal static string MainForm_Button_CancelGetData {
            get {
                return ResourceManager.GetString("MainForm_Button_CancelGetData", resourceCulture);
            }
        }
        
        internal static string MainForm_Button_ConfirmSavedFolder {
            get {
                return ResourceManager.GetString("MainForm_Button_ConfirmSavedFolder", resourceCulture);
            }
        }
        
        internal static string MainForm_Button_DeleteAll {
            get {
                return ResourceManager.GetString("MainForm_Button_DeleteAll", resourceCulture);
            }
        }
        
        internal static string MainForm_Button_GetData {
            get {
                return ResourceManager.GetString("MainForm_Button_GetData", resourceCulture);
            }
        }
        
        internal static string MainForm_Button_SavedData {
            get {
                return ResourceManager.GetString("MainForm_Button_SavedData", resourceCulture);
            }
        }
        
        internal static string MainForm_ContextMenuStrip_Cancel {
            get {
                return ResourceManager.GetString("MainForm_ContextMenuStrip_Cancel", resourceCulture);
            }
        }
        
        internal static string MainForm_ContextMenuStrip_Check {
            get {
                return ResourceManager.GetString("MainForm_ContextMenuStrip_Check", resourceCulture);
            }
        }
        
        internal static string MainForm_ContextMenuStrip_SelectAll {
            get {
                return ResourceManager.GetString("MainForm_ContextMenuStrip_SelectAll", resourceCulture);
            }
        }
        
        internal static string MainForm_DataGrid_Column_Checked {
            get {
                return ResourceManager.GetString("MainForm_DataGrid_Column_Checked", resourceCulture);
            }
        }
        
        internal static string MainForm_DataGrid_Column_DataNums {
            get {
                return ResourceManager.GetString("MainForm_DataGrid_Column_DataNums", resourceCulture);
            }
        }
        
        internal static string MainForm_DataGrid_Column_DateAndTime {
            get {
                return ResourceManager.GetString("MainForm_DataGrid_Column_DateAndTime", resourceCulture);
            }
        }
        
        internal static string MainForm_DataGrid_Column_No {
            get {
                return ResourceManager.GetString("MainForm_DataGrid_Column_No", resourceCulture);
            }
        }
        
        internal static string MainForm_GroupBox_DeviceInfo {
            get {
                return ResourceManager.GetString("MainForm_GroupBox_DeviceInfo", resourceCulture);
            }
        }
        
        internal static string MainForm_Label_AccumlatedInspectionNums {
            get {
                return ResourceManager.GetString("MainForm_Label_AccumlatedInspectionNums", resourceCulture);
            }
        }
        
        internal static string MainForm_Label_ConnectionState {
            get {
                return ResourceManager.GetString("MainForm_Label_ConnectionState", resourceCulture);
            }
        }
        
        internal static string MainForm_Label_TotalInspectionNums {
            get {
                return ResourceManager.GetString("MainForm_Label_TotalInspectionNums", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Connection {
            get {
                return ResourceManager.GetString("MainForm_Menu_Connection", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Connection_Connection {
            get {
                return ResourceManager.GetString("MainForm_Menu_Connection_Connection", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Help {
            get {
                return ResourceManager.GetString("MainForm_Menu_Help", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Help_Version {
            get {
                return ResourceManager.GetString("MainForm_Menu_Help_Version", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Setting {
            get {
                return ResourceManager.GetString("MainForm_Menu_Setting", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Setting_Clock {
            get {
                return ResourceManager.GetString("MainForm_Menu_Setting_Clock", resourceCulture);
            }
        }
        
        internal static string MainForm_Menu_Setting_Maintenance {
            get {
                return ResourceManager.GetString("MainForm_Menu_Setting_Maintenance", resourceCulture);
            }
        }
        
        internal static string MainForm_TabPage_DeleteData {
            get {
                return ResourceManager.GetString("MainForm_TabPage_DeleteData", resourceCulture);
            }
        }
        
        internal static string MainForm_TabPage_GetData {
            get {
                return ResourceManager.GetString("MainForm_TabPage_GetData", resourceCulture);
            }
        }
        
        internal static string MainForm_TextBox_Connected {
            get {
                return ResourceManager.GetString("MainForm_TextBox_Connected", resourceCulture);
            }
        }
        
        internal static string MainForm_TextBox_UnConnected {
            get {
                return ResourceManager.GetString("MainForm_TextBox_UnConnected", resourceCulture);
            }
        }

        internal static string MessageEx_AlreadyRunning {
            get {
                return ResourceManager.GetString("MessageEx_AlreadyRunning", resourceCulture);
            }
        }
        
        internal static string MessageEx_CancelProcessing {
            get {
                return ResourceManager.GetString("MessageEx_CancelProcessing", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmClearAccumulatedInspectionDataNum {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmClearAccumulatedInspectionDataNum", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmClearData {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmClearData", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmDeleteAllDeviceData {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmDeleteAllDeviceData", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmInitializeDeviceSetting {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmInitializeDeviceSetting", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmInvalidParam {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmInvalidParam", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmUpdateAdjustmentValue {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmUpdateAdjustmentValue", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmUpdateManufacturingSetting {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmUpdateManufacturingSetting", resourceCulture);
            }
        }
        
        internal static string MessageEx_ConfirmWriteEEPROM {
            get {
                return ResourceManager.GetString("MessageEx_ConfirmWriteEEPROM", resourceCulture);
            }
        }
        
        internal static string MessageEx_FailConnectionWithProcessing {
            get {
                return ResourceManager.GetString("MessageEx_FailConnectionWithProcessing", resourceCulture);
            }
        }
        
        internal static string MessageEx_FailOpenFileBecauseOfNoApplication {
            get {
                return ResourceManager.GetString("MessageEx_FailOpenFileBecauseOfNoApplication", resourceCulture);
            }
        }
        
        internal static string MessageEx_FailSave {
            get {
                return ResourceManager.GetString("MessageEx_FailSave", resourceCulture);
            }
        }
        
        internal static string MessageEx_FailStartConnection {
            get {
                return ResourceManager.GetString("MessageEx_FailStartConnection", resourceCulture);
            }
        }
        
        internal static string MessageEx_FailToReadFile {
            get {
                return ResourceManager.GetString("MessageEx_FailToReadFile", resourceCulture);
            }
        }
        
        internal static string MessageEx_Fatal {
            get {
                return ResourceManager.GetString("MessageEx_Fatal", resourceCulture);
            }
        }
        
        internal static string MessageEx_FileSaved {
            get {
                return ResourceManager.GetString("MessageEx_FileSaved", resourceCulture);
            }
        }
        
        internal static string MessageEx_InvalidBinaryFile {
            get {
                return ResourceManager.GetString("MessageEx_InvalidBinaryFile", resourceCulture);
            }
        }
        
        internal static string MessageEx_InvalidPassword {
            get {
                return ResourceManager.GetString("MessageEx_InvalidPassword", resourceCulture);
            }
        }
        
        internal static string MessageEx_NET45 {
            get {
                return ResourceManager.GetString("MessageEx_NET45", resourceCulture);
            }
        }
        
        internal static string MessageEx_NoDataInDevice {
            get {
                return ResourceManager.GetString("MessageEx_NoDataInDevice", resourceCulture);
            }
        }
        
        internal static string MessageEx_NoSelectedDateIndex {
            get {
                return ResourceManager.GetString("MessageEx_NoSelectedDateIndex", resourceCulture);
            }
        }
        
        internal static string MessageEx_OSVersion {
            get {
                return ResourceManager.GetString("MessageEx_OSVersion", resourceCulture);
            }
        }
        
        internal static string MessageEx_ProcessingCompleted {
            get {
                return ResourceManager.GetString("MessageEx_ProcessingCompleted", resourceCulture);
            }
        }
        
        internal static string MessageEx_SettingCompleted {
            get {
                return ResourceManager.GetString("MessageEx_SettingCompleted", resourceCulture);
            }
        }
        
        internal static string MessageEx_Title_Checked {
            get {
                return ResourceManager.GetString("MessageEx_Title_Checked", resourceCulture);
            }
        }

        internal static string SubForm_Clock_Setting_Title {
            get {
                return ResourceManager.GetString("SubForm_Clock_Setting_Title", resourceCulture);
            }
        }
        
        internal static string SubForm_ClockSetting_GroupBox_DeviceDateAndTime {
            get {
                return ResourceManager.GetString("SubForm_ClockSetting_GroupBox_DeviceDateAndTime", resourceCulture);
            }
        }
        
        internal static string SubForm_ClockSetting_GroupBox_SettingDateAndTime {
            get {
                return ResourceManager.GetString("SubForm_ClockSetting_GroupBox_SettingDateAndTime", resourceCulture);
            }
        }
        
        internal static string SubForm_ClockSetting_Label_Date {
            get {
                return ResourceManager.GetString("SubForm_ClockSetting_Label_Date", resourceCulture);
            }
        }
        
        internal static string SubForm_ClockSetting_Label_Time {
            get {
                return ResourceManager.GetString("SubForm_ClockSetting_Label_Time", resourceCulture);
            }
        }
        
        internal static string SubForm_Com_Setting_Label_Com {
            get {
                return ResourceManager.GetString("SubForm_Com_Setting_Label_Com", resourceCulture);
            }
        }

        internal static string SubForm_Maintenance_Button_ClearAccumulatedInspectionNums {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_ClearAccumulatedInspectionNums", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_ClearData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_ClearData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetAccumulatedInspectionNums {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetAccumulatedInspectionNums", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetAdjustmentValue {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetAdjustmentValue", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetBinaryData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetBinaryData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetErrorInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetErrorInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetManufacturingSettingInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetManufacturingSettingInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetServiceInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetServiceInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_GetVerInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_GetVerInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_InitializeDeviceSetting {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_InitializeDeviceSetting", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_SaveFile {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_SaveFile", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_SetManufacturingSettingInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_SetManufacturingSettingInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_UpdateAdjustmentValue {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_UpdateAdjustmentValue", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Button_WriteBinaryData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Button_WriteBinaryData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_AccumulatedInspectionNums {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_AccumulatedInspectionNums", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_AdjustmentParam {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_AdjustmentParam", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_BlankHoseiKeisu1A3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_BlankHoseiKeisu1A3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_BlankHoseiKeisu1B3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_BlankHoseiKeisu1B3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_BlankHoseiKeisu1C3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_BlankHoseiKeisu1C3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_BlankHoseiKeisu1D3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_BlankHoseiKeisu1D3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_BlankHoseiKeisu1E3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_BlankHoseiKeisu1E3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_ClearData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_ClearData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_ErrorInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_ErrorInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_FpgaDenatsuHenkankeisu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_FpgaDenatsuHenkankeisu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuA3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuA3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuADoudenritsu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuADoudenritsu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuB3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuB3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuBDoudenritsu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IqDenatsuHenkanKeisuBDoudenritsu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IsouOffsetA3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IsouOffsetA3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IsouOffsetADoudenritsu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IsouOffsetADoudenritsu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IsouOffsetB3M {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IsouOffsetB3M", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_IsouOffsetBDoudenritsu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_IsouOffsetBDoudenritsu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_ManufacturingSettings {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_ManufacturingSettings", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_ReadBinaryDataAreaType {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_ReadBinaryDataAreaType", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_SanMHz_1shinpukuSeeteiKeisu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_SanMHz_1shinpukuSeeteiKeisu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_ServiceInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_ServiceInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_SokuteijiMoterKyoukyuuDenatsu {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_SokuteijiMoterKyoukyuuDenatsu", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_VersionInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_VersionInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_GroupBox_WriteBinaryDataAreaType {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_GroupBox_WriteBinaryDataAreaType", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_AccumulatedInspectionNums {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_AccumulatedInspectionNums", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_BinaryFile {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_BinaryFile", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_DeviceID {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_DeviceID", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_FPGA {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_FPGA", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_H8MicroComputer {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_H8MicroComputer", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_ReadAddress {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_ReadAddress", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_ReadSize {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_ReadSize", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_USBMicroComputer {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_USBMicroComputer", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_WriteAddress {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_WriteAddress", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Label_WriteSize {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Label_WriteSize", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_AdjustmentData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_AdjustmentData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_AllData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_AllData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_Analysis {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_Analysis", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_ErrorData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_ErrorData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_ManagedData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_ManagedData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_ManufacturingSetting {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_ManufacturingSetting", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_MeasuredData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_MeasuredData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_RadioButton_ServiceData {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_RadioButton_ServiceData", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_SubTitle_Design {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_SubTitle_Design", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_SubTitle_Manufacuturing {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_SubTitle_Manufacuturing", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_SubTitle_Service {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_SubTitle_Service", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_AccumlatedNum {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_AccumlatedNum", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_AdjustmentValue {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_AdjustmentValue", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_DataClear {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_DataClear", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_ErrorInfo {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_ErrorInfo", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_GetBinary {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_GetBinary", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_InitializeDeviceSetting {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_InitializeDeviceSetting", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_Manufacturing {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_Manufacturing", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_Service {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_Service", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_Version {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_Version", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_TabPage_WriteBinary {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_TabPage_WriteBinary", resourceCulture);
            }
        }
        
        internal static string SubForm_Maintenance_Title {
            get {
                return ResourceManager.GetString("SubForm_Maintenance_Title", resourceCulture);
            }
        }
        
        internal static string SubForm_Passwd_InputPromotion {
            get {
                return ResourceManager.GetString("SubForm_Passwd_InputPromotion", resourceCulture);
            }
        }
        
        internal static string SubForm_Passwd_Passwd_Design {
            get {
                return ResourceManager.GetString("SubForm_Passwd_Passwd_Design", resourceCulture);
            }
        }
        
        internal static string SubForm_Passwd_Passwd_Manufacturing {
            get {
                return ResourceManager.GetString("SubForm_Passwd_Passwd_Manufacturing", resourceCulture);
            }
        }
        
        internal static string SubForm_Passwd_Passwd_Service {
            get {
                return ResourceManager.GetString("SubForm_Passwd_Passwd_Service", resourceCulture);
            }
        }
        
        internal static string SubForm_Passwd_Title {
            get {
                return ResourceManager.GetString("SubForm_Passwd_Title", resourceCulture);
            }
        }
        
        internal static string SubForm_VersionInfo_Title {
            get {
                return ResourceManager.GetString("SubForm_VersionInfo_Title", resourceCulture);
            }
        }
        
        internal static string SubFormTitle_ComSetting {
            get {
                return ResourceManager.GetString("SubFormTitle_ComSetting", resourceCulture);
            }
        }
        
        internal static string Win_OpenFileDialog_FileFilter {
            get {
                return ResourceManager.GetString("Win_OpenFileDialog_FileFilter", resourceCulture);
            }
        }
        
        internal static string Win_OpenFileDialog_FileFilter_Bin {
            get {
                return ResourceManager.GetString("Win_OpenFileDialog_FileFilter_Bin", resourceCulture);
            }
        }
    }
}
