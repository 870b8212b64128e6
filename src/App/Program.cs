/*
 * Starts the application: it sets WinForms rendering defaults, initializes the settings, the
 * localized strings and the message boxes, and then runs FormMain until that form closes.
 * ExternalSplash reports that no external splash exists and does nothing when asked to wait or
 * close.
 */
using System;
using System.Windows.Forms;
using App.FormApp.Main;
using App.MultilingualString;
using App.Setting;

namespace App
{
    /// <summary>
    /// アプリケーションの入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Main
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Both rendering calls must come before any window is created;
            // SetCompatibleTextRenderingDefault throws after the first window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UserSettings.Initialize();
            MultilingualStringBoss.Initialize();
            MultilingualMessageBox.Initialize();

            // Run returns once FormMain closes, and Main ends with it.
            Application.Run(new FormMain());
        }

        /// <summary>
        /// 別プロセスが先に表示したスプラッシュ。このプログラムからは起動しないので、
        /// 常に外部スプラッシュなし (FormMain が SubFormSplash を表示する)。
        /// </summary>
        public static class ExternalSplash
        {
            /// <summary>
            /// 外部スプラッシュが表示されているか
            /// </summary>
            public static bool IsExternal
            {
                get { return false; }
            }

            /// <summary>
            /// 外部スプラッシュの表示時間を待つ (外部スプラッシュがないので待つものはない)
            /// </summary>
            public static void WaitTime(long displayTime, long timeout)
            {
            }

            /// <summary>
            /// 外部スプラッシュを閉じる (外部スプラッシュがないので閉じるものはない)
            /// </summary>
            public static void Close()
            {
            }
        }
    }
}
