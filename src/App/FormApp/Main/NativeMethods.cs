namespace App.FormApp.Main
{
    /// <summary>
    /// Win32の定数
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// WM_SYSCOMMAND の wParam（下位4ビットを除いた値）
        /// </summary>
        internal enum WM_SYSCOMMAND_CMD
        {
            /// <summary>
            /// 最小化
            /// </summary>
            SC_MINIMIZE = 0xF020,

            /// <summary>
            /// 最大化
            /// </summary>
            SC_MAXIMIZE = 0xF030,
        }
    }
}
