using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// The device's end of a serial line, played by the test itself, so that it chooses when each
    /// reply goes out: socat links a pseudo-terminal at the given path and passes its bytes through
    /// its standard input and output.
    /// </summary>
    public sealed class Line : IDisposable
    {
        private readonly Process m_Socat;

        public string Port { get; private set; }

        public Line(string port)
        {
            ProcessStartInfo info = new ProcessStartInfo("socat", "PTY,link=" + port + ",rawer STDIO");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            this.m_Socat = Process.Start(info);
            for (int i = 0; !File.Exists(port) && (i < 50); i++)
            {
                Thread.Sleep(100);
            }
            this.Port = port;
        }

        /// <summary>
        /// Reads the host's next request (its acknowledgements of Results are skipped), checks its
        /// command byte, and answers the ACK text, then the Result text unless it is null.
        /// </summary>
        public void Answer(byte command, string ack, string result)
        {
            Task<byte> read = Task.Run(() =>
            {
                Stream s = this.m_Socat.StandardOutput.BaseStream;
                List<byte> frame = new List<byte>();
                while (true)
                {
                    int b = s.ReadByte();
                    if (b < 0)
                    {
                        throw new EndOfStreamException();
                    }
                    frame.Add((byte)b);
                    if (b == '\n')
                    {
                        if (frame[1] != 0x61)
                        {
                            return frame[1];
                        }
                        frame.Clear();
                    }
                }
            });
            Assert.True(read.Wait(10000), "no request");
            Assert.Equal(command, read.Result);
            this.send(0x61, ack);
            if (result != null)
            {
                this.send(0x62, result);
            }
        }

        private void send(byte kind, string text)
        {
            List<byte> frame = new List<byte> { 0x88, kind };
            frame.AddRange(Encoding.ASCII.GetBytes(text + "\r\n"));
            this.m_Socat.StandardInput.BaseStream.Write(frame.ToArray(), 0, frame.Count);
            this.m_Socat.StandardInput.BaseStream.Flush();
        }

        public void Dispose()
        {
            if (!this.m_Socat.HasExited)
            {
                this.m_Socat.Kill();
            }
            this.m_Socat.WaitForExit();
            this.m_Socat.Dispose();
        }
    }
}
