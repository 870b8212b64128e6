using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Mid.DeviceIF
{
    /// <summary>
    /// シリアルポート。受信は自前のスレッドで読み、CR LF で区切ったフレームごとに
    /// (CR LF を除いて) WriteBufDone を発行する。Mono は DataReceived を発行しないため。
    /// </summary>
    public class ComPort
    {
        /// <summary>
        /// 受信フレーム通知
        /// </summary>
        /// <param name="data">フレーム (CR LF を除く)</param>
        public delegate void EvComEvent(byte[] data);

        /// <summary>
        /// フレームを受信した
        /// </summary>
        public event EvComEvent WriteBufDone;

        /// <summary>
        /// シリアルポート
        /// </summary>
        public SerialPort mycomPort = new SerialPort();

        /// <summary>
        /// 受信スレッド
        /// </summary>
        private Thread m_ReadThread;

        /// <summary>
        /// 開始コマンド
        /// </summary>
        private const byte START_COMMAND = 0x88;

        /// <summary>
        /// ポートを開き、受信スレッドを開始する
        /// </summary>
        /// <param name="portName">ポート名</param>
        /// <returns>開けたら true</returns>
        public bool Com(string portName)
        {
            this.Close_Port();
            try
            {
                this.mycomPort = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                this.mycomPort.ReadTimeout = 100;
                this.mycomPort.Open();
            }
            catch (Exception)
            {
                return false;
            }
            this.m_ReadThread = new Thread(this.readLoop);
            this.m_ReadThread.IsBackground = true;
            this.m_ReadThread.Start(this.mycomPort);
            return true;
        }

        /// <summary>
        /// ポートを閉じる
        /// </summary>
        /// <returns>閉じられたら true</returns>
        public bool Close_Port()
        {
            try
            {
                this.mycomPort.Close();
            }
            catch (Exception)
            {
                return false;
            }
            if ((this.m_ReadThread != null) && (this.m_ReadThread != Thread.CurrentThread))
            {
                this.m_ReadThread.Join(1000);
            }
            this.m_ReadThread = null;
            return true;
        }

        /// <summary>
        /// 送信: 0x88, コマンド, テキスト (ASCII)
        /// </summary>
        public void Master_Data_Send(byte cmd, string text)
        {
            List<byte> frame = new List<byte>();
            frame.Add(START_COMMAND);
            frame.Add(cmd);
            frame.AddRange(System.Text.Encoding.ASCII.GetBytes(text));
            this.mycomPort.Write(frame.ToArray(), 0, frame.Count);
        }

        /// <summary>
        /// 詳細なポート名一覧
        /// </summary>
        public List<string> Get_Detail_PortName()
        {
            return new List<string>(SerialPort.GetPortNames());
        }

        /// <summary>
        /// 使用できるポート名一覧 (重複なし、名前順)
        /// </summary>
        public List<string> Get_Valid_PortName()
        {
            SortedSet<string> names = new SortedSet<string>(SerialPort.GetPortNames());
            return new List<string>(names);
        }

        /// <summary>
        /// 受信スレッド。ポートが閉じられるか読めなくなるまで読み、フレームに区切る。
        /// </summary>
        private void readLoop(object portObject)
        {
            SerialPort port = (SerialPort)portObject;
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[256];
            while (port.IsOpen)
            {
                int count;
                try
                {
                    count = port.Read(chunk, 0, chunk.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                if (count == 0)
                {
                    // Read waits for a byte or times out, so 0 means the line was hung up (the
                    // device is gone): the port is closed, and the next open starts afresh.
                    port.Close();
                    break;
                }
                for (int i = 0; i < count; i++)
                {
                    buffer.Add(chunk[i]);
                    int n = buffer.Count;
                    if ((n >= 2) && (buffer[n - 2] == '\r') && (buffer[n - 1] == '\n'))
                    {
                        byte[] frame = buffer.GetRange(0, n - 2).ToArray();
                        buffer.Clear();
                        EvComEvent handler = this.WriteBufDone;
                        if (handler != null)
                        {
                            handler(frame);
                        }
                    }
                }
            }
        }
    }
}
