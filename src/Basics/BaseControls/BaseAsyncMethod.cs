/*
 * Runs a delegate on a thread-pool thread while the calling UI thread keeps pumping messages, then
 * returns the delegate's result or rethrows its exception on the caller. The worker stores its
 * outcome in captured locals and signals a ManualResetEvent. The caller polls that event every 10
 * ms, calling Application.DoEvents between polls while the owner shows the wait cursor. Because
 * DoEvents runs, clicks and other handlers can execute on the UI thread before Run returns,
 * including another Run call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 异步调用的方法（返回 object）
    /// </summary>
    public delegate object BaseAsyncMethod();

    /// <summary>
    /// 异步调用的方法（返回 T）
    /// </summary>
    public delegate T DKAsyncMethod<T>();

    /// <summary>
    /// 在后台线程执行服务调用，等待期间画面仍处理消息
    /// </summary>
    internal static class AsyncInvoker
    {
        /// <summary>
        /// 执行方法并返回其结果；方法抛出的异常在调用线程重新抛出
        /// </summary>
        internal static T Run<T>(Control owner, Func<T> method)
        {
            T result = default(T);
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        result = method();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        // Set in finally so the polling loop ends whether the method returns or
                        // throws.
                        done.Set();
                    }
                });
                owner.UseWaitCursor = true;
                try
                {
                    while (!done.WaitOne(10))
                    {
                        Application.DoEvents();
                    }
                }
                finally
                {
                    // Restored in finally, so an exception from a handler run by DoEvents still
                    // clears the wait cursor.
                    owner.UseWaitCursor = false;
                }
            }
            if (error != null)
            {
                // Capture followed by Throw keeps the worker's original stack trace instead of
                // starting a new one here.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }
    }
}
