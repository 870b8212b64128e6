/*
 * Loads, checks and saves the application's user settings as static parameter objects. Each object
 * is tied to one Settings.Default property by a setter and a getter lambda, plus an optional
 * validator. Initialize first deletes a user configuration file that fails to parse, then builds
 * the main form's window parameters, then the CSV, COM port and EEPROM parameters, registers them
 * in m_Params and runs IsValid(true) on each. Save pushes every registered parameter through
 * SaveDB and then persists Settings.Default. Every public parameter field stays null until
 * Initialize has run.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using BacteriaCounter.Properties;
using App.Helpers;
using App.Setting;

namespace App.Setting
{
    /// <summary>
    /// アプリケーションの設定値の管理
    /// </summary>
    public class UserSettings
    {
        /// <summary>初回起動かどうか</summary>
        public static bool IsFirst { get { return s_IsFirst; } set { s_IsFirst = value; } }

        /// <summary>
        /// newしたらあかん
        /// </summary>
        public UserSettings() { }

        /// <summary>
        /// userconfigファイルに、異常データが残っている（ゴミを掴まされている）時
        /// </summary>
        private static void checkConfigFile()
        {
            // OpenExeConfiguration at the PerUserRoamingAndLocal level parses the user
            // configuration files along with the application's own. A malformed file therefore
            // shows up here as a ConfigurationErrorsException, and its Filename gives the path of
            // the file that failed; the returned object is not kept.
            try
            {
                // userconfigファイルの中身のチェック
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            catch (ConfigurationErrorsException e)
            {
                // userconfigファイルがあれば削除する。次回から正しく保存される
                if (File.Exists(e.Filename))
                {
                    // Only the file named in the exception is removed. When Filename is null or
                    // the file is already gone, File.Exists returns false and nothing happens.
                    // Other exception types, or a failure of the delete itself, reach the caller
                    // of Initialize.
                    File.Delete(e.Filename);
                }
            }
        }

        /// <summary>
        /// 設定値の初期化
        /// </summary>
        public static void Initialize()
        {
            // This runs before any Settings.Default access in this class, so the getters below
            // read settings only after a broken file has been removed.
            checkConfigFile();
            // The two init methods only create the parameter objects. m_Params is filled
            // afterwards, here, so the order of the Add calls below is the order that Save and the
            // validation loop follow.
            initializeFormLayout();
            initializeParams();
            // The registration order is the form layout parameters, the CSV folder, the COM port,
            // the CSV format flag, the address and size pair of each EEPROM area, and the CSV
            // delimiter last. A parameter left out of this list is neither checked by the loop
            // below nor written by Save. m_Params is not cleared first, so each call of Initialize
            // appends the full set again.
            m_Params.Add(MainFormRect);
            m_Params.Add(MainFormBeforeMaximizedMinimizedRect);
            m_Params.Add(MainFormWindowState);
            m_Params.Add(CsvFileSaveFolder);
            m_Params.Add(SelectedComName);
            m_Params.Add(CsvFormatInTheNewer);

            // Each EEPROM area adds its _ADR entry and then its _SIZ entry, as a pair.
            m_Params.Add(EEPROM_MeasuredData_ADR);
            m_Params.Add(EEPROM_MeasuredData_SIZ);
            m_Params.Add(EEPROM_ErrorData_ADR);
            m_Params.Add(EEPROM_ErrorData_SIZ);

            m_Params.Add(EEPROM_AnalysisData_ADR);
            m_Params.Add(EEPROM_AnalysisData_SIZ);
            m_Params.Add(EEPROM_ManagedData_ADR);
            m_Params.Add(EEPROM_ManagedData_SIZ);
            
            m_Params.Add(EEPROM_SettingData_ADR);
            m_Params.Add(EEPROM_SettingData_SIZ);
            m_Params.Add(EEPROM_ServiceData_ADR);
            m_Params.Add(EEPROM_ServiceData_SIZ);
            m_Params.Add(EEPROM_FactoryData_ADR);
            m_Params.Add(EEPROM_FactoryData_SIZ);
            m_Params.Add(EEPROM_AllData_ADR);
            m_Params.Add(EEPROM_AllData_SIZ);

            m_Params.Add(CsvDelimiter);
            foreach (var param in m_Params)
            {
                // MainFormWindowState and MainFormRect already got IsValid(true) inside
                // initializeFormLayout. This loop makes the same call on them again, together with
                // every other registered parameter.
                param.IsValid(true); // 初回ロード
            }
        }

        /// <summary>
        /// フォーム系の設定値の初期化
        /// </summary>
        private static void initializeFormLayout()
        {
            // メインフォームのウィンドウステータス
            MainFormWindowState
                = new ParamFormWindowState(
                    "MainFormWindowState",
                    FormWindowState.Normal,
                    v => { Settings.Default.MainFormWindowState = v; },
                    () => { return Settings.Default.MainFormWindowState; });
            // IsValid(true) runs on the window state before its Value is read by the checks
            // further down. The two rectangle parameters below share one default and one
            // validator, FormRectDoValidate. The default is a rectangle at (0,0) sized by
            // Settings.Default.MainFormSizeDefault and passed through
            // ScreenHelper.MovePrimaryCenter.
            MainFormWindowState.IsValid(true);

            // プライマリスクリーン中心にメインフォームを表示する座標を算出
            Rectangle primaryFormRect = App.Helpers.ScreenHelper.MovePrimaryCenter(
                new Rectangle(new Point(0, 0), Settings.Default.MainFormSizeDefault));

            // メインフォームの座標
            MainFormRect
                = new ParamRectangle(
                    "MainFormRect",
                    primaryFormRect,
                    v => { Settings.Default.MainFormRect = v; },
                    () => { return Settings.Default.MainFormRect; },
                    FormRectDoValidate);
            // メインフォームの最大・最小化前の座標
            MainFormBeforeMaximizedMinimizedRect
                = new ParamRectangle(
                    "MainFormBeforeMaximizedMinimizedRect",
                    primaryFormRect,
                    v => { Settings.Default.MainFormBeforeMaximizedMinimizedRect = v; },
                    () => { return Settings.Default.MainFormBeforeMaximizedMinimizedRect; },
                    FormRectDoValidate);

            // メインフォームの座標を素早く取得したい時がある
            if (MainFormWindowState.Value == FormWindowState.Minimized
                || MainFormWindowState.Value == FormWindowState.Maximized)
            {
                // 最大・最小化された座標なのでメインフォームの座標ではない
                // 最大・最小化された座標は前回終了時の最大・最小化前の座標
                MainFormRect.Value = MainFormBeforeMaximizedMinimizedRect.Value;
                // The copied rectangle goes through SaveDB at once. For example, if the last
                // session ended Maximized, MainFormRect held the maximized bounds; it now holds
                // the pre-maximize rectangle, and the state stays Maximized. This copy must come
                // before the Minimized reset below, because once the state is Normal the check
                // above would no longer see that the stored rectangle came from a minimized
                // window.
                MainFormRect.SaveDB();
            }
            // Validation runs after the copy, so a rectangle taken from
            // MainFormBeforeMaximizedMinimizedRect is also checked by FormRectDoValidate.
            MainFormRect.IsValid(true);

            // ウィンドウの状態が最小化だったら
            if (MainFormWindowState.Value == FormWindowState.Minimized)
            {
                // 最小化は不要なのでリセット
                MainFormWindowState.Value = FormWindowState.Normal;
                // Only Minimized is reset to Normal and pushed through SaveDB. A Maximized state
                // is left as loaded.
                MainFormWindowState.SaveDB();
            }
        }

        /// <summary>
        /// 設定値の初期化
        /// </summary>
        private static void initializeParams()
        {
            // The default is the user's Personal folder from Environment.GetFolderPath. The
            // validator rejects only a null or empty path.
            CsvFileSaveFolder
                = new ParamString(
                    "CsvFileSaveFolder",
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    v => { Settings.Default.CsvFileSaveFolder = v; },
                    () => { return Settings.Default.CsvFileSaveFolder; },
                    v =>
                    {
                        if (string.IsNullOrEmpty(v))
                        {
                            return false;
                        }
                        return true;
                    });

            // The COM port name defaults to an empty string. The validator rejects null and empty,
            // so the default itself does not pass this check.
            SelectedComName
                = new ParamString(
                    "SelectedComName",
                    string.Empty,
                    v => { Settings.Default.SelectedComName = v; },
                    () => { return Settings.Default.SelectedComName; },
                        v =>
                        {
                            if (string.IsNullOrEmpty(v)) return false;
                            return true;
                        });

            // For the delimiter only null is rejected. An empty string passes, and so does the
            // empty default.
            CsvDelimiter
                = new ParamString(
                    "CsvDelimiter",
                    string.Empty,
                    v => { Settings.Default.CsvDelimiter = v; },
                    () => { return Settings.Default.CsvDelimiter; },
                        v =>
                        {
                            if (v == null) return false;
                            return true;
                        });

            // ParamBool is built here without a validator argument, with false as its default.
            CsvFormatInTheNewer
                = new ParamBool(
                    "CsvFormatInTheNewer",
                    false,
                    v => { Settings.Default.CsvFormatInTheNewer = v; },
                    () => { return Settings.Default.CsvFormatInTheNewer; });


            // Every EEPROM parameter follows the same pattern. The name string repeats the field
            // name, the three numeric arguments are all 0, and the lambdas map the parameter onto
            // the Settings.Default property of the same name. The validator returns true for every
            // value, so no stored address or size is rejected here.
            EEPROM_MeasuredData_ADR
                 = new ParamNumeric(
                    "EEPROM_MeasuredData_ADR",
                    0,0,0,
                    v => { Settings.Default.EEPROM_MeasuredData_ADR = v; },
                 () => { return Settings.Default.EEPROM_MeasuredData_ADR; },
                     v =>
                     {
                         return true;
                     });
            
            // This is the size partner of EEPROM_MeasuredData_ADR; only the name and the property
            // differ.
            EEPROM_MeasuredData_SIZ
                 = new ParamNumeric(
                     "EEPROM_MeasuredData_SIZ",
                     0,0,0,
                     v => { Settings.Default.EEPROM_MeasuredData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_MeasuredData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            // The error area uses the same pattern: an address, then its size.
            EEPROM_ErrorData_ADR
                 = new ParamNumeric(                    
                    "EEPROM_ErrorData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ErrorData_ADR = v; },
                 () => { return Settings.Default.EEPROM_ErrorData_ADR; },
                     v =>
                     {
                         return true;
                     });
            EEPROM_ErrorData_SIZ
                 = new ParamNumeric(                    
                    "EEPROM_ErrorData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ErrorData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_ErrorData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            // The analysis area uses the same address and size pattern.
            EEPROM_AnalysisData_ADR
                 = new ParamNumeric(
                    "EEPROM_AnalysisData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_AnalysisData_ADR = v; },
                 () => { return Settings.Default.EEPROM_AnalysisData_ADR; },
                     v =>
                     {
                         return true;
                     });
            EEPROM_AnalysisData_SIZ
                 = new ParamNumeric(
                    "EEPROM_AnalysisData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_AnalysisData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_AnalysisData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            
            // The managed area uses the same address and size pattern.
            EEPROM_ManagedData_ADR
                 = new ParamNumeric(
                    "EEPROM_ManagedData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ManagedData_ADR = v; },
                 () => { return Settings.Default.EEPROM_ManagedData_ADR; },
                     v =>
                     {
                         return true;
                     });
            EEPROM_ManagedData_SIZ
                 = new ParamNumeric(
                    "EEPROM_ManagedData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ManagedData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_ManagedData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            
            // The setting area uses the same address and size pattern.
            EEPROM_SettingData_ADR
                 = new ParamNumeric(
                    "EEPROM_SettingData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_SettingData_ADR = v; },
                 () => { return Settings.Default.EEPROM_SettingData_ADR; },
                     v =>
                     {
                         return true;
                     });
            EEPROM_SettingData_SIZ
                 = new ParamNumeric(
                    "EEPROM_SettingData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_SettingData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_SettingData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            
            // The service area uses the same address and size pattern.
            EEPROM_ServiceData_ADR
                 = new ParamNumeric(
                    "EEPROM_ServiceData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ServiceData_ADR = v; },
                 () => { return Settings.Default.EEPROM_ServiceData_ADR; },
                     v =>
                     {
                         return true;
                     });
            
            EEPROM_ServiceData_SIZ
                 = new ParamNumeric(
                    "EEPROM_ServiceData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_ServiceData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_ServiceData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            
            // The factory area uses the same address and size pattern.
            EEPROM_FactoryData_ADR
                 = new ParamNumeric(
                    "EEPROM_FactoryData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_FactoryData_ADR = v; },
                 () => { return Settings.Default.EEPROM_FactoryData_ADR; },
                     v =>
                     {
                         return true;
                     });
            
            EEPROM_FactoryData_SIZ
                 = new ParamNumeric(
                    "EEPROM_FactoryData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_FactoryData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_FactoryData_SIZ; },
                     v =>
                     {
                         return true;
                     });
            

            // The AllData pair is the last EEPROM area created here and the last one registered in
            // Initialize.
            EEPROM_AllData_ADR
                 = new ParamNumeric(
                    "EEPROM_AllData_ADR",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_AllData_ADR = v; },
                 () => { return Settings.Default.EEPROM_AllData_ADR; },
                     v =>
                     {
                         return true;
                     });

            // After this pair, every field that Initialize registers has been assigned.
            EEPROM_AllData_SIZ
                 = new ParamNumeric(
                    "EEPROM_AllData_SIZ",
                     0, 0, 0,
                     v => { Settings.Default.EEPROM_AllData_SIZ = v; },
                 () => { return Settings.Default.EEPROM_AllData_SIZ; },
                     v =>
                     {
                         return true;
                     });


        }

        /// <summary>
        /// メインフォームの座標の妥当性チェック
        /// </summary>
        /// <param name="value">座標</param>
        /// <returns>妥当性</returns>
        private static bool FormRectDoValidate(Rectangle value)
        {
            // The whole check is delegated to ScreenHelper.ContainsAnyVertexesEeachScreen, and the
            // rectangle passes exactly when that call returns true.
            if (!ScreenHelper.ContainsAnyVertexesEeachScreen(value))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定値を保存
        /// </summary>
        public static void Save()
        {
            // The setter lambdas given to the parameters assign into Settings.Default, so every
            // SaveDB call runs, in registration order, before the single Settings.Default.Save
            // that persists the values.
            foreach (var param in m_Params)
            {
                param.SaveDB();
            }

            // One Save call covers all parameters; it writes the user-scoped settings to the user
            // configuration file that checkConfigFile inspects.
            Settings.Default.Save();
        }
        #region メインフォームのレイアウト系
        /// <summary>メインフォームのウィンドウステータス</summary>
        public static ParamFormWindowState MainFormWindowState = null;
        /// <summary>メインフォームの座標</summary>
        public static ParamRectangle MainFormRect = null;
        /// <summary>メインフォームの最大・最小化前の座標</summary>        
        public static ParamRectangle MainFormBeforeMaximizedMinimizedRect = null;
        #endregion

        /// <summary>
        /// CSVファイル保存フォルダ：CSV保存フォルダの初期値はマイドキュメント
        /// </summary>
        public static ParamString CsvFileSaveFolder = null;

        /// <summary>
        /// 接続先のコムポート名
        /// </summary>
        public static ParamString SelectedComName = null;

        /// <summary>
        /// CSVファイルのデータ部のフォーマットが、最新バージョンであるかのフラグ
        /// </summary>
        public static ParamBool CsvFormatInTheNewer = null;

        #region EEPROMの設定値
        /// <summary>
        /// 実測データを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_MeasuredData_ADR = null;
        /// <summary>
        /// 実測データを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_MeasuredData_SIZ = null;
        /// <summary>
        /// エラーデータを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ErrorData_ADR = null;
        /// <summary>
        /// エラーデータを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ErrorData_SIZ = null;

        /// <summary>
        /// 分析データを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_AnalysisData_ADR = null;
        /// <summary>
        /// 分析データを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_AnalysisData_SIZ = null;
        /// <summary>
        /// 管理データを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ManagedData_ADR = null;
        /// <summary>
        /// 管理データを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ManagedData_SIZ = null;
        
        /// <summary>
        /// 設定データを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_SettingData_ADR = null;
        /// <summary>
        /// 設定データを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_SettingData_SIZ = null;
        /// <summary>
        /// サービスデータを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ServiceData_ADR = null;
        /// <summary>
        /// サービスデータを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_ServiceData_SIZ = null;
        /// <summary>
        /// ファクトリデータを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_FactoryData_ADR = null;
        /// <summary>
        /// ファクトリデータを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_FactoryData_SIZ = null;

        /// <summary>
        /// オールデータを保存しているEEPROMの先頭アドレスを保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_AllData_ADR = null;
        /// <summary>
        /// オールデータを保存しているEEPROMのデータ量を保存する領域
        /// </summary>
        public static ParamNumeric EEPROM_AllData_SIZ = null;

        #endregion

        /// <summary>
        /// CSVファイルの区切り文字
        /// </summary>
        public static ParamString CsvDelimiter = null;

        /// <summary>
        /// Only Initialize fills this list. It starts empty, so calling Save before Initialize
        /// persists Settings.Default without any SaveDB call.
        /// </summary>
        private static List<IParam> m_Params = new List<IParam>();

        /// <summary>
        /// This is the backing field for IsFirst. It starts false, and only the IsFirst setter
        /// changes it in this class.
        /// </summary>
        private static bool s_IsFirst = false;
    }
}
