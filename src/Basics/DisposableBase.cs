using System;

namespace Basics
{
    /// <summary>
    /// IDisposable の共通実装。Dispose は一度だけ実行され、マネージリソースの解放は
    /// DisposeManagedResource で行う。
    /// </summary>
    public abstract class DisposableBase : IDisposable
    {
        /// <summary>
        /// 解放済みか
        /// </summary>
        private bool m_Disposed;

        /// <summary>
        /// 解放
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 解放。派生クラスは自分の解放の後に base.Dispose を呼ぶ。
        /// </summary>
        /// <param name="disposing">Dispose から呼ばれたとき true</param>
        protected virtual void Dispose(bool disposing)
        {
            if (this.m_Disposed)
            {
                return;
            }
            this.m_Disposed = true;
            if (disposing)
            {
                this.DisposeManagedResource();
            }
        }

        /// <summary>
        /// マネージリソースの解放
        /// </summary>
        protected virtual void DisposeManagedResource()
        {
        }
    }
}
