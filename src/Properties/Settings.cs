/*
 * Holds the program's stored settings: main window state and geometry, CSV output choices, the
 * chosen serial port name, and the start address and byte size of each EEPROM area. Every property
 * reads and writes the base class's string-keyed store, using a key equal to its own name, and a
 * value never stored falls back to the DefaultSettingValue text converted to the property's type.
 * User-scoped values can be set and persist per user once Save is called on the settings object;
 * the one application-scoped value has only a getter.
 */
namespace BacteriaCounter.Properties
{
    /// <summary>
    /// アプリケーション設定 (user.config)。EEPROM の各エリアの既定値もここに持つ。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialized; every caller shares this one object through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Returns the same shared instance on every call, so changes made anywhere are seen
        /// everywhere and saved together.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The default text "Normal" converts to the FormWindowState member of that name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState MainFormWindowState
        {
            get
            {
                // The indexer returns object, so the value is unboxed to the property's type; the
                // key must name an existing setting, which is why it matches the property name
                // exactly.
                return ((global::System.Windows.Forms.FormWindowState)(this["MainFormWindowState"]));
            }
            set
            {
                // Changes only the in-memory value; it reaches user.config when Save is called.
                this["MainFormWindowState"] = value;
            }
        }

        /// <summary>
        /// Application-scoped, so there is no setter and the value comes from the application
        /// configuration; "640, 480" converts to a Size of width 640 and height 480.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640, 480")]
        public global::System.Drawing.Size MainFormSizeDefault
        {
            get
            {
                return ((global::System.Drawing.Size)(this["MainFormSizeDefault"]));
            }
        }

        /// <summary>
        /// The default "0, 0, 640, 480" is read as x, y, width, height, giving a 640 by 480
        /// rectangle at the origin.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 640, 480")]
        public global::System.Drawing.Rectangle MainFormRect
        {
            get
            {
                return ((global::System.Drawing.Rectangle)(this["MainFormRect"]));
            }
            set
            {
                this["MainFormRect"] = value;
            }
        }

        /// <summary>
        /// Defaults to an empty rectangle at the origin, with all four values zero.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 0, 0")]
        public global::System.Drawing.Rectangle MainFormBeforeMaximizedMinimizedRect
        {
            get
            {
                return ((global::System.Drawing.Rectangle)(this["MainFormBeforeMaximizedMinimizedRect"]));
            }
            set
            {
                this["MainFormBeforeMaximizedMinimizedRect"] = value;
            }
        }

        /// <summary>
        /// User-scoped folder path, empty until one is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CsvFileSaveFolder
        {
            get
            {
                return ((string)(this["CsvFileSaveFolder"]));
            }
            set
            {
                this["CsvFileSaveFolder"] = value;
            }
        }

        /// <summary>
        /// Holds a port name as text; nothing here checks it against the ports actually present.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SelectedComName
        {
            get
            {
                return ((string)(this["SelectedComName"]));
            }
            set
            {
                this["SelectedComName"] = value;
            }
        }

        /// <summary>
        /// Stored as a plain string, so nothing here limits its length or content.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CsvDelimiter
        {
            get
            {
                return ((string)(this["CsvDelimiter"]));
            }
            set
            {
                this["CsvDelimiter"] = value;
            }
        }

        /// <summary>
        /// The text "False" converts to the bool false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CsvFormatInTheNewer
        {
            get
            {
                return ((bool)(this["CsvFormatInTheNewer"]));
            }
            set
            {
                this["CsvFormatInTheNewer"] = value;
            }
        }

        /// <summary>
        /// Start of the measured-data area, 0 by default; each area's default start equals the
        /// previous area's start plus its size, so the defaults tile memory without overlap.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EEPROM_MeasuredData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_MeasuredData_ADR"]));
            }
            set
            {
                this["EEPROM_MeasuredData_ADR"] = value;
            }
        }

        /// <summary>
        /// 32768 bytes, so the area spans 0 to 32767 and the error area begins at 32768.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32768")]
        public int EEPROM_MeasuredData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_MeasuredData_SIZ"]));
            }
            set
            {
                this["EEPROM_MeasuredData_SIZ"] = value;
            }
        }

        /// <summary>
        /// 0 + 32768 = 32768, directly after the measured data.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32768")]
        public int EEPROM_ErrorData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_ErrorData_ADR"]));
            }
            set
            {
                this["EEPROM_ErrorData_ADR"] = value;
            }
        }

        /// <summary>
        /// 4096 bytes; 32768 + 4096 = 36864, the analysis area's start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4096")]
        public int EEPROM_ErrorData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_ErrorData_SIZ"]));
            }
            set
            {
                this["EEPROM_ErrorData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 36864, right after the error area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36864")]
        public int EEPROM_AnalysisData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_AnalysisData_ADR"]));
            }
            set
            {
                this["EEPROM_AnalysisData_ADR"] = value;
            }
        }

        /// <summary>
        /// 8192 bytes; 36864 + 8192 = 45056, the managed area's start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8192")]
        public int EEPROM_AnalysisData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_AnalysisData_SIZ"]));
            }
            set
            {
                this["EEPROM_AnalysisData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 45056, right after the analysis area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45056")]
        public int EEPROM_ManagedData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_ManagedData_ADR"]));
            }
            set
            {
                this["EEPROM_ManagedData_ADR"] = value;
            }
        }

        /// <summary>
        /// 1024 bytes; 45056 + 1024 = 46080, the setting area's start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int EEPROM_ManagedData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_ManagedData_SIZ"]));
            }
            set
            {
                this["EEPROM_ManagedData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 46080, right after the managed area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("46080")]
        public int EEPROM_SettingData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_SettingData_ADR"]));
            }
            set
            {
                this["EEPROM_SettingData_ADR"] = value;
            }
        }

        /// <summary>
        /// 1024 bytes; 46080 + 1024 = 47104, the service area's start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int EEPROM_SettingData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_SettingData_SIZ"]));
            }
            set
            {
                this["EEPROM_SettingData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 47104, right after the setting area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("47104")]
        public int EEPROM_ServiceData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_ServiceData_ADR"]));
            }
            set
            {
                this["EEPROM_ServiceData_ADR"] = value;
            }
        }

        /// <summary>
        /// 2048 bytes; 47104 + 2048 = 49152, the factory area's start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2048")]
        public int EEPROM_ServiceData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_ServiceData_SIZ"]));
            }
            set
            {
                this["EEPROM_ServiceData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 49152, right after the service area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("49152")]
        public int EEPROM_FactoryData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_FactoryData_ADR"]));
            }
            set
            {
                this["EEPROM_FactoryData_ADR"] = value;
            }
        }

        /// <summary>
        /// 1024 bytes; 49152 + 1024 = 50176, so the named areas end there and bytes 50176 to 65535
        /// belong to no named area by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int EEPROM_FactoryData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_FactoryData_SIZ"]));
            }
            set
            {
                this["EEPROM_FactoryData_SIZ"] = value;
            }
        }

        /// <summary>
        /// Starts at 0 like the measured data, so this area overlaps every named area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EEPROM_AllData_ADR
        {
            get
            {
                return ((int)(this["EEPROM_AllData_ADR"]));
            }
            set
            {
                this["EEPROM_AllData_ADR"] = value;
            }
        }

        /// <summary>
        /// 65536 bytes, addresses 0 to 65535, covering every named area and the unassigned bytes
        /// after the factory area.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("65536")]
        public int EEPROM_AllData_SIZ
        {
            get
            {
                return ((int)(this["EEPROM_AllData_SIZ"]));
            }
            set
            {
                this["EEPROM_AllData_SIZ"] = value;
            }
        }
    }
}
