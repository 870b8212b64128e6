/*
 * Keeps a bounded, timestamped, in-memory history of communication lines and rewrites it to a file
 * named after the log under the program's Log folder when Save is called. Add and Save lock the
 * same queue, so Save writes a consistent snapshot while other threads keep adding.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Log
{
    /// <summary>
    /// 通信ログ。最新の maxLines 行を時刻付きで保持し、Save でログファイルへ書き出す。
    /// Add は複数のスレッドから呼ばれる。
    /// </summary>
    public class ComLog
    {
        /// <summary>
        /// ログ名 (ファイル名になる)
        /// </summary>
        private string m_Name;

        /// <summary>
        /// 保持する最大行数
        /// </summary>
        private int m_MaxLines;

        /// <summary>
        /// 保持している行
        /// </summary>
        private Queue<string> m_Lines = new Queue<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">ログ名</param>
        /// <param name="maxLines">保持する最大行数</param>
        public ComLog(string name, int maxLines)
        {
            this.m_Name = name;
            // With maxLines zero or negative, every Add trims the queue back to empty, so Save
            // then writes an empty file.
            this.m_MaxLines = maxLines;
        }

        /// <summary>
        /// ログファイルのパス (実行ファイルのフォルダの Log フォルダ)
        /// </summary>
        public string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", this.m_Name + ".log"); }
        }

        /// <summary>
        /// 1行追加。古い行から捨てる。
        /// </summary>
        public void Add(string line)
        {
            lock (this.m_Lines)
            {
                this.m_Lines.Enqueue(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + ";" + line);
                // Usually removes exactly one line: with maxLines 3 and three lines held, the
                // fourth Add makes four and drops the oldest.
                while (this.m_Lines.Count > this.m_MaxLines)
                {
                    this.m_Lines.Dequeue();
                }
            }
        }

        /// <summary>
        /// 保持している行をログファイルへ書き出す (上書き)
        /// </summary>
        public void Save()
        {
            lock (this.m_Lines)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));
                    // Replaces the whole file with the snapshot; IO and access errors are
                    // swallowed so saving never stops the caller, while other exception types
                    // still propagate.
                    File.WriteAllLines(this.FilePath, this.m_Lines.ToArray());
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
