/*
 * Runs a request–reply command protocol with a device over a serial port, one command at a time.
 * Public methods queue a command in the shared m_Cmd_Data under its lock, and the worker loop
 * sends it; the port's receive event records each ACK or Result frame for the loop to act on. Each
 * send starts a one-shot timer. An ACK of "OK" either ends the command, when it was queued with
 * Flag true, or opens a wait for a Result frame, which the loop acknowledges before ending the
 * command. ReceiveResultCommand ends a command on a reply, an NG ACK or a timeout, and routes on
 * SendCommand to a handler that parses the reply and either queues the next step of a multi-step
 * read or write or calls the caller's delegate. OpenDevice has to succeed first, because it opens
 * the port, creates the timer and starts the loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace Mid.DeviceIF
{
    /// <summary>
    /// DeviceIFクラスです。
    /// </summary>
    public class DeviceIF : Basics.DisposableBase
    {
        #region コマンド送受信
        /// <summary>
        /// コマンド送受信情報
        /// </summary>
        private class Cmd_Data
        {
            /// <summary>
            /// CMD列挙型
            /// </summary>
            public e_CommandList CMDList = new e_CommandList();

            /// <summary>
            /// 送信時のCMD列挙型
            /// </summary>
            public e_CommandList SendCommand = new e_CommandList();

            /// <summary>
            /// コマンドに付属するデータ
            /// </summary>
            public string dtStr = string.Empty;

            /// <summary>
            /// ACK受信時の結果
            /// </summary>
            public string AckResult = string.Empty;
        }

        /// <summary>
        /// 送信コマンド
        /// </summary>
        public enum e_CommandList : byte
        {
            //制御系命令
            /// <summary>
            /// なし
            /// </summary>
            None = 0x00,
            /// <summary>
            /// 工場出荷状態にリセット
            /// </summary>
            SetShipment = 0x20,
            /// <summary>
            /// 累積測定データ数のクリア
            /// </summary>
            RstCntAll = 0x21,
            /// <summary>
            /// 測定データの全クリア
            /// </summary>
            ClrMeasData = 0x40,
            /// <summary>
            /// エラーデータ全クリア
            /// </summary>
            ClrErrData = 0x41,
            /// <summary>
            /// サービスデータ全クリア
            /// </summary>
            ClrServData = 0x42,
            /// <summary>
            /// 解析データ全クリア
            /// </summary>
            ClrAnalData = 0x43,
            /// <summary>
            /// READY受信命令
            /// </summary>
            RDY = 0x60,
            /// <summary>
            /// ACK受信命令
            /// </summary>
            ACK = 0x61,
            /// <summary>
            /// RESULT受信命令
            /// </summary>
            Result = 0x62,
            //情報取得系命令
            /// <summary>
            /// 測定データ数取得
            /// </summary>
            GetCnt = 0x80,
            /// <summary>
            /// 累積測定回数取得
            /// </summary>
            GetCntAll = 0x81,
            /// <summary>
            /// インデックスデータ取得
            /// </summary>
            GetIndex = 0x82,
            /// <summary>
            /// 測定データ取得
            /// </summary>
            GetRawData = 0x83,
            /// <summary>
            /// 機器時刻の取得
            /// </summary>
            GetDeviceTime = 0x84,
            /// <summary>
            /// ソフトバージョン取得
            /// </summary>
            GetVersion = 0x85,
            /// <summary>
            /// エラーデータ取得
            /// </summary>
            GetErrorData = 0x86,
            /// <summary>
            /// サービスデータ取得
            /// </summary>
            GetServiceDat = 0x87,
            /// <summary>
            /// 調整値データ取得
            /// </summary>
            GetAdjDara = 0x88,
            /// <summary>
            /// 工場管理データ取得
            /// </summary>
            GetFactoryData = 0x89,
            /// <summary>
            /// 解析結果データの取得
            /// </summary>
            GetAnalysisData = 0x8A,
            /// <summary>
            /// 機器IDの取得
            /// </summary>
            GetDeviceID = 0x8B,
            /// <summary>
            /// エラーファイル数取得
            /// </summary>
            GetErrorCnt = 0x8C,
            /// <summary>
            /// インデックスデータ件数取得
            /// </summary>
            GetIndexCnt = 0x8D,
            //設定系命令
            /// <summary>
            /// 機器時刻の設定
            /// </summary>
            SetDeviceTime = 0xA0,
            /// <summary>
            /// 調整値データの設定
            /// </summary>
            SetAdjData = 0xA1,
            /// <summary>
            /// 工場管理データの設定
            /// </summary>
            SetFactoryData = 0xA2,
            /// <summary>
            /// 機器IDの設定
            /// </summary>
            SetDeviceID = 0xA3,
            //EEPROM命令
            /// <summary>
            /// EEPROMリード
            /// </summary>
            E2PRead = 0xC0,
            /// <summary>
            /// EEPROMライト
            /// </summary>
            E2PWrite = 0xC1,
        }

        /// <summary>
        /// コマンド送受信情報をセットするクラスインスタンス化
        /// </summary>
        private Cmd_Data m_Cmd_Data = new Cmd_Data();

        /// <summary>
        /// タイマークラスのインスタンス化
        /// </summary>
        private System.Timers.Timer myTimer;

        /// <summary>
        /// デバイス情報をセットするクラスインスタンス化
        /// </summary>
        private Data.DeviceInfo m_Data = new Data.DeviceInfo();

        /// <summary>
        /// 測定情報をセットするクラスインスタンス化
        /// </summary>
        private Data.DateIndex m_dIndex;

        /// <summary>
        /// ログインスタンス化
        /// </summary>
        private Log.ComLog logMid;

        /// <summary>
        /// エラー情報をセットするクラスインスタンス化
        /// </summary>
        private Data.ErrorInfo m_ErrorData;

        /// <summary>
        /// エラー情報をセットするリスト化したクラスインスタンス化
        /// </summary>
        private List<Data.ErrorInfo> l_ErrorDataList;

        /// <summary>
        /// インデックスデータをセットするリスト化したクラスインスタンス化
        /// </summary>
        private List<Data.DateIndex> l_dateIndex;

        /// <summary>
        /// 測定データをセットするクラスインスタンス化
        /// </summary>
        private Data.MeasuredData m_MeasData;

        /// <summary>
        /// EEPROM情報をセットするリスト化したクラスインスタンス化
        /// </summary>
        private List<byte> l_EEPROM_DataList;

        /// <summary>
        /// EEPROMライト情報をセットするリスト化したクラスインスタンス化
        /// </summary>
        private List<byte> m_EEPROM_WriteDataList;
        #endregion

        #region フィールド
        /// <summary>
        /// COMポートのインスタンス化
        /// </summary>
        private ComPort m_Port;

        /// <summary>
        /// スレッドのインスタンス化
        /// </summary>
        private Thread thread1;

        /// <summary>
        /// スレッド終了フラグ
        /// </summary>
        private volatile Boolean f_shouldStop = true;

        /// <summary>
        /// EOF制御文字列
        /// </summary>
        private string endCMD = "\r\n";

        /// <summary>
        /// 現在の接続デバイス名
        /// </summary>
        private string currentPortName = string.Empty;

        /// <summary>
        /// 測定データ数
        /// </summary>
        private int IndexDataCount;

        /// <summary>
        /// エラーデータ数
        /// </summary>
        private int DeviceErrorCount;

        /// <summary>
        /// エラーデータ読み込み回数
        /// </summary>
        private int m_errorCount;

        /// <summary>
        /// 測定データ読み込み回数
        /// </summary>
        private int m_dataIndexCount;

        /// <summary>
        /// 調整値の読み書き回数 (#0 ～ #15)
        /// </summary>
        private int m_adjCount;

        /// <summary>
        /// 調整値 (#0 ～ #15 の順)
        /// </summary>
        private decimal[] m_adjValues;
        #endregion

        #region 内部利用変数
        /// <summary>
        /// ACK受信フラグ
        /// </summary>
        private bool f_AckWait;

        /// <summary>
        /// ACKレシーブ待ちフラグ
        /// </summary>
        private bool f_ResultWait;

        /// <summary>
        /// RESULT結果返信無しフラグ
        /// </summary>
        private bool f_NoResult;

        /// <summary>
        /// アドレス
        /// </summary>
        private UInt32 m_Address;

        /// <summary>
        /// 読み書きのデータサイズ
        /// </summary>
        private UInt32 m_Size;

        /// <summary>
        /// リード回数
        /// </summary>
        private UInt32 m_readRepeatCount;

        /// <summary>
        /// リード実行回数
        /// </summary>
        private UInt32 m_readExecCount;

        /// <summary>
        /// ライト回数
        /// </summary>
        private UInt32 m_writeRepeatCount;

        /// <summary>
        /// ライト実行回数
        /// </summary>
        private Int32 m_writeExecCount;

        /// <summary>
        /// ライトブロックサイズ
        /// </summary>
        private const UInt32 WRITE_BLOCK_SIZE = 64;

        /// <summary>
        /// リードブロックサイズ
        /// </summary>
        private const UInt32 READ_BLOCK_SIZE = 256;

        /// <summary>
        /// 開始コマンド
        /// </summary>
        private const byte START_COMMAND = 0x88;
        #endregion

        #region デリゲート
        /// <summary>
        /// Result処理したときのデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        public delegate void DelgResult(bool result);

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgResult delgOpenDevice;

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgResult delgSetTime;

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgResult delgDataClear;

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgResult delgWriteE2P;

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化 (調整値設定)
        /// </summary>
        private DeviceIF.DelgResult delgSetAdjParam;

        /// <summary>
        /// Result処理したときのデリゲートインスタンス化 (累積測定回数クリア、工場出荷リセット、工場管理情報設定)
        /// </summary>
        private DeviceIF.DelgResult delgFactorySet;

        /// <summary>
        /// デバイス情報取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="devInfo">デバイス情報</param>
        public delegate void DelgDeviceInfo(bool result, Data.DeviceInfo devInfo);

        /// <summary>
        /// デバイス情報取得時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgDeviceInfo delgGetDeviceInfo;
        
        /// <summary>
        /// EEPROM読み込み時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="binaries">EEPROM情報</param>
        public delegate void DelgReadEEPROM(bool result, System.Collections.Generic.List<byte> binaries);

        /// <summary>
        /// EEPROM読み込み時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgReadEEPROM delgReadE2P;

        /// <summary>
        /// インデックスデータ取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="dateIndexes">インデックスデータ</param>
        public delegate void DelgDateIndexes(bool result, System.Collections.Generic.List<Data.DateIndex> dateIndexes);

        /// <summary>
        /// インデックスデータ取得時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgDateIndexes delgDateIndex;

        /// <summary>
        /// 時刻取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="clockTime">時刻</param>
        public delegate void DelgGetClockTime(bool result, DateTime? clockTime);

        /// <summary>
        /// 時刻取得時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgGetClockTime delgGetTime;

        /// <summary>
        /// 測定情報取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="mDat">測定情報</param>
        public delegate void DelgMeasuredData(bool result, Data.MeasuredData mDat);

        /// <summary>
        /// 測定情報取得時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgMeasuredData delgMeasData;

        /// <summary>
        /// エラー情報取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="errorInfo">エラー情報</param>
        public delegate void DelgErrorInfo(bool result, System.Collections.Generic.List<Data.ErrorInfo> errorInfo);

        /// <summary>
        /// エラー情報取得時のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgErrorInfo delgErrData;

        /// <summary>
        /// サービス情報取得時のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="serviceInfo">サービス情報</param>
        public delegate void DelgServiceInfo(bool result, System.Collections.Generic.List<Data.ServiceInfo> serviceInfo);

        /// <summary>
        /// 調整パラメータ取得時返信のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="adjParam">調整パラメータ</param>
        public delegate void DelgGetAdjustmentParam(bool result, Data.AdjustmentParam adjParam);

        /// <summary>
        /// 調整パラメータ取得時返信のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgGetAdjustmentParam delgGetAdjParam;

        /// <summary>
        /// 工場管理情報取得時返信のデリゲート
        /// </summary>
        /// <param name="result">結果</param>
        /// <param name="factoryInfo">工場管理情報</param>
        public delegate void DelgGetFactoryInfo(bool result, Data.FactoryManagedInfo factoryInfo);

        /// <summary>
        /// 工場管理情報取得時返信のデリゲートインスタンス化
        /// </summary>
        private DeviceIF.DelgGetFactoryInfo delgGetFactoryInfo;
        #endregion

        #region スレッド処理
        /// <summary>
        /// スレッド処理
        /// </summary>
        private void threadLoop()
        {
            // Worker loop that owns every send to the device. It runs until StopThread sets
            // f_shouldStop, or until OpenDevice has put a new loop in thread1, polling
            // m_Cmd_Data.CMDList about once a millisecond. Callers and the receive handler only set
            // CMDList, and this loop acts on it under the same lock, so a send never overlaps a
            // receive update.
            while ((!f_shouldStop == true) && (this.thread1 == Thread.CurrentThread))
            {
                //スレッドロック
                lock (m_Cmd_Data)
                {
                    // CMDList holds the next thing to act on: either a send command queued by a
                    // public method or handler, or ACK or Result set by event_Write. SendCMD_Data
                    // sets it back to None for every command but ACK, so each queued command goes
                    // out once.
                    switch (this.m_Cmd_Data.CMDList)
                    {
                        // A send is allowed only while no result is pending. If f_ResultWait is
                        // still true, showMessageNG answers the refused request as failed and
                        // resets all command state through CMDInit instead of sending.
                        case DeviceIF.e_CommandList.RDY:
                            if (this.f_ResultWait == false)
                            {
                                // RDY goes out with no text. OpenDevice queues it with Flag true,
                                // so an ACK of "OK" alone completes the open.
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("RDYコマンド送付");
                            }
                            break;
                        case DeviceIF.e_CommandList.ACK:
                            // An ACK is acted on only while a send is waiting for it. SendCMD_Data
                            // sets f_AckWait for every command except the ACK frame this class
                            // sends itself.
                            if (this.f_AckWait == true)
                            {
                                // OK for a command queued with Flag false keeps the command open
                                // until a Result frame arrives. f_AckWait stays true, and the
                                // timer started at the send keeps running. The one interval given
                                // to InputCMD therefore covers both the ACK and the Result, for
                                // example 15000 ms in all for a GetRawData request.
                                if ((this.m_Cmd_Data.AckResult == "OK") && (this.f_NoResult == false))
                                {
                                    this.m_Cmd_Data.CMDList = e_CommandList.None;
                                    this.f_ResultWait = true;
                                }
                                else if ((this.m_Cmd_Data.AckResult == "OK") && (f_NoResult == true))
                                {
                                    // OK for a command queued with Flag true, such as RDY, a
                                    // clear, a set or an EEPROM write block: the ACK is the whole
                                    // reply, so the command ends here as a success.
                                    this.ReceiveResultCommand(true);
                                }
                                else
                                {
                                    // Any other ACK text, including the empty text of a two-byte
                                    // frame, fails the command before the state is reset.
                                    this.ReceiveResultCommand(false);
                                    this.showMessageNG("ACK Result NG");
                                }
                            }
                            break;
                        case DeviceIF.e_CommandList.Result:
                            // A Result normally arrives while f_AckWait is still true after an OK
                            // ACK. The first pass only clears f_AckWait and leaves CMDList at
                            // Result, so the next pass, about 1 ms later, takes the else branch.
                            if (this.f_AckWait == true)
                            {
                                if (this.m_Cmd_Data.AckResult == "OK")
                                {
                                    this.f_AckWait = false;
                                }
                                else if ((this.m_Cmd_Data.AckResult != "OK") && (string.IsNullOrEmpty(this.m_Cmd_Data.AckResult) == false))
                                {
                                    // A non-OK ACK text still held here fails the command the same
                                    // way as in the ACK case.
                                    this.ReceiveResultCommand(false);
                                    this.showMessageNG("ACK Result NG");
                                }
                            }
                            else
                            {
                                // The device's Result is answered with an ACK frame carrying "OK"
                                // before the handler runs. That send does not touch dtStr, so the
                                // handler still reads the Result text stored by event_Write. A
                                // Result seen while f_AckWait is false is handled the same way and
                                // dispatched on whatever SendCommand holds.
                                this.SendCMD_Data(DeviceIF.e_CommandList.ACK);
                                this.ReceiveResultCommand(true);
                            }
                            break;
                        // The remaining cases all follow the RDY pattern: send if no result is
                        // pending, otherwise fail the request and reset state. The string passed
                        // to showMessageNG is only a label; it is not used.
                        case DeviceIF.e_CommandList.SetShipment:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("工場出荷状態にリセット");
                            }
                            break;
                        case DeviceIF.e_CommandList.RstCntAll:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("累積測定データ数のクリア");
                            }
                            break;
                        case DeviceIF.e_CommandList.ClrMeasData:
                        case DeviceIF.e_CommandList.ClrErrData:
                        case DeviceIF.e_CommandList.ClrServData:
                        case DeviceIF.e_CommandList.ClrAnalData:
                            // All four clear commands share one send path and one handler,
                            // ClrDataAllResult.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("測定データの削除");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetCnt:
                            // GetCnt starts the device-information chain GetCnt, GetCntAll,
                            // GetVersion, GetDeviceID. Each step is queued by the handler of the
                            // step before.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("測定データ数取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetCntAll:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("累積測定回数取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetIndex:
                            // Sent once per index record, with dtStr holding the record number
                            // counted from 1.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("インデックスデータ取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetRawData:
                            // The text sent is "indexn#num" as built by GetMeasuredData.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("測定データ取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetDeviceTime:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("機器時刻の取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetVersion:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("ソフトバージョン取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetErrorData:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("エラー履歴取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetIndexCnt:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("インデックスデータ件数取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetAdjDara:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("調整値データ取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetDeviceID:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("機器IDの取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.SetDeviceTime:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("機器時刻の設定");
                            }
                            break;
                        case DeviceIF.e_CommandList.SetAdjData:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("調整値データの設定");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetFactoryData:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("工場管理データ取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.SetFactoryData:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("工場管理データの設定");
                            }
                            break;
                        case DeviceIF.e_CommandList.SetDeviceID:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("機器IDの設定");
                            }
                            break;
                        case DeviceIF.e_CommandList.GetErrorCnt:
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("エラー履歴数の取得");
                            }
                            break;
                        case DeviceIF.e_CommandList.E2PRead:
                            // The text sent is the address and the byte count, each as eight hex
                            // digits.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("E2Pリード");
                            }
                            break;
                        case DeviceIF.e_CommandList.E2PWrite:
                            // The text sent is the address, the byte count and the data bytes, all
                            // in hex.
                            if (this.f_ResultWait == false)
                            {
                                this.SendCMD_Data(this.m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                this.showMessageNG("E2Pライト");
                            }
                            break;
                        // None means idle. Send commands with no case here (GetServiceDat,
                        // GetAnalysisData, which nothing queues) fall through the switch without
                        // being sent or cleared.
                        case DeviceIF.e_CommandList.None:
                            break;
                    }
                }
                // The sleep is taken outside the lock, so event_Write, the timer and callers can
                // take the lock between passes.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Ends the current command on success, an NG ACK or a timeout, and routes to the handler
        /// for SendCommand, the command last given to InputCMD. The timer is stopped first so that
        /// a finished command cannot time out later; an Elapsed event already waiting for the lock
        /// is caught by the flag check in OnTimerEvent. CMDList is cleared before the handler runs,
        /// so a handler that queues a next step leaves that step in place for the loop. A
        /// SendCommand with no case here, such as None, ends without a callback.
        /// </summary>
        private void ReceiveResultCommand(bool result)
        {
            this.StopTimer();
            if (result == false)
            {
                this.logMid.Save();
            }
            this.m_Cmd_Data.CMDList = DeviceIF.e_CommandList.None;
            // No reply is awaited any more, so a late ACK or a late timeout finds nothing to end.
            this.f_AckWait = false;
            this.f_ResultWait = false;
            // Several cases hand off by position in a chain, so handler names do not match their
            // command. The GetCnt reply goes to GetCountAll, the GetCntAll reply to
            // GetDeviceVersion, the GetVersion reply to GetDeviceID, and the GetDeviceID reply to
            // GetDeviceInfoResult, which ends the chain.
            switch (this.m_Cmd_Data.SendCommand)
            {
                case DeviceIF.e_CommandList.ClrMeasData:
                case DeviceIF.e_CommandList.ClrErrData:
                case DeviceIF.e_CommandList.ClrServData:
                case DeviceIF.e_CommandList.ClrAnalData:
                    this.ClrDataAllResult(result);
                    break;
                case DeviceIF.e_CommandList.RDY:
                    // RDY is the handshake queued by OpenDevice. Its failure closes the port and
                    // stops the loop.
                    this.RDYResult(result);
                    break;
                case DeviceIF.e_CommandList.GetCnt:
                    this.GetCountAll(result);
                    break;
                case DeviceIF.e_CommandList.GetCntAll:
                    this.GetDeviceVersion(result);
                    break;
                case DeviceIF.e_CommandList.GetVersion:
                    this.GetDeviceID(result);
                    break;
                case DeviceIF.e_CommandList.GetDeviceID:
                    this.GetDeviceInfoResult(result);
                    break;
                case DeviceIF.e_CommandList.GetIndexCnt:
                    // The count reply starts the per-record GetIndex requests, and GetIndexResult
                    // then repeats them.
                    this.GetIndexCntResult(result);
                    break;
                case DeviceIF.e_CommandList.GetIndex:
                    this.GetIndexResult(result);
                    break;
                case DeviceIF.e_CommandList.GetRawData:
                    this.GetRawDataResult(result);
                    break;
                case DeviceIF.e_CommandList.GetErrorCnt:
                    // The error count reply starts the per-record GetErrorData requests in the
                    // same way.
                    this.GetErrorCntResult(result);
                    break;
                case DeviceIF.e_CommandList.GetErrorData:
                    this.GetErrorDataResult(result);
                    break;
                case DeviceIF.e_CommandList.GetDeviceTime:
                    this.GetDeviceTimeResult(result);
                    break;
                case DeviceIF.e_CommandList.SetDeviceTime:
                    this.SetDeviceTimeResult(result);
                    break;
                case DeviceIF.e_CommandList.E2PRead:
                    // The EEPROM handlers walk through the area in blocks, one request per block.
                    this.E2PReadResult(result);
                    break;
                case DeviceIF.e_CommandList.E2PWrite:
                    this.E2PWriteResult(result);
                    break;
                // The adjustment values are two chains of 16 requests, #0 to #15. Each handler
                // stores or sends one value and queues the next until the 16th.
                case DeviceIF.e_CommandList.GetAdjDara:
                    this.GetAdjDataResult(result);
                    break;
                case DeviceIF.e_CommandList.SetAdjData:
                    this.SetAdjDataResult(result);
                    break;
                case DeviceIF.e_CommandList.GetFactoryData:
                    this.GetFactoryDataResult(result);
                    break;
                case DeviceIF.e_CommandList.RstCntAll:
                case DeviceIF.e_CommandList.SetShipment:
                case DeviceIF.e_CommandList.SetFactoryData:
                    // All three commands report through the one field delgFactorySet, so the
                    // delegate stored by whichever of them was queued last is the one called.
                    this.FactorySetResult(result);
                    break;
            }
        }
        #endregion

        #region タイマー
        /// <summary>
        /// タイマーインスタンス化
        /// </summary>
        private void NewTimer()
        {
            // OpenDevice makes a new timer each time a port is opened.
            myTimer = new System.Timers.Timer();
            myTimer.Enabled = false;
            // With AutoReset false, the timer fires at most once per Start. SendCMD_Data starts it
            // at each send, with the Interval set by InputCMD just before.
            myTimer.AutoReset = false;
            // Elapsed runs OnTimerEvent on a thread-pool thread, which then competes with the loop
            // and event_Write for the lock.
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerEvent);
        }

        /// <summary>
        /// タイマー動作時の処理
        /// </summary>
        /// <param name="sender">タイマー（呼び出し先のオブジェクト）</param>
        /// <param name="e">ElapsedEventArgs</param>
        private void OnTimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread under the same lock as the worker loop. A timeout
            // completes the command that was last queued as a failure, unless a reply has ended it
            // while this event waited for the lock.
            lock (this.m_Cmd_Data)
            {
                // f_AckWait covers the wait for an ACK, and f_ResultWait the wait for a Result
                // after an OK ACK. With both false, nothing is left to time out.
                if ((this.f_AckWait == false) && (this.f_ResultWait == false))
                {
                    return;
                }
                // The timeout is logged with the command and its current dtStr before the failure
                // is routed.
                this.makeMsg("TimeOutEvent", m_Cmd_Data.SendCommand);
                // A timeout reaches the same handler as an NG reply, with result false, so every
                // chain treats the two alike.
                ReceiveResultCommand(false);
            }
        }

        /// <summary>
        /// タイマー開始用 
        /// </summary>
        private void StartTimer()
        {
            // Starting the stopped one-shot timer begins a full new Interval.
            myTimer.Start();
        }

        /// <summary>
        /// タイマー停止用 
        /// </summary>
        private void StopTimer()
        {
            // Stop prevents later Elapsed events, but one already raised can still run, which is
            // why OnTimerEvent checks the flags.
            myTimer.Stop();
        }
        #endregion

        #region ログメッセージ
        /// <summary>
        /// Log line format: a 16-character padded label, the command name padded to 13, then either
        /// the ACK text (for ACK) or the payload string. None logs the label alone.
        /// </summary>
        private void makeMsg(string msg, e_CommandList cmd)
        {
            // When SendCMD_Data logs its own ACK frame, AckResult was cleared at the start of that
            // send, so the line ends after the second separator. A received ACK of "OK" logs
            // "ReceiveCMD_Data" plus one space, ";ACK" plus ten spaces, then ";OK".
            if (cmd == e_CommandList.ACK)
            {
                logMid.Add(msg.PadRight(16) + ";" + cmd.ToString().PadRight(13) + ";" + m_Cmd_Data.AckResult);
            }
            else if (cmd == e_CommandList.None)
            {
                // Label-only lines mark public calls and handler entries.
                logMid.Add(msg.PadRight(16));
            }
            else
            {
                // For a send, dtStr is the text just sent. For a received Result, it is the reply
                // text.
                logMid.Add(msg.PadRight(16) + ";" + cmd.ToString().PadRight(13) + ";" + m_Cmd_Data.dtStr);
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceIF()
        {
            // The port object is created here but opened only by OpenDevice, through m_Port.Com.
            this.m_Port = new ComPort();
            // WriteBufDone is wired to event_Write, the receive path. Each frame the port delivers
            // is parsed there under the same lock as the worker loop.
            this.m_Port.WriteBufDone += new ComPort.EvComEvent(event_Write);

            // Entries collect through makeMsg, and Save writes them out; the class calls Save on
            // its failure paths.
            this.logMid = new Log.ComLog("MidErr", 10000);
        }
        #endregion

        #region ポート接続処理
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The port name is cleared first, so isPortOpen fails for any request made after
                // disposal.
                this.currentPortName = string.Empty;
                this.m_Port.Close_Port();
            }
            finally
            {
                // A thread created by OpenDevice but never started, after a failed port open, is
                // left alone; the loop it replaced has ended on its own.
                if ((this.thread1 != null) && (this.thread1.ThreadState != System.Threading.ThreadState.Unstarted))
                {
                    // StopThread sets f_shouldStop, and the loop leaves at its next check.
                    this.StopThread();
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// 接続デバイス名取得
        /// </summary>
        /// <returns>ポート名リスト</returns>
        public List<String> GetEnableDeviceNames()
        {
            List<String> detailNames = new List<string>();
            List<String> portNames = new List<string>();
            try
            {
                // Each detailed name is expected to hold the port name followed by ")". For
                // example, "Device (COM12)" has "COM" at index 8 and ")" at index 13, so
                // Substring(8, 5) gives "COM12".
                detailNames = this.m_Port.Get_Detail_PortName();
                if (detailNames.Count >= 1)
                {
                    for (int i = 0; i < detailNames.Count; i++)
                    {
                        // デバイス名(数字+COM番号+)
                        int strWordStart = detailNames[i].IndexOf("COM");
                        // If a name has no "COM", IndexOf returns -1 and this IndexOf throws. Any
                        // exception in the loop drops the names found so far and falls back to the
                        // plain port list.
                        int strWordEnd = detailNames[i].IndexOf(")", strWordStart);
                        string strWordGetOut = detailNames[i].Substring(strWordStart, strWordEnd - strWordStart);
                        portNames.Add(strWordGetOut);
                    }
                }
            }
            catch
            {
                // The fallback list replaces the whole result, not just the name that failed.
                portNames = this.m_Port.Get_Valid_PortName();
            }
            // An empty detail list returns an empty list without trying the fallback.
            return portNames;
        }
        #endregion

        #region 操作メソッド
        /// <summary>
        /// 装置を開く
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="deviceName">デバイス名</param>
        public void OpenDevice( DeviceIF.DelgResult delg, string deviceName)
        {
            // The lock is held throughout, so the new loop cannot act on RDY, and no reply can be
            // handled, before delgOpenDevice is stored at the end.
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("OpenDevice_" + deviceName, e_CommandList.None);
                //当該ポートが有るか判定
                if (isPortOpen(deviceName))
                {
                    // When the same port is already open, success is reported at once, with no new
                    // loop, timer or RDY handshake.
                    delg(true);
                    return;
                }

                //スレッド作成
                this.thread1 = new Thread(new ThreadStart(threadLoop));

                //現在使用しているポートをクローズ
                if (!string.IsNullOrEmpty(this.currentPortName))
                {
                    // Closing the current port first means that a failed open leaves no port open.
                    this.m_Port.Close_Port();
                    this.currentPortName = string.Empty;
                }

                // ポートが指定されていなかったり、取得できない場合は終了
                if (string.IsNullOrEmpty(deviceName) || (!m_Port.Com(deviceName)))
                {
                    logMid.Save();
                    // This failure is reported on the caller's thread while the lock is held,
                    // before any loop or timer exists for the new port.
                    delg(false);
                    return;
                }

                this.currentPortName = deviceName;
                // タイマーを新規作成
                this.NewTimer();

                //スレッド開始
                this.f_shouldStop = false;
                // The new loop is started inside the lock, so its first pass waits until
                // OpenDevice returns.
                this.thread1.Start();

                // RDY goes through the normal send path. An ACK of "OK" within 30000 ms completes
                // the open; any failure closes the port and stops the loop in RDYResult.
                m_Cmd_Data.CMDList = e_CommandList.RDY;
                this.InputCMD(m_Cmd_Data.CMDList, true, 30000);
                delgOpenDevice = delg;
            }
        }

        /// <summary>
        /// 装置IDを取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetDeviceInfo( DeviceIF.DelgDeviceInfo delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetDeviceInfo", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // Each step's Result fills part of m_Data, and the last step calls delg. The
                    // same m_Data object is reused across calls and is passed even when a chain
                    // step fails, so fields that a step has not reached keep their values from an
                    // earlier call.
                    this.m_Cmd_Data.CMDList = e_CommandList.GetCnt;
                    this.InputCMD(this.m_Cmd_Data.CMDList, false, 30000);
                    this.delgGetDeviceInfo = delg;
                }
                else
                {
                    this.logMid.Save();
                    // A failure before the chain starts passes null, whereas a failure inside the
                    // chain passes m_Data.
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// インデックスデータ取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetDateIndexList( DeviceIF.DelgDateIndexes delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetDateIndexList", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    // The counters and list are reset so that a new read starts at record 1 with
                    // an empty list.
                    IndexDataCount = 0;
                    m_dataIndexCount = 0;
                    l_dateIndex = new List<Data.DateIndex>();
                    l_dateIndex.Clear();
                    // The record count is asked for first; GetIndexCntResult then requests records
                    // 1 through that count.
                    m_Cmd_Data.CMDList = e_CommandList.GetIndexCnt;
                    this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                    delgDateIndex = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }
        
        /// <summary>
        /// 測定データ取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="indexn">index</param>
        /// <param name="num">データ番号</param>
        public void GetMeasuredData( DeviceIF.DelgMeasuredData delg, int indexn, int num)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetMeasuredData", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    m_Cmd_Data.CMDList = e_CommandList.GetRawData;
                    // For example, indexn 3 and num 12 give "3#12".
                    m_Cmd_Data.dtStr = indexn.ToString() + "#" + num.ToString();
                    // The 15000 ms timeout covers both the ACK and the Result of this one request.
                    this.InputCMD(m_Cmd_Data.CMDList, false, 15000);
                    delgMeasData = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// データ種別全消去
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="typ">エラー情報</param>
        public void ClearData( DeviceIF.DelgResult delg, Data.DataAreaType typ)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("ClearData", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    switch (typ)
                    {
                        case Data.DataAreaType.Measurement:
                            m_Cmd_Data.CMDList = e_CommandList.ClrMeasData;
                            break;
                        case Data.DataAreaType.Error:
                            m_Cmd_Data.CMDList = e_CommandList.ClrErrData;
                            break;
                        case Data.DataAreaType.Service:
                            m_Cmd_Data.CMDList = e_CommandList.ClrServData;
                            break;
                        case Data.DataAreaType.Analysis:
                            m_Cmd_Data.CMDList = e_CommandList.ClrAnalData;
                            break;
                        case Data.DataAreaType.Non:
                        default:
                            // Non and any value without a mapping queue nothing and fail at once.
                            m_Cmd_Data.CMDList = e_CommandList.None;
                            break;
                    }

                    if (m_Cmd_Data.CMDList != e_CommandList.None)
                    {
                        // With Flag true, the device's OK ACK completes the clear and no Result is
                        // awaited.
                        this.InputCMD(m_Cmd_Data.CMDList, true, 30000);
                        delgDataClear = delg;
                    }
                    else
                    {
                        this.logMid.Save();
                        delg(false);
                        return;
                    }
                }
                else
                {
                    logMid.Save();
                    delg(false);
                    return;
                }
            }
        }

        /// <summary>
        /// 機器時刻の取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetClockTime( DeviceIF.DelgGetClockTime delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetClockTime", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    // GetDeviceTimeResult parses the reply, so a reply that will not parse still
                    // ends as success with a null time.
                    m_Cmd_Data.CMDList = e_CommandList.GetDeviceTime;
                    this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                    delgGetTime = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// 機器時刻の設定
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="time">設定時刻</param>
        public void SetClockTime( DeviceIF.DelgResult delg, DateTime time)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("SetClockTime", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    m_Cmd_Data.CMDList = e_CommandList.SetDeviceTime;
                    // The clock is sent as "yyyy/MM/dd HH:mm:ss", for example "2000/01/02
                    // 03:04:05", whatever the current culture's separators are.
                    m_Cmd_Data.dtStr = time.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    // With Flag true, the ACK ends the command, and SetDeviceTimeResult passes the
                    // outcome straight to delg.
                    this.InputCMD(m_Cmd_Data.CMDList, true, 30000);
                    delgSetTime = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false);
                    return;
                }
            }
        }
        #endregion

        #region エラー履歴
        /// <summary>
        /// エラー情報取得開始処理
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetErrorInfoList( DeviceIF.DelgErrorInfo delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetErrorInfoList", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // The count is asked for first, then records 1 through that count. Unlike the
                    // index read, a count that will not parse fails the whole request.
                    this.DeviceErrorCount = 0;
                    this.m_errorCount = 0;
                    l_ErrorDataList = new List<Data.ErrorInfo>();
                    l_ErrorDataList.Clear();
                    this.m_Cmd_Data.CMDList = e_CommandList.GetErrorCnt;
                    this.InputCMD(this.m_Cmd_Data.CMDList, false, 30000);
                    this.delgErrData = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }
        #endregion

        #region サービス情報
        /// <summary>
        /// サービス情報を取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetServiceInfo( DeviceIF.DelgServiceInfo delg)
        {
        }

        /// <summary>
        /// 調整値パラメータ情報を取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetAdjustmentParam( DeviceIF.DelgGetAdjustmentParam delg)
        {
            // Sixteen GetAdjDara requests, "#0" to "#15", one after another. GetAdjDataResult
            // stores each reply and queues the next.
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetAdjustmentParam", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    this.m_adjCount = 0;
                    this.m_adjValues = new decimal[16];
                    this.m_Cmd_Data.CMDList = e_CommandList.GetAdjDara;
                    this.m_Cmd_Data.dtStr = "#" + Convert.ToString(this.m_adjCount);
                    // Each value gets its own 15000 ms, because the timer restarts at each send.
                    this.InputCMD(this.m_Cmd_Data.CMDList, false, 15000);
                    this.delgGetAdjParam = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// 調整値パラメータ情報を設定
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="adjParam">調整値パラメータ</param>
        public void SetAdjustmentParam( DeviceIF.DelgResult delg, Data.AdjustmentParam adjParam)
        {
            // Sixteen SetAdjData requests "value#i", each ended by its ACK (Flag true).
            // SetAdjDataResult sends the next after each ACK.
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("SetAdjustmentParam", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // The order #0 to #15 is the one GetAdjDataResult maps back.
                    this.m_adjValues = new decimal[]
                    {
                        adjParam.IqDenatsuHenkanKeisuA3M,
                        adjParam.IqDenatsuHenkanKeisuB3M,
                        adjParam.IqDenatsuHenkanKeisuADoudenritsu,
                        adjParam.IqDenatsuHenkanKeisuBDoudenritsu,
                        adjParam.IsouOffsetA3M,
                        adjParam.IsouOffsetB3M,
                        adjParam.IsouOffsetADoudenritsu,
                        adjParam.IsouOffsetBDoudenritsu,
                        adjParam.SokuteijiMoterKyoukyuuDenatsu,
                        adjParam.FpgaDenatsuHenkankeisu,
                        adjParam.BlankHoseiKeisu1A3M,
                        adjParam.BlankHoseiKeisu1B3M,
                        adjParam.BlankHoseiKeisu1C3M,
                        adjParam.BlankHoseiKeisu1D3M,
                        adjParam.BlankHoseiKeisu1E3M,
                        adjParam.SanMHz_1shinpukuSeeteiKeisu,
                    };
                    this.m_adjCount = 0;
                    this.m_Cmd_Data.CMDList = e_CommandList.SetAdjData;
                    // makeAdjText reads m_adjValues[m_adjCount], so the array and the count must
                    // be set before it is called.
                    this.m_Cmd_Data.dtStr = this.makeAdjText();
                    // With Flag true, each value is confirmed by its ACK alone.
                    this.InputCMD(this.m_Cmd_Data.CMDList, true, 15000);
                    this.delgSetAdjParam = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false);
                    return;
                }
            }
        }

        /// <summary>
        /// 工場管理情報を取得
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void GetFactoryManagedInfo( DeviceIF.DelgGetFactoryInfo delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("GetFactoryManagedInfo", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // The Result text is the device ID.
                    this.m_Cmd_Data.CMDList = e_CommandList.GetFactoryData;
                    // No text is sent with this request.
                    this.m_Cmd_Data.dtStr = string.Empty;
                    // With Flag false, the command waits for a Result frame after the ACK.
                    this.InputCMD(this.m_Cmd_Data.CMDList, false, 30000);
                    this.delgGetFactoryInfo = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// 工場管理情報を設定
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="factInfo">工場管理情報</param>
        public void SetFactoryManagedInfo( DeviceIF.DelgResult delg, Data.FactoryManagedInfo factInfo)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("SetFactoryManagedInfo", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // The device ID is sent as given and the ACK ends the command (Flag true).
                    this.m_Cmd_Data.CMDList = e_CommandList.SetFactoryData;
                    this.m_Cmd_Data.dtStr = factInfo.DeviceID;
                    this.InputCMD(this.m_Cmd_Data.CMDList, true, 30000);
                    // delgFactorySet is shared with the count reset and the shipment reset, which
                    // also end in FactorySetResult.
                    this.delgFactorySet = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false);
                    return;
                }
            }
        }

        /// <summary>
        /// 累積測定回数初期化を設定
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void ClearAccumlatedMeasurementNum( DeviceIF.DelgResult delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("ClearAccumlatedMeasurementNum", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // Ended by the ACK (Flag true).
                    this.m_Cmd_Data.CMDList = e_CommandList.RstCntAll;
                    this.m_Cmd_Data.dtStr = string.Empty;
                    this.InputCMD(this.m_Cmd_Data.CMDList, true, 30000);
                    this.delgFactorySet = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false);
                    return;
                }
            }
        }

        /// <summary>
        /// 工場出荷状態へのリセットを設定
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        public void SetFactoryShipment( DeviceIF.DelgResult delg)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("SetFactoryShipment", e_CommandList.None);
                if (this.isPortOpen(this.currentPortName))
                {
                    // Ended by the ACK (Flag true).
                    this.m_Cmd_Data.CMDList = e_CommandList.SetShipment;
                    this.m_Cmd_Data.dtStr = string.Empty;
                    this.InputCMD(this.m_Cmd_Data.CMDList, true, 30000);
                    this.delgFactorySet = delg;
                }
                else
                {
                    this.logMid.Save();
                    delg(false);
                    return;
                }
            }
        }
        #endregion

        #region EEPROM
        /// <summary>
        /// EEPROM読み込み
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="area">エリア情報</param>
        public void ReadEEPROM(DeviceIF.DelgReadEEPROM delg, Data.AreaInfo area)
        {
            lock (this.m_Cmd_Data)
            {
                this.makeMsg("ReadEEPROM", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    // The run count starts at 1 and names the block now being requested.
                    m_readExecCount = 1;
                    l_EEPROM_DataList = new List<byte>();
                    l_EEPROM_DataList.Clear();
                    m_Cmd_Data.CMDList = e_CommandList.E2PRead;
                    // E2PReadResult moves m_Address on by 256 per full block, and m_Size bounds
                    // the total bytes collected.
                    m_Address = area.Address;
                    m_Size = area.Size;
                    if (m_Size >= READ_BLOCK_SIZE)
                    {
                        // The block count is rounded up. Size 600 gives 2 blocks of 256 and a last
                        // block of the remaining 88 bytes. A size under 256 is read as one request
                        // of the exact size.
                        m_readRepeatCount = (m_Size + READ_BLOCK_SIZE - 1) / READ_BLOCK_SIZE;
                        // The first request asks for a full block. For example, address 0x2000
                        // gives "00002000" followed by "00000100".
                        m_Cmd_Data.dtStr = m_Address.ToString("X8") + READ_BLOCK_SIZE.ToString("X8");
                    }
                    else
                    {
                        m_readRepeatCount = 1;
                        // For example, size 0x40 at address 0 gives "00000000" followed by
                        // "00000040".
                        m_Cmd_Data.dtStr = m_Address.ToString("X8") + m_Size.ToString("X8");
                    }
                    // The 30000 ms timeout is restarted for every block request.
                    this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                    delgReadE2P = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false, null);
                    return;
                }
            }
        }

        /// <summary>
        /// EEPROM書き込み
        /// </summary>
        /// <param name="delg">デリゲート情報</param>
        /// <param name="area">エリア情報</param>
        /// <param name="binaries">設定情報</param>
        public void WriteEEPROM(DeviceIF.DelgResult delg, Data.AreaInfo area, List<byte> binaries)
        {
            lock (this.m_Cmd_Data)
            {
                makeMsg("WriteEEPROM", e_CommandList.None);
                if (isPortOpen(currentPortName))
                {
                    string strData = string.Empty;
                    m_writeExecCount = 1;
                    m_EEPROM_WriteDataList = new List<byte>();
                    m_EEPROM_WriteDataList.Clear();
                    // The caller's list is used directly, not copied. The first block is taken
                    // from indexes 0 to 63, or up to the area's size if it is smaller, so
                    // binaries must hold the area's size in bytes.
                    m_EEPROM_WriteDataList = binaries;
                    // For area.Size 150, this takes bytes 0 to 63. For size 20, it takes bytes 0
                    // to 19.
                    for (int i = 0; i < Math.Min(WRITE_BLOCK_SIZE, area.Size); i++)
                    {
                        // Each byte is written as two uppercase hex digits, so 10 becomes "0A".
                        strData = strData + m_EEPROM_WriteDataList[i].ToString("X2");
                    }
                    m_Cmd_Data.CMDList = e_CommandList.E2PWrite;
                    m_Address = area.Address;
                    m_Size = area.Size;
                    if (m_Size >= WRITE_BLOCK_SIZE)
                    {
                        // Rounded up, so a size that is not a multiple of 64 ends with a shorter
                        // block of the remainder. A size under 64 is one block of that size.
                        m_writeRepeatCount = (m_Size + WRITE_BLOCK_SIZE - 1) / WRITE_BLOCK_SIZE;
                    }
                    else
                    {
                        m_writeRepeatCount = 1;
                    }
                    // For example, a full block at address 0x10 gives "00000010", "00000040", then
                    // 128 hex characters. The count is worked out from the text, so it is always
                    // the number of bytes actually sent.
                    m_Cmd_Data.dtStr = m_Address.ToString("X8") + (strData.Length / 2).ToString("X8") + strData;
                    // With Flag true, each block ends on its ACK, and E2PWriteResult then sends
                    // the next block.
                    InputCMD(m_Cmd_Data.CMDList, true, 30000);
                    delgWriteE2P = delg;
                }
                else
                {
                    logMid.Save();
                    delg(false);
                    return;
                }
            }
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// ポートが使われているか判定
        /// </summary>
        /// <param name="PortName">チェックするポート名称</param>
        /// <returns>true or false</returns>
        private bool isPortOpen(string PortName)
        {
            bool result = false;
            //使用していることがあり、現在設定しているポートと同じかで判断
            if ((PortName == currentPortName) && (m_Port.mycomPort.IsOpen == true))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// スレッド終了処理
        /// </summary>
        private void StopThread()
        {
            // f_shouldStop is volatile and is read at every pass of the loop, so the loop leaves
            // after its current pass.
            f_shouldStop = true;
            if (thread1.IsAlive == false)
            {
                thread1.Join();
            }
        }

        /// <summary>
        /// 機器情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetCountAll(bool result)
        {
            // This handles the GetCnt Result: its text goes to TotalInspectionNum, and GetCntAll
            // is queued next.
            this.makeMsg("GetCountAll", e_CommandList.None);
            if (result == false)
            {
                // On failure, the partly filled m_Data is reported, not null.
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }

            if (this.isPortOpen(this.currentPortName))
            {
                try
                {
                    // "1234" gives 1234. A negative number or text that is not a number throws,
                    // which leaves the field null while the chain continues.
                    m_Data.TotalInspectionNum = Convert.ToUInt64(m_Cmd_Data.dtStr);
                }
                catch
                {
                    m_Data.TotalInspectionNum = null;
                }
                m_Cmd_Data.CMDList = e_CommandList.GetCntAll;
                this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                // dtStr is cleared after queueing, but before the loop can send, because the lock
                // is held. GetCntAll therefore goes out with empty text.
                m_Cmd_Data.dtStr = string.Empty;
            }
            else
            {
                this.logMid.Save();
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }
        }

        /// <summary>
        /// 機器情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetDeviceVersion(bool result)
        {
            // This handles the GetCntAll Result, storing it in AccumlatedInspectionNums, and
            // queues GetVersion.
            this.makeMsg("GetDeviceVersion", e_CommandList.None);
            if (result == false)
            {
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }

            if (this.isPortOpen(this.currentPortName))
            {
                try
                {
                    // The parsing rule is the same as in GetCountAll: text that will not convert
                    // sets null and the chain continues.
                    m_Data.AccumlatedInspectionNums = Convert.ToUInt64(m_Cmd_Data.dtStr);
                }
                catch
                {
                    m_Data.AccumlatedInspectionNums = null;
                }
                m_Cmd_Data.CMDList = e_CommandList.GetVersion;
                this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                m_Cmd_Data.dtStr = string.Empty;
            }
            else
            {
                this.logMid.Save();
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }
        }

        /// <summary>
        /// 機器ID取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetDeviceID(bool result)
        {
            // This handles the GetVersion Result and queues GetDeviceID.
            this.makeMsg("GetDeviceID", e_CommandList.None);
            if (result == false)
            {
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }

            if (this.isPortOpen(this.currentPortName))
            {
                // The text is split on commas into exactly three version strings, so "a,b,c" gives
                // H8 "a", USB "b" and FPGA "c". Any other count of parts sets all three to null,
                // and the chain still goes on.
                string[] s = m_Cmd_Data.dtStr.Split(new Char[] { (char)0x2C });
                if (s.Length == 3)
                {
                    m_Data.VersionInfo_H8 = s[0];
                    m_Data.VersionInfo_USB = s[1];
                    m_Data.VersionInfo_FPGA = s[2];
                }
                else
                {
                    m_Data.VersionInfo_H8 = null;
                    m_Data.VersionInfo_USB = null;
                    m_Data.VersionInfo_FPGA = null;
                }

                m_Cmd_Data.CMDList = e_CommandList.GetDeviceID;
                InputCMD(m_Cmd_Data.CMDList, false, 30000);
                // As in the earlier steps, clearing dtStr here makes GetDeviceID go out with empty
                // text.
                m_Cmd_Data.dtStr = string.Empty;
            }
            else
            {
                this.logMid.Save();
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }
        }

        /// <summary>
        /// インデックスデータ件数取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetIndexCntResult(bool result)
        {
            // This handles the GetIndexCnt Result, which is the number of index records to fetch.
            this.makeMsg("GetIndexCntResult", e_CommandList.None);
            if (result == false)
            {
                this.delgDateIndex(false, null);
                return;
            }

            if (this.isPortOpen(this.currentPortName))
            {
                try
                {
                    // A count that will not parse is read as 0, which ends the read as a success
                    // with an empty list.
                    IndexDataCount = Int32.Parse(m_Cmd_Data.dtStr);
                }
                catch
                {
                    IndexDataCount = 0;
                }

                if (IndexDataCount == 0)
                {
                    // l_dateIndex was created empty by GetDateIndexList, so the caller receives an
                    // empty list, not null.
                    this.delgDateIndex(true, l_dateIndex);
                    m_Cmd_Data.dtStr = string.Empty;
                }
                else
                {
                    // Records are numbered from 1, and the number is sent as plain decimal text.
                    m_dataIndexCount = 1;
                    m_Cmd_Data.CMDList = e_CommandList.GetIndex;
                    m_Cmd_Data.dtStr = Convert.ToString(m_dataIndexCount);
                    this.InputCMD(m_Cmd_Data.CMDList, false, 15000);
                }
            }
            else
            {
                this.logMid.Save();
                this.delgDateIndex(false, null);
                return;
            }
        }

        /// <summary>
        /// エラー件数取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetErrorCntResult(bool result)
        {
            // This handles the GetErrorCnt Result, which is the number of error records to fetch.
            this.makeMsg("GetErrorCntResult", e_CommandList.None);
            if (result == false)
            {
                this.delgErrData(false, null);
                return;
            }

            if (this.isPortOpen(this.currentPortName))
            {
                try
                {
                    // int.Parse throws on bad text, and the catch then reports failure with null.
                    DeviceErrorCount = int.Parse(m_Cmd_Data.dtStr);
                    if (DeviceErrorCount == 0)
                    {
                        // Zero errors end as a success with the empty list from GetErrorInfoList.
                        this.delgErrData(true, l_ErrorDataList);
                    }
                    else
                    {
                        // Error records are numbered from 1, the same as index records.
                        this.m_errorCount = 1;
                        this.m_Cmd_Data.CMDList = e_CommandList.GetErrorData;
                        this.m_Cmd_Data.dtStr = Convert.ToString(m_errorCount);
                        this.InputCMD(this.m_Cmd_Data.CMDList, false, 15000);
                    }
                }
                catch
                {
                    this.logMid.Save();
                    this.delgErrData(false, null);
                    return;
                }
            }
            else
            {
                this.logMid.Save();
                this.delgErrData(false, null);
                return;
            }
        }

        /// <summary>
        /// 受信処理
        /// </summary>
        /// <param name="data">受信データ</param>
        private void event_Write(Byte[] data)
        {
            // This runs on whatever thread the port raises WriteBufDone on, under the lock it
            // shares with the loop. It only records the frame; the loop does all the reacting.
            lock (m_Cmd_Data)
            {
                try
                {
                    // A frame is laid out as byte 0 equal to 0x88, byte 1 the frame type, and the
                    // rest ASCII text. A frame with any other first byte is dropped without
                    // changing any state.
                    if (data[0] == START_COMMAND)
                    {
                        // Because dtStr is cleared here, an ACK frame leaves it empty and a Result
                        // frame replaces it.
                        m_Cmd_Data.dtStr = string.Empty;
                        switch (data[1])
                        {
                            case (byte)e_CommandList.ACK: // ACK受信
                                m_Cmd_Data.CMDList = e_CommandList.ACK;
                                // For example, 0x88 0x61 'O' 'K' gives CMDList ACK and AckResult
                                // "OK". A two-byte frame gives an empty AckResult, which the loop
                                // treats as NG.
                                m_Cmd_Data.AckResult = Encoding.ASCII.GetString(data, 2, data.Length - 2);
                                break;
                            case (byte)e_CommandList.Result: // RESULT受信
                                m_Cmd_Data.CMDList = e_CommandList.Result;
                                // AckResult keeps the value the ACK set, and the loop's Result
                                // case checks that value.
                                m_Cmd_Data.dtStr = Encoding.ASCII.GetString(data, 2, data.Length - 2);
                                break;
                            default:
                                // Any other type byte sets CMDList to None, with dtStr already
                                // cleared.
                                m_Cmd_Data.CMDList = e_CommandList.None;
                                break;
                        }
                        this.makeMsg("ReceiveCMD_Data", m_Cmd_Data.CMDList);
                    }
                }
                catch
                {
                    // A frame shorter than two bytes throws on indexing and is ignored, and the
                    // logging after the switch is skipped too.
                    return;
                }
            }
        }

        /// <summary>
        /// 送信処理
        /// </summary>
        /// <param name="CMD">送信データ</param>
        private void SendCMD_Data(e_CommandList CMD)
        {
            try
            {
                // AckResult is cleared so that the ACK case sees only text from the reply to this
                // send.
                m_Cmd_Data.AckResult = string.Empty;
                switch (CMD)
                {
                    case e_CommandList.RDY:
                        // The timer is started before the send, using the Interval that InputCMD
                        // set.
                        this.StartTimer();
                        f_AckWait = true;
                        // CMDList is cleared so the loop sends this command only once.
                        m_Cmd_Data.CMDList = e_CommandList.None;
                        // RDY carries only endCMD after its command byte.
                        m_Port.Master_Data_Send((byte)CMD, endCMD);
                        break;
                    case e_CommandList.ACK:
                        // The ACK that answers a Result carries "OK" plus endCMD. It sets no flag
                        // and starts no timer, because nothing replies to it.
                        m_Port.Master_Data_Send((byte)CMD, "OK" + endCMD);
                        break;
                    default:
                        this.StartTimer();
                        // For example, the GetIndex request for record 2 sends "2" followed by
                        // endCMD.
                        string Msg = m_Cmd_Data.dtStr + endCMD;
                        f_AckWait = true;
                        m_Cmd_Data.CMDList = e_CommandList.None;
                        m_Port.Master_Data_Send((byte)CMD, Msg);
                        break;
                }
                // Logging comes after the send, so a send that throws is not logged.
                this.makeMsg("SendCMD_Data", CMD);
            }
            catch
            {
                // A failed send is swallowed. The timer and f_AckWait were already set, so the
                // command then ends by timeout.
                return;
            }
        }

        /// <summary>
        /// RDY返事受信処理
        /// </summary>
        /// <param name="result"></param>
        private void RDYResult(bool result)
        {
            if (result == false)
            {
                // On failure, the port is closed and the loop is told to stop, so another
                // OpenDevice is needed. The timer is closed as well, and a later OpenDevice makes
                // a new one.
                this.m_Port.Close_Port();
                this.StopThread();
                this.myTimer.Close();
                this.delgOpenDevice(false);
                return;
            }

            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            // On success, the loop and the timer keep running for later commands.
            this.delgOpenDevice(result);
        }

        /// <summary>
        /// 機器情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetDeviceInfoResult(bool result)
        {
            if (result == false)
            {
                this.delgGetDeviceInfo(false, this.m_Data);
                return;
            }
            // The GetDeviceID Result text is taken as the device ID unchanged, and the chain ends
            // here with the filled m_Data.
            m_Data.DeviceID = m_Cmd_Data.dtStr;
            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgGetDeviceInfo(result, m_Data);
        }

        /// <summary>
        /// インデックス情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetIndexResult(bool result)
        {
            if (result == false)
            {
                this.delgDateIndex(false, null);
                return;
            }
            // A new record is made for each reply, so entries already in the list are not
            // overwritten.
            m_dIndex = new Data.DateIndex();
            try
            {
                // The first character is the over flag: "0" gives false, "1" gives true, anything
                // else gives null. Empty text throws and also gives null.
                string s = m_Cmd_Data.dtStr.Substring(0, 1);
                if (s == "0")
                {
                    m_dIndex.OverIndex = false;
                }
                else if (s == "1")
                {
                    m_dIndex.OverIndex = true;
                }
                else
                {
                    m_dIndex.OverIndex = null;
                }
            }
            catch
            {
                m_dIndex.OverIndex = null;
            }

            DateTime? dateAndTime;
            try
            {
                // Characters 1 to 10 are parsed with DateTime.Parse in the current culture. Text
                // shorter than 11 characters throws and gives null.
                dateAndTime = DateTime.Parse(m_Cmd_Data.dtStr.Substring(1, 10));
            }
            catch
            {
                dateAndTime = null;
            }

            // The date is stored only when the flag is not true, so a record with OverIndex true
            // keeps its default date.
            if (m_dIndex.OverIndex != true)
            {
                m_dIndex.DateAndTime = dateAndTime;
            }

            // Everything after the first "#" becomes DataNums. For example, a reply of "1", ten
            // characters and "#12" gives OverIndex true, no date and DataNums 12. A "#" at
            // position 0, or none at all, gives null.
            int nK = m_Cmd_Data.dtStr.IndexOf("#");
            try
            {
                if (nK > 0)
                {
                    m_dIndex.DataNums = int.Parse(m_Cmd_Data.dtStr.Substring(nK + 1, m_Cmd_Data.dtStr.Length - (nK + 1)));
                }
                else
                {
                    m_dIndex.DataNums = null;
                }
            }
            catch
            {
                m_dIndex.DataNums = null;
            }
            this.l_dateIndex.Add(m_dIndex);

            m_Cmd_Data.dtStr = string.Empty;

            this.m_dataIndexCount++;
            // With a count of 3, records 1, 2 and 3 are requested. After record 3 the counter
            // becomes 4, and the list is returned.
            if (this.m_dataIndexCount <= this.IndexDataCount)
            {
                if (this.isPortOpen(this.currentPortName))
                {
                    m_Cmd_Data.dtStr = Convert.ToString(this.m_dataIndexCount);
                    m_Cmd_Data.CMDList = e_CommandList.GetIndex;
                    // The next record uses the same 15000 ms timeout as the first.
                    this.InputCMD(m_Cmd_Data.CMDList, false, 15000);
                }
                else
                {
                    this.logMid.Save();
                    this.delgDateIndex(false, null);
                    return;
                }
            }
            else
            {
                this.delgDateIndex(true, l_dateIndex);
                m_Cmd_Data.CMDList = e_CommandList.None;
            }
        }

        /// <summary>
        /// 測定情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetRawDataResult(bool result)
        {
            if (result == false)
            {
                this.delgMeasData(false, null);
                return;
            }
            // Parsing here is lenient. Each field is tried on its own, a bad field is left unset,
            // and the callback still receives result true.
            m_MeasData = new Data.MeasuredData();

            string[] s = m_Cmd_Data.dtStr.Split(new Char[] { (char)0x2C });
            // Exactly ten comma-separated fields are expected. With any other count, this code
            // sets only DataGettingTime on the record.
            if ((s != null) && (s.Length == 10))
            {
                if (!string.IsNullOrEmpty(s[0]))
                {
                    m_MeasData.DeviceID = s[0];
                }
                try
                {
                    // The fields in order are device ID, accumulated count, user counter, date and
                    // time, total, level, error text, gender, age and ID.
                    m_MeasData.NumOfAccumulationMeasurement = UInt64.Parse(s[1]);
                }
                catch
                {
                }
                try
                {
                    m_MeasData.UserCounter = Int16.Parse(s[2]);
                }
                catch
                {
                }
                try
                {
                    m_MeasData.MeasuredDateAndTime = DateTime.Parse(s[3]);
                }
                catch
                {
                }
                try
                {
                    // The Float style with the invariant culture accepts exponent text, so "1e3"
                    // gives 1000. Text with a nonzero fraction, such as "1.5", throws and leaves
                    // the field unset.
                    m_MeasData.TotalOfBacteria = UInt64.Parse(s[4], System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                catch
                {
                }
                try
                {
                    m_MeasData.BacteriaLeve = UInt16.Parse(s[5]);
                }
                catch
                {
                }
                if (!string.IsNullOrEmpty(s[6]))
                {
                    m_MeasData.ErrorInfo = s[6];
                }
                if (!string.IsNullOrEmpty(s[7]))
                {
                    m_MeasData.Gender = s[7];
                    // Only "M" or "F" is kept; any other text gives null.
                    if ((m_MeasData.Gender != "M") && (m_MeasData.Gender != "F"))
                    {
                        m_MeasData.Gender = null;
                    }
                }
                try
                {
                    m_MeasData.Age = UInt16.Parse(s[8]);
                    // Ages of 1000 or more become null, and UInt16.Parse already rejects values
                    // above 65535.
                    if (m_MeasData.Age >= 1000)
                    {
                        m_MeasData.Age = null;
                    }
                }
                catch
                {
                }
                try
                {
                    m_MeasData.ID = UInt64.Parse(s[9]);
                }
                catch
                {
                }
            }
            // DataGettingTime is set from the local clock when the reply is handled, for every
            // record, even one that did not parse.
            m_MeasData.DataGettingTime = DateTime.Now;
            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgMeasData(result, m_MeasData);
        }

        /// <summary>
        /// データ種別全消去
        /// </summary>
        /// <param name="result"></param>
        private void ClrDataAllResult(bool result)
        {
            if (result == false)
            {
                this.delgDataClear(false);
                return;
            }
            // Only success reaches this point, and the outcome goes to delgDataClear unchanged.
            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgDataClear(result);
        }

        /// <summary>
        /// 機器時刻取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetDeviceTimeResult(bool result)
        {
            if (result == false)
            {
                this.delgGetTime(false, null);
                return;
            }

            DateTime? time;
            try
            {
                // The reply is parsed in the current culture. Text that will not parse still
                // reports success, with a null time.
                time = DateTime.Parse(m_Cmd_Data.dtStr);
            }
            catch
            {
                time = null;
            }

            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgGetTime(result, time);
        }

        /// <summary>
        /// 機器時刻設定処理
        /// </summary>
        /// <param name="result"></param>
        private void SetDeviceTimeResult(bool result)
        {
            // This runs for both outcomes and passes the result straight through.
            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgSetTime(result);
        }

        /// <summary>
        /// エラー情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetErrorDataResult(bool result)
        {
            if (result == false)
            {
                this.delgErrData(false, null);
                return;
            }
            m_ErrorData = new Data.ErrorInfo();

            // Parsing here is strict, unlike GetRawDataResult. A bad numeric or date field throws,
            // and the catch fails the whole list with null.
            try
            {
                string[] s = m_Cmd_Data.dtStr.Split(new Char[] { (char)0x2C });

                if ((s != null) && (s.Length == 10))
                {
                    if (!string.IsNullOrEmpty(s[0]))
                    {
                        m_ErrorData.DeviceID = s[0];
                    }
                    else
                    {
                        // An empty device ID keeps the record but marks the result false. The
                        // record is still added, no further record is requested, and the list is
                        // returned with false.
                        result = false;
                    }
                    m_ErrorData.NumOfAccumulationMeasurement = UInt64.Parse(s[1]);
                    m_ErrorData.UserCounter = Int16.Parse(s[2]);
                    m_ErrorData.MeasuredDateAndTime = DateTime.Parse(s[3]);
                    // The same Float rule applies as for measured data, except that a bad value
                    // here fails the whole read.
                    m_ErrorData.TotalOfBacteria = ulong.Parse(s[4], System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture);
                    m_ErrorData.BacteriaLeve = UInt16.Parse(s[5]);
                    if (!string.IsNullOrEmpty(s[6]))
                    {
                        m_ErrorData.ErrorInf = s[6];
                    }
                    else
                    {
                        m_ErrorData.ErrorInf = null;
                    }
                    if (!string.IsNullOrEmpty(s[7]))
                    {
                        m_ErrorData.Gender = s[7];
                        if ((m_ErrorData.Gender != "M") && (m_ErrorData.Gender != "F"))
                        {
                            m_ErrorData.Gender = null;
                        }
                    }
                    else
                    {
                        m_ErrorData.Gender = null;
                    }
                    if (!string.IsNullOrEmpty(s[8]))
                    {
                        m_ErrorData.Age = UInt16.Parse(s[8]);
                        // Ages of 1000 or more become null, the same as for measured data.
                        if (m_ErrorData.Age >= 1000)
                        {
                            m_ErrorData.Age = null;
                        }
                    }
                    else
                    {
                        m_ErrorData.Age = null;
                    }
                    if (!string.IsNullOrEmpty(s[9]))
                    {
                        m_ErrorData.ID = UInt64.Parse(s[9]);
                    }
                    else
                    {
                        m_ErrorData.ID = null;
                    }

                    l_ErrorDataList.Add(m_ErrorData);

                    m_Cmd_Data.dtStr = string.Empty;

                    m_errorCount++;
                    // The read stops when the counter passes DeviceErrorCount or when the record
                    // had no device ID.
                    if ((m_errorCount <= DeviceErrorCount) && (result == true))
                    {
                        if (isPortOpen(currentPortName))
                        {
                            m_Cmd_Data.dtStr = Convert.ToString(m_errorCount);
                            m_Cmd_Data.CMDList = e_CommandList.GetErrorData;
                            InputCMD(m_Cmd_Data.CMDList, false, 15000);
                        }
                        else
                        {
                            logMid.Save();
                            this.delgErrData(false, null);
                            return;
                        }
                    }
                    else
                    {
                        m_Cmd_Data.CMDList = e_CommandList.None;
                        // result is true here unless the last record lacked a device ID.
                        this.delgErrData(result, l_ErrorDataList);
                    }
                }
                else
                {
                    // A field count other than ten fails the whole read.
                    this.logMid.Save();
                    this.delgErrData(false, null);
                    return;
                }
            }
            catch
            {
                this.logMid.Save();
                this.delgErrData(false, null);
                return;
            }
        }

        /// <summary>
        /// EEPROMリード処理
        /// </summary>
        /// <param name="result"></param>
        private void E2PReadResult(bool result)
        {
            if (result == false)
            {
                this.delgReadE2P(false, null);
                return;
            }

            try
            {
                // Each byte takes two hex characters. An odd trailing character is dropped by the
                // halving, and a pair that is not hex throws and fails the read.
                for (int i = 0; i < (m_Cmd_Data.dtStr.Length / 2); i++)
                {
                    Byte E2P_Data_temp = byte.Parse(m_Cmd_Data.dtStr.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                    l_EEPROM_DataList.Add(E2P_Data_temp);
                }

                // A reply of exactly 512 characters is a full 256-byte block.
                if (m_Cmd_Data.dtStr.Length == READ_BLOCK_SIZE * 2)
                {
                    m_Cmd_Data.dtStr = string.Empty;
                    m_readExecCount++;
                    if (m_readExecCount <= m_readRepeatCount)
                    {
                        if (isPortOpen(currentPortName))
                        {
                            m_Address = m_Address + READ_BLOCK_SIZE;
                            // The next block's size is what remains of the area, capped at 256.
                            // For size 600, after two full blocks the list holds 512 bytes, so the
                            // third request asks for 600 − 512 = 88.
                            m_Cmd_Data.dtStr = m_Address.ToString("X8") + Math.Min(READ_BLOCK_SIZE, m_Size - (UInt32)l_EEPROM_DataList.Count).ToString("X8");
                            m_Cmd_Data.CMDList = e_CommandList.E2PRead;
                            this.InputCMD(m_Cmd_Data.CMDList, false, 30000);
                        }
                        else
                        {
                            logMid.Save();
                            this.delgReadE2P(false, null);
                            return;
                        }
                    }
                    else
                    {
                        // When the counter passes m_readRepeatCount after a full block, the read
                        // ends. For example, a size of 512 ends after the second full reply.
                        this.delgReadE2P(result, l_EEPROM_DataList);
                        m_Cmd_Data.CMDList = e_CommandList.None;
                    }
                }
                // A shorter reply is the area's only or last block, which ends the read once the
                // area's bytes are all there.
                else if (l_EEPROM_DataList.Count == m_Size)
                {
                    this.delgReadE2P(result, l_EEPROM_DataList);
                    m_Cmd_Data.CMDList = e_CommandList.None;
                }
                else
                {
                    // A short reply that does not complete the area fails the read.
                    this.logMid.Save();
                    this.delgReadE2P(false, null);
                    return;
                }
            }
            catch
            {
                this.logMid.Save();
                this.delgReadE2P(false, null);
                return;
            }
        }

        /// <summary>
        /// EEPROMライト処理
        /// </summary>
        /// <param name="result"></param>
        private void E2PWriteResult(bool result)
        {
            string str = string.Empty;
            if (result == false)
            {
                this.delgWriteE2P(false);
                return;
            }

            // The count now names the block to send. Block n takes bytes from offset 64 × (n − 1).
            // For example, block 2 takes bytes 64 to 127, written at the previous address plus 64.
            // The last block holds what is left of the area, up to 64 bytes.
            m_writeExecCount++;

            if (m_writeExecCount <= m_writeRepeatCount)
            {
                if (isPortOpen(currentPortName))
                {
                    // For size 150, block 2 starts at offset 64 and carries 64 bytes. Block 3
                    // starts at offset 128 and carries min(64, 22) = 22 bytes, sent with the count
                    // "00000016".
                    int iOffset = (int)(WRITE_BLOCK_SIZE * (m_writeExecCount - 1));
                    for (int i = 0; i < Math.Min(WRITE_BLOCK_SIZE, m_Size - iOffset); i++)
                    {
                        str = str + m_EEPROM_WriteDataList[i + iOffset].ToString("X2");
                    }
                    m_Cmd_Data.CMDList = e_CommandList.E2PWrite;
                    // The address moves on a full 64 per block, in step with the offset.
                    m_Address = m_Address + WRITE_BLOCK_SIZE;
                    m_Cmd_Data.dtStr = m_Address.ToString("X8") + (str.Length / 2).ToString("X8") + str; 
                    // Each later block is also ended by its own ACK, because Flag is true.
                    this.InputCMD(m_Cmd_Data.CMDList, true, 30000);
                }
                else
                {
                    logMid.Save();
                    this.delgWriteE2P(false);
                    return;
                }
            }
            else
            {
                m_Cmd_Data.dtStr = string.Empty;
                m_Cmd_Data.CMDList = e_CommandList.None;
                // For size 150, split into 3 blocks, the counter reaches 4 after the third ACK,
                // and success is reported.
                this.delgWriteE2P(true);
            }

            return;
        }

        /// <summary>
        /// 調整値取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetAdjDataResult(bool result)
        {
            if (result == false)
            {
                this.delgGetAdjParam(false, null);
                return;
            }

            try
            {
                // Each reply is one decimal, also in exponent form such as "1.2345678e-005". An
                // empty reply is read as 0, as TestClass reads it; a bad reply throws and fails
                // the whole read.
                this.m_adjValues[this.m_adjCount] = string.IsNullOrEmpty(m_Cmd_Data.dtStr) ? 0 : decimal.Parse(m_Cmd_Data.dtStr, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            catch
            {
                this.logMid.Save();
                this.delgGetAdjParam(false, null);
                return;
            }
            m_Cmd_Data.dtStr = string.Empty;

            this.m_adjCount++;
            // There are sixteen values: after #15 the count reaches 16, and the parameter object
            // is built.
            if (this.m_adjCount < 16)
            {
                if (this.isPortOpen(this.currentPortName))
                {
                    // The next request names its slot, as in "#1" after "#0".
                    m_Cmd_Data.dtStr = "#" + Convert.ToString(this.m_adjCount);
                    m_Cmd_Data.CMDList = e_CommandList.GetAdjDara;
                    this.InputCMD(m_Cmd_Data.CMDList, false, 15000);
                }
                else
                {
                    this.logMid.Save();
                    this.delgGetAdjParam(false, null);
                    return;
                }
            }
            else
            {
                Data.AdjustmentParam adjParam = new Data.AdjustmentParam();
                adjParam.IqDenatsuHenkanKeisuA3M = this.m_adjValues[0];
                adjParam.IqDenatsuHenkanKeisuB3M = this.m_adjValues[1];
                adjParam.IqDenatsuHenkanKeisuADoudenritsu = this.m_adjValues[2];
                adjParam.IqDenatsuHenkanKeisuBDoudenritsu = this.m_adjValues[3];
                adjParam.IsouOffsetA3M = this.m_adjValues[4];
                adjParam.IsouOffsetB3M = this.m_adjValues[5];
                adjParam.IsouOffsetADoudenritsu = this.m_adjValues[6];
                adjParam.IsouOffsetBDoudenritsu = this.m_adjValues[7];
                adjParam.SokuteijiMoterKyoukyuuDenatsu = this.m_adjValues[8];
                adjParam.FpgaDenatsuHenkankeisu = this.m_adjValues[9];
                adjParam.BlankHoseiKeisu1A3M = this.m_adjValues[10];
                adjParam.BlankHoseiKeisu1B3M = this.m_adjValues[11];
                adjParam.BlankHoseiKeisu1C3M = this.m_adjValues[12];
                adjParam.BlankHoseiKeisu1D3M = this.m_adjValues[13];
                adjParam.BlankHoseiKeisu1E3M = this.m_adjValues[14];
                adjParam.SanMHz_1shinpukuSeeteiKeisu = this.m_adjValues[15];
                m_Cmd_Data.CMDList = e_CommandList.None;
                // The delegate receives a new object each time, filled by index from m_adjValues.
                this.delgGetAdjParam(true, adjParam);
            }
        }

        /// <summary>
        /// 調整値設定処理
        /// </summary>
        /// <param name="result"></param>
        private void SetAdjDataResult(bool result)
        {
            if (result == false)
            {
                this.delgSetAdjParam(false);
                return;
            }

            // The count now names the next value. Success is reported after the 16th ACK.
            this.m_adjCount++;
            if (this.m_adjCount < 16)
            {
                if (this.isPortOpen(this.currentPortName))
                {
                    // makeAdjText uses the count just incremented, both to pick the value and as
                    // its "#" number.
                    m_Cmd_Data.dtStr = this.makeAdjText();
                    m_Cmd_Data.CMDList = e_CommandList.SetAdjData;
                    this.InputCMD(m_Cmd_Data.CMDList, true, 15000);
                }
                else
                {
                    this.logMid.Save();
                    this.delgSetAdjParam(false);
                    return;
                }
            }
            else
            {
                m_Cmd_Data.dtStr = string.Empty;
                m_Cmd_Data.CMDList = e_CommandList.None;
                this.delgSetAdjParam(true);
            }
        }

        /// <summary>
        /// 調整値設定の送信文字列 ("値#番号")
        /// </summary>
        /// <returns>送信文字列</returns>
        private string makeAdjText()
        {
            // The value is written in the invariant culture, for example "1.5#0". Text longer than
            // 10 characters goes in exponent form with 7 decimals, such as "1.2345678e-005".
            decimal value = this.m_adjValues[this.m_adjCount];
            // A decimal keeps its scale, so 1.50m is written "1.50". Value 12.5 at count 3 gives
            // "12.5#3".
            string s = value.ToString(CultureInfo.InvariantCulture);
            if (s.Length > 10)
            {
                // The e7 form rounds to eight significant digits. For example, 123456789.123 (13
                // characters) becomes "1.2345679e+008", and its later digits are lost.
                s = value.ToString("e7", CultureInfo.InvariantCulture);
            }
            return s + "#" + Convert.ToString(this.m_adjCount);
        }

        /// <summary>
        /// 工場管理情報取得処理
        /// </summary>
        /// <param name="result"></param>
        private void GetFactoryDataResult(bool result)
        {
            if (result == false)
            {
                this.delgGetFactoryInfo(false, null);
                return;
            }
            // The raw reply is the device ID.
            Data.FactoryManagedInfo factInfo = new Data.FactoryManagedInfo();
            // The Result text is stored as the device ID unchanged.
            factInfo.DeviceID = m_Cmd_Data.dtStr;
            m_Cmd_Data.dtStr = string.Empty;
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgGetFactoryInfo(result, factInfo);
        }

        /// <summary>
        /// 累積測定回数クリア、工場出荷リセット、工場管理情報設定処理
        /// </summary>
        /// <param name="result"></param>
        private void FactorySetResult(bool result)
        {
            // These commands are ended by the ACK alone, so the result is passed through.
            m_Cmd_Data.dtStr = string.Empty;
            // This runs for both outcomes, and the delegate receives the ACK outcome.
            m_Cmd_Data.CMDList = e_CommandList.None;
            this.delgFactorySet(result);
        }

        /// <summary>
        /// コマンド情報のクリア処理
        /// </summary>
        private void CMDInit()
        {
            //CMD用の変数の初期化
            m_Cmd_Data.CMDList = e_CommandList.None;
            // Unlike ReceiveResultCommand, this also clears SendCommand, dtStr and AckResult, so a
            // Result arriving later is dispatched to no handler. The timer is not stopped, but if
            // it fires, OnTimerEvent finds both flags false and returns.
            m_Cmd_Data.SendCommand = e_CommandList.None;
            f_ResultWait = false;
            f_NoResult = false;
            m_Cmd_Data.dtStr = string.Empty;

            this.f_AckWait = false;
            this.m_Cmd_Data.AckResult = string.Empty;
        }

        /// <summary>
        /// コマンド情報のセット
        /// </summary>
        /// <param name="Cmd"></param>
        /// <param name="Flag"></param>
        /// <param name="Time"></param>
        private void InputCMD(e_CommandList Cmd, bool Flag, int Time)
        {
            // This only records the command for dispatch, whether its ACK alone ends it (Flag
            // true), and its timeout in milliseconds. Callers set CMDList themselves, and the loop
            // sends from there.
            m_Cmd_Data.SendCommand = Cmd;
            f_NoResult = Flag;
            // The new interval takes effect at the next StartTimer in SendCMD_Data.
            myTimer.Interval=Time;
        }

        /// <summary>
        /// The loop calls this when a send is refused or an ACK is NG.
        /// </summary>
        private void showMessageNG(string msg)
        {
            // The message argument is not used. A request refused while a Result is awaited is
            // answered as failed, so its caller is not left waiting; after an NG ACK,
            // ReceiveResultCommand has answered already and cleared f_ResultWait. Then the state
            // is reset.
            if (this.f_ResultWait == true)
            {
                this.ReceiveResultCommand(false);
            }
            CMDInit();
        }
        #endregion
    }
}
