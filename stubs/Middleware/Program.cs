// Stand-in for the middleware program, which can't be had here: it only holds the named mutex
// Global\VMxSyncSystem while it starts, and releases it once ready, as the frontend expects.
using System;
using System.Globalization;
using System.Threading;

namespace Middleware
{
    /// <summary>
    /// The stand-in middleware.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the stand-in; it runs until it is stopped.
        /// </summary>
        /// <param name="args">The start-up time in milliseconds, optional.</param>
        public static void Main(string[] args)
        {
            int startupTime = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 3000;
            using (var mutex = new Mutex(true, "Global\\VMxSyncSystem"))
            {
                Console.WriteLine("Middleware is starting ({0} ms)", startupTime);
                Thread.Sleep(startupTime);
                mutex.ReleaseMutex();
                Console.WriteLine("Middleware is ready");
                // Keeps the mutex open until the program is stopped.
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
