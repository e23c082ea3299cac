/*
 * Waits for a middleware process to signal that it is ready through a named system-wide mutex.
 * WaitForMiddlewareToGetReady opens the existing mutex through TryOpenExisting, waits up to 30
 * seconds to acquire it, and releases it at once if it gets it. The mutex is only a gate: getting
 * it means the middleware has let go of it. Handled failures are logged through SLBTracer and
 * reported as false instead of being thrown.
 */
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using System;
using System.IO;
using System.Threading;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// Provides methods to perform further operations with synchronization object
    /// </summary>
    public class VMxMiddlewareHelper
    {
        /// <summary>
        /// Try to open existing mutex
        /// </summary>
        /// <param name="mutex">Mutex which is returned</param>
        private bool TryOpenExisting(out Mutex mutex)
        {
            // The out parameter must be assigned on every path, including when TryOpenExisting
            // throws before setting it.
            mutex = null;
            bool opened = false;
            try
            {
                // This only opens the mutex and never creates it, so false means it does not exist
                // yet under this name; the Global\ prefix puts the name in the machine-wide
                // namespace so processes in other sessions see the same object.
                opened = Mutex.TryOpenExisting("Global\\VMxSyncSystem", out mutex);
            }
            catch (ArgumentNullException ex)
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Cannot open mutex : {0}", ex);
            }
            catch (ArgumentException ex)
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Cannot open mutex : {0}", ex);
            }
            catch (IOException ex)
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Cannot open mutex : {0}", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Cannot open mutex : {0}", ex);
            }
            // Any caught exception leaves opened false, so the caller handles it like a missing
            // mutex.
            return opened;
        }

        /// <summary>
        /// Waits for the middleware to get ready
        /// </summary>
        public bool WaitForMiddlewareToGetReady()
        {
            Mutex mutex;
            if (!TryOpenExisting(out mutex))
            {
                // Mutex not found
                SLBTracer.Trace(SLBTraceLevelProvider.Err(), "Could not open the mutex to signal ready!");
                return false;
            }

            if (mutex == null)
            {
                // Mutex found but is null?? should not happen
                SLBTracer.Trace(SLBTraceLevelProvider.Err(), "Opening the mutex was successfull but it is null???");
                return false;
            }

            SLBTracer.Trace(SLBTraceLevelProvider.Inf(), "Waiting for middleware to get ready");
            // The using block closes this process's handle on every return below; the named mutex
            // itself stays alive while other processes hold handles to it.
            using (mutex)
            {
                bool ready = false;
                try
                {
                    // Blocks for at most 30000 ms; if the middleware still holds the mutex by
                    // then, WaitOne returns false and the method reports not ready.
                    ready = mutex.WaitOne(30000);
                }
                catch (ObjectDisposedException ex)
                {
                    SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not wait for mutex, cannot determine if middleware is ready!: {0}", ex);
                    return false;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not wait for mutex, cannot determine if middleware is ready!: {0}", ex);
                    return false;
                }
                catch (AbandonedMutexException ex)
                {
                    SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not wait for mutex, cannot determine if middleware is ready!: {0}", ex);
                    // The wait still acquired the mutex; release it for the middleware and other waiters.
                    mutex.ReleaseMutex();
                    return false;
                }
                catch (InvalidOperationException ex)
                {
                    SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not wait for mutex, cannot determine if middleware is ready!: {0}", ex);
                    return false;
                }
                // The mutex is taken only to learn that it was free; releasing it right away on
                // the acquiring thread lets the middleware and other waiters take it again.
                if (ready)
                {
                    mutex.ReleaseMutex();
                }
                return ready;
            }
        }
    }
}
