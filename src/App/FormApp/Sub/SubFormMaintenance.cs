/*
 * A maintenance dialog for a connected device, with tabs for version, error log, EEPROM read and
 * write, adjustment values, factory settings, data clearing and the accumulated measurement count.
 * The form does no device I/O itself. Each button checks its input, marks the form as
 * communicating and raises a public event. The owner does the work and reports back through the
 * matching public ReportResult method. That report sets the progress, updates the controls, shows
 * a message and ends the communicating state, and on failure also closes the form. The password
 * type and the EEPROM area map come in through the constructor; the type decides which tabs are
 * shown.
 */
using App.MultilingualString;
using BacteriaCounter.App.MultilingualString.Resources;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.DataManager;
using Data;
using App.Helpers;
using App.FormApp.UsrCtrl;

namespace App.FormApp.Sub
{
    public partial class SubFormMaintenance : App.FormApp.Base.FormEx
    {
        /// <summary>
        /// Written only by changeComState and read through isNowCom. While it is true the tab
        /// control is disabled, so no second request can start, and FormClosing refuses to close
        /// the form.
        /// </summary>
        bool m_NowCom;                // 通信中か
        /// <summary>
        /// Holds the address and size of each named EEPROM region. The radio handlers read it to
        /// fill the address and size boxes. getReadEEPROMArea and getWriteEEPROMArea hand the same
        /// objects to the read and write events.
        /// </summary>
        EepromArea m_EEPROMArea; // EEPROM記憶領域
        /// <summary>
        /// Starts as Non and is always overwritten by the constructor. It is read only in the Load
        /// handler, for the title suffix and for tab removal.
        /// </summary>
        PasswordType m_PassTyp = PasswordType.Non;

        // デリゲートの定義
        #region デリゲート
        public delegate void DelgGetVersionInfo();                                        // バージョン情報取得
        public delegate void DelgGetErrorInfo();                                          // エラー情報取得
        public delegate void DelgGetAdjustmentParam();                                    // 調整値取得
        /// <summary>
        /// Request delegates that need data carry it as a parameter. None of the request delegates
        /// returns a value: every result comes back later through a ReportResult method called by
        /// whoever handles the event.
        /// </summary>
        public delegate void DelgSetAdjustmentParam(AdjustmentParam adParam);             // 調整値更新
        public delegate void DelgReadEEPROM(AreaInfo area);                               // EEPROM読込み
        public delegate void DelgWriteEEPROM(AreaInfo area, List<Byte> binaries);         // EEPROM書込み
        public delegate void DelgDataClear(DataAreaType type);                            // データクリア
        public delegate void DelgGetFactoryManagedInfo();                                 // 工場管理情報取得
        public delegate void DelgSetFactoryManagedInfo(FactoryManagedInfo factInfo);      // 工場管理設定情報書込み
        public delegate void DelgSetFactoryShipment();                                    // 工場出荷設定
        public delegate void DelgGetAccumlatedValue();                                    // 累積測定回数取得
        public delegate void DelgClearAccumlatedValue();                                  // 累積測定回数クリア
        #endregion

        // イベント
        #region イベント
        /// <summary>累積測定回数取得</summary>
        public event DelgGetAccumlatedValue  EventGetAccumulatedMeasurementNums;
        /// <summary>累積測定回数クリア</summary>
        public event DelgClearAccumlatedValue EventClearAccumulatedMeasurementNums;
        /// <summary>調整値取得</summary>                         
        public event DelgGetAdjustmentParam EventGetAdjustmentParam;
        /// <summary>調整値更新</summary>                         
        public event DelgSetAdjustmentParam EventSetAdjustmentParam;
        /// <summary>EEPROM読込み</summary>                       
        public event DelgReadEEPROM         EventReadEEPROM;
        /// <summary>EEPROM書込み</summary>                       
        public event DelgWriteEEPROM        EventWriteEEPROM;
        /// <summary>データクリア</summary>                       
        public event DelgDataClear          EventDataClear;
        /// <summary>バージョン情報取得</summary>                 
        public event DelgGetVersionInfo     EventGetVersionInfo;
        /// <summary>エラー情報取得</summary>                     
        public event DelgGetErrorInfo       EventGetErrorInfo;
        /// <summary>工場管理情報取得</summary>                   
        public event DelgGetFactoryManagedInfo  EventGetFactoryManagedInfo;
        /// <summary>工場管理情報更新</summary>                   
        public event DelgSetFactoryManagedInfo  EventSetFactoryManagedInfo;
        /// <summary>工場出荷設定情報更新</summary>               
        public event DelgSetFactoryShipment     EventSetFactoryShipment;
        #endregion

        /// <summary>コンストラクタ</summary>
        public SubFormMaintenance(PasswordType type, EepromArea eeprom)
        {
            // Must run first, because every later step and every handler works with the controls
            // created here.
            InitializeComponent();

            // Called only after the controls exist, so the binding has a full control tree to work
            // on.
            MultilingualSettings.DoBind(this);
            
            // Only stored here; its effect on the title and on the tabs is applied in
            // SubFormMaintenance_Load.
            m_PassTyp = type;

            // Kept by reference and used whenever an area radio button is checked and whenever a
            // read or write is requested.
            m_EEPROMArea = eeprom;
        }

        #region 累積測定回数
        /// <summary>累積測定回数報告</summary>
        public void ReportResultMantGetAccumulatedMeasurementNums(bool result,DeviceInfo devInfo)
        {
            // Every ReportResult method here follows the same path as this one. On success the
            // progress goes to 100 and the controls are filled. On failure the connection error is
            // shown and the dialog closes. changeComState(false) must come before Close, because
            // FormClosing cancels the close while m_NowCom is still true.
            if (result)
            {
                // Completes the progress that the button handler left at 50; the value must stay
                // within the progress bar's default range of 0 to 100.
                changeProgress(100);
                //累積測定回数
                if (devInfo.AccumlatedInspectionNums.HasValue)
                {
                    // Uses the nullable value's text, so a count of 1234 is shown as "1234".
                    textBox_AccumlatedMeasuredNums.Text = devInfo.AccumlatedInspectionNums.ToString();
                }else{
                    // An absent count empties the box instead of leaving a value from an earlier
                    // read on screen.
                    textBox_AccumlatedMeasuredNums.Text = "";
                }
                
                //完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                //通信終了
                changeComState(false);
            }
            else
            {
                //接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>クリア累積測定回数報告</summary>
        public void ReportResultClearGetAccumulatedMeasurementNums(bool result)
        {
            // Only progress and messages change here, because clearing gives back no value to
            // show. The box keeps its last value until the count is fetched again.
            if (result)
            {
                changeProgress(100);
                //完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                //通信終了
                changeComState(false);
            }
            else
            {
                //接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>累積回数取得ボタンイベント処理</summary>
        private void button_GetAccumulatedInspectionNums_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventGetAccumulatedMeasurementNums != null)
            {
                // 累積回数取得開始
                changeComState(true);                                    // 通信状態開始
                // 50 is a fixed marker meaning a request is in progress, not a measured fraction;
                // the report method sets 100 when the result arrives.
                changeProgress(50);                                      // プログレスバー表示(進捗50％)
                // Raised on the UI thread. The handler must later call
                // ReportResultMantGetAccumulatedMeasurementNums, or the form stays disabled and
                // cannot be closed.
                EventGetAccumulatedMeasurementNums();                    // 累積回数取得
            }            
        }
        /// <summary> クリア累積回数イベント処理</summary>
        private void button_ClearAccumulatedInspectionNums_Click(object sender, EventArgs e)
        {
            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmClearAccumulatedInspectionDataNum))
            {
                // Any answer other than Yes, including closing the box, cancels the operation
                // before anything is sent.
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventClearAccumulatedMeasurementNums != null)
            {
                // 累積回数クリア開始
                changeComState(true);                                       // 通信状態開始
                // Set before the event is raised, so the status bar is correct even if the handler
                // reports back at once.
                changeProgress(50);                                         // プログレスバー表示(進捗50％)
                // The matching report is ReportResultClearGetAccumulatedMeasurementNums; it must
                // be called on success and on failure so that the communicating state ends.
                EventClearAccumulatedMeasurementNums();                     // 累積回数クリア
            }
        }
        #endregion

        #region 調整値
        /// <summary>調整値取得報告</summary>
        public void ReportResultGetAdjustmentParam(bool result, AdjustmentParam adParam)
        {
            // On success the values are written into the adjusters before the panel is enabled, so
            // a value is never edited before it has been read from the device.
            if (result)
            {
                // Set before the controls are updated and the modal completion message is shown,
                // so the bar reads 100% while the message is open.
                changeProgress(100);

                // 調整値画面へ出力
                setAdjustmentParamToUI(adParam);

                //調整値更新ボタン、調整値を使用可能状態にする。
                panel_AutoScrollPanel.Enabled = true;                                //調整値
                // The panel and this button start disabled in the designer and are enabled only
                // here. An update is therefore possible only after one successful read; no shown
                // code disables them again.
                button_UpdateAdjustmentValue.Enabled = true;                         //調整値更新ボタン

                //メッセージ表示【完了】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);

                //通信不可の状態にする。
                changeComState(false);
            }
            else
            {
                //メッセージ表示【接続不良】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信不可の状態にする。
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>調整値更新報告</summary>
        public void ReportResultSetAdjustmentParam(bool result)
        {
            // Only the outcome is reported; the adjusters keep the values the user sent, so the
            // screen already shows what was written.
            if (result)
            {
                changeProgress(100);
                //メッセージ表示【完了】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                //通信不可の状態にする。
                changeComState(false);
            }
            else
            {
                //メッセージ表示【接続不良】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信不可の状態にする。
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>調整値取得ボタンイベント処理</summary>
        private void button_GetAdjustmentValue_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventGetAdjustmentParam != null)
            {
                // 調整値取得を開始する
                changeComState(true);                                    // 通信状態開始
                // The tab control is disabled by changeComState, which stops another request until
                // the report comes back.
                changeProgress(50);                                      // プログレスバー表示(進捗50％)
                // The handler must answer through ReportResultGetAdjustmentParam with the values
                // read, or with false.
                EventGetAdjustmentParam();                               // 調整値取得(調整値ボタン押下)
            }
        }
        /// <summary>調整値更新ボタンイベント処理</summary>
        private void button_UpdateAdjustmentValue_Click(object sender, EventArgs e)
        {
            // パラメータに不正項目があるか判定する
            if (hasInvalidAdjustmentParam())
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                // Stops before the confirmation, so an invalid value never reaches the device.
                return;
            }

            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmUpdateAdjustmentValue))
            {
                // The confirmation comes after validation, so the user is asked only about values
                // that passed every adjuster's check.
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventSetAdjustmentParam != null)
            {
                // 通信開始
                changeComState(true);                                    // 通信状態開始
                changeProgress(50);                                      // プログレスバー表示(進捗50％)
                // The parameter object is built from the adjusters at this moment; edits made
                // later do not reach the request.
                EventSetAdjustmentParam(getAdjustmentParamFromUI());     // 調整値更新
            }
        }
        /// <summary>設定値画面を調整値画面にセットする</summary>
        private void setAdjustmentParamToUI(AdjustmentParam param)
        {
            // I,Q電圧変換係数
            valueAdjuster_IqDenatsuHenkanKeisuA3M.Value = param.IqDenatsuHenkanKeisuA3M;           //I,Q電圧変換係数a(3M)
            // Fills all 16 adjusters from the parameter object. The field-to-control pairs must
            // match getAdjustmentParamFromUI exactly, or a read followed by an update would move
            // values between fields.
            valueAdjuster_IqDenatsuHenkanKeisuB3M.Value = param.IqDenatsuHenkanKeisuB3M;           //I,Q電圧変換係数b(3M)
            valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Value = param.IqDenatsuHenkanKeisuADoudenritsu; //I,Q電圧変換係数a(導電率)
            valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Value = param.IqDenatsuHenkanKeisuBDoudenritsu; //I,Q電圧変換係数b(導電率)
            // 位相オフセット
            valueAdjuster_IsouOffsetA3M.Value = param.IsouOffsetA3M;                               //位相オフセットa(3M)[rad]
            valueAdjuster_IsouOffsetB3M.Value = param.IsouOffsetB3M;                               //位相オフセットb(3M)[rad]
            valueAdjuster_IsouOffsetADoudenritsu.Value = param.IsouOffsetADoudenritsu;             //位相オフセットa(導電率)[rad]
            valueAdjuster_IsouOffsetBDoudenritsu.Value = param.IsouOffsetBDoudenritsu;             //位相オフセットb(導電率)[rad]
            // その他
            valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Value = param.SokuteijiMoterKyoukyuuDenatsu; //測定時モータ供給電圧[V]
            valueAdjuster_FpgaDenatsuHenkankeisu.Value = param.FpgaDenatsuHenkankeisu;             //FPGA電圧変換係数
            // ブランク補正係数
            valueAdjuster_BlankHoseiKeisu1A3M.Value = param.BlankHoseiKeisu1A3M;                   //ブランク補正係数1a(3M)
            valueAdjuster_BlankHoseiKeisu1B3M.Value = param.BlankHoseiKeisu1B3M;                   //ブランク補正係数1b(3M)
            valueAdjuster_BlankHoseiKeisu1C3M.Value = param.BlankHoseiKeisu1C3M;                   //ブランク補正係数1c(3M)
            valueAdjuster_BlankHoseiKeisu1D3M.Value = param.BlankHoseiKeisu1D3M;                   //ブランク補正係数1d(3M)
            valueAdjuster_BlankHoseiKeisu1E3M.Value = param.BlankHoseiKeisu1E3M;                   //ブランク補正係数1e(3M)
            //3MHz_1振幅設定係数
            valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Value = param.SanMHz_1shinpukuSeeteiKeisu;                   //3MHz_1振幅設定係数
        }

        /// <summary>調整値画面から設定値取得</summary>
        private AdjustmentParam getAdjustmentParamFromUI()
        {
            // 調整パラメータを取得
            AdjustmentParam ret = new AdjustmentParam();                       // 調整値
            // I,Q電圧変換係数
            ret.IqDenatsuHenkanKeisuA3M = valueAdjuster_IqDenatsuHenkanKeisuA3M.Value; //I,Q電圧変換係数a(3M)
            // Mirror of setAdjustmentParamToUI. A new field added to the panel must be added in
            // both methods and in the panel itself, or hasInvalidAdjustmentParam will check a
            // value that is never sent.
            ret.IqDenatsuHenkanKeisuB3M = valueAdjuster_IqDenatsuHenkanKeisuB3M.Value; //I,Q電圧変換係数b(3M)
            ret.IqDenatsuHenkanKeisuADoudenritsu = valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu.Value; //I,Q電圧変換係数a(導電率)
            ret.IqDenatsuHenkanKeisuBDoudenritsu = valueAdjuster_IqDenatsuHenkanKeisuBDoudenritsu.Value; //I,Q電圧変換係数b(導電率)
            // 位相オフセット
            ret.IsouOffsetA3M = valueAdjuster_IsouOffsetA3M.Value;                     //位相オフセットa(3M)[rad]
            ret.IsouOffsetB3M = valueAdjuster_IsouOffsetB3M.Value;                     //位相オフセットb(3M)[rad]
            ret.IsouOffsetADoudenritsu = valueAdjuster_IsouOffsetADoudenritsu.Value;       //位相オフセットa(導電率)[rad]
            ret.IsouOffsetBDoudenritsu = valueAdjuster_IsouOffsetBDoudenritsu.Value;       //位相オフセットb(導電率)[rad]
            // その他                                                                     
            ret.SokuteijiMoterKyoukyuuDenatsu = valueAdjuster_SokuteijiMoterKyoukyuuDenatsu.Value; //測定時モータ供給電圧[V]
            ret.FpgaDenatsuHenkankeisu = valueAdjuster_FpgaDenatsuHenkankeisu.Value;       //FPGA電圧変換係数
            // ブランク補正係数                                                                     
            ret.BlankHoseiKeisu1A3M = valueAdjuster_BlankHoseiKeisu1A3M.Value;             //ブランク補正係数1a(3M)
            ret.BlankHoseiKeisu1B3M = valueAdjuster_BlankHoseiKeisu1B3M.Value;             //ブランク補正係数1b(3M)
            ret.BlankHoseiKeisu1C3M = valueAdjuster_BlankHoseiKeisu1C3M.Value;             //ブランク補正係数1c(3M)
            ret.BlankHoseiKeisu1D3M = valueAdjuster_BlankHoseiKeisu1D3M.Value;             //ブランク補正係数1d(3M)
            ret.BlankHoseiKeisu1E3M = valueAdjuster_BlankHoseiKeisu1E3M.Value;             //ブランク補正係数1e(3M)
            //3MHz_1振幅設定係数
            ret.SanMHz_1shinpukuSeeteiKeisu = valueAdjuster_SanMHz_1shinpukuSeeteiKeisu.Value; //3MHz_1振幅設定係数

            // A new object is built on every call, so nothing is shared with the object passed to
            // setAdjustmentParamToUI.
            return ret;
        }

        /// <summary>入力チェック</summary>
        private bool hasInvalidAdjustmentParam()
        {
            // 調整値画面の各パラメータのエラーメッセージを取得し、
            // エラーが少なくとも1つあればtrueを返し、
            // エラーがなければfalseを返す
            for (int i = 0; i < this.panel_AutoScrollPanel.Controls.Count; i++) 
            {
                // Casts every child of the panel, so the panel may hold only ValueAdjuster
                // controls; any other control added there would make the cast throw.
                ValueAdjuster ad = (ValueAdjuster)this.panel_AutoScrollPanel.Controls[i];
                // The first adjuster with any non-empty message ends the scan. Which adjuster
                // fails does not matter, because the caller shows one generic message.
                if (ad.ErrorMessage != "") 
                {
                    // Returns on the first error; an empty panel gives false.
                    return true;
                }
            }
            //入力エラーなし
            return false;
        }
        #endregion

        #region データクリア
        /// <summary>データクリア</summary>
        public void ReportResultClearData(bool result)
        {
            // Same reporting pattern as the other operations. The cleared area is not shown
            // anywhere on this tab, so only the messages change.
            if (result)
            {
                changeProgress(100);
                //完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                //通信終了
                changeComState(false);
            }
            else
            {
                //接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }

        ///<summary> データクリアボタン押下時</summary>
        private void button_ClearData_Click(object sender, EventArgs e)
        {
            // データクリア対象領域を得る
            DataAreaType? type = isDataClearAreaSelected();
            // Null means no area option is checked; the same invalid-parameter message is used as
            // for bad values.
            if (type == null)
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                // Returns before the confirmation, so the user is never asked to confirm an empty
                // selection.
                return;
            }

            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmClearData))
            {
                // The confirmation comes before the event check, so with no subscriber the user
                // can confirm and nothing is sent.
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventDataClear != null)
            {
                // 通信開始
                changeComState(true);
                // プログレスバー表示(進捗50％)
                changeProgress(50);
                // データクリア
                EventDataClear(type.Value);
            }
        }

        /// <summary>データクリア対象領域を取得(未選択ならnull)</summary>
        private DataAreaType? isDataClearAreaSelected()
        {
            // Only one of these radios can be checked, because they share a container, so the
            // order of the checks does not change the result.
            if (radioButton_ClearData_ErrorData.Checked)   { return DataAreaType.Error; }
            if (radioButton_ClearData_ServiceData.Checked) { return DataAreaType.Service; }
            if (radioButton_ClearData_Analysis.Checked)    { return DataAreaType.Analysis; }
            return null;
        }
        #endregion

        #region エラー情報
        /// <summary>
        /// エラー情報取得報告
        /// </summary>
        public void ReportResultGetErrorInfoList(bool result, List<AppErrorInfo> errorInfoList)
        {
            // The grid's data source was set to null by the button handler, so on failure or on an
            // empty list the grid stays empty.
            if (result)
            {
                changeProgress(100);
                // A list with no entries is reported as "no data in device" rather than as
                // completed, and the data source stays null. A null list would throw here when
                // Count is read.
                if (0 != errorInfoList.Count)
                {
                    // Binding the list fills the ten columns through their DataPropertyName
                    // values. The save button is enabled only in this branch; an empty result
                    // leaves it as it was.
                    bindingSource_ErrorInfo.DataSource = errorInfoList;
                    //ファイル保存ボタンを使用可能にする
                    button_SaveErrorInfo.Enabled = true;

                    //完了メッセージ
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                }
                else
                {
                    //機器内にデータがありません
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_NoDataInDevice);
                }

                // 通信終了
                changeComState(false);
            }
            else
            {
                //接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);

                // 通信終了
                changeComState(false);

                // 自画面を閉じる
                this.Close();
            }
        }

        /// <summary>
        /// エラー情報ボタン押下時
        /// </summary>
        private void button_GetErrorInfo_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventGetErrorInfo != null)
            {
                // 取得前初期化
                bindingSource_ErrorInfo.DataSource = null;
                // エラー情報取得を開始する
                changeComState(true);                                                            // 通信状態開始
                // The grid was cleared just before this call, so stale rows are not shown while
                // the new request runs.
                changeProgress(50);                                                              // プログレスバー表示(進捗50％)
                // The handler must answer with ReportResultGetErrorInfoList.
                EventGetErrorInfo();                                                             // エラー情報取得
            }
        }

        /// <summary>
        /// ファイル保存ボタン押下時
        /// </summary>
        private void button_SaveErrorInfo_Click(object sender, EventArgs e)
        {
            // CSV形式で保存
            saveCsvFile(MultilingualStrings.SubForm_Maintenance_GroupBox_ErrorInfo, dataGridView_ErrorInfo);
        }
        #endregion

        #region 工場管理情報
        /// <summary>工場管理情報取得報告</summary>
        public void ReportResultGetFactoryManagedInfo(bool result,FactoryManagedInfo factInfo)
        {
            // Fills the device ID box from the string in the result. long.Parse expects a decimal
            // integer within the long range, so "12345" becomes 12345. Other text throws, and the
            // message and the end of the communicating state below would then not run.
            if (result)
            {
                changeProgress(100);

                // 機器ID
                numericTextBox_DeviceID.Value = long.Parse(factInfo.DeviceID);

                // 完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                // 通信終了
                changeComState(false);
            }
            else
            {
                // 接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                // 通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>工場管理情報書込み報告</summary>
        public void ReportResultSetFactoryManagedInfo(bool result)
        {
            // Only the outcome is shown, because the value sent is already in the device ID box.
            if (result)
            {
                changeProgress(100);

                // 完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                // 通信終了
                changeComState(false);
            }
            else
            {
                // 接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                // 通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>工場出荷設定報告</summary>
        public void ReportResultSetFactoryShipment(bool result)
        {
            // Factory shipment sends no data and gets none back, so only progress and messages
            // change.
            if (result)
            {
                changeProgress(100);

                // 完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                // 通信終了
                changeComState(false);
            }
            else
            {
                // 接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                // 通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }
        /// <summary>工場管理情報取得ボタン押下時</summary> 
        private void button_GetManufacturingSettingInfo_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventGetFactoryManagedInfo != null)
            {
                // 工場管理情報取得を開始する
                changeComState(true);                                                                // 通信状態開始
                // The report comes back through ReportResultGetFactoryManagedInfo.
                changeProgress(50);                                                                  // プログレスバー表示(進捗50％)
                EventGetFactoryManagedInfo();                                                        // 工場管理情報取得
            }
        }
        /// <summary>工場管理情報更新ボタン押下時</summary>
        private void button_UpdateManufacturingSettingInfo_Click(object sender, EventArgs e)
        {
            // パラメータに不正項目があるか判定する
            if (hasInvalidFactoryInfo())
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                // Returns before the confirmation, so an invalid device ID never reaches the
                // device or the user prompt.
                return;
            }

            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmUpdateManufacturingSetting))
            {
                // No is the default path: anything but Yes leaves the device untouched.
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventSetFactoryManagedInfo != null)
            {
                // 工場管理情報変更を開始する
                changeComState(true);                                               // 通信状態開始
                changeProgress(50);                                                 // プログレスバー表示(進捗50％)
                // The info object is built from the device ID box at this moment; the answer comes
                // through ReportResultSetFactoryManagedInfo.
                EventSetFactoryManagedInfo(getFactoryManagedInfo());                // 工場管理情報変更
            }
        }
        /// <summary>工場出荷設定ボタン押下時</summary>
        private void button_InitializeDeviceSetting_Click(object sender, EventArgs e)
        {
            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInitializeDeviceSetting))
            {
                // The confirmation is the only check, because this operation takes no input.
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventSetFactoryShipment != null)
            {
                // 工場出荷設定を開始する
                changeComState(true);                                                                // 通信状態開始
                changeProgress(50);                                                                  // プログレスバー表示(進捗50％)
                // The answer comes through ReportResultSetFactoryShipment.
                EventSetFactoryShipment();                                                           // 工場出荷設定
            }
        }
        /// <summary>入力チェック</summary>
        private bool hasInvalidFactoryInfo()
        {
            // The control's own error message decides validity, and any non-empty message counts
            // as invalid.
            if (numericTextBox_DeviceID.ErrorMessage != "")
            {
                return true;
            }
            return false;
        }
        /// <summary>工場情報取得</summary>
        private FactoryManagedInfo getFactoryManagedInfo()
        {
            // 工場管理情報を取得
            FactoryManagedInfo ret = new FactoryManagedInfo();                       // 工場管理情報

            // 機器ID
            ret.DeviceID = numericTextBox_DeviceID.Value.ToString();
            // Only DeviceID is filled, as the decimal text of the box's value, so 12345 becomes
            // "12345"; other fields keep the defaults of a new FactoryManagedInfo.
            return ret;
        }
        #endregion

        #region バイナリ取得
        /// <summary>EEPROM読込報告</summary>
        public void ReportResultReadEEPROM(bool result, List<Byte> binaries)
        {
            // The file is saved before the communicating state ends, so the tabs stay disabled
            // while the save dialog is open.
            if (result)
            {
                // If the user cancels the save dialog, the bytes read are discarded and no message
                // is shown.
                changeProgress(100);

                // The received list is copied into a new array for File.WriteAllBytes. A null list
                // would throw here.
                // ファイル引数に読込んだバイナリを渡す
                saveBinaryFile(getSaveFileNameOfReadEEPROMArea(),binaries.ToArray());
                // 通信終了
                changeComState(false);
            }
            else
            {
                // 接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                // 通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }

        /// <summary>バイナリ取得ボタン押下時</summary>
        private void button_GetBinaryData_Click(object sender, EventArgs e)
        {
            // Null means no area radio is checked, because no option is checked by default in the
            // designer.
            AreaInfo area = getReadEEPROMArea();
            // Checked before the event, so no read is requested without a region.
            if (area == null)
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                return;
            }

            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventReadEEPROM != null)
            {
                // バイナリ取得
                changeComState(true);                                       // 通信状態開始
                changeProgress(50);                                         // プログレスバー表示(進捗50％)
                // The same AreaInfo object that is shown in the address and size boxes is passed
                // to the handler, which answers through ReportResultReadEEPROM.
                EventReadEEPROM(area);                                      // バイナリ取得
            }
        }

        /// <summary>測定データ選択処理</summary>
        private void radioButton_GetBinary_MeasuredData_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio that is checked and for the one unchecked.
            // The guard lets only the newly checked radio fill the boxes, so the displayed area
            // always matches the selection.
            if (this.radioButton_GetBinary_MeasuredData.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.MeasuredData);
            }
        }

        /// <summary>サービスデータ選択処理</summary>
        private void radioButton_GetBinary_ServiceData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_ServiceData.Checked)
            {           
                // Same guard pattern as the other area radios; each one maps to a single member of
                // m_EEPROMArea.
                setReadEEPROMTextBox(m_EEPROMArea.ServiceData);
            }
        }

        /// <summary>エラーデータ選択処理</summary>
        private void radioButton_GetBinary_ErrorData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_ErrorData.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.ErrorData);
            }
        }

        /// <summary>解析用データ選択処理</summary>
        private void radioButton_GetBinary_Analysis_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_Analysis.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.AnalysisData);
            }
        }

        /// <summary>管理データ選択処理</summary>
        private void radioButton_GetBinary_ManagedData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_ManagedData.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.ManagedData);
            }
        }

        /// <summary>設定データ選択処理</summary>
        private void radioButton_GetBinary_SettingData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_SettingData.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.SettingData);
            }
        }

        /// <summary>工場設定データ選択処理</summary>
        private void radioButton_GetBinary_ManufacturingSetting_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_ManufacturingSetting.Checked)
            {
                setReadEEPROMTextBox(m_EEPROMArea.FactoryData);
            }
        }

        /// <summary>全データ処理</summary>
        private void radioButton_GetBinary_All_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_GetBinary_All.Checked)
            {
                // AllData is looked up like any other area; its address and size come from
                // m_EEPROMArea like the others.
                setReadEEPROMTextBox(m_EEPROMArea.AllData);
            }
        }

        /// <summary>読込み領域情報画面出力</summary>
        private void setReadEEPROMTextBox(AreaInfo area)
        {
            // Hexadecimal in upper case without a prefix, matching the HEX labels: an address of
            // 4096 shows as "1000" and a size of 255 as "FF".
            textBox_ReadAddress.Text = area.Address.ToString("X");
            textBox_ReadSize.Text = area.Size.ToString("X");
        }

        /// <summary>読込み領域情報を取得</summary>
        private AreaInfo getReadEEPROMArea()
        {
            // Must map each radio to the same area as its CheckedChanged handler, or the request
            // would not match the address and size on screen.
            if (radioButton_GetBinary_MeasuredData.Checked) { return m_EEPROMArea.MeasuredData; }
            if (radioButton_GetBinary_ServiceData.Checked)  { return m_EEPROMArea.ServiceData; }
            if (radioButton_GetBinary_ErrorData.Checked)    { return m_EEPROMArea.ErrorData; }
            if (radioButton_GetBinary_Analysis.Checked)     { return m_EEPROMArea.AnalysisData; }
            if (radioButton_GetBinary_ManagedData.Checked)  { return m_EEPROMArea.ManagedData; }
            if (radioButton_GetBinary_SettingData.Checked)  { return m_EEPROMArea.SettingData; }
            if (radioButton_GetBinary_ManufacturingSetting.Checked) { return m_EEPROMArea.FactoryData; }
            if (radioButton_GetBinary_All.Checked)          { return m_EEPROMArea.AllData; }
            // Null means no selection; button_GetBinaryData_Click turns it into an
            // invalid-parameter message.
            return null;
        }

        /// <summary>読込領域のファイル保存時のファイル名を取得</summary>
        private string getSaveFileNameOfReadEEPROMArea()
        {
            // The caption of the checked radio becomes the suggested file name. It must check the
            // radios in the same way as getReadEEPROMArea, so the name matches the region that was
            // read.
            if (radioButton_GetBinary_MeasuredData.Checked) { return radioButton_GetBinary_MeasuredData.Text; }
            if (radioButton_GetBinary_ServiceData.Checked)  { return radioButton_GetBinary_ServiceData.Text; }
            if (radioButton_GetBinary_ErrorData.Checked)    { return radioButton_GetBinary_ErrorData.Text; }
            if (radioButton_GetBinary_Analysis.Checked)     { return radioButton_GetBinary_Analysis.Text; }
            if (radioButton_GetBinary_ManagedData.Checked)  { return radioButton_GetBinary_ManagedData.Text; }
            if (radioButton_GetBinary_SettingData.Checked)  { return radioButton_GetBinary_SettingData.Text; }
            if (radioButton_GetBinary_ManufacturingSetting.Checked) { return radioButton_GetBinary_ManufacturingSetting.Text; }
            if (radioButton_GetBinary_All.Checked)          { return radioButton_GetBinary_All.Text; }
            return null;
        }

        /// <summary>
        /// バイナリファイル保存
        /// </summary>
        private void saveBinaryFile(string fname, byte[] binaries)
        {
            // Shares the dialog with saveCsvFile, so the file name, filter and folder are set
            // again on every call and none are left over from a CSV save.
            saveFileDialogMant.FileName = fname;
            //フィルタ処理
            saveFileDialogMant.Filter = MultilingualStrings.Win_OpenFileDialog_FileFilter_Bin;
            //初期フォルダをドキュメントにする
            saveFileDialogMant.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Passing this as the owner keeps the dialog modal to the maintenance form.
            if (saveFileDialogMant.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Overwrites the chosen file if it exists, and writes the bytes exactly as
                    // received.
                    System.IO.File.WriteAllBytes(saveFileDialogMant.FileName, binaries);
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FileSaved);

                }
                catch
                {
                    // Any exception during the write, such as a locked file or a denied path, ends
                    // in the same generic failure message; nothing is rethrown.
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailSave);
                }
            }
        }
        #endregion

        #region バージョン
        /// <summary>バージョン情報取得報告</summary>
        public void ReportResultGetVersionInfo(bool result, DeviceInfo devInfo)
        {
            // On success the three boxes are filled from the device info; on failure they are
            // emptied before the form closes.
            if (result)
            {
                changeProgress(100);

                // 画面にH8、USB、FPGAの各バージョン情報を反映
                textBox_Version_H8.Text = devInfo.VersionInfo_H8;                                    // バージョン情報H8マイコンソフト
                textBox_Version_USB.Text = devInfo.VersionInfo_USB;                                  // バージョン情報USB(PIC)マイコンソフト
                // Assigned as is; a null version string leaves that box empty.
                textBox_Version_FPGA.Text = devInfo.VersionInfo_FPGA;                                // バージョン情報FPGA

                // 完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                // 通信終了
                changeComState(false);
            }
            else
            {
                // 取得失敗のためバージョン情報を空欄にする
                textBox_Version_H8.Text = "";                                                   // バージョン情報H8マイコンソフト
                // Only this report clears its fields on failure; the other tabs keep their last
                // values because the form closes anyway.
                textBox_Version_USB.Text = "";                                                  // バージョン情報USB(PIC)マイコンソフト
                textBox_Version_FPGA.Text = "";                                                 // バージョン情報FPGA

                // 接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                // 通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }

        /// <summary>バージョン情報取得ボタン押下時</summary>
        private void button_GetVerInfo_Click(object sender, EventArgs e)
        {
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventGetVersionInfo != null)
            {
                // バージョン情報取得を開始する
                changeComState(true);                                    // 通信状態開始
                changeProgress(50);                                      // プログレスバー表示(進捗50％)
                // The handler must answer through ReportResultGetVersionInfo, on success and on
                // failure.
                EventGetVersionInfo();                                   // バージョン情報取得
            }
        }
        #endregion

        #region EEPROM書き込み
        /// <summary>EEPROM書込報告</summary>
        public void ReportResultWriteEEPROM(bool result)
        {
            // Only the outcome is reported; the written file and region are left selected on the
            // tab.
            if (result)
            {
                changeProgress(100);
                //完了メッセージ
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ProcessingCompleted);
                //通信終了
                changeComState(false);
            }
            else
            {
                //接続不良
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailConnectionWithProcessing);
                //通信終了
                changeComState(false);
                // 自画面を閉じる
                this.Close();
            }
        }

        /// <summary>ファイル選択ボタン押下時</summary>
        private void button_SelectBinaryFile_Click(object sender, EventArgs e)
        {
            // Null or empty means the dialog was cancelled.
            string fname = selectBinaryFile();
            // A cancelled dialog keeps the previously chosen path in the text box.
            if (string.IsNullOrEmpty(fname))
            {
                return;
            }
            // The text box is also editable, so the path used for writing may be one typed by
            // hand; button_WriteBinaryData_Click checks it again.
            this.textBox_BinaryFile.Text = fname;
        }

        /// <summary>バイナリ書込み要求をした場合</summary>
        private void button_WriteBinaryData_Click(object sender, EventArgs e)
        {
            // Assigned only inside the try below. Every path that skips the assignment returns
            // before binFile is used.
            byte[] binFile;
            
            // 書込み領域をラジオボタンから取得
            AreaInfo area = getWriteEEPROMArea();
            // The checks run in a set order: region, path, existence, size, then reading. Each one
            // returns with its own message, and the confirmation comes last.
            if (area == null)
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                return;
            }

            // 書き込むファイルが選択されていない場合
            if (string.IsNullOrEmpty(this.textBox_BinaryFile.Text))
            {
                //メッセージ表示【入力値不正】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmInvalidParam);
                // An empty path is treated as invalid input, not as a read failure.
                return;
            }

            // バイナリファイルが指定したパス上に存在しない場合
            if (!System.IO.File.Exists(this.textBox_BinaryFile.Text))
            {
                //メッセージ表示【ファイル読込み失敗】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailToReadFile);
                // Exists also returns false for paths that cannot be checked, so those end with
                // the same read-failure message.
                return;
            }

            // Only the length is taken from the file here; the content is read after the size
            // check, so a file of the wrong size is never loaded.
            System.IO.FileInfo fi = new System.IO.FileInfo(this.textBox_BinaryFile.Text);
            // 選択した書込み先EEPROMのサイズとバイナリファイルのサイズが一致しない場合
            if (fi.Length != area.Size)
            {
                // The size is shown in hexadecimal to match the size box. A 4096-byte file against
                // an area of size 0x800 reports "1000".
                string fileSize = fi.Length.ToString("X");
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_InvalidBinaryFile, new string[] { fileSize });
                return;
            }
            // Reading can still fail after the existence check, for example when the file is
            // locked, so the read is guarded.
            try
            {
                // 書き込むファイルを読み込む
                binFile = System.IO.File.ReadAllBytes(this.textBox_BinaryFile.Text);
            }
            catch
            {
                //メッセージ表示【ファイル読込み失敗】
                MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailToReadFile);
                return;
            }

            //No押すしたり、×ボタン押下したら何もしない
            if (DialogResult.Yes != MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_ConfirmWriteEEPROM))
            {
                // The confirmation comes after all checks and after the file is read, so the user
                // confirms a write that is ready to send.
                return;
            }
            // The bytes go into a new list because the write event takes a List of Byte.
            List<Byte> temp = new List<byte>(binFile);
            // デリゲートを呼び出す前には必ずnullチェックを行う
            if (EventWriteEEPROM != null)
            {
                // 書込みを開始する
                changeComState(true);                                       // 通信状態開始
                changeProgress(50);                                         // プログレスバー表示(進捗50％)
                // The area passed here is the one whose size was checked against the file, and the
                // answer comes through ReportResultWriteEEPROM.
                EventWriteEEPROM(area , temp);                              // EEPROM書込み
            }
        }

        /// <summary>測定データ選択処理</summary>
        private void radioButton_WriteBinary_MeasuredData_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as on the read tab: only the radio that becomes checked updates the write
            // boxes.
            if (this.radioButton_WriteBinary_MeasuredData.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.MeasuredData);
            }
        }

        /// <summary>サービスデータ選択処理</summary>
        private void radioButton_WriteBinary_ServiceData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_ServiceData.Checked)
            {           
                setWriteEEPROMTextBox(m_EEPROMArea.ServiceData);
            }
        }

        /// <summary>エラーデータ選択処理</summary>
        private void radioButton_WriteBinary_ErrorData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_ErrorData.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.ErrorData);
            }
        }

        /// <summary>解析用データ選択処理</summary>
        private void radioButton_WriteBinary_Analysis_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_Analysis.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.AnalysisData);
            }
        }

        /// <summary>管理データ選択処理</summary>
        private void radioButton_WriteBinary_ManagedData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_ManagedData.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.ManagedData);
            }
        }

        /// <summary>設定データ選択処理</summary>
        private void radioButton_WriteBinary_SettingData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_SettingData.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.SettingData);
            }
        }

        /// <summary>工場設定データ選択処理</summary>
        private void radioButton_WriteBinary_ManufacturingSetting_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_ManufacturingSetting.Checked)
            {
                setWriteEEPROMTextBox(m_EEPROMArea.FactoryData);
            }
        }

        /// <summary>全データ選択処理</summary>
        private void radioButton_WriteBinary_All_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_WriteBinary_All.Checked)
            {
                // The write radios use the same m_EEPROMArea members as the read radios, so both
                // tabs show the same address and size for a region.
                setWriteEEPROMTextBox(m_EEPROMArea.AllData);
            }
        }

        /// <summary>書込み領域情報取得</summary>
        private AreaInfo getWriteEEPROMArea()
        {
            // Must stay in step with the write radios' CheckedChanged handlers; the size check in
            // button_WriteBinaryData_Click relies on the area returned here.
            if (radioButton_WriteBinary_MeasuredData.Checked) { return m_EEPROMArea.MeasuredData; }
            if (radioButton_WriteBinary_ServiceData.Checked)  { return m_EEPROMArea.ServiceData; }
            if (radioButton_WriteBinary_ErrorData.Checked)    { return m_EEPROMArea.ErrorData; }
            if (radioButton_WriteBinary_Analysis.Checked)     { return m_EEPROMArea.AnalysisData; }
            if (radioButton_WriteBinary_ManagedData.Checked)  { return m_EEPROMArea.ManagedData; }
            if (radioButton_WriteBinary_SettingData.Checked)  { return m_EEPROMArea.SettingData; }
            if (radioButton_WriteBinary_ManufacturingSetting.Checked) { return m_EEPROMArea.FactoryData; }
            if (radioButton_WriteBinary_All.Checked)          { return m_EEPROMArea.AllData; }          
            // Null, meaning nothing is selected, is reported by the caller as invalid input.
            return null;
        }

        /// <summary>バイナリファイル選択</summary>
        private string selectBinaryFile()
        {
            //初期フォルダをドキュメントにする
            openFileDialogMant.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Cleared so the dialog does not suggest a name left over from an earlier selection.
            openFileDialogMant.FileName = "";
            //フィルタ処理
            openFileDialogMant.Filter = MultilingualStrings.Win_OpenFileDialog_FileFilter_Bin;
            // ファイル選択ダイアログを表示する
            if (openFileDialogMant.ShowDialog(this) == DialogResult.OK)
            {
                // 選択したパス渡す
                return openFileDialogMant.FileName;
            }
            // Null on cancel, which button_SelectBinaryFile_Click treats as no change.
            return null;
        }

        /// <summary>書込み先領域情報を画面出力</summary>
        private void setWriteEEPROMTextBox(AreaInfo area)
        {
            // Same hex format as setReadEEPROMTextBox, so an address of 256 shows as "100".
            textBox_WriteAddress.Text = area.Address.ToString("X");
            textBox_WriteSize.Text = area.Size.ToString("X");            
        }
        #endregion
        #region 読み書き
        /// <summary>画面ロード時</summary>
        private void SubFormMaintenance_Load(object sender, EventArgs e)
        {
            // 権限レベルを画面タイトルに付加する
            if (m_PassTyp == PasswordType.Manufacturing)
            {
                // The suffix is appended to the title text in place, so the Load handler must run
                // only once per form.
                this.Text = this.Text + "(" + MultilingualStrings.SubForm_Maintenance_SubTitle_Manufacuturing + ")";
            }
            else if (m_PassTyp == PasswordType.Service)
            {
                this.Text = this.Text + "(" + MultilingualStrings.SubForm_Maintenance_SubTitle_Service + ")";
            }
            else
            {
                // Every type other than Manufacturing and Service, including Non, gets the Design
                // suffix.
                this.Text = this.Text + "(" + MultilingualStrings.SubForm_Maintenance_SubTitle_Design + ")";
            }

            // 権限レベルに応じて表示を切り替える
            setVisibleGUIbyMode();
            // 通信終了状態にする
            changeComState(false);
        }

        /// <summary>画面を閉じる時</summary>
        private void SubFormMaintenance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 通信中は閉じない
            if (isNowCom())
            {
                // Cancelling keeps the form open while a request is in progress. Report methods
                // end the communicating state before calling Close, so their close goes through.
                e.Cancel = true;
            }
        }

        /// <summary>通信状態を切り替える</summary>
        private void changeComState(bool nowCom)
        {
            // All changes to the communicating state go through here, so the flag and the enabled
            // state of the tabs never differ.
            m_NowCom = nowCom;
            // setGUI reads the field just set, so the assignment must come first.
            setGUI();
        }

        /// <summary>進捗度を表示する</summary>
        private void changeProgress(int progress)
        {
            // ToolStripProgressBar keeps its default range of 0 to 100 here, and a value outside
            // it throws; the callers use only 50 and 100.
            toolStripProgressBarMant.Value = progress;
            // For example, 50 shows as "50%".
            toolStripStatusLabel_Percent.Text = progress.ToString() + "%";
        }

        /// <summary>通信中か</summary>
        private bool isNowCom()
        {
            // Reads the same field that setGUI uses, so closing is blocked exactly while the tabs
            // are disabled.
            return m_NowCom;
        }

        /// <summary>
        /// 指定入力値に応じて出現対象GUIを切り替えを行う
        /// </summary>
        private void setVisibleGUIbyMode()
        {
            // Runs once from Load, before any request can be made.
            switch (m_PassTyp)
            {
                // Service access keeps only the version, error information and binary read tabs,
                // and removes the other seven of the ten.
                case PasswordType.Service :
                    // サービスレベルではメンテナンス画面上のサービスタブ、
                    // 調整値タブ、工場管理では工場管理、データクリア、累積測定回数、
                    // 次工場出荷設定、EEPROM書込みは非表示にする
                    tabControl_Maintenance.TabPages.Remove(tabPage_Service);
                    tabControl_Maintenance.TabPages.Remove(tabPage_AdjustmentValue);
                    tabControl_Maintenance.TabPages.Remove(tabPage_Manufacturing);
                    tabControl_Maintenance.TabPages.Remove(tabPage_DataClear);
                    tabControl_Maintenance.TabPages.Remove(tabPage_AccumlatedNums);
                    tabControl_Maintenance.TabPages.Remove(tabPage_InitializeDeviceSetting);
                    // Removing a page takes it out of the tab control only; the page objects and
                    // their handlers still exist.
                    tabControl_Maintenance.TabPages.Remove(tabPage_WriteBinary);

                    //エラーデータ、管理データ、工場設定データ、全データの取得は非表示
                    this.radioButton_GetBinary_ErrorData.Visible            = false;
                    this.radioButton_GetBinary_ManagedData.Visible          = false;
                    this.radioButton_GetBinary_ManufacturingSetting.Visible = false;
                    // On the read tab Service access keeps the measured, service, analysis and
                    // setting options.
                    this.radioButton_GetBinary_All.Visible                  = false;

                    break;
                // Manufacturing and Design keep every tab and option. Types not listed, such as
                // Non, also fall through with nothing removed.
                case PasswordType.Manufacturing:
                    break;
                case PasswordType.Design:
                    break;
            }
        }

        /// <summary>
        /// 通信時の進捗度バーを表示開始、メインのIFの開始終了
        /// </summary>
        private void setGUI()
        {
            // Called only by changeComState, so the progress bar and the enabled state of the tabs
            // follow m_NowCom.
            if (m_NowCom)
            {
                toolStripProgressBarMant.Visible = true;
                toolStripStatusLabel_Percent.Visible = true;
                // Disabling the tab control blocks every button at once, which stops a second
                // request while one is running. The status strip stays outside it.
                tabControl_Maintenance.Enabled = false;
            }
            else
            {
                toolStripProgressBarMant.Visible = false;
                toolStripStatusLabel_Percent.Visible = false;
                tabControl_Maintenance.Enabled = true;
            }
        }

        /// <summary>
        /// ファイル保存(CSV)
        /// </summary>
        private void saveCsvFile(string fname, DataGridView dgv)
        {                                                                                    
            // The caller's string becomes the suggested file name. The button handler passes the
            // error information group title.
            saveFileDialogMant.FileName = fname;			
            //フィルタ処理 
            saveFileDialogMant.Filter = MultilingualStrings.Win_OpenFileDialog_FileFilter;						
            //初期フォルダをドキュメントにする
			saveFileDialogMant.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			
			// A cancelled dialog writes nothing and shows no message.
			if (saveFileDialogMant.ShowDialog(this) == DialogResult.OK)			
			{
                try
                {
                    // Any exception from the save ends in the generic failure message, the same
                    // way as saveBinaryFile.
                    CsvHelper.SaveCsvFile(saveFileDialogMant.FileName, dgv);
                    //完了メッセージ
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FileSaved);

                }
                catch
                {
                    //保存失敗メッセージ
                    MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_FailSave);
                }
			}
        }
        #endregion
    }
}
