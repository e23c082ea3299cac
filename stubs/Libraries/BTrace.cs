// Stand-in for the maker's tracing library, which can't be had here: each trace is one line on
// standard error, led by its level.
using System;

namespace Siemens.SAF.Libraries.Infrastructure.BTrace
{
    /// <summary>
    /// Gives the trace levels.
    /// </summary>
    public static class SLBTraceLevelProvider
    {
        /// <summary>
        /// The error level.
        /// </summary>
        /// <returns>The level's name.</returns>
        public static string Err()
        {
            return "ERR";
        }

        /// <summary>
        /// The information level.
        /// </summary>
        /// <returns>The level's name.</returns>
        public static string Inf()
        {
            return "INF";
        }
    }

    /// <summary>
    /// Writes traces.
    /// </summary>
    public static class SLBTracer
    {
        /// <summary>
        /// Writes a message.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        public static void Trace(string level, string message)
        {
            Console.Error.WriteLine("[{0}] {1}", level, message);
        }

        /// <summary>
        /// Writes a formatted message.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The values to format.</param>
        public static void Text(string level, string format, params object[] args)
        {
            Trace(level, string.Format(format, args));
        }
    }
}
