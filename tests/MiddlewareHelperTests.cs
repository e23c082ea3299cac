using System.Diagnostics;
using System.Threading;
using Xunit;

namespace Siemens.VirtualPlatform.Frontend.WCF.Tests
{
    /// <summary>
    /// Waiting for the middleware; in one class, since all its tests use the one named mutex.
    /// </summary>
    public class MiddlewareHelperTests
    {
        [Fact]
        public void WithoutMiddlewareTheHelperReturnsFalseAtOnce()
        {
            var watch = Stopwatch.StartNew();
            Assert.False(new VMxMiddlewareHelper().WaitForMiddlewareToGetReady());
            Assert.True(watch.ElapsedMilliseconds < 5000);
        }

        [Fact]
        public void TheHelperReturnsTrueOnceTheMiddlewareReleasesTheMutex()
        {
            using (var created = new ManualResetEventSlim())
            using (var done = new ManualResetEventSlim())
            {
                // Plays the middleware: holds the mutex while it starts, and keeps it open until
                // the helper has finished.
                var middleware = new Thread(() =>
                {
                    using (var mutex = new Mutex(true, "Global\\VMxSyncSystem"))
                    {
                        created.Set();
                        Thread.Sleep(300);
                        mutex.ReleaseMutex();
                        done.Wait();
                    }
                });
                middleware.Start();
                created.Wait();
                try
                {
                    Assert.True(new VMxMiddlewareHelper().WaitForMiddlewareToGetReady());
                }
                finally
                {
                    done.Set();
                    middleware.Join();
                }
            }
        }

        [Fact]
        public void AfterAnAbandonedMutexTheHelperLeavesItFree()
        {
            // Plays a middleware that ended while holding the mutex; the handle stays open here.
            Mutex abandoned = null;
            var middleware = new Thread(() => abandoned = new Mutex(true, "Global\\VMxSyncSystem"));
            middleware.Start();
            middleware.Join();
            using (abandoned)
            {
                Assert.False(new VMxMiddlewareHelper().WaitForMiddlewareToGetReady());
                bool free = false;
                var waiter = new Thread(() =>
                {
                    free = abandoned.WaitOne(0);
                    if (free)
                    {
                        abandoned.ReleaseMutex();
                    }
                });
                waiter.Start();
                waiter.Join();
                Assert.True(free);
            }
        }
    }
}
