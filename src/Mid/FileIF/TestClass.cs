/*
 * Drives a serial-port device through one command/reply exchange at a time. Public request methods
 * put a command code, a text parameter, an ack-only flag and a timeout into the shared m_Cmd_Data,
 * and a background loop started by OpenDevice sends the command and then follows the replies.
 * Received frames reach event_Write, which marks each one as an ACK or a Result; the loop, the
 * timeout handler and showMessageNG then call ReceiveResultCommand, which stops the timer, clears
 * the wait flags and passes the outcome to a handler chosen by the last command sent. Handlers
 * either report to the delegate the request method stored or queue the next step of a multi-step
 * read or write. The loop, event_Write, the timeout handler and GetRawData all lock m_Cmd_Data, so
 * a send, a reply and a timeout are never handled at the same moment. OpenDevice must succeed
 * first, because it opens the port, creates the timer and starts the loop; CloseDevice or Dispose
 * stop them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;
using Basics;
using Mid.DeviceIF;
using Log;
using Data;



namespace Mid.FileIF
{
    /// <summary>
    /// All requests share the command fields in m_Cmd_Data, so a new request made before the
    /// current exchange ends overwrites its command and parameter; each kind of request keeps its
    /// own delegate slot.
    /// </summary>
    public class TestClass : DisposableBase
    {
        /// <summary>
        /// コマンド
        /// </summary>
        public enum e_CommandList : byte
        {
            /// <summary>
            /// なし
            /// </summary>
            None = 0x00,

            /// <summary>
            /// 工場出荷状態にリセット
            /// </summary>
            SetShipment = 0x20,

            /// <summary>
            /// 累積測定データ数クリア
            /// </summary>
            RstCntAll = 0x21,            

            /// <summary>
            /// 測定データのクリア
            /// </summary>
            ClrMeasData = 0x40,

            /// <summary>
            /// エラー履歴のクリア
            /// </summary>
            ClrErrData = 0x41,

            /// <summary>
            /// サービスデータのクリア
            /// </summary>
            ClrServData = 0x42,

            /// <summary>
            /// 解析用データのクリア
            /// </summary>
            ClrAnalData = 0x43,
        
            /// <summary>
            /// 起動要求
            /// </summary>
            RDY = 0x60,

            /// <summary>
            /// 肯定応答
            /// </summary>
            ACK = 0x61,

            /// <summary>
            /// 結果
            /// </summary>
            Result = 0x62,

            /// <summary>
            /// データ数取得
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
            /// 機器時刻取得
            /// </summary>
            GetDeviceTime = 0x84,

            /// <summary>
            /// ソフトバージョン取得
            /// </summary>
            GetVersion = 0x85,

            /// <summary>
            /// エラーヒストリ取得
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
            /// 工場データ取得
            /// </summary>
            GetFactoryData = 0x89,

            /// <summary>
            /// 解析用データ取得
            /// </summary>
            GetAnalysisData = 0x8A,

            /// <summary>
            /// 機器ID取得
            /// </summary>
            GetDeviceID = 0x8B,

            /// <summary>
            /// エラー履歴数の取得
            /// </summary>
            GetErrorCnt = 0x8C,

            /// <summary>
            /// インデックスデータ件数取得
            /// </summary>
            GetIndexCnt = 0x8D,

            /// <summary>
            /// 機器時刻設定
            /// </summary>
            SetDeviceTime = 0xA0,

            /// <summary>
            /// 調整値データ設定
            /// </summary>
            SetAdjData = 0xA1,

            /// <summary>
            /// 工場データ設定
            /// </summary>
            SetFactoryData = 0xA2,

            /// <summary>
            /// 機器ID設定
            /// </summary>
            SetDeviceID = 0xA3,

            /// <summary>
            /// E2Pリード
            /// </summary>
            E2PRead = 0xC0,

            /// <summary>
            /// E2Pライト
            /// </summary>
            E2PWrite = 0xC1,
        };

        /// <summary>
        /// Callback for commands that report only success or failure; the request method stores it
        /// and the matching result handler calls it with the ACK or Result outcome.
        /// </summary>
        public delegate void DelgResult(bool result);

        /// <summary>
        /// binaries is the Result payload after the two frame-header bytes; it is null on failure.
        /// </summary>
        public delegate void DelgEEPROM(bool result, List<byte> binaries);

        /// <summary>
        /// On success the list holds one DateIndex per entry read, in request order; on failure it
        /// is null.
        /// </summary>
        public delegate void DelgDateIndexes(bool result, List<DateIndex> dateIndexes);

        /// <summary>
        /// datetime can be null even when result is true, which happens when the reply text does
        /// not parse as a date.
        /// </summary>
        public delegate void DelgGetDeviceTime(bool result, DateTime? datetime);

        /// <summary>
        /// On failure mDat is null; on success it is the object GetRawData created, filled only
        /// when the reply had exactly ten fields.
        /// </summary>
        public delegate void DelgMeasuredData(bool result, MeasuredData mDat);

        /// <summary>
        /// errorInfo is null on any failure, including a history entry whose required fields fail
        /// to parse.
        /// </summary>
        public delegate void DelgErrorInfo(bool result, List<ErrorInfo> errorInfo);

        /// <summary>
        /// adjParam carries the 16 values read by position; it is null on failure.
        /// </summary>
        public delegate void DelgGetAdjustmentParam(bool result, AdjustmentParam adjParam);

        /// <summary>
        /// デバイス情報取得にて使用されるデリゲート型
        /// </summary>
        /// <param name="result">
        /// デバイス情報取得の結果<br /><br />
        /// true : 取得成功<br />
        /// false : 取得失敗
        /// </param>
        /// <param name="devInfo">取得したデバイス情報</param>
        public delegate void DelgDeviceInfo(bool result, DeviceInfo devInfo);

        /// <summary>
        /// 各コマンド、パラメータ設定部
        /// </summary>
        private class Cmd_Data
        {
            /// <summary>
            /// 受信コマンド
            /// </summary>
            public e_CommandList CMDList;
            /// <summary>
            /// 通信送信後のコマンド
            /// </summary>
            public e_CommandList SendCommand;
            /// <summary>
            /// Raw bytes of the last Result payload, from the third received byte on. event_Write
            /// clears and refills this same list on every frame that starts with startCommand, and
            /// E2PReadResult hands it out as it is.
            /// </summary>
            public List<byte> l_dtByte = new List<byte>();
            /// <summary>
            /// パラメータを文字列で受け取る時に使う。
            /// </summary>
            public string dtStr = String.Empty;
            /// <summary>
            /// enq,ack判定
            /// </summary>
            public string AckResult = String.Empty;


        }

        /// <summary>
        /// インデックスリスト
        /// </summary>
        private List<DateIndex> l_dateIndex;
        /// <summary>
        /// タイマをここに置く
        /// </summary>
        private System.Timers.Timer myTimer;
        
        /// <summary>
        /// エラー情報リストを入れる場所
        /// </summary>
        private List<ErrorInfo> m_ErrorDataList;

        /// <summary>
        /// 調整値データ格納用
        /// </summary>
        private AdjustmentParam m_getadjData;

        /// <summary>
        /// 測定データ格納用
        /// </summary>
        private MeasuredData m_MeasData;
                
        /// <summary>
        /// his表示用ポートクラス
        /// </summary>
        private ComPort m_Port ;        

        /// <summary>
        /// スレッド
        /// </summary>
        private Thread thread1;

        /// <summary>
        /// var.
        /// </summary>
        private Cmd_Data   m_Cmd_Data = new Cmd_Data();

        /// <summary>
        /// インデックスデータ格納用
        /// </summary>
        private DateIndex m_dIndex;

        /// <summary>
        /// エラー情報格納用
        /// </summary>
        private ErrorInfo m_ErrorData;
        
        /// <summary>
        /// デバイス情報取得にてYseイベントをモニタするフィールド
        /// </summary>
        private bool f_AckWait = false;

        /// <summary>
        /// 結果受信待ちをモニタするフィールド
        /// </summary>
        private bool f_ResultWait;

        /// <summary>
        /// タイムアウトのモニタフィールド
        /// </summary>
        private bool f_NoResult;

        /// <summary>
        /// スレッドのシグナルフィールド
        /// </summary>
        private volatile bool f_shouldStop = true;
        
        /// <summary>
        /// 調整値取得時のデータカウント用フィールド
        /// </summary>
        private int GetAdjDataCount;

        /// <summary>
        /// 調整値送信時のデータカウント用フィールド
        /// </summary>
        private int SetAdjDataCount;

        /// <summary>
        /// 調整値受信したデータのフィールド
        /// </summary>
        private decimal[] GetAdjDataArray;

        /// <summary>
        /// 送信に使うデータのフィールド
        /// </summary>
        private string[] SetAdjDataArray;

        /// <summary>
        /// エラーカウント用フィールド
        /// </summary>
        private int DeviceErrorCount;

        /// <summary>
        /// インデックスデータカウント用フィールド
        /// </summary>
        private int IndexDataCount;
        
        /// <summary>
        /// エラーカウント用フィールド
        /// </summary>
        private int m_errorCount;

        /// <summary>
        /// インデックスカウント用フィールド
        /// </summary>
        private int m_dataIndexCount;

        /// <summary>
        /// コマンドログ用フィールド
        /// </summary>
        private ComLog logMid;

        /// <summary>
        /// 送信コマンドの終端文字
        /// </summary>
        private string endCMD = "\r\n";

        /// <summary>
        /// 受信データの先頭バイト
        /// </summary>
        private byte startCommand = 136;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TestClass()
        {
            // myTimer is not created here; it exists only after OpenDevice has opened the port, so
            // StartTimer, StopTimer and InputCMD depend on OpenDevice having run.
            m_Port = new ComPort();
            // Every frame that ComPort raises through WriteBufDone goes to event_Write, which
            // classifies it for the loop.
            m_Port.WriteBufDone += new ComPort.EvComEvent(event_Write);
            logMid = new ComLog("ミドル", 50000);
        }
        
        #region コードを減らすため、関数化した。

        
        /// <summary>
        /// 結果受信。次に渡された引数を解析し、正常受信か、NGかの結果を返す。
        /// </summary>
        /// <param name="result">正常受信かの結果</param>
        private void ReceiveResultCommand(bool result) 
        {
            // Stopping first keeps the running timeout from also ending this exchange; if its
            // event is already waiting for the lock, the flags cleared below make it return
            // without acting.
            this.StopTimer();                   //15秒Over の Timerはストップ

            // Clearing CMDList before the dispatch lets a handler queue the next command of a
            // sequence; whatever the handler leaves in CMDList is what the loop sends next.
            m_Cmd_Data.CMDList  = e_CommandList.None;        //結果受信が欲しいので、強制的にNone入れる。
            f_AckWait       = false;            //No reply is awaited any more, so a late ACK or timeout finds nothing to end.
            f_ResultWait    = false;            //Resultコマンドの受信が完了したのでfalse (ループしているアイツのため)。

            // Dispatch goes by SendCommand, which InputCMD set, not by CMDList. result is true for
            // an OK ACK of an ack-only command or a received Result, and false for an NG ACK, a
            // timeout or a refused request.
            switch (m_Cmd_Data.SendCommand)  //送信したコマンカ何かを判断し、Resultを解析したいコマンド別に関数を振り分ける。
            {
                case e_CommandList.SetShipment:        SetShipmentResult(result);       break;   //工場出荷状態にリセット
                case e_CommandList.RstCntAll:          RstCntAllResult(result);         break;   //累積測定データ数クリア
                case e_CommandList.ClrMeasData:        ClrDataAllResult(result);        break;   //測定データのクリア
                case e_CommandList.ClrErrData:         ClrDataAllResult(result);        break;   //エラー履歴のクリア
                case e_CommandList.ClrServData:        ClrDataAllResult(result);        break;   //サービスデータのクリア
                case e_CommandList.ClrAnalData:        ClrDataAllResult(result);        break;   //解析用データのクリア
                case e_CommandList.RDY:                RDYResult(result);               break;   //起動要求
                // GetDeviceInfo runs as a chain, and each handler here is named after the command
                // it sends next. The GetCnt reply goes to GetCountAll, which sends GetCntAll; that
                // reply goes to GetDeviceVersion, which sends GetVersion; that reply goes to
                // GetDeviceID, which sends GetDeviceID; that reply goes to GetDeviceInfoResult,
                // which calls the delegate.
                case e_CommandList.GetCnt:             GetCountAll(result);             break;   //累積測定回数取得
                case e_CommandList.GetCntAll:          GetDeviceVersion(result);        break;  //ソフトバージョン取得
                case e_CommandList.GetVersion:         GetDeviceID(result);             break;  //機器ＩＤ取得
                case e_CommandList.GetDeviceID:        GetDeviceInfoResult(result);     break;   //デバイス情報取得
                case e_CommandList.GetIndexCnt:        GetIndexCntResult(result);       break;
                case e_CommandList.GetIndex:           GetIndexResult(result);          break;  //インデックスデータ取得
                case e_CommandList.GetRawData:         GetRawDataResult(result);        break;  //測定データ取得
                case e_CommandList.GetErrorCnt:        GetErrorCntResult(result);       break;  //エラー履歴数の取得
                case e_CommandList.GetErrorData:       GetErrorDataResult(result);      break;  //エラー履歴取得
                case e_CommandList.GetAdjDara:         GetAdjDataResult(result);        break;  //調整値データ取得
                case e_CommandList.GetDeviceTime:      GetDeviceTimeResult(result);     break;  //機器時刻取得
                case e_CommandList.SetDeviceTime:      SetDeviceTimeResult(result);     break;  //機器時刻設定
                case e_CommandList.SetAdjData:         SetAdjDataResult(result);        break;  //調整値データ設定
                case e_CommandList.SetDeviceID:        SetDeviceIDResult(result);       break;
                case e_CommandList.E2PRead:            E2PReadResult(result);           break;  //E2Pリード
                case e_CommandList.E2PWrite:           E2PWriteResult(result);          break;  //E2Pライト
                // These commands have no handler, so their outcome reaches no delegate; only the
                // flags reset above take effect.
                case e_CommandList.GetServiceDat:      //サービスデータ取得
                case e_CommandList.GetFactoryData:     //工場データ取得
                case e_CommandList.GetAnalysisData:    //解析用データ取得
                case e_CommandList.SetFactoryData:       break;//工場データ設定
                // A SendCommand of None, for example after CMDInit, ends here and nothing is
                // reported.
                default:
                    return;
            }
        }


        private void makeMsg(String msg, e_CommandList cmd)
        {
            // Writes one log line per send, receive or timeout. For example,
            // makeMsg("SendCMD_Data", GetIndex) with dtStr "3" gives "SendCMD_Data    ;GetIndex
            // ;3".
            logMid.Add(msg.PadRight(16) + ";" + cmd.ToString().PadRight(13) + ";" + m_Cmd_Data.dtStr);
        }

        public void Get_LogData()
        {
            // Calls the log's Save; the timeout handler does the same after it logs a timeout.
            logMid.Save();
        }
        #endregion



        #region タイムアウトのメソッド

        /// <summary>
        /// タイマーを作る
        /// </summary>
        public void NewTimer()
        {
            // OpenDevice creates a fresh timer each time it opens the port; CloseDevice, a failed
            // RDY and Dispose close it.
            myTimer = new System.Timers.Timer();
            myTimer.Enabled = false;
            // With AutoReset false the timer is one-shot: each Start gives at most one
            // OnTimerEvent, after the Interval that InputCMD set for the current command.
            myTimer.AutoReset = false;
            myTimer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
        }

        /// <summary>
        /// タイマイベント時に起動されるハンドル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerEvent(object sender, ElapsedEventArgs e)
        {
            // Taken under the loop's lock, so a timeout and a reply are not handled at once. A
            // command that a reply has ended while this event waited for the lock is not ended
            // again.
            lock (m_Cmd_Data)
            {
                // f_AckWait covers the wait for an ACK and f_ResultWait the wait for a Result, so
                // a timeout counts in either phase.
                if (!f_AckWait && !f_ResultWait)
                {
                    return;
                }
                //リザルトキャンセルがいるので、前からリザルトウェイを解除。
                ReceiveResultCommand(false);
            }

            // MessageBox.Show blocks this timer thread until the user dismisses it; because it
            // runs outside the lock, it does not hold up the loop or event_Write.
            MessageBox.Show(m_Cmd_Data.SendCommand.ToString() + "タイムアウトです。");

            makeMsg("TimeOutEvent", m_Cmd_Data.SendCommand);
            logMid.Save();            
        }

        /// <summary>
        /// Timerを起動する
        /// </summary>
        public void StartTimer()
        {
            myTimer.Start();
        }

        /// <summary>
        /// タイマーを止める
        /// </summary>
        public void StopTimer()
        {
            myTimer.Stop();
        }

        #endregion


       
        /// <summary>
        /// 各コマンドからのResult解析初期化
        /// </summary>
        private void CMDInit()
        {
            // Returns the exchange to idle: no command queued for the loop, no command recorded
            // for dispatch, no wait flags, no parameter and no stale ACK text. showMessageNG calls
            // it after a refusal.
            m_Cmd_Data.CMDList = e_CommandList.None;
            m_Cmd_Data.SendCommand = e_CommandList.None;
            f_ResultWait = false;
            f_NoResult = false;
            m_Cmd_Data.dtStr = String.Empty;           
            f_AckWait = false;
            m_Cmd_Data.AckResult = String.Empty;
        }


        #region OpenDevice

        /// <summary>
        /// 通信オープン。
        /// </summary>
        /// <param name="delg"></param>
        public void OpenDevice(DelgResult delg, string deviceName)
        {

            //コネクト中の場合はtrueを返してメソッド終了
            if (this.isPortOpen())
            {
                // An already open port reports success at once, with no RDY exchange and no new
                // loop or timer.
                delg(true);
                return;
            }
            
            // The thread object is created before the port opens; if opening fails, the thread is
            // never started and f_shouldStop stays true.
            this.thread1 = new Thread(new ThreadStart(threadLoop));

            makeMsg("OpenDevice", e_CommandList.None); 

            //comポートのオープン
            if (!m_Port.Com(deviceName))
            {
                // A failed open returns before the timer and the loop exist, so later requests
                // fail isPortOpen and do nothing.
                delg(false);
                return;
            }

            //タイマーの作成
            //作る必要が出てきた
            this.NewTimer();

            // The loop runs only while f_shouldStop is false. After it starts, RDY is queued in
            // CMDList as an ack-only command with a 30 s timeout, and its OK ACK reaches
            // RDYResult, which calls delgOpenDevice.
            this.f_shouldStop = false;
            thread1.Start();


            //今回はここからスタートする。
            m_Cmd_Data.CMDList = e_CommandList.RDY;

            //起動要求送出
            InputCMD(m_Cmd_Data.CMDList , true , 30000);

            //delegateの登録
            this.delgOpenDevice = delg;            
            return;
        }

        #endregion

        #region CloseDevice

        /// <summary>
        /// 通信クローズ。
        /// </summary>
        /// <param name="delg"></param>
        /// <param name="deviceName"></param>
        public void CloseDevice(DelgResult delg, string deviceName)
        {
            // The loop and port are stopped and closed only when the port is open; otherwise
            // success is reported below.
            if (this.isPortOpen())
            {
                try
                {
                    // This call runs outside the loop's lock, so StopThread joins the loop here;
                    // the timer is closed only after the loop has ended.
                    StopThread();
                    myTimer.Close();
                }
                catch
                {
                    // A failure while stopping the loop or closing the timer is shown, but the
                    // port is still closed afterwards.
                    MessageBox.Show("NG");
                }

                // The delegate receives the port's own close result.
                if (m_Port.Close_Port())
                {
                    delg(true);
                    return;
                }

                delg(false);
                return;
               
            }

            delg(true);
            return;
        }

        #endregion

        #region StopThread

        /// <summary>
        /// スレッド止める
        /// </summary>
        private void StopThread()
        {
            // Sets the stop flag; threadLoop ends at its next check, within about one 1 ms sleep.
            // Outside the loop's lock (CloseDevice, Dispose) it waits for that. Under the lock (a
            // failed RDY, on the loop or the timeout) the loop could not end while it waited.
            if (this.thread1 != null)
            {
                this.f_shouldStop = true;
            
                if (this.thread1.IsAlive && !Monitor.IsEntered(m_Cmd_Data))
                {
                    // スレッドが終了するまで待つ
                    this.thread1.Join();
                }

            }
        }

        #endregion


        #region GetEnableDeviceNames
        /// <summary>
        /// スレッドループ
        /// </summary>
        private void threadLoop()
        {
            // Polls the shared state about every 1 ms until StopThread sets f_shouldStop. Each
            // pass takes the m_Cmd_Data lock, so event_Write, OnTimerEvent and GetRawData wait for
            // the pass to end.
            while (!this.f_shouldStop)
            {
                lock (m_Cmd_Data)
                {
                    // CMDList holds either a command queued by a request method or handler, or ACK
                    // or Result as set by event_Write. The request cases send the command once,
                    // and SendCMD_Data then sets CMDList back to None.
                    switch (m_Cmd_Data.CMDList)
                    {
                        // Every request case follows this pattern. The command is sent when no
                        // Result is awaited. If a Result is still awaited, showMessageNG refuses
                        // the request: it reports failure through ReceiveResultCommand for the
                        // command now in SendCommand, shows NG and resets all state.
                        case e_CommandList.RDY:
                            //１／８応答待ちをやめて結果を見る、
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("RDYコマンド送付");
                            }

                            break;
                        // An ACK counts only while f_AckWait is set; otherwise CMDList stays ACK,
                        // and this case does nothing on each pass until a new command or frame
                        // replaces it.
                        case e_CommandList.ACK:
                            if (f_AckWait)
                            {
                               // AckResult is the frame text after the two header bytes and must
                               // equal "OK" exactly; any other text, including empty text, is
                               // treated as NG.
                               if (m_Cmd_Data.AckResult == "OK")
                               {
                                    // f_NoResult comes from InputCMD's Flag: false means a Result
                                    // frame must follow, and true means the OK ACK itself ends the
                                    // command.
                                    if (!f_NoResult)
                                    {                                        
                                        // While waiting for the Result, the timer keeps running,
                                        // f_AckWait stays set and AckResult keeps "OK"; the Result
                                        // case below relies on all three.
                                        m_Cmd_Data.CMDList = e_CommandList.None;
                                        f_ResultWait = true;
                                        StartTimer();
                                    }
                                    else
                                    {
                                        // Ack-only commands such as RDY, writes, clears and
                                        // settings end here with success.
                                        ReceiveResultCommand(true);
                                    }
                                                    
                               }
                               else
                               {
                                    // The handler reports failure before the NG box appears;
                                    // showMessageNG then resets every flag.
                                    ReceiveResultCommand(false);
                                    showMessageNG("ACK Result NG");
                               }

                            }
                            break;

                        // A Result frame is handled over two passes. While f_AckWait is still set
                        // from the send, an earlier OK ACK clears f_AckWait and this case runs
                        // again on the next pass; an NG ACK fails the command; if no ACK has been
                        // seen (AckResult is empty), nothing changes and the timeout decides.
                        case e_CommandList.Result:

                            if (f_AckWait)
                            {
                                if (m_Cmd_Data.AckResult == "OK")
                                {
                                    StartTimer();
                                    f_AckWait = false;
                                }
                                else if (m_Cmd_Data.AckResult != "OK" && !string.IsNullOrEmpty(m_Cmd_Data.AckResult))
                                {
                                    ReceiveResultCommand(false);
                                    showMessageNG("ACK Result NG");
                                }
                            }
                            else
                            {
                                // The device gets an ACK for its Result, and then the handler
                                // parses the dtStr and l_dtByte that event_Write filled.
                                SendCMD_Data(e_CommandList.ACK);                                
                                ReceiveResultCommand(true);
                            }
                                                        
                            break;

                        // Ack-only; SetShipmentResult reports the outcome of the ACK.
                        case e_CommandList.SetShipment:

                            //１／８応答待ちをやめて結果を見る
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("工場出荷状態にリセット");
                            }

                            break;

                        // Ack-only; RstCntAllResult reports the outcome of the ACK.
                        case e_CommandList.RstCntAll:
                            
                            //１／８応答待ちをやめて結果を見る
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {                                
                                showMessageNG("累積測定データ数のクリア");
                            }

                            break;

                        // Four clear commands share one case; ClearData chooses which one is
                        // queued.
                        case e_CommandList.ClrMeasData:
                        case e_CommandList.ClrErrData:
                        case e_CommandList.ClrServData:
                        case e_CommandList.ClrAnalData:
                            //１／８応答待ちをやめて結果を見る
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("測定データの削除");
                            }

                            break;

                        // First step of the GetDeviceInfo chain.
                        case e_CommandList.GetCnt:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("測定データ数取得");
                            }
                            break;
                        // Second step of the GetDeviceInfo chain, queued by GetCountAll with an
                        // empty parameter.
                        case e_CommandList.GetCntAll:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("累積測定回数取得");
                            }
                            break;

                        // Queued by GetIndexCntResult for index 1 and by GetIndexResult for each
                        // following index; dtStr holds the index number as text.
                        case e_CommandList.GetIndex:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("インデックスデータ取得");
                            }

                             break;

                        // dtStr holds the "index#unit" text built by GetRawData.
                        case e_CommandList.GetRawData:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("測定データ取得");
                            }

                            break;

                        // GetDeviceTimeResult parses the reply text as a date and time.
                        case e_CommandList.GetDeviceTime:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("機器時刻の取得");
                            }
                            break;

                        // Third step of the GetDeviceInfo chain, queued by GetDeviceVersion.
                        case e_CommandList.GetVersion:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("ソフトバージョン取得");
                            }
                            break;

                        // Queued once per history entry, with dtStr holding the entry number,
                        // starting from 1.
                        case e_CommandList.GetErrorData:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("エラー履歴取得");
                            }

                             break;
                       
                        // First step of GetDateIndexList, which asks for the number of entries.
                        case e_CommandList.GetIndexCnt:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("インデックスデータ件数取得");
                            }

                            break;

                        // Sent 16 times, with dtStr running from "#0" to "#15".
                        case e_CommandList.GetAdjDara:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("調整値データ取得");
                            }

                            break;

                        // Last step of the GetDeviceInfo chain, queued by GetDeviceID.
                        case e_CommandList.GetDeviceID:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("機器IDの取得");
                            }

                            break;

                        // dtStr holds the DateTime text from SetDeviceTime; the command is
                        // ack-only.
                        case e_CommandList.SetDeviceTime:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("機器時刻の設定");
                            }
                            break;

                        // Sent 16 times, one "value#position" each, and each send is ack-only.
                        case e_CommandList.SetAdjData:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("調整値データの設定");
                            }

                            break;

                        // Ack-only, with the ID text in dtStr.
                        case e_CommandList.SetDeviceID:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("機器IDの設定");
                            }
                            break;

                        // First step of GetErrorData, which asks for the number of entries.
                        case e_CommandList.GetErrorCnt:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("エラー履歴数の取得");
                            }

                            break;

                        // dtStr holds the address and the size as eight hex digits each.
                        case e_CommandList.E2PRead:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("E2Pリード");
                            }

                            break;

                        // Ack-only, with the address, size and data text in dtStr.
                        case e_CommandList.E2PWrite:
                            if (!f_ResultWait)
                            {
                                SendCMD_Data(m_Cmd_Data.CMDList);
                            }
                            else
                            {
                                showMessageNG("E2Pライト");
                            }

                            break;

                        // None, and any command without a case of its own, only checks the port;
                        // the loop keeps running even when the port is closed.
                        default:
                            this.isPortOpen();                          //コネクト中でない場合でもスレッドを抜けずに
                                                                        //検査に戻ることにしました 3/17
                            break;
                    }
                }

                // The 1 ms sleep happens outside the lock, which gives event_Write and the timer a
                // chance to take it between passes and bounds how long StopThread waits.
                Thread.Sleep(1);
            }
        }


        #region Device情報部

        /// <summary>
        /// デバイス情報
        /// </summary>
        private DeviceInfo m_Data = new DeviceInfo();


        /// <summary>
        /// Disposeメソッドの内容本体
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // 継承元クラスのDisposeメソッドを優先
            base.Dispose(disposing);
            // The port is closed whether or not it reports open, then the loop is stopped and the
            // timer closed.
            if (this.isPortOpen())
            {       
                m_Port.Close_Port();
            }

            m_Port.Close_Port();
                               
                      
            //スレッドが動いていたら止める。
            if (this.thread1 != null)
            {
                this.StopThread();
            }

            if (this.myTimer != null)
            {
                // The timer is null when OpenDevice never got past opening the port.
                this.myTimer.Close();
            }
        }

        /// <summary>
        /// deviceNameリストのリストを返す。
        /// </summary>
        /// <returns></returns>
        public List<string> GetEnableDeviceNames()
        {
           
            List<string> myList = new List<string>();
            List<string> comList = new List<string>();
            try
            {
                // Descriptive port names; the COM name is cut out of each one below.
                myList = m_Port.Get_Detail_PortName();

                string[] myStrSplit;



                // An empty descriptive list falls back to the plain port names.
                if (myList.Count >= 1)
                { 
                    //リストをstaringlistのリストから配列にしてやる 処理しやすいため。
                    myStrSplit = myList.ToArray();
                    //配列をつかって回しておく。
                    foreach (string s in myStrSplit)
                    {
                        //もし見つからなかったら i1 には -1 
                        int i1 = s.IndexOf("COM");
                        
                        //"COM" から ")" までデータ領域に退避する。                         
                        {
                            // Takes the text from "COM" up to the next ")": "Serial Device (COM3)"
                            // gives "COM3". An entry without "COM" makes i1 -1 and IndexOf throws;
                            // one without a later ")" gives Substring a negative length. Either
                            // case sends the whole method to the catch.
                            int i2 = s.IndexOf(")" , i1);
                            string portName = s.Substring(i1 , i2 - i1);
                            

                            //listにつめる
                            comList.Add(portName);
                        }

                    }
                }
                else
                {
                    comList = m_Port.Get_Valid_PortName();
                }
            }
            catch
         	{
                // On any exception the result is the full list of plain port names, not a partial
                // list.
                comList = m_Port.Get_Valid_PortName();
         	}
            return comList;
        }

        /// <summary>
        /// PortOpenできているかのチェック
        /// </summary>
        /// <returns></returns>
        public bool isPortOpen()
        {
            bool bRtn = false;
            // False when the port object was never created or is closed.
            if (m_Port.mycomPort != null)
            {
                if (m_Port.mycomPort.IsOpen)
                {
                    bRtn = true;
                }
            }
            return bRtn;
        }

        #endregion

        #region EEPROM Read
        /// <summary>
        /// EEPROM読み込みを行いbyte型のリストで返却します。<br />
        /// 
        /// 接続が完了した状態で実行してください。
        /// </summary>
        /// <param name="address">読み出しを行う先頭アドレスを指定します</param>
        /// <param name="size">読み出しを行うサイズを指定します</param>
        /// <param name="delg">読み出し後のコールバック関数を指定します</param>
        public void ReadEEPROM(DelgEEPROM delg, uint address, uint size)
        {

            //isPortOpenの方へ移動
            if (isPortOpen())
            {
                // When the port is closed, nothing is queued and delg is never called; the same
                // holds for the other request methods below.
                m_Cmd_Data.CMDList = e_CommandList.E2PRead;

                // Address and size are written as eight upper-case hex digits each: address 0x100
                // and size 16 give "0000010000000010".
                m_Cmd_Data.dtStr = address.ToString("X8") + size.ToString("X8");
                // E2PRead waits up to 30 s for a Result, whose raw payload bytes E2PReadResult
                // returns.
                InputCMD(m_Cmd_Data.CMDList , false , 30000);

                delgReadE2P = delg;
            }
        }

        #endregion

        #region EEPROM Write
        /// <summary>
        /// EEPROM書き込みを行う。<br />
        /// 
        /// 接続が完了した状態で実行してください。
        /// </summary>
        /// <param name="address">書き込みを行う先頭アドレスを指定します</param>
        /// <param name="binaries">書き込みを行うデータを指定します</param>
        /// <param name="delg">書き込み後のコールバック関数を指定します</param>
        public void WriteEEPROM(DelgResult delg, uint address, List<byte> binaries)
        {
            if(isPortOpen())
            {
                byte[] cByte = binaries.ToArray();
                // The list is decoded as UTF-8 text and sent as text after the address and size
                // fields.
                string dataText = System.Text.Encoding.UTF8.GetString(cByte, 0, cByte.Length);

                // Size counts two list entries per unit: four entries give 2, and five also give
                // 2, because the division is integer.
                int size = binaries.Count/2;

                m_Cmd_Data.CMDList = e_CommandList.E2PWrite;

                // Address 0x20 with the entries "0A1B" gives "00000020" + "00000002" + "0A1B".
                m_Cmd_Data.dtStr = address.ToString("X8") + size.ToString("X8") + dataText ;
                
                // Ack-only: the OK ACK alone reaches E2PWriteResult.
                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgWriteE2P = delg;
            }
        }

        #endregion



        #region GetDateIndexList

        /// <summary>
        /// インデックスデータの取得
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void GetDateIndexList(DelgDateIndexes delg)
        {
            
            if(isPortOpen())
            {
                // Both counters and the list start fresh here; GetIndexCntResult and
                // GetIndexResult fill them.
                IndexDataCount = 0;
                m_dataIndexCount = 0;
                l_dateIndex = new List<DateIndex>();
                m_dIndex = new DateIndex();
                l_dateIndex.Clear();

                m_Cmd_Data.CMDList = e_CommandList.GetIndexCnt;
                // Step one asks for the entry count and waits up to 30 s for its Result.
                InputCMD(m_Cmd_Data.CMDList , false , 30000);
                delgDateIndex = delg;
            }
        }

        /// <summary>
        /// インデックスデータ件数取得
        /// </summary>
        /// <param name="result">受信したResultの判断</param>
        public void GetIndexCntResult(bool result)
        {
            if (!result)
            {
                // A failed count step ends the sequence with null.
                delgDateIndex(false, null);
                return;
            }

            try
            {
                // The reply text is the entry count. Text that does not parse counts as zero,
                // which reports success with an empty list.
                IndexDataCount = int.Parse(m_Cmd_Data.dtStr);
            }
            catch
            {
                IndexDataCount = 0;
            }



            if (IndexDataCount == 0)
            {
                // With no entries, the empty list created by GetDateIndexList goes back to the
                // caller.
                delgDateIndex(true , l_dateIndex);
                m_Cmd_Data.dtStr = String.Empty;
            }
            else
            {
                // Entries are requested one at a time starting from 1; GetIndexResult asks for the
                // next one until m_dataIndexCount passes IndexDataCount.
                m_dataIndexCount = 1;


                // Each index request waits up to 15 s for its Result, with dtStr holding the index
                // number as text.
                m_Cmd_Data.CMDList = e_CommandList.GetIndex;
                m_Cmd_Data.dtStr = Convert.ToString(m_dataIndexCount);

                //１５秒
                InputCMD(m_Cmd_Data.CMDList , false , 15000);
            }

            return;
        }

        /// <summary>
        /// 機器時刻の取得
        /// </summary>
        /// <param name="delg">取得後のコマンドを指定</param>
        public void GetDeviceTime(DelgGetDeviceTime delg)
        {
            if(isPortOpen())
            {
                m_Cmd_Data.CMDList = e_CommandList.GetDeviceTime; 
                // Waits up to 30 s for a Result, which GetDeviceTimeResult parses.
                InputCMD(m_Cmd_Data.CMDList , false , 30000);

                delgGetTime = delg;
            }
        }

        /// <summary>
        /// 機器時刻の設定
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        /// <param name="DateTime">設定する現在時刻</param>
        public void SetDeviceTime(DelgResult delg, DateTime DateTime)
        {
            if(isPortOpen())
            {
                m_Cmd_Data.CMDList = e_CommandList.SetDeviceTime;
            
                // Convert.ToString formats the DateTime with the current culture, so the text sent
                // depends on the machine's regional settings.
                m_Cmd_Data.dtStr = Convert.ToString(DateTime);

                // Ack-only; SetDeviceTimeResult reports the outcome of the ACK.
                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgSetTime = delg;
            }
        }

        #endregion

        #region GetDateInfo

        




        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void GetDeviceInfo(DelgDeviceInfo delg)
        {
             if(isPortOpen())
            {
                // Starts the four-step chain that ReceiveResultCommand routes. m_Data is the
                // single DeviceInfo this class keeps, so values from an earlier run remain in any
                // field that a failed step never reached.
                m_Cmd_Data.CMDList = e_CommandList.GetCnt;
                
                InputCMD(m_Cmd_Data.CMDList , false , 30000);                

                delgGetDeviceInfo = delg;
            }
            else
            {
                // A closed port reports failure at once, with no DeviceInfo.
                delg(false, null);
            }

            return;
        }

        /// <summary>
        /// 累積測定回数を取得
        /// </summary>
        /// <param name="result">コマンドの結果判定</param>
        public void GetCountAll(bool result)
        {
            if (!result)
            {
                // A failed step reports m_Data as filled so far, with result false.
                this.delgGetDeviceInfo(false, m_Data);
                return;
            }

            // If the port has closed in the meantime, nothing more is sent and the delegate is not
            // called.
            if(isPortOpen())
            {
                
                //次のコマンドを発行するのに必要
                try
                {
                    // The GetCnt reply becomes AccumlatedInspectionNums; text that is not a whole
                    // number sets it to null, but the chain goes on.
                    m_Data.AccumlatedInspectionNums = Convert.ToUInt64(m_Cmd_Data.dtStr);
                }
                catch
                {
                    m_Data.AccumlatedInspectionNums = null;
                }


                m_Cmd_Data.CMDList = e_CommandList.GetCntAll;

                InputCMD(m_Cmd_Data.CMDList , false , 30000);
                
                // Handlers run inside the loop's lock, so the loop sends GetCntAll on a later
                // pass, after this line has cleared dtStr; the command therefore goes out with an
                // empty parameter.
                m_Cmd_Data.dtStr = String.Empty;
            }
        }

        /// <summary>
        /// ソフトバージョン取得
        /// </summary>
        /// <param name="result"></param>
        public void GetDeviceVersion(bool result)
        {
            if (!result)
            {
                delgGetDeviceInfo.Invoke(false, m_Data);
                return;
            }

            if(isPortOpen())
            {

                //次の造語ドを発行するのに必要
                try{
                    // The GetCntAll reply becomes TotalInspectionNum, or null if it does not
                    // parse.
                    m_Data.TotalInspectionNum = Convert.ToUInt64(m_Cmd_Data.dtStr);
                }
                catch
                {
                    m_Data.TotalInspectionNum = null;
                }

                m_Cmd_Data.CMDList = e_CommandList.GetVersion;

                InputCMD(m_Cmd_Data.CMDList , false , 30000);
                
                m_Cmd_Data.dtStr = String.Empty;
            }
            return;
        }

        /// <summary>
        /// 機器ＩＤ情報取得
        /// </summary>
        /// <param name="result"></param>
        public void GetDeviceID(bool result)
        {
            if (!result)
            {
                delgGetDeviceInfo.Invoke(false, m_Data);
                return;
            }

            // The GetVersion reply must have three comma-separated parts: "a,b,c" gives
            // VersionInfo_H8 "a", VersionInfo_FPGA "b" and VersionInfo_USB "c". Any other number
            // of parts sets all three to null.
            string[] buf = m_Cmd_Data.dtStr.Split(',');

            if (buf.Length == 3)
            {
                m_Data.VersionInfo_H8 = buf[0];
                m_Data.VersionInfo_FPGA = buf[1];
                m_Data.VersionInfo_USB = buf[2];
            }
            else
            {
                m_Data.VersionInfo_H8 = null;
                m_Data.VersionInfo_FPGA = null;
                m_Data.VersionInfo_USB = null;
            }

            // Unlike the two steps before it, this step queues GetDeviceID without checking the
            // port.
            m_Cmd_Data.CMDList = e_CommandList.GetDeviceID;

            InputCMD(m_Cmd_Data.CMDList , false , 30000);                


            m_Cmd_Data.dtStr = String.Empty;

            return;
        }

        /// <summary>
        /// 測定データの取得
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        /// <param name="indexn">インデックス番号</param>
        /// <param name="num">アクセス単位番号</param>
        public void GetRawData(DelgMeasuredData delg, int indexn , int num)
        {
            // Under the loop's lock, so the loop sends the command only with its parameter and
            // settings in place.
            lock (m_Cmd_Data)
            {
                if (isPortOpen())
                {
                    // A new MeasuredData is created for each request; GetRawDataResult fills it
                    // and hands it back.
                    m_MeasData = new MeasuredData();
                    m_Cmd_Data.CMDList = e_CommandList.GetRawData;
                    // indexn 5 and num 2 give "5#2".
                    m_Cmd_Data.dtStr = indexn.ToString() + "#" + num.ToString();
                    // Waits up to 15 s for the Result.
                    InputCMD(m_Cmd_Data.CMDList , false , 15000);

                    delgMeasData = delg;
                }
            }
        }



        #endregion


        #region GetError
        /// <summary>
        /// エラー履歴取得
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void GetErrorData(DelgErrorInfo delg)
        {
            if (isPortOpen())
            {
                // Same shape as GetDateIndexList: the count comes first, then entries 1 to the
                // count.
                DeviceErrorCount = 0;
                m_errorCount = 0;
                m_ErrorDataList = new List<ErrorInfo>();                
                m_ErrorData = new ErrorInfo();
                m_ErrorDataList.Clear();

                m_Cmd_Data.CMDList = e_CommandList.GetErrorCnt;
                InputCMD(m_Cmd_Data.CMDList , false , 30000);

                delgErrData = delg;
            }
        }

        /// <summary>
        /// エラー履歴数の取得
        /// </summary>
        /// <param name="result">受信したResultの判断</param>
        private void GetErrorCntResult(bool result)
        {
            if (!result)
            {
                this.delgErrData(false, null);
                return;
            }

            try
            {
                // Count text that does not parse fails the whole request, whereas
                // GetIndexCntResult treats such text as zero.
                DeviceErrorCount = int.Parse(m_Cmd_Data.dtStr);

                // Zero entries report success with the empty list.
                if (DeviceErrorCount == 0)
                {
                     delgErrData(true , m_ErrorDataList);
                }
                else
                {
                    // Entries are requested from 1 on, each waiting up to 15 s.
                    m_errorCount = 1;

                    m_Cmd_Data.CMDList = e_CommandList.GetErrorData;
                    m_Cmd_Data.dtStr = Convert.ToString(m_errorCount);
                    
                    InputCMD(m_Cmd_Data.CMDList , false , 15000);

                }
            }
            catch
            {
                delgErrData(false, null);
            }
        }


        #endregion

        #region ClearData

        /// <summary>
        /// データのクリア
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        /// <param name="typ">クリアするデータ領域</param>
        public void ClearData(DelgResult delg , DataAreaType typ)
        {

            if (isPortOpen())
            {           
                // Each DataAreaType maps to one clear command. Non leaves CMDList unchanged, so
                // with nothing else pending the loop sends nothing and delgDataClear is not
                // called, yet InputCMD still records that value as SendCommand.
                switch (typ)
                {
                    case DataAreaType.Measurement:
                        m_Cmd_Data.CMDList = e_CommandList.ClrMeasData;
                        break;
                    case DataAreaType.Error:
                        m_Cmd_Data.CMDList = e_CommandList.ClrErrData;
                        break;
                    case DataAreaType.Service:
                        m_Cmd_Data.CMDList = e_CommandList.ClrServData;
                        break;
                    case DataAreaType.Analysis:
                        m_Cmd_Data.CMDList = e_CommandList.ClrAnalData;
                        break;
                    case DataAreaType.Non:
                        break;
                }

                // Ack-only with a 30 s timeout; ClrDataAllResult reports the outcome of the ACK
                // for all four clear commands.
                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgDataClear = delg;
            }
        }

        #endregion

        #region AdjData
        /// <summary>
        /// 調整値データ取得
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void GetAdjData(DelgGetAdjustmentParam delg)
        {
            if (isPortOpen())
            {
                m_getadjData = new AdjustmentParam();
                // Sixteen slots, filled in request order by GetAdjDataResult.
                GetAdjDataArray = new decimal[16];
                GetAdjDataCount = 0;

                m_Cmd_Data.CMDList = e_CommandList.GetAdjDara;
                // Values are requested by position, starting with "#0" and ending with "#15".
                m_Cmd_Data.dtStr = "#" + Convert.ToString(GetAdjDataCount);

                InputCMD(m_Cmd_Data.CMDList , false , 15000);

                delgGetAdjData = delg;
            }
        }

        #region SetAdjData

        /// <summary>
        /// 調整値データ設定 
        /// </summary>
        /// <param name="adjParam">調整値設定用のデータ構造体</param>
        /// <param name="delg">取得後のコマンド</param>
        public void SetAdjData(DelgResult delg, AdjustmentParam adjParam)
        {

            if (isPortOpen())
            {
                // The 16 fields go in a fixed order, and GetAdjDataResult reads them back in the
                // same order; the two orders must stay in step.
                decimal[] setAdjData = new decimal[16];

                SetAdjDataArray = new string[16];
                SetAdjDataCount = 0;
                
                m_Cmd_Data.CMDList = e_CommandList.SetAdjData;

                setAdjData[0] = adjParam.IqDenatsuHenkanKeisuA3M;
                setAdjData[1] = adjParam.IqDenatsuHenkanKeisuB3M;
                setAdjData[2] = adjParam.IqDenatsuHenkanKeisuADoudenritsu;
                setAdjData[3] = adjParam.IqDenatsuHenkanKeisuBDoudenritsu;
                setAdjData[4] = adjParam.IsouOffsetA3M;
                setAdjData[5] = adjParam.IsouOffsetB3M;
                setAdjData[6] = adjParam.IsouOffsetADoudenritsu;
                setAdjData[7] = adjParam.IsouOffsetBDoudenritsu;
                setAdjData[8] = adjParam.SokuteijiMoterKyoukyuuDenatsu;
                setAdjData[9] = adjParam.FpgaDenatsuHenkankeisu;
                setAdjData[10] = adjParam.BlankHoseiKeisu1A3M;
                setAdjData[11] = adjParam.BlankHoseiKeisu1B3M;
                setAdjData[12] = adjParam.BlankHoseiKeisu1C3M;
                setAdjData[13] = adjParam.BlankHoseiKeisu1D3M;
                setAdjData[14] = adjParam.BlankHoseiKeisu1E3M;
                setAdjData[15] = adjParam.SanMHz_1shinpukuSeeteiKeisu;

                for (int i = 0; i < setAdjData.Length; i++)
                {
                    // Convert.ToString uses the current culture's decimal separator.
                    SetAdjDataArray[i] = Convert.ToString(setAdjData[i]);

                    // Text longer than 10 characters is sent in exponent form with seven decimals:
                    // 0.000012345678, which has 14 characters, becomes "1.2345678e-005".
                    if (SetAdjDataArray[i].Length > 10)
                    {
                        SetAdjDataArray[i] = setAdjData[i].ToString("e7");
                    }
                }

                // Each send is "value#position", starting with position 0, for example "1.5#0".
                m_Cmd_Data.dtStr = SetAdjDataArray[SetAdjDataCount] + "#" + Convert.ToString(SetAdjDataCount);

                // Each of the 16 values is ack-only with a 15 s timeout; SetAdjDataResult sends
                // the next one after each OK ACK.
                InputCMD(m_Cmd_Data.CMDList , true ,15000);

                delgSetAdjData = delg;
            }
        }
        #endregion

        #endregion
        #region Set

        /// <summary>
        /// 累積データ数のクリア
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void ClearAccumlatedInspectionNums(DelgResult delg)
        {

            if (isPortOpen())
            {

                m_Cmd_Data.CMDList = e_CommandList.RstCntAll;

                // Ack-only; RstCntAllResult reports the outcome of the ACK.
                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgRstCntAll = delg;
            }

        }

        /// <summary>
        /// 機器IDの設定  
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        /// <param name="ID">設定する機器ＩＤ文字列(６文字)</param>
        public void SetDeviceID(DelgResult delg , string ID)
        {

            if (isPortOpen())
            {

                m_Cmd_Data.CMDList = e_CommandList.SetDeviceID;

                // The ID text is sent exactly as given.
                m_Cmd_Data.dtStr = ID;

                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgSetDeviceID = delg;
            }

        }

        /// <summary>
        /// 工場出荷状態にリセット  
        /// </summary>
        /// <param name="delg">取得後のコマンド</param>
        public void SetFactoryShipment(DelgResult delg)
        {

            if (isPortOpen())
            {

                m_Cmd_Data.CMDList = e_CommandList.SetShipment;

                // Ack-only; SetShipmentResult reports the outcome of the ACK.
                InputCMD(m_Cmd_Data.CMDList , true , 30000);

                delgSetShipment = delg;
            }
        }

        #endregion
       
        #region SendData
        /// <summary>
        /// コマンド選択
        /// </summary>
        /// <param name="CMD">各コマンド</param>
        private void SendCMD_Data(e_CommandList CMD)
        {
            // Called from the loop while it holds the lock.
            if (isPortOpen())
            {
                // Clearing AckResult before the send means only an ACK received after this send
                // can pass the loop's "OK" checks.
                m_Cmd_Data.AckResult = String.Empty;

                if (CMD == e_CommandList.RDY)
                {
                    // The timeout starts before the bytes go out, and f_AckWait records that an
                    // ACK is awaited.
                    StartTimer();
                    f_AckWait = true;
                    // RDY carries no parameter, only the terminator.
                    m_Port.Master_Data_Send((Byte)CMD, endCMD);
                    // Resetting CMDList keeps the loop from sending the command again on its next
                    // pass.
                    m_Cmd_Data.CMDList = e_CommandList.None;
                }
                else if (CMD == e_CommandList.ACK)
                {
                    // The ACK that answers a Result starts no timer and sets no flag, since no
                    // reply to it is expected.
                    m_Port.Master_Data_Send((Byte)CMD, endCMD);
                }
                else
                {
                    StartTimer();
                    // Other commands send the command byte followed by dtStr and the CR LF
                    // terminator.
                    m_Port.Master_Data_Send((Byte)CMD, m_Cmd_Data.dtStr + endCMD);
                    f_AckWait = true;
                    m_Cmd_Data.CMDList = e_CommandList.None; 
                   
                }

                makeMsg("SendCMD_Data" , CMD);
            }
            else
            {
                // With the port closed, CMDList stays unchanged and the loop tries again on every
                // pass.
                return;
            }
        }
               
#endregion

        #region Event_Write

        /// <summary>
        /// 受信文字から受信のパラメータを解析する
        /// </summary>
        /// <param name="data"></param>
        private void event_Write(byte[] data)
        {
            // Takes the loop's lock so that CMDList, dtStr and AckResult never change in the
            // middle of a loop pass.
            lock (m_Cmd_Data)
            {



                // Only frames whose first byte is startCommand (136) count; any other frame is
                // dropped without being logged.
                if (data[0] == startCommand)
                {
                    // Every counted frame, even an ACK, wipes the previous payload text and bytes.
                    m_Cmd_Data.l_dtByte.Clear();
                    m_Cmd_Data.dtStr = "";

                    // inf が Ack 肯定応答
                    if (data[1] == (byte)e_CommandList.ACK)
                    {
                        m_Cmd_Data.CMDList = e_CommandList.ACK;
                        // AckResult is the bytes after the two header bytes: [136, 0x61, 'O', 'K']
                        // gives AckResult "OK".
                        m_Cmd_Data.AckResult = System.Text.Encoding.UTF8.GetString(data, 2, data.Length - 2);
                       
                    }
                    //Result結果 
                    else if (data[1] == (byte)e_CommandList.Result)
                    {
                        // The payload is kept both as UTF-8 text for parsing and as raw bytes for
                        // E2PReadResult: [136, 0x62, '1', '2'] gives dtStr "12" and l_dtByte
                        // {0x31, 0x32}.
                        m_Cmd_Data.CMDList = e_CommandList.Result;

                        //parameterを文字で持つ。
                        m_Cmd_Data.dtStr = System.Text.Encoding.UTF8.GetString(data, 2, data.Length - 2);

                        //parameterをbyte型でもつ
                        for (int i = 0; i <= data.Length - 3; i++)
                        {
                            m_Cmd_Data.l_dtByte.Add(data[i + 2]);
                        }
                    }
                    else
                    {
                        // An unknown second byte sets CMDList to None, which drops any command
                        // still queued for the loop.
                        m_Cmd_Data.CMDList = e_CommandList.None;
                    }

                    this.makeMsg("ReceiveCMD_Data" , m_Cmd_Data.CMDList);
                }

            }

        }

        #endregion

        /// <summary>
        /// 起動OKの判断
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void RDYResult(bool result)
        {
            if (!result)
            {
                // A failed RDY undoes OpenDevice: it closes the port, tells the loop to stop,
                // closes the timer and then calls delgOpenDevice(false). This runs under the
                // loop's lock, so StopThread does not wait for the loop to end.
                m_Port.Close_Port();
                this.StopThread();
                myTimer.Close();
                delgOpenDevice(false);
            }
            else
            {
                m_Cmd_Data.dtStr = String.Empty;
                delgOpenDevice(result);
            }
            
            return;
        }

        /// <summary>
        /// 機器時刻の解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void GetDeviceTimeResult(bool result)
        {
            if (!result)
            {
                delgGetTime(false, null);
            }
            else
            {
                try
                {
                    // The whole reply text is parsed with DateTime.Parse under the current
                    // culture; text that does not parse still reports success, with a null time.
                    DateTime? setDate = DateTime.Parse(m_Cmd_Data.dtStr.Substring(0, m_Cmd_Data.dtStr.Length));                    
                    m_Cmd_Data.dtStr = String.Empty;
                    delgGetTime(result, setDate);

                }
                catch
                {
                    DateTime? setDate = null;
                    m_Cmd_Data.dtStr = String.Empty;
                    delgGetTime(result, setDate);
                }
            }

            return;
        }

             

        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        public void GetDeviceInfoResult(bool result)
        {
            if (!result)
            {
                delgGetDeviceInfo(false, m_Data);
                return;
            }

            // The GetDeviceID reply text is stored unchanged, which ends the chain.
            m_Data.DeviceID = m_Cmd_Data.dtStr;

            m_Cmd_Data.dtStr = String.Empty;

            delgGetDeviceInfo(result, m_Data);
        }

        /// <summary>
        /// E2P読み込み結果
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void E2PReadResult(bool result)
        {
            if (!result)
            {
                delgReadE2P(false, null);
                return;
            }

            m_Cmd_Data.dtStr = String.Empty;
            // The list handed over is l_dtByte itself, which the next frame starting with
            // startCommand clears.
            delgReadE2P(result, m_Cmd_Data.l_dtByte);
        }

        /// <summary>
        /// E2P書き込みの結果
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void E2PWriteResult(bool result)
        {

            // Writes are ack-only, so this handler runs on the ACK, not on a Result.
            if (!result)
            {
                delgWriteE2P(false);
            }

            else
            {
                m_Cmd_Data.dtStr = String.Empty;

                m_Cmd_Data.CMDList = e_CommandList.None;
                
                delgWriteE2P(result);
            }

            return;
        }

        /// <summary>
        /// 機器時刻の設定
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void SetDeviceTimeResult(bool result)
        {
            // Success and failure both go to the same delegate, carrying the outcome of the ACK.
            m_Cmd_Data.dtStr = String.Empty;

            //次に進むのに必要
            m_Cmd_Data.CMDList = e_CommandList.None;

            delgSetTime(result);
        }

        /// <summary>
        /// インデックスデータの取得
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void GetIndexResult(bool result)
        {
            if (!result)
            {
                delgDateIndex(false, null);
                return;
            }

            // Each entry is a new object, as the list keeps every one.
            m_dIndex = new DateIndex();

            DateTime? dt;
            int? iNums;

            // The reply is read as follows: the first character is the flag "0" or "1", the next
            // ten characters are a date text, and the count follows "#". Any other flag sets
            // OverIndex to null.
            string overFlag = m_Cmd_Data.dtStr.Substring(0, 1);

            if (overFlag == "0")
            {
                m_dIndex.OverIndex = false;
            }
            else if (overFlag == "1")
            {
                m_dIndex.OverIndex = true;
            }
            else
            {
                m_dIndex.OverIndex = null;
            }

            try
            {
                // Characters 1 to 10 must parse as a date; otherwise dt is null.
                dt = DateTime.Parse(m_Cmd_Data.dtStr.Substring(1, 10));

            }
            catch
            {
                dt = null;
            }

            // With flag "1" the date is not stored, so DateAndTime keeps the value a new DateIndex
            // starts with.
            if (overFlag != "1")
            {
                m_dIndex.DateAndTime = dt;
            }
            

            // Without a "#", i is -1, so the whole text is tried as the count.
            int i = m_Cmd_Data.dtStr.IndexOf("#");

            try
            {
                iNums = int.Parse(m_Cmd_Data.dtStr.Substring(i + 1, m_Cmd_Data.dtStr.Length - i - 1));
            }
            catch
            {
                iNums = null;
            }

            m_dIndex.DataNums = iNums;

           
            l_dateIndex.Add(m_dIndex);

            m_Cmd_Data.dtStr = String.Empty;
            // Next index to request. With IndexDataCount 3, indexes 1, 2 and 3 are requested;
            // after the third, the counter is 4 and the list of three entries goes back.
            m_dataIndexCount++;

            if (m_dataIndexCount <= IndexDataCount)
            {
                m_Cmd_Data.dtStr = Convert.ToString(m_dataIndexCount);

                m_Cmd_Data.CMDList = e_CommandList.GetIndex;

                InputCMD(m_Cmd_Data.CMDList , false , 15000);
            }
            else
            {
                delgDateIndex(true , l_dateIndex);
            }

            return;
        }

        /// <summary>
        /// 測定データの解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void GetRawDataResult(bool result)
        {
            string[] fields;

            fields = new string[10];

            if (!result)
            {
                delgMeasData(false, null);
            }
            else
            {
                // The reply must have exactly ten comma-separated fields; any other count leaves
                // the new MeasuredData unfilled but still reports success.
                fields = m_Cmd_Data.dtStr.Split(',');

                if (fields.Length == 10)
                {
                    try
                    {
                        m_MeasData.DeviceID = fields[0];
                    }
                    catch
                    {
                        m_MeasData.DeviceID = null;
                    }

                    try
                    {
                        // Each numeric field is parsed on its own; a field that fails to parse
                        // becomes null without affecting the others.
                        m_MeasData.NumOfAccumulationMeasurement = UInt64.Parse(fields[1]);
                    }
                    catch
                    {
                        m_MeasData.NumOfAccumulationMeasurement = null;
                    }

                    try
                    {
                        m_MeasData.UserCounter = Int16.Parse(fields[2]);
                    }
                    catch
                    {
                        m_MeasData.UserCounter = null;
                    }
                    try
                    {
                        m_MeasData.MeasuredDateAndTime = DateTime.Parse(fields[3]);
                    }
                    catch
                    {
                        m_MeasData.MeasuredDateAndTime = null;
                    }

                    try
                    {
                        m_MeasData.TotalOfBacteria = UInt64.Parse(fields[4]);
                    }
                    catch
                    {
                        m_MeasData.TotalOfBacteria = null;
                    }

                    try
                    {
                        m_MeasData.BacteriaLeve = UInt16.Parse(fields[5]);
                    }
                    catch
                    {
                        m_MeasData.BacteriaLeve = null;
                    }

                    // Empty text fields become null rather than empty strings.
                    if (!string.IsNullOrEmpty(fields[6]))
                    {
                        m_MeasData.ErrorInfo = fields[6];
                    }
                    else
                    {
                        m_MeasData.ErrorInfo = null;
                    }


                    if (!string.IsNullOrEmpty(fields[7]))
                    {
                        m_MeasData.Gender = fields[7];
                    }
                    else
                    {
                        m_MeasData.Gender = null;
                    }
                    try
                    {
                        m_MeasData.Age = UInt16.Parse(fields[8]);
                    }
                    catch
                    {
                        m_MeasData.Age = null;
                    }

                    try
                    {
                        m_MeasData.ID = UInt64.Parse(fields[9]);
                    }
                    catch
                    {
                        m_MeasData.ID = null;
                    }
                    
                    // DataGettingTime is the local time at which the reply was parsed; it is set
                    // only when all ten fields were present.
                    m_MeasData.DataGettingTime = DateTime.Now;

                }

                m_Cmd_Data.dtStr = String.Empty;

                // Hands over the MeasuredData that GetRawData created; the next GetRawData call
                // creates a new one.
                delgMeasData(result, m_MeasData);
            }

            return;
        }

        /// <summary>
        /// エラー情報の解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void GetErrorDataResult(bool result)
        {
            // Each entry gets a new ErrorInfo, so the list holds distinct objects.
            ErrorInfo ifErr = new ErrorInfo();

            string[] fields;

            fields = new string[11];

            if (!result)
            {
                delgErrData(false, null);
            }
            else
            { 
                try
                {
                    // At least ten fields must be present, and fields 0 to 5 must parse; any
                    // failure ends the whole history read with null and discards the entries
                    // already read.
                    fields = m_Cmd_Data.dtStr.Split(',');

                    ifErr.DeviceID = fields[0];
                    ifErr.NumOfAccumulationMeasurement = UInt64.Parse(fields[1]);
                    ifErr.UserCounter = Int16.Parse(fields[2]);
                    ifErr.MeasuredDateAndTime = DateTime.Parse(fields[3]);
                    ifErr.TotalOfBacteria = UInt64.Parse(fields[4]);
                    ifErr.BacteriaLeve = UInt16.Parse(fields[5]);

                    if (!string.IsNullOrEmpty(fields[6]))
                    {
                        ifErr.ErrorInf = fields[6];
                    }
                    else
                    {
                        ifErr.ErrorInf = null;
                    }

                    if (!string.IsNullOrEmpty(fields[7]))
                    {
                        ifErr.Gender = fields[7];
                    }
                    else
                    {
                        ifErr.Gender = null;
                    }

                    try
                    {
                        // Age and ID may fail to parse on their own and then become null.
                        ifErr.Age = UInt16.Parse(fields[8]);
                    }
                    catch
                    {
                        ifErr.Age = null;
                    }

                    try
                    {
                        ifErr.ID = UInt64.Parse(fields[9]);
                    }
                    catch
                    {
                        ifErr.ID = null;
                    }

                    m_ErrorDataList.Add(ifErr);

                    m_Cmd_Data.dtStr = String.Empty;
                    // Counts the same way as GetIndexResult: entries 1 to DeviceErrorCount are
                    // requested in turn.
                    m_errorCount++;

                    if (m_errorCount <= DeviceErrorCount)
                    {
                        m_Cmd_Data.dtStr = Convert.ToString(m_errorCount);

                        m_Cmd_Data.CMDList = e_CommandList.GetErrorData;

                        InputCMD(m_Cmd_Data.CMDList , false , 15000);

                    }
                    else
                    {

                        delgErrData(result, m_ErrorDataList);
                    }
                }
                catch
                {
                    delgErrData(false, null);
                }
            }

            return;
        }

        /// <summary>
        /// データクリアの結果
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void ClrDataAllResult(bool result)
        {
            if (!result)
            {
                delgDataClear(false);
            }
            else
            {
                m_Cmd_Data.dtStr = String.Empty;
                m_Cmd_Data.CMDList = e_CommandList.None;
                delgDataClear(result);
            }

            return;
        }

        /// <summary>
        /// 調整値取得の解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void GetAdjDataResult(bool result)
        {
            // Covers a Result that arrives without GetAdjData having created the object.
            if (m_getadjData == null)
            {
                m_getadjData = new AdjustmentParam();
            }

            if (!result)
            {
                delgGetAdjData(false, null);
            }

            else
            {
                // An empty reply counts as zero.
                if (String.IsNullOrEmpty(m_Cmd_Data.dtStr))
                {
                    m_Cmd_Data.dtStr = "0";
                }

                try
                {
                    decimal getAdjData;
                    // Text containing a lowercase "e" is parsed with NumberStyles.Float, which
                    // accepts an exponent: "1.2345670e+003" gives 1234.567. Other text, including
                    // text with an upper-case "E", uses the default style, which allows thousands
                    // separators but no exponent.
                    if (m_Cmd_Data.dtStr.Contains("e"))
                    {
                        getAdjData = decimal.Parse(m_Cmd_Data.dtStr, System.Globalization.NumberStyles.Float);
                    }
                    else
                    {
                        getAdjData = decimal.Parse(m_Cmd_Data.dtStr);
                    }
                    // GetAdjDataCount is the position just requested, from 0 to 15.
                    GetAdjDataArray[GetAdjDataCount] = getAdjData;

                    m_Cmd_Data.dtStr = String.Empty;
                    GetAdjDataCount ++;

                    // After position 15 the count reaches 16, and the array is copied into the
                    // object in the same order that SetAdjData sends.
                    if (GetAdjDataCount < 16)
                    {
                        m_Cmd_Data.CMDList = e_CommandList.GetAdjDara;

                        m_Cmd_Data.dtStr = "#" + Convert.ToString(GetAdjDataCount);

                        InputCMD(m_Cmd_Data.CMDList , false , 15000);

                    }
                    else
                    {
                        m_getadjData.IqDenatsuHenkanKeisuA3M = GetAdjDataArray[0];
                        m_getadjData.IqDenatsuHenkanKeisuB3M = GetAdjDataArray[1];
                        m_getadjData.IqDenatsuHenkanKeisuADoudenritsu = GetAdjDataArray[2];
                        m_getadjData.IqDenatsuHenkanKeisuBDoudenritsu = GetAdjDataArray[3];
                        m_getadjData.IsouOffsetA3M = GetAdjDataArray[4];
                        m_getadjData.IsouOffsetB3M = GetAdjDataArray[5];
                        m_getadjData.IsouOffsetADoudenritsu = GetAdjDataArray[6];
                        m_getadjData.IsouOffsetBDoudenritsu = GetAdjDataArray[7];
                        m_getadjData.SokuteijiMoterKyoukyuuDenatsu = GetAdjDataArray[8];
                        m_getadjData.FpgaDenatsuHenkankeisu = GetAdjDataArray[9];
                        m_getadjData.BlankHoseiKeisu1A3M = GetAdjDataArray[10];
                        m_getadjData.BlankHoseiKeisu1B3M = GetAdjDataArray[11];
                        m_getadjData.BlankHoseiKeisu1C3M = GetAdjDataArray[12];
                        m_getadjData.BlankHoseiKeisu1D3M = GetAdjDataArray[13];
                        m_getadjData.BlankHoseiKeisu1E3M = GetAdjDataArray[14];
                        m_getadjData.SanMHz_1shinpukuSeeteiKeisu = GetAdjDataArray[15];
                        m_Cmd_Data.dtStr = String.Empty;

                        m_Cmd_Data.CMDList = e_CommandList.None;

                        delgGetAdjData(true, m_getadjData);
                    }
                }
                catch
                {
                    // A reply that does not parse ends the read with null, and the values already
                    // read are discarded.
                    delgGetAdjData(false, null);
                }
            }
            return;
        }
        #region SetAdjDataResult
        /// <summary>
        /// 調整値設定の解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void SetAdjDataResult(bool result)
        {
            if (!result)
            {
                // A failed position ends the sequence; the earlier positions have already been
                // sent.
                delgSetAdjData(false);
            }
            else
            {
                // Runs on each OK ACK. With SetAdjDataCount at 15, the increment gives 16 and the
                // delegate reports success, so 16 sends and 16 ACKs produce one callback.
                SetAdjDataCount++;

                if (SetAdjDataCount < 16)
                {
                    m_Cmd_Data.CMDList = e_CommandList.SetAdjData;

                    m_Cmd_Data.dtStr = SetAdjDataArray[SetAdjDataCount] + "#" + Convert.ToString(SetAdjDataCount);

                    InputCMD(m_Cmd_Data.CMDList , true , 15000);

                    return;
                }

                m_Cmd_Data.dtStr = String.Empty;

                m_Cmd_Data.CMDList = e_CommandList.None;

                delgSetAdjData(result);
            }
            return;
        }
         #endregion
        /// <summary>
        /// 累積データ数のクリアの解析
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void RstCntAllResult(bool result)
        {
            // Ack-only handlers such as this one and the two below report the outcome of the ACK
            // to their delegate and leave the loop idle.
            m_Cmd_Data.dtStr = String.Empty;

            m_Cmd_Data.CMDList = e_CommandList.None;

            delgRstCntAll(result);
        }

        /// <summary>
        /// 機器IDの設定
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void SetDeviceIDResult(bool result)
        {
            m_Cmd_Data.dtStr = String.Empty;

            m_Cmd_Data.CMDList = e_CommandList.None;

            delgSetDeviceID(result);
        }

        /// <summary>
        /// 工場出荷状態に戻す
        /// </summary>
        /// <param name="result">受信データの正常判定</param>
        private void SetShipmentResult(bool result)
        {
            m_Cmd_Data.dtStr = String.Empty;

            m_Cmd_Data.CMDList = e_CommandList.None;

            delgSetShipment(result);
        }
        #endregion


        #region InputCommand
        /// <summary>
        /// 情報をセットする。
        /// 送信したコマンド
        /// その送信したコマンドが返してくる結果にタイムアウトをなくすか
        /// そのタイムアウトの時間設定
        /// </summary>
        /// <param name="Cmd">送信したコマンド</param>
        /// <param name="Flag">Resultを送信するのか</param>
        /// <param name="Time">Timeoutの時間</param>
        private void InputCMD(e_CommandList Cmd , bool Flag , int Time)
        {
            // SendCommand decides which handler ReceiveResultCommand calls; it is kept separate
            // from CMDList, which the loop clears after sending.
            m_Cmd_Data.SendCommand = Cmd;
            // Flag true marks an ack-only command: an OK ACK ends it, and no Result is expected.
            f_NoResult = Flag;
            // Timeout in milliseconds for this command: 30000 for single commands and for the
            // count steps, and 15000 for raw data and for each repeated step of the index,
            // error-history and adjustment reads and writes.
            myTimer.Interval = Time;
        }
        #endregion


        #region event
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgRstCntAll;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgSetDeviceID;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgSetShipment;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgOpenDevice;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgWriteE2P;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgSetTime;
        
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgDataClear;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgResult delgSetAdjData;

        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgDeviceInfo delgGetDeviceInfo;

        #region Delegate function

        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgEEPROM delgReadE2P;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgDateIndexes delgDateIndex;        
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgGetDeviceTime delgGetTime;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgMeasuredData delgMeasData;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgErrorInfo delgErrData;
        /// <summary>
        /// デリゲートとして使うメソッド
        /// </summary>
        private DelgGetAdjustmentParam delgGetAdjData;
        #endregion
        /// <summary>
        /// メッセージボックスを作る
        /// </summary>
        /// <param name="msg"></param>
        public void showMessageNG(string msg){
        // A request refused while a Result is awaited is answered as failed first; after an NG
        // ACK, ReceiveResultCommand has answered already. Shows the refusal, then resets every
        // flag so the next request can go out.
        if (f_ResultWait)
        {
            ReceiveResultCommand(false);
        }
        // When called from the loop, the box is shown while the loop holds the lock, so
        // event_Write and the timeout handler wait until it is closed.
        MessageBox.Show("NG ; " + msg);
        //再取得
        CMDInit();
        }
        #endregion

    }

}
