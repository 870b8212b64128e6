/*
 * Main window logic that forwards every menu, context-menu, button and sub-dialog event unchanged
 * to m_Controller.NowState, the current state object of FormMainController. Those states call back
 * into the public methods here to change the screen. UpdateGuis sets which controls are usable for
 * a state id, and UpdateGuisAfterEnter then adjusts the buttons that depend on loaded data, so the
 * two are meant to run in that order. The Show* methods open modal sub-forms whose fields are
 * non-null only while ShowDialog runs, and that is the only time the matching ReportResult*
 * methods can pass device results to them. Device-layer callbacks (midDelg_*) may arrive off the
 * UI thread and are re-posted with BeginInvoke before reaching the state, and m_Controller exists
 * only after FormMain_Load.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

using BacteriaCounter.App.MultilingualString.Resources;
using Mid.DeviceIF;
using App.MultilingualString;
using App.StateControler;


namespace App.FormApp.Main
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FormMain : App.FormApp.Base.FormEx
    {
        /// <summary>
        /// スプラッシュ関連定数
        /// </summary>
        private const long    SPLASH_DISPLAY_TIME    = 2500;    // 最小表示時間
        /// <summary>
        /// The minimum is in milliseconds, because WaitSplash compares SPLASH_DISPLAY_TIME with
        /// Stopwatch.ElapsedMilliseconds. The maximum is used only on the external-splash path,
        /// where both values are handed to Program.ExternalSplash.WaitTime. The in-process wait
        /// loop has no upper limit.
        /// </summary>
        private const long    SPLASH_DISPLAY_TIMEOUT = 120000;  // 最大表示時間

        /// <summary>
        /// スプラッシュ関連
        /// </summary>
        private App.FormApp.Sub.SubFormSplash       m_Splash = null;    // スプラッシュ画面
        /// <summary>
        /// Created by ShowSplash only when no external splash is in use. WaitSplash reads it on
        /// that same path, so ShowSplash must run before WaitSplash there or the wait loop
        /// dereferences null.
        /// </summary>
        private System.Diagnostics.Stopwatch        m_SplashWatch = null;


        /// <summary>
        /// 接続画面
        /// </summary>
        private App.FormApp.Sub.SubFormConnection   m_SubFormComSetting = null;


        /// <summary>
        /// 時刻設定画面
        /// </summary>
        private App.FormApp.Sub.SubFormClockSetting m_SubFormClockSetting = null;

        /// <summary>
        /// メンテナンス画面
        /// </summary>
        private App.FormApp.Sub.SubFormMaintenance  m_SubFormMaintenance = null;


        /// <summary>
        /// パスワード入力画面
        /// </summary>
        private   App.FormApp.Sub.SubFormPassword    m_SubFormPassword    = null;


        /// <summary>
        /// バージョン情報画面
        /// </summary>
        private App.FormApp.Sub.SubFormVersionInfo  m_SubFormVersionInfo = null;


        /// <summary>
        /// MessageBox 表示中
        /// </summary>
        private bool                                  m_IsActiveMessageBox = false;


        /// <summary>
        /// FormMainControllerクラスのインスタンス
        /// </summary>
        private App.StateControler.FormMainController m_Controller = null;


        /// <summary>
        /// Mainの進捗状況
        /// </summary>
        /// <param name="progress">進捗率</param>
        public void ChangeProgress(int progress)
        {
            // The bar keeps the default range of 0 to 100 because the designer sets no Minimum or
            // Maximum, and ProgressBar.Value throws ArgumentOutOfRangeException outside that
            // range, so callers must pass a percentage already inside it. For a progress of 42 the
            // bar is set to 42 and the label reads "42%". Whether the bar and label are visible is
            // decided by UpdateGuis, not here.
            this.toolStripProgressBarMain.Value = progress; 
            this.toolStripStatusLabel_Percent.Text = progress.ToString() + "%";
        }

        /// <summary>
        /// Mainの一覧のチェック状態変更
        /// </summary>
        public void ChangeMainGridViewCheckBox(bool check)
        {
            // 編集中のものを確定する
            this.dataGridViewDateIndex.EndEdit();

            // 選択している行が対象
            for (int i = 0; i < this.dataGridViewDateIndex.Rows.Count; i++)
            {
                // Row selection decides which entries change, not the checkbox column. With
                // full-row selection the user selects rows, then picks check or uncheck from the
                // context menu. Zero selected rows changes nothing, but the grid still repaints.
                if (this.dataGridViewDateIndex.Rows[i].Selected)
                {
                    // The grid row index is passed to DataMan as the entry index, so this relies
                    // on grid rows appearing in the same order as DataMan's date index list. The
                    // data object is changed rather than the cell. That is why EndEdit runs first,
                    // so a pending checkbox edit cannot later overwrite the new value, and why the
                    // grid is invalidated afterwards to show the new states.
                    this.m_Controller.DataMan.CheckDateIndexes(i, check);
                }
            }

            // 再描画指示
            this.dataGridViewDateIndex.Invalidate();
        }


        /// <summary>
        /// 測定データ一覧で全てを選択する
        /// </summary>
        public void SelectMainGridViewAllItems()
        {
            // Only selects rows and checks nothing. A following ChangeMainGridViewCheckBox call
            // then acts on every row, because every row is now selected.
            this.dataGridViewDateIndex.SelectAll();
        }


        /// <summary>
        /// CSV保存先ダイアログの表示
        /// </summary>
        /// <returns>保存するファイル名（キャンセル時はnull）</returns>
        public string ShowCsvFileSaveDialog()
        {
            // 初期のフォルダの指定
            if (string.IsNullOrEmpty(this.m_Controller.CsvFileSaveFolder) || (!Directory.Exists(this.m_Controller.CsvFileSaveFolder)))
            {
                // なければパーソナルフォルダ
                this.saveFileDialogMain.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                // あれば
                this.saveFileDialogMain.InitialDirectory = this.m_Controller.CsvFileSaveFolder;
            }

            // 保存ファイル名の初期設定
            this.saveFileDialogMain.FileName = DateTime.Now.ToString("yyyyMMdd");
            // The suggested name is the local date in yyyyMMdd form, an underscore and the device
            // ID, so a device whose ID is "12" gets an eight-digit date followed by "_12".
            // DataMan.DeviceInfo is dereferenced without a null check, so this dialog is only
            // usable after device information has been read.
            this.saveFileDialogMain.FileName = this.saveFileDialogMain.FileName + "_" + this.m_Controller.DataMan.DeviceInfo.DeviceID; 

            // ファイルダイアログの設定
            this.saveFileDialogMain.Filter = MultilingualStrings.Win_OpenFileDialog_FileFilter;

            
            
            // ファイルダイアログを表示する
            if (this.saveFileDialogMain.ShowDialog(this) == DialogResult.OK)
            {

            }
            else
            {
                // Cancelling returns null, but saveFileDialogMain.FileName still holds the
                // suggested name. SaveCsvFileFromDataGridView reads that property directly, so
                // callers must stop on null instead of going on to save.
                return null;
            }

            // On OK the property holds the full path the user confirmed. This same value is the
            // target SaveCsvFileFromDataGridView writes to.
            return this.saveFileDialogMain.FileName;
        }


        /// <summary>
        /// 測定データをCSVファイルに保存
        /// </summary>
        /// <returns>結果</returns>
        public bool SaveCsvFileFromDataGridView()
        {
            // 区切り文字の設定
            string csvDelimiter = null;
            // A delimiter configured on the controller takes priority. Only a null or empty one
            // falls through to the culture-based choice.
            if (!string.IsNullOrEmpty(this.m_Controller.CsvDelimiter))
            {
                // あれば
                csvDelimiter = this.m_Controller.CsvDelimiter;
            }
            else
            {
                // なければ
                // カルチャー情報でのリストセパレータ
                try
                {
                    // Uses the calling thread's current culture, so the chosen delimiter depends
                    // on which thread runs this method.
                    System.Globalization.CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

                    // CultureInfo.ToString returns the culture name, so "ja-JP" or "en-US" gives a
                    // comma and "de-DE" or "fr-FR" gives a semicolon. A neutral name without a
                    // region, such as "ja", also takes the semicolon branch, because only the
                    // hyphenated prefixes are matched. So does the invariant culture, whose name
                    // is empty.
                    if (cultureInfo.ToString().StartsWith("ja-") || 
                        cultureInfo.ToString().StartsWith("en-"))
                    {
                        csvDelimiter = ",";
                    }
                    else
                    {
                        csvDelimiter = ";";  // 単語のセパレータorリストセパレータ
                    }
                }
                catch
                {
                    // Any failure while reading the culture falls back to a comma, the same result
                    // as for Japanese and English cultures.
                    csvDelimiter = ",";
                }
            }


            // ファイル出力
            try
            {
                // Writes the measurement grid (dataGridViewMesurementData, bound to
                // bindingSourceRecordData), not the date index grid. The target is whatever path
                // the save dialog last holds, so ShowCsvFileSaveDialog must have returned a
                // non-null name first.
                Helpers.CsvHelper.SaveCsvFile(saveFileDialogMain.FileName, this.dataGridViewMesurementData, csvDelimiter);
                return true;
            }
            catch
            {
                // Any exception from the CSV helper is swallowed and reported only as false,
                // leaving the caller to decide what message to show.
                return false;
            }
        }


        /// <summary>
        /// 保存済のファイルを開くダイアログを表示
        /// </summary>
        /// <param name="fname">CSVファイル名</param>
        public void ConfirmSavedFile(string fname)
        {
            // 選択されたファイル名
            if (File.Exists(fname))
            {
                // For an existing file, the dialog opens in its folder with that file preselected.
                // GetFullPath first turns a relative name into an absolute one against the current
                // directory, then the folder is extracted.
                string dname = Path.GetDirectoryName(Path.GetFullPath(fname));
                this.openFileDialogMain.InitialDirectory   = dname;
                this.openFileDialogMain.FileName           = Path.GetFileName(fname);
            }
            else
            {
                // Clears any name left from the previous use of this shared dialog, so a file that
                // no longer exists is not preselected.
                this.openFileDialogMain.FileName = "";
                
                // fnameは、空白か又はディレクトリのはずだ。
                if (Directory.Exists(Path.GetDirectoryName(fname)))
                {
                    // A folder path becomes the start folder itself; a file that is gone opens its
                    // folder.
                    this.openFileDialogMain.InitialDirectory   = Path.GetFullPath(Directory.Exists(fname) ? fname : Path.GetDirectoryName(fname));
                }
                else
                {
                    // When neither the name nor its parent folder exists, the dialog starts in the
                    // Personal folder, the same fallback ShowCsvFileSaveDialog uses for its
                    // initial folder.
                    this.openFileDialogMain.InitialDirectory = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
            }

            // ファイルフィルター
            this.openFileDialogMain.Filter = MultilingualStrings.Win_OpenFileDialog_FileFilter;


            // ダイアログで指定されたファイルを実行する
            if (this.openFileDialogMain.ShowDialog(this) == DialogResult.OK)
            {
                // 関連付けられたアプリケーションで開く
                try
                {
                    // CSVファイルを開く
                    System.Diagnostics.Process.Start(this.openFileDialogMain.FileName);
                }
                catch
                {
                    // 規定のアプリケーションがないからだ
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailOpenFileBecauseOfNoApplication);

                }

            }
        }


        /// <summary>
        /// GUIの状態更新
        /// </summary>
        /// <param name="id">更新指示</param>
        public void UpdateGuis(FormMainController.IDs id)
        {

            // Sets the full enabled and visible state of the menus, device info box, grids,
            // buttons and progress items for one controller state, independent of what was shown
            // before. Buttons whose availability depends on loaded data are left disabled here and
            // switched on by UpdateGuisAfterEnter, so calling only this method leaves them off.
            switch (id)
            {
                // In NoDevice only connecting, the top Setting menu and Help remain usable. Clock
                // setting and maintenance need a device, so they are off even though their parent
                // menu is on.
                case FormMainController.IDs.NoDevice:   // 未接続
                    // メニュー
                    this.Menu_Connection.Enabled             = true;
                    this.Menu_Connection_Connection.Enabled  = true;
                    this.Menu_Setting.Enabled                = true;
                    this.Menu_Setting_Clock.Enabled          = false;
                    this.Menu_Setting_Maintenance.Enabled    = false;
                    this.Menu_Help.Enabled                   = true;
                    this.Menu_Help_Version.Enabled           = true;

                    // 機器情報
                    this.groupBoxDeviceInfo_DeviceInfo.Enabled = false;
                    // Shows the localized unconnected text and blanks both counts, so values from
                    // an earlier connection do not stay on screen.
                    this.textBox_ConnectionState.Text          = MultilingualStrings.MainForm_TextBox_UnConnected;
                    this.textBox_TotalInspectionNums.Text      = "";
                    this.textBox_AccumlatedInspectionNums.Text = "";

                    // メイン
                    this.tabControlMain.Enabled     = true;
                    // The tab control stays enabled so the user can switch pages, while the grids
                    // inside are disabled.
                    this.dataGridViewDateIndex.Enabled      = false;
                    this.dataGridViewDelete.Enabled    = false;

                    // The context menu and all data buttons are off here. For NoDevice,
                    // UpdateGuisAfterEnter may re-enable only the saved-file confirmation button.
                    this.contextMenuStripMain.Enabled         = false;

                    this.buttonGetData.Enabled               = false;
                    this.buttonCancelGetData.Enabled         = false;
                    this.button_DataSave.Enabled              = false;
                    this.buttonConfirmSavedData.Enabled      = false;
                    this.button_DeleteAllDeviceData.Enabled   = false;

                    // 進捗
                    this.toolStripProgressBarMain.Visible      = false;
                    this.toolStripStatusLabel_Percent.Visible  = false;


                    break;
                    
                // In Ready every menu entry is usable, including clock setting and maintenance,
                // which need a connected device.
                case FormMainController.IDs.Ready:  // 待機

                    // メニュー
                    this.Menu_Connection.Enabled             = true;
                    this.Menu_Connection_Connection.Enabled  = true;
                    this.Menu_Setting.Enabled                = true;
                    this.Menu_Setting_Clock.Enabled          = true;
                    this.Menu_Setting_Maintenance.Enabled    = true;
                    this.Menu_Help.Enabled                   = true;
                    this.Menu_Help_Version.Enabled           = true;

                    // 機器情報
                    this.groupBoxDeviceInfo_DeviceInfo.Enabled = true;
                    this.textBox_ConnectionState.Text          = MultilingualStrings.MainForm_TextBox_Connected;
                    // Both counts come from DataMan.DeviceInfo through the helpers below. Each
                    // shows an empty string when the device has not reported it.
                    this.textBox_TotalInspectionNums.Text      = this.getTotalInspectionNumToString();
                    this.textBox_AccumlatedInspectionNums.Text = this.getAccumlatedInspectionNumsToString();

                    // メイン
                    this.tabControlMain.Enabled     = true;
                    this.dataGridViewDateIndex.Enabled      = true;
                    this.dataGridViewDelete.Enabled    = true;

                    // Disabled here, then decided again by UpdateGuisAfterEnter according to
                    // whether any date index entries exist.
                    this.contextMenuStripMain.Enabled         = false;

                    // Retrieval is the only button enabled unconditionally in Ready. Cancel has
                    // nothing to stop, and save, confirm and delete-all wait for
                    // UpdateGuisAfterEnter.
                    this.buttonGetData.Enabled               = true;
                    this.buttonCancelGetData.Enabled         = false;
                    this.button_DataSave.Enabled              = false;
                    this.buttonConfirmSavedData.Enabled      = false;
                    this.button_DeleteAllDeviceData.Enabled   = false;

                    // 進捗
                    this.toolStripProgressBarMain.Visible      = false;
                    this.toolStripStatusLabel_Percent.Visible  = false;

                    break;

                // Five busy states share this branch. Every menu entry and both grids are
                // disabled, so no other dialog or device operation can be started while one is in
                // progress.
                case FormMainController.IDs.Connecting: // 接続中
                case FormMainController.IDs.Com:        // 通信
                case FormMainController.IDs.GetData:    // データ取得
                case FormMainController.IDs.CancelGetData:      //データ取得中止
                case FormMainController.IDs.Deleting:   // 削除
                    // メニュー
                    this.Menu_Connection.Enabled             = false;
                    this.Menu_Connection_Connection.Enabled  = false;
                    this.Menu_Setting.Enabled                = false;
                    this.Menu_Setting_Clock.Enabled          = false;
                    this.Menu_Setting_Maintenance.Enabled    = false;
                    this.Menu_Help.Enabled                   = false;
                    this.Menu_Help_Version.Enabled           = false;

                    // 機器情報
                    if (id == FormMainController.IDs.Connecting)
                    {
                        // Connecting has no device information yet, so the box shows the
                        // unconnected text and blank counts, the same as NoDevice.
                        this.groupBoxDeviceInfo_DeviceInfo.Enabled = false;
                        this.textBox_ConnectionState.Text          = MultilingualStrings.MainForm_TextBox_UnConnected;
                        this.textBox_TotalInspectionNums.Text      = "";
                        this.textBox_AccumlatedInspectionNums.Text = "";
                    }
                    else
                    {
                        // The other busy states are reached with a device connected, so they keep
                        // showing the counts from the latest device information.
                        this.groupBoxDeviceInfo_DeviceInfo.Enabled = true;
                        this.textBox_ConnectionState.Text          = MultilingualStrings.MainForm_TextBox_Connected;
                        this.textBox_TotalInspectionNums.Text      = this.getTotalInspectionNumToString();
                        this.textBox_AccumlatedInspectionNums.Text = this.getAccumlatedInspectionNumsToString();
                    }

                    // メイン
                    this.tabControlMain.Enabled     = true;
                    this.dataGridViewDateIndex.Enabled      = false;
                    this.dataGridViewDelete.Enabled    = false;

                    this.contextMenuStripMain.Enabled         = false;

                    // Retrieval cannot be started again in any busy state.
                    this.buttonGetData.Enabled               = false;
                    
                    if (id == FormMainController.IDs.GetData)
                    {
                        // Cancel is offered only during GetData. Once the state moves to
                        // CancelGetData the button turns off, so a cancel cannot be requested
                        // twice.
                        this.buttonCancelGetData.Enabled         = true;
                    }
                    else
                    {
                        this.buttonCancelGetData.Enabled         = false;
                    }

                    // Save, confirm and delete-all stay off in every busy state, so none of them
                    // can start mid-operation.
                    this.button_DataSave.Enabled              = false;
                    this.buttonConfirmSavedData.Enabled      = false;
                    this.button_DeleteAllDeviceData.Enabled   = false;
                       
                    // 進捗
                    if ((id == FormMainController.IDs.GetData) || (id == FormMainController.IDs.CancelGetData) ||
                        (id == FormMainController.IDs.Deleting)) 
                    {
                        // Progress is shown for retrieval, its cancellation and deletion.
                        // Connecting and Com hide it.
                        this.toolStripProgressBarMain.Visible      = true;
                        this.toolStripStatusLabel_Percent.Visible  = true;
                    }
                    else
                    {
                        this.toolStripProgressBarMain.Visible      = false;
                        this.toolStripStatusLabel_Percent.Visible  = false;
                    }

                    break;

                // An id with no case here, such as Idle, which FormMain_Load passes when it
                // creates the controller, leaves every control as it currently is.
                default:
                    break;

            }

        }

        /// <summary>
        /// GUIの状態を入ってから更新
        /// </summary>
        public void UpdateGuisAfterEnter(FormMainController.IDs id)
        {
            // Only NoDevice and Ready are adjusted; any other id changes nothing. This must follow
            // UpdateGuis for the same id, because UpdateGuis turns these controls off first.
            switch (id)
            {
                case FormMainController.IDs.NoDevice:   // 未接続
                    // Even without a device, the user may open the last saved CSV file as long as
                    // a save path is remembered.
                    this.buttonConfirmSavedData.Enabled = this.isSavedCsvFileExist();
                    break;

                case FormMainController.IDs.Ready:  // 待機

                    // メイン
                    this.contextMenuStripMain.Enabled         = this.isDateIndexExist();

                    // Saving needs measured records already held by DataMan. The context menu and
                    // delete-all need at least one date index entry.
                    this.button_DataSave.Enabled              = this.isRecordDataExist();
                    this.buttonConfirmSavedData.Enabled      = this.isSavedCsvFileExist();

                    // Deleting all device data is offered only when the device listed at least one
                    // entry, the same test that gates the context menu.
                    this.button_DeleteAllDeviceData.Enabled   = this.isDateIndexExist();

                    break;
            }
        }



        /// <summary>
        /// 測定データ一覧データが存在するかどうか（データ全消去の状態変更に利用している）
        /// </summary>
        private bool isDateIndexExist()
        {
            // Reads Count directly, so DateIndexList must not be null once the controller exists.
            // An empty list means there is nothing to check or delete.
            if (this.m_Controller.DataMan.DateIndexList.Count == 0)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// CSVファイルをキャッシュに１行は読み込んでいるかどうか（キャッシュ使って保存確認ボタン、CSV保存ボタンの状態更新に利用している）
        /// </summary>
        private bool isRecordDataExist()
        {
            // True once at least one measured record is held in DataMan.MeasuredDataList, which
            // gates the save button.
            if (this.m_Controller.DataMan.MeasuredDataList.Count > 0)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 前回保存したCSVファイルが存在しているかどうか
        /// （保存ファイルを確認ボタンの状態更新に利用している）
        /// </summary>
        private bool isSavedCsvFileExist()
        {
            // Only checks that a path string is remembered, not that the file is still there.
            // ConfirmSavedFile handles a missing file by falling back to its folder or to the
            // Personal folder.
            if (string.IsNullOrEmpty(this.m_Controller.DataMan.FileSavePath))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// 測定データ件数を文字列化
        /// </summary>
        /// <returns>接続して取得していない場合は""</returns>
        private string getTotalInspectionNumToString()
        {
            // Both DeviceInfo and the count are tested for null, so a connection that has not yet
            // read the counts shows an empty box instead of throwing. A count of 25 is shown as
            // "25".
            if (this.m_Controller.DataMan.DeviceInfo != null)
            {
                if (this.m_Controller.DataMan.DeviceInfo.TotalInspectionNum != null)
                {
                    return this.m_Controller.DataMan.DeviceInfo.TotalInspectionNum.ToString();
                }
            }

            return "";
        }

       
        /// <summary>
        /// 累積測定回数を文字列化
        /// </summary>
        /// <returns>接続して取得していない場合は""</returns>
        private string getAccumlatedInspectionNumsToString()
        {
            // Same two-level null check as for the total, applied to the accumulated measurement
            // count.
            if (this.m_Controller.DataMan.DeviceInfo != null)
            {
                if (this.m_Controller.DataMan.DeviceInfo.AccumlatedInspectionNums != null)
                {
                    return this.m_Controller.DataMan.DeviceInfo.AccumlatedInspectionNums.ToString();
                }
            }

            return "";
        }


        #region スプラッシュ

        /// <summary>
        /// スプラッシュを表示する
        /// </summary>
        public void ShowSplash()
        {
            // When an external splash is running, nothing is created here. WaitSplash and
            // CloseSplash then delegate to Program.ExternalSplash instead.
            if (!Program.ExternalSplash.IsExternal)
            {
                this.m_Splash = new App.FormApp.Sub.SubFormSplash();
                this.m_Splash.Show();
                // Refresh right after Show paints the splash immediately, before the caller goes
                // on with work that would otherwise delay its first paint.
                this.m_Splash.Refresh();

                // The stopwatch starts once the splash is visible, so WaitSplash measures the
                // minimum display time from that moment.
                this.m_SplashWatch = new System.Diagnostics.Stopwatch();
                this.m_SplashWatch.Reset();
                this.m_SplashWatch.Start();
            }
        }


        /// <summary>
        /// スプラッシュを表示している時間を待機
        /// </summary>
        public void WaitSplash()
        {
            // Blocks the calling thread until the splash has been visible long enough. On the
            // external path, the minimum and maximum are both passed on to the external splash.
            if (Program.ExternalSplash.IsExternal)
            {
                Program.ExternalSplash.WaitTime(SPLASH_DISPLAY_TIME, SPLASH_DISPLAY_TIMEOUT);
            }
            else
            {
                // Each pass stops the watch to read it, leaves if the elapsed time exceeds
                // SPLASH_DISPLAY_TIME, otherwise restarts it and sleeps 100 ms. Stop and Start
                // accumulate, so the sleeps count toward the total. If 800 ms passed before the
                // call, about 17 or 18 sleeps follow before the time exceeds 2500 ms; if 2500 ms
                // already passed, the first check exits.
                while (true)
                {
                    this.m_SplashWatch.Stop();
                    if (this.m_SplashWatch.ElapsedMilliseconds > SPLASH_DISPLAY_TIME)
                    {
                        break;
                    }
                    this.m_SplashWatch.Start();

                    System.Threading.Thread.Sleep(100);
                }
            }
        }


        /// <summary>
        /// スプラッシュを閉じる
        /// </summary>
        public void CloseSplash()
        {
            // Closes whichever splash ShowSplash chose. The in-process one is also disposed, so
            // this must follow ShowSplash and run once.
            if (Program.ExternalSplash.IsExternal)
            {
                Program.ExternalSplash.Close();
            }
            else
            {
                this.m_Splash.Close();
                this.m_Splash.Dispose();
            }
        }

        #endregion




        #region 接続

        /// <summary>
        /// 接続ダイアログを表示する
        /// </summary>
        /// <param name="deviceNames">接続可能なデバイスリスト</param>
        public void ShowConnection(List<string> deviceNames)
        {
            // The dialog is modal. m_SubFormComSetting is non-null only while ShowDialog runs,
            // which is the period in which ReportResultConnectDevice can reach it.
            try
            {
                // The offered device names and the controller's SelectedComName go to the dialog.
                // Its connect request comes back through subForm_ConnectDevice to the current
                // state.
                this.m_SubFormComSetting = new App.FormApp.Sub.SubFormConnection(deviceNames, this.m_Controller.SelectedComName);
                this.m_SubFormComSetting.EventConnectDevice += new App.FormApp.Sub.SubFormConnection.DelgConnectDevice(this.subForm_ConnectDevice);
                this.m_SubFormComSetting.ShowDialog(this);
            }
            finally
            {
                // The finally block disposes and clears the field even when construction or
                // display throws. The null check covers a constructor that failed before the field
                // was assigned.
                if (this.m_SubFormComSetting != null)
                {
                    this.m_SubFormComSetting.Dispose();
                    this.m_SubFormComSetting = null;
                }
            }
        }


        
        /// <summary>
        /// 接続結果の報告
        /// </summary>
        public void ReportResultConnectDevice(bool result)
        {
            // Dereferences the field without a check, so it may only be called while
            // ShowConnection's dialog is open. Once that dialog closes, the field is null.
            this.m_SubFormComSetting.ReportResultConnectDevice(result);
        }
        #endregion



        #region 時刻設定

        /// <summary>
        /// 「時刻設定」結果の報告
        /// </summary>
        public void ReportResultSetClockTime(bool result)
        {
            // Same rule as the connection result: valid only while ShowClockSetting's dialog is
            // open.
            this.m_SubFormClockSetting.ReportResultSetClockTime(result);
        }


        /// <summary>
        /// 時刻設定画面の表示
        /// </summary>
        /// <param name="devicetime">画面に表示するための時刻</param>
        public void ShowClockSetting(DateTime? devicetime)
        {
            try
            {
                // devicetime may be null and is passed to the dialog as is. The set request comes
                // back through subForm_SetClockTime.
                this.m_SubFormClockSetting = new App.FormApp.Sub.SubFormClockSetting(devicetime);
                this.m_SubFormClockSetting.EventSetClockTime += new App.FormApp.Sub.SubFormClockSetting.DelgSetClockTime(this.subForm_SetClockTime);
                this.m_SubFormClockSetting.ShowDialog(this);
            }
            finally
            {
                if (this.m_SubFormClockSetting != null)
                {
                    this.m_SubFormClockSetting.Dispose();
                    this.m_SubFormClockSetting = null;
                }
            }
        }

        #endregion




        #region パスワード

        /// <summary>
        /// パスワード入力画面の表示
        /// （選択した分のみ表示するに変更したからメンテナンスで利用するだけだ）
        /// </summary>
        /// <returns>入力されたパスワードの種類</returns>
        public PasswordType ShowPassword()
        {
            // Stays Non unless the dialog reports another type.
            PasswordType type = PasswordType.Non;
            
            try
            {
                m_SubFormPassword = new App.FormApp.Sub.SubFormPassword();
                m_SubFormPassword.ShowDialog(this);

            }
            finally
            {
                // The selected type is read before Dispose so the choice survives the dialog being
                // released. It is the value ShowMaintenance takes as its display mode.
                type = this.m_SubFormPassword.SelectedType;
                if (m_SubFormPassword != null)
                {
                    m_SubFormPassword.Dispose();
                    m_SubFormPassword = null;
                }
            }
            
            return type;
        }


        #endregion




        #region メンテナンス

        /// <summary>
        /// メンテナンス画面の表示
        /// </summary>
        /// <param name="type">表示モードの種類</param>
        public void ShowMaintenance(PasswordType type)
        {
            try
            {
                // The password type and the controller's EEPROMArea configure the dialog. Each of
                // its twelve request events is wired to a subForm_* method that forwards to the
                // current state.
                this.m_SubFormMaintenance = new App.FormApp.Sub.SubFormMaintenance(type, this.m_Controller.EEPROMArea);
                this.m_SubFormMaintenance.EventGetVersionInfo += new App.FormApp.Sub.SubFormMaintenance.DelgGetVersionInfo(this.subForm_GetVersionInfo);
                this.m_SubFormMaintenance.EventGetErrorInfo += new App.FormApp.Sub.SubFormMaintenance.DelgGetErrorInfo(this.subForm_GetErrorInfoList);
                this.m_SubFormMaintenance.EventGetAdjustmentParam += new App.FormApp.Sub.SubFormMaintenance.DelgGetAdjustmentParam(this.subForm_GetAdjustmentParam);
                this.m_SubFormMaintenance.EventSetAdjustmentParam += new App.FormApp.Sub.SubFormMaintenance.DelgSetAdjustmentParam(this.subForm_SetAdjustmentParam);
                this.m_SubFormMaintenance.EventDataClear += new App.FormApp.Sub.SubFormMaintenance.DelgDataClear(this.subForm_ClearData);
                this.m_SubFormMaintenance.EventGetFactoryManagedInfo += new App.FormApp.Sub.SubFormMaintenance.DelgGetFactoryManagedInfo(this.subForm_GetFactoryManagedInfo);
                this.m_SubFormMaintenance.EventSetFactoryManagedInfo += new App.FormApp.Sub.SubFormMaintenance.DelgSetFactoryManagedInfo(this.subForm_SetFactoryManagedInfo);
                this.m_SubFormMaintenance.EventGetAccumulatedMeasurementNums += new App.FormApp.Sub.SubFormMaintenance.DelgGetAccumlatedValue(this.subForm_GetAccumlatedMeasurementNum);
                this.m_SubFormMaintenance.EventClearAccumulatedMeasurementNums += new App.FormApp.Sub.SubFormMaintenance.DelgClearAccumlatedValue(this.subForm_ClearAccumlatedMeasurementNum);
                this.m_SubFormMaintenance.EventSetFactoryShipment += new App.FormApp.Sub.SubFormMaintenance.DelgSetFactoryShipment(this.subForm_SetFactoryShipment);
                this.m_SubFormMaintenance.EventReadEEPROM += new App.FormApp.Sub.SubFormMaintenance.DelgReadEEPROM(this.subForm_ReadEEPROM);
                this.m_SubFormMaintenance.EventWriteEEPROM += new App.FormApp.Sub.SubFormMaintenance.DelgWriteEEPROM(this.subForm_WriteEEPROM);

                // While this modal call runs, results for those requests come back through the
                // ReportResultMant*, ReportResultSetFactoryShipment and ReportResult*EEPROM
                // methods, which all require the field to be set.
                m_SubFormMaintenance.ShowDialog(this);
            }
            finally
            {
                // Disposed and cleared even on an exception, so a later report call finds null,
                // not a disposed dialog.
                if (m_SubFormMaintenance != null)
                {
                    m_SubFormMaintenance.Dispose();
                    m_SubFormMaintenance = null;
                }
            }
        }


        #region システムからの結果の報告

        /// <summary>
        /// メンテナンス：バージョン情報取得の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="devInfo">取得したバージョン情報</param>
        public void ReportResultMantGetVersionInfo(bool result, Data.DeviceInfo devInfo)
        {
            // Like every report method in this region, it forwards straight to
            // m_SubFormMaintenance, so it is valid only while ShowMaintenance's dialog is open.
            this.m_SubFormMaintenance.ReportResultGetVersionInfo(result, devInfo);
        }


        /// <summary>
        /// メンテナンス：エラー情報の取得の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="errorInfoList">エラー情報リスト(成功時のみ、範囲内でnullは未取得で表示し他はエラーなし)</param>
        public void ReportResultMantGetErrorInfoList(bool result, List<App.DataManager.AppErrorInfo> errorInfoList)
        {
            // Takes the app-level AppErrorInfo list, not the Data.ErrorInfo list that
            // midDelg_GetErrorInfoList receives, so the conversion has already happened before
            // this call.
            this.m_SubFormMaintenance.ReportResultGetErrorInfoList(result, errorInfoList);
        }


        /// <summary>
        /// メンテナンス：調整用パラメータを取得の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="adParam">取得した調整用パラメータ</param>
        public void ReportResultMantGetAdjustmentParam(bool result, Data.AdjustmentParam adParam)
        {
            // The parameters are passed on unchanged together with the result flag, which tells
            // the dialog whether adParam holds device data.
            this.m_SubFormMaintenance.ReportResultGetAdjustmentParam(result, adParam);
        }


        /// <summary>
        /// メンテナンス：調整用パラメーターを設定の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultMantSetAdjustmentParam(bool result)
        {
            // Carries only the success flag, since a set operation returns no data.
            this.m_SubFormMaintenance.ReportResultSetAdjustmentParam(result);
        }


        /// <summary>
        /// メンテナンス：データ消去の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultMantClearData(bool result)
        {
            // Reports the outcome of the area clear requested through subForm_ClearData.
            this.m_SubFormMaintenance.ReportResultClearData(result);
        }


        /// <summary>
        /// メンテナンス：製造管理情報取得の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="factInfo">取得した製造管理情報（失敗は未確定）</param>
        public void ReportResultMantGetFactoryManagedInfo(bool result, Data.FactoryManagedInfo factInfo)
        {
            // factInfo is undefined on failure, so the dialog has to check result before reading
            // it.
            this.m_SubFormMaintenance.ReportResultGetFactoryManagedInfo(result, factInfo);
        }


        /// <summary>
        /// メンテナンス：製造管理情報設定の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultMantSetFactoryManagedInfo(bool result)
        {
            // Carries only the success flag of the write.
            this.m_SubFormMaintenance.ReportResultSetFactoryManagedInfo(result);
        }

   
        /// <summary>
        /// メンテナンス：累積測定回数取得の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="devInfo">累積測定回数</param>
        public void ReportResultMantGetAccumulatedMeasurementNums(bool result, Data.DeviceInfo devInfo)
        {
            // Reuses Data.DeviceInfo to carry the accumulated count, the same type the
            // version-info report uses.
            this.m_SubFormMaintenance.ReportResultMantGetAccumulatedMeasurementNums(result, devInfo);
        }

        /// <summary>
        /// メンテナンス：累積測定回数クリアの結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultMantClearAccumulatedMeasurementNums(bool result)
        {
            // Forwards to the dialog's ReportResultClearGetAccumulatedMeasurementNums.
            this.m_SubFormMaintenance.ReportResultClearGetAccumulatedMeasurementNums(result);
        }


        /// <summary>
        /// メンテナンス：出荷状態の設定の結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultSetFactoryShipment(bool result)
        {
            // Reports the outcome of the request from subForm_SetFactoryShipment.
            this.m_SubFormMaintenance.ReportResultSetFactoryShipment(result);
        }

        /// <summary>
        /// メンテナンス：EEPROM読み込みの結果報告
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="binaries">読み込んだEEPROMの内容</param>
        public void ReportResultReadEEPROM(bool result, List<byte> binaries)
        {
            // binaries is the raw EEPROM content for the area requested through
            // subForm_ReadEEPROM, passed through untouched.
            this.m_SubFormMaintenance.ReportResultReadEEPROM(result, binaries);
        }

        /// <summary>
        /// メンテナンス：EEPROM書き込みの結果報告
        /// </summary>
        /// <param name="result">成否</param>
        public void ReportResultWriteEEPROM(bool result)
        {
            // Reports only whether the write from subForm_WriteEEPROM succeeded.
            this.m_SubFormMaintenance.ReportResultWriteEEPROM(result);
        }

        #endregion

        #endregion




        #region バージョン情報

        /// <summary>
        /// バージョン情報画面の表示
        /// </summary>
        public void ShowVersionInfo()
        {
            // The version dialog raises no requests, so nothing is wired. It is disposed and
            // cleared like the other sub-forms.
            try
            {
                m_SubFormVersionInfo = new App.FormApp.Sub.SubFormVersionInfo();
                m_SubFormVersionInfo.ShowDialog(this);

            }
            finally
            {
                if (m_SubFormVersionInfo != null)
                {
                    m_SubFormVersionInfo.Dispose();
                    m_SubFormVersionInfo = null;
                }
            }
        }

        #endregion




        #region MultilingualMessageBox

        /// <summary>
        /// MultilinguaMessgBoxがActiveかどうか
        /// </summary>
        public bool IsActiveMessageBox
        {
            // True only during a ShowMessageBox call. Message boxes shown directly through
            // MultilingualMessageBox, as in ConfirmSavedFile, do not set it.
            get { return m_IsActiveMessageBox; }
        }

        /// <summary>
        /// MessageBoxを表示する
        /// </summary>
        /// <param name="id">MessageBoxのID</param>
        public DialogResult ShowMessageBox(MultilingualMessageBoxResource.ID id)
        {
            // Shorthand for a message with no substitution arguments.
            return ShowMessageBox(id, null);
        }


        /// <summary>
        /// MessageBoxを表示する
        /// </summary>
        /// <param name="id">MessageBoxのID</param>
        /// <param name="args">MessageBoxで表示するための引数</param>
        public DialogResult ShowMessageBox(MultilingualMessageBoxResource.ID id, string[] args)
        {
            DialogResult  ret;

            // Set before the blocking call, so code that runs while the modal box pumps messages,
            // such as posted device callbacks, can see that a box is up.
            m_IsActiveMessageBox = true;
            ret = MultilingualMessageBox.Show(this, id, args);
            // Repaints the form as soon as the box closes, so the area it covered is redrawn
            // before the caller continues.
            this.Refresh();

            m_IsActiveMessageBox = false;
            // The user's answer from the box is returned unchanged.
            return ret;
        }

        #endregion


        /// <summary>
        /// 表示中のサブ画面が存在するかどうか
        /// </summary>
        public bool CheckDisplayedSubFormExist()
        {
            return true;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            // Only builds the controls. The controller is created in FormMain_Load, so no handler
            // that uses m_Controller may run before Load.
            InitializeComponent();
        }


        #region FormMainのイベント

        /// <summary>
        /// Form_Load
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // コントローラ
            this.m_Controller = new FormMainController(this, FormMainController.IDs.Idle);

            // 多言語対応の設定
            MultilingualSettings.DoBind(this); // バインド

            // StateHolder に通知
            this.m_Controller.NowState.OnForm_Load(sender, e);
        }


        /// <summary>
        /// Form_Closing
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.FormMain_FormClosing(sender, e);
        }


        /// <summary>
        /// Form_Closed
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposed only after the form has closed, after the current state has handled
            // FormClosing, so the controller stays usable through the closing decision.
            this.m_Controller.Dispose();
        }



        /// <summary>
        /// FormのWndProc
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The Win32 system-command message, sent for title-bar and system-menu commands such
            // as minimize and maximize.
            const int WM_SYSCOMMAND = 0x0112;


            if (m.Msg == WM_SYSCOMMAND)
            {
                // Windows uses the low four bits of wParam internally, so they are masked off
                // before comparing. For example, 0xF032 masks to 0xF030.
                switch (((int)m.WParam) & 0xfff0)
                {
                    // The position is saved before the minimize or maximize takes effect, because
                    // this runs before base.WndProc carries out the command.
                    case (int)NativeMethods.WM_SYSCOMMAND_CMD.SC_MINIMIZE:   // 最小化 
                    case (int)NativeMethods.WM_SYSCOMMAND_CMD.SC_MAXIMIZE:   // 最大化
                        
                        {
                            //現在の位置を次の最大化/最小化の適正な位置の初期値として記憶
                            this.m_Controller.ParamHelper.SaveFormPosition_BeforeMinimizedMaximized();
                        }
                        break;
                }
            }

            // Every message, including the ones handled above, still reaches the base so the
            // command is carried out.
            base.WndProc(ref m);
        }

        #endregion




        #region メニュー

        /// <summary>
        /// メニュー/接続/接続
        /// </summary>
        private void Menu_Connection_Connection_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.Menu_Connection_Connection_Click(sender, e);
        }


        /// <summary>
        /// メニュー/設定/時刻設定
        /// </summary>
        private void Menu_Setting_Clock_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.Menu_Setting_Clock_Click(sender, e);
        }


        /// <summary>
        /// メニュー/設定/メンテナンス
        /// </summary>
        private void Menu_Setting_Maintenance_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.Menu_Setting_Maintenance_Click(sender, e);
        }


        /// <summary>
        /// メニュー/ヘルプ/バージョン情報
        /// </summary>
        private void Menu_Help_Version_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.Menu_Help_Version_Click(sender, e);
        }

        #endregion




        #region コンテキストメニュー

        /// <summary>
        /// contextMenuStrip_Selection/全て選択
        /// </summary>
        private void toolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.toolStripMenuItem_SelectAll_Click(sender, e);
        }


        /// <summary>
        /// contextMenuStrip_Selection/チェックする
        /// </summary>
        private void toolStripMenuItem_Check_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.toolStripMenuItem_Check_Click(sender, e);
        }


        /// <summary>
        /// contextMenuStrip_Selection/解除する
        /// </summary>
        private void toolStripMenuItem_Cancel_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.toolStripMenuItem_Cancel_Click(sender, e);
        }

        #endregion




        #region 測定データ取得　■ボタン

        /// <summary>
        /// 「測定データ取得」ボタンを押した
        /// </summary>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.buttonGetData_Click(sender, e);
        }


        /// <summary>
        /// 「測定データ中止」ボタンを押した
        /// </summary>
        private void buttonCancelGetData_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.buttonCancelGetData_Click(sender, e);
        }


        /// <summary>
        /// 「保存」ボタン押した
        /// </summary>
        private void button_DataSave_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.button_DataSave_Click(sender, e);
        }


        /// <summary>
        /// 「保存先確認」ボタン押した
        /// </summary>
        private void buttonConfirmSavedData_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.buttonConfirmSavedData_Click(sender, e);
        }


        #endregion




        #region データ削除　■ボタン

        /// <summary>
        /// 「全データ削除」ボタンを押した
        /// </summary>
        private void button_DeleteAllDeviceData_Click(object sender, EventArgs e)
        {
            // StateHolder に通知
            this.m_Controller.NowState.button_DeleteAllDeviceData_Click(sender, e);
        }
 

        #endregion




        #region サブ画面のイベントハンドラ

        /// <summary>
        /// 接続画面：接続デバイスの依頼
        /// </summary>
        /// <param name="deviceName">接続したいデバイス名</param>
        private void subForm_ConnectDevice(string deviceName)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_ConnectDevice(deviceName);
        }

        /// <summary>
        /// 時刻設定画面：時刻設定の依頼
        /// </summary>
        /// <param name="time">設定する時刻</param>
        private void subForm_SetClockTime(DateTime time)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_SetClockTime(time);
        }


        /// <summary>
        /// メンテナンス画面：バージョン情報取得の依頼
        /// </summary>
        private void subForm_GetVersionInfo()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_GetVersionInfo();
        }


        /// <summary>
        /// メンテナンス画面：エラー情報取得の依頼
        /// </summary>
        private void subForm_GetErrorInfoList()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_GetErrorInfoList();
        }


        /// <summary>
        /// メンテナンス画面：調整用パラメーター取得の依頼
        /// </summary>
        private void subForm_GetAdjustmentParam()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_GetAdjustmentParam();
        }


        /// <summary>
        /// メンテナンス画面：調整用パラメーター設定の依頼
        /// </summary>
        /// <param name="adParam">設定する調整用パラメーター</param>
        private void subForm_SetAdjustmentParam(Data.AdjustmentParam adParam)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_SetAdjustmentParam(adParam);
        }


        /// <summary>
        /// メンテナンス画面：データ消去の依頼
        /// </summary>
        /// <param name="typ">消去を行う領域の種類</param>
        private void subForm_ClearData(Data.DataAreaType typ)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_ClearData(typ);
        }


        /// <summary>
        /// メンテナンス画面：製造管理情報取得の依頼
        /// </summary>
        private void subForm_GetFactoryManagedInfo()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_GetFactoryManagedInfo();
        }


        /// <summary>
        /// メンテナンス画面：製造管理情報設定の依頼
        /// </summary>
        private void subForm_SetFactoryManagedInfo(Data.FactoryManagedInfo factInfo)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_SetFactoryManagedInfo(factInfo);
        }


        /// <summary>
        /// メンテナンス画面：累積測定回数取得の依頼
        /// </summary>
        private void subForm_GetAccumlatedMeasurementNum()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_GetAccumlatedMeasurementNum();
        }


        /// <summary>
        /// メンテナンス画面：累積測定回数のクリア依頼
        /// </summary>
        private void subForm_ClearAccumlatedMeasurementNum()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_ClearAccumlatedMeasurementNum();
        }


        /// <summary>
        /// メンテナンス画面：出荷状態の設定の依頼
        /// </summary>
        private void subForm_SetFactoryShipment()
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_SetFactoryShipment();
        }

        /// <summary>
        /// メンテナンス画面：EEPROM読み込みの依頼
        /// </summary>
        private void subForm_ReadEEPROM(Data.AreaInfo area)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_ReadEEPROM(area);
        }

        /// <summary>
        /// メンテナンス画面：EEPROM書き込みの依頼
        /// </summary>
        private void subForm_WriteEEPROM(Data.AreaInfo area, List<byte> binaries)
        {
            // StateHolder に通知
            this.m_Controller.NowState.subForm_WriteEEPROM(area, binaries);
        }


        #endregion




        #region デバイスからの結果伝達

        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_ConnectDevice(bool result)
        {
            // Device callbacks may run on a non-UI thread. In that case the same method is posted
            // to the UI thread with BeginInvoke, and this call returns at once without waiting.
            // When the post runs, InvokeRequired is false and the result goes to the state that is
            // current at that moment, which may differ from the state when the device answered.
            if (this.InvokeRequired)
            {
                // The delegate type must match this method's signature, a single bool, so
                // DelgResult serves every result-only callback in this region.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_ConnectDevice), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_ConnectDevice(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="deviceInfo">デバイス情報(失敗時は、DeviceIDのみ)</param>
        public void midDelg_GetDeviceInfo(bool result, Data.DeviceInfo deviceInfo)
        {
            if (this.InvokeRequired)
            {
                // Same marshalling pattern. On failure deviceInfo may carry only DeviceID, and it
                // is passed to the state unchanged.
                BeginInvoke(new DeviceIF.DelgDeviceInfo(midDelg_GetDeviceInfo), result, deviceInfo);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetDeviceInfo(result, deviceInfo);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="dateIndexes">日時のリスト(null可、成功時nullの場合は、１件もデータがないの意味)</param>
        public void midDelg_GetDateIndexList(bool result, List<Data.DateIndex> dateIndexes)
        {
            if (this.InvokeRequired)
            {
                // A null list with success means the device has no entries, so the state has to
                // tell that case from a failure by result.
                BeginInvoke(new DeviceIF.DelgDateIndexes(midDelg_GetDateIndexList), result, dateIndexes);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetDateIndexList(result, dateIndexes);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="mData">測定データ(失敗時はnull)</param>
        public void midDelg_GetMeasuredData(bool result, Data.MeasuredData mData)
        {
            if (this.InvokeRequired)
            {
                // mData is null on failure and is forwarded as is.
                BeginInvoke(new DeviceIF.DelgMeasuredData(midDelg_GetMeasuredData), result, mData);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetMeasuredData(result, mData);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_DeleteAll(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback, marshalled the same way with DelgResult.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_DeleteAll), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_DeleteAll(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="time">デバイスの時刻</param>
        public void midDelg_GetClockTime(bool result, Nullable<DateTime> time)
        {
            if (this.InvokeRequired)
            {
                // The nullable time travels in the BeginInvoke argument array and arrives as
                // DateTime? again on the UI thread, null included.
                BeginInvoke(new DeviceIF.DelgGetClockTime(midDelg_GetClockTime), result, time);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetClockTime(result, time);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_SetClockTime(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for the clock write.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_SetClockTime), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_SetClockTime(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="deviceInfo">デバイスのバージョン情報</param>
        public void midDelg_GetVersionInfo(bool result, Data.DeviceInfo deviceInfo)
        {
            if (this.InvokeRequired)
            {
                // Reuses DelgDeviceInfo, because the version result has the same shape as the
                // device information result.
                BeginInvoke(new DeviceIF.DelgDeviceInfo(midDelg_GetVersionInfo), result, deviceInfo);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetVersionInfo(result, deviceInfo);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="errorInfoList">エラー情報リスト</param>
        public void midDelg_GetErrorInfoList(bool result, List<Data.ErrorInfo> errorInfoList)
        {
            if (this.InvokeRequired)
            {
                // Carries the device-layer Data.ErrorInfo list. ReportResultMantGetErrorInfoList
                // later receives the app-level AppErrorInfo list instead.
                BeginInvoke(new DeviceIF.DelgErrorInfo(midDelg_GetErrorInfoList), result, errorInfoList);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetErrorInfoList(result, errorInfoList);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="adParam">調整用パラメータ</param>
        public void midDelg_GetAdjustmentParam(bool result, Data.AdjustmentParam adParam)
        {
            if (this.InvokeRequired)
            {
                // Uses DelgGetAdjustmentParam, matching the bool and AdjustmentParam pair.
                BeginInvoke(new DeviceIF.DelgGetAdjustmentParam(midDelg_GetAdjustmentParam), result, adParam);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetAdjustmentParam(result, adParam);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_SetAdjustmentParam(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for the parameter write.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_SetAdjustmentParam), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_SetAdjustmentParam(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_ClearData(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for the area clear.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_ClearData), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_ClearData(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="factInfo">製造管理情報</param>
        public void midDelg_GetFactoryManagedInfo(bool result, Data.FactoryManagedInfo factInfo)
        {
            if (this.InvokeRequired)
            {
                // Uses DelgGetFactoryInfo, matching the bool and FactoryManagedInfo pair.
                BeginInvoke(new DeviceIF.DelgGetFactoryInfo(midDelg_GetFactoryManagedInfo), result, factInfo);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetFactoryManagedInfo(result, factInfo);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_SetFactoryManagedInfo(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for the factory information write.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_SetFactoryManagedInfo), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_SetFactoryManagedInfo(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        /// <param name="devInfo">累積測定回数</param>
        public void midDelg_GetAccumlatedMeasurementNum(bool result, Data.DeviceInfo devInfo)
        {
            if (this.InvokeRequired)
            {
                // Reuses DelgDeviceInfo, because the accumulated count arrives inside a
                // Data.DeviceInfo.
                BeginInvoke(new DeviceIF.DelgDeviceInfo(midDelg_GetAccumlatedMeasurementNum), result, devInfo);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_GetAccumlatedMeasurementNum(result, devInfo);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_ClearAccumlatedMeasurementNum(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for clearing the accumulated count.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_ClearAccumlatedMeasurementNum), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_ClearAccumlatedMeasurementNum(result);
            }
        }


        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_SetFactoryShipment(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for setting the shipment state.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_SetFactoryShipment), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_SetFactoryShipment(result);
            }
        }

        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_ReadEEPROM(bool result, List<byte> binaries)
        {
            if (this.InvokeRequired)
            {
                // Uses DelgReadEEPROM, so the byte list is passed to the UI thread unchanged.
                BeginInvoke(new DeviceIF.DelgReadEEPROM(midDelg_ReadEEPROM), result, binaries);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_ReadEEPROM(result, binaries);
            }
        }

        /// <summary>
        /// DeviceIFの関数代理人
        /// </summary>
        /// <param name="result">成否</param>
        public void midDelg_WriteEEPROM(bool result)
        {
            if (this.InvokeRequired)
            {
                // Result-only callback for the EEPROM write.
                BeginInvoke(new DeviceIF.DelgResult(midDelg_WriteEEPROM), result);
            }
            else
            {
                // StateHolder に通知
                this.m_Controller.NowState.midDelg_WriteEEPROM(result);
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
        }

    }
}
