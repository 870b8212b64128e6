/*
 * Moves user settings between UserSettings and the main form and its controller.
 * Load_BeforeFormLoad restores the window bounds, CSV folder, selected COM port name, CSV format
 * flag, delimiter and EEPROM area table, and Load_WindowState restores only the window state. The
 * save methods copy current values back and write them to storage with UserSettings.Save().
 * SaveFormPosition_BeforeMinimizedMaximized is the exception: it only updates the in-memory
 * setting.
 */
using App.FormApp.Main;
using App.Setting;

namespace App.StateControler
{
    public class ParamHelper
    {
        private FormMainController m_Controller;
        private FormMain m_Form;

        public ParamHelper(FormMainController controller)
        {
            m_Controller = controller;
            // The form is taken from the controller once here, so the helper keeps working on that
            // form instance.
            m_Form = controller.TargetForm;
        }

        public void Load_BeforeFormLoad()
        {
            // StartPosition must be Manual for the restored Location to be used; otherwise Windows
            // Forms picks its own start position.
            m_Form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            m_Form.Location = UserSettings.MainFormRect.Value.Location;
            m_Form.Size = UserSettings.MainFormRect.Value.Size;

            m_Controller.CsvFileSaveFolder = UserSettings.CsvFileSaveFolder.Value;

            m_Controller.SelectedComName = UserSettings.SelectedComName.Value;

            m_Controller.CsvFormatInTheNewer = UserSettings.CsvFormatInTheNewer.Value;


            // ユーザ設定に従って、CSVファイルの区切り文字を変更する
            m_Controller.CsvDelimiter = UserSettings.CsvDelimiter.Value;


            // Builds one AreaInfo per EEPROM region from its saved address and size settings, each
            // cast to uint, and hands the whole table to the controller.
            Data.EepromArea eeprom = new Data.EepromArea();
            eeprom.MeasuredData = new Data.AreaInfo((uint)UserSettings.EEPROM_MeasuredData_ADR.Value, (uint)UserSettings.EEPROM_MeasuredData_SIZ.Value);
            eeprom.ErrorData = new Data.AreaInfo((uint)UserSettings.EEPROM_ErrorData_ADR.Value, (uint)UserSettings.EEPROM_ErrorData_SIZ.Value);
            eeprom.AnalysisData = new Data.AreaInfo((uint)UserSettings.EEPROM_AnalysisData_ADR.Value, (uint)UserSettings.EEPROM_AnalysisData_SIZ.Value);
            eeprom.ManagedData = new Data.AreaInfo((uint)UserSettings.EEPROM_ManagedData_ADR.Value, (uint)UserSettings.EEPROM_ManagedData_SIZ.Value);
            eeprom.SettingData = new Data.AreaInfo((uint)UserSettings.EEPROM_SettingData_ADR.Value, (uint)UserSettings.EEPROM_SettingData_SIZ.Value);
            eeprom.ServiceData = new Data.AreaInfo((uint)UserSettings.EEPROM_ServiceData_ADR.Value, (uint)UserSettings.EEPROM_ServiceData_SIZ.Value);
            eeprom.FactoryData = new Data.AreaInfo((uint)UserSettings.EEPROM_FactoryData_ADR.Value, (uint)UserSettings.EEPROM_FactoryData_SIZ.Value);
            eeprom.AllData = new Data.AreaInfo((uint)UserSettings.EEPROM_AllData_ADR.Value, (uint)UserSettings.EEPROM_AllData_SIZ.Value);
            m_Controller.EEPROMArea = eeprom;

        }

        public void Load_WindowState()
        {
            m_Form.WindowState = UserSettings.MainFormWindowState.Value;
        }

        /// <summary>
        /// Saves the form's current Location and Size together with its WindowState, then writes
        /// all settings to storage.
        /// </summary>
        public void SaveMain()
        {
            UserSettings.MainFormRect.Value = new System.Drawing.Rectangle(m_Form.Location, m_Form.Size);
            UserSettings.MainFormWindowState.Value = m_Form.WindowState;

            UserSettings.Save();
        }

        public void SaveFolderName()
        {
            UserSettings.CsvFileSaveFolder.Value = m_Controller.CsvFileSaveFolder;
            UserSettings.Save();
        }

        public void SaveSelectedComName()
        {
            UserSettings.SelectedComName.Value = m_Controller.SelectedComName;
            UserSettings.Save();
        }

        /// <summary>
        /// Writes only the in-memory setting; it reaches storage at the next UserSettings.Save()
        /// made by another save method.
        /// </summary>
        public void SaveFormPosition_BeforeMinimizedMaximized()
        {
            UserSettings.MainFormBeforeMaximizedMinimizedRect.Value = new System.Drawing.Rectangle(m_Form.Location, m_Form.Size);
        }
    }
}
