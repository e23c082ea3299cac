using System;
using Siemens.SAF.Utilities.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF.Example
{
    /// <summary>
    /// Plays the frontend's part: reads its command line, then waits for the middleware to get ready.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Starts the example.
        /// </summary>
        /// <returns>0 when the command line is valid; otherwise 1.</returns>
        public static int Main()
        {
            // Argument 0 is the executable, as the service expects.
            var service = new VMxCommandLineService(new SUFile(), Environment.GetCommandLineArgs());
            var guid = service.GetGuid();
            if (!guid.Success)
            {
                // The service's trace already tells why, and shows the help.
                return 1;
            }
            Console.WriteLine("Guid: {0}", guid.Value);

            var project = service.GetProjectToOpenOnStartup().Value;
            Console.WriteLine(project.Success ? "Project to open: " + project.Value : "No project given");

            bool ready = new VMxMiddlewareHelper().WaitForMiddlewareToGetReady();
            Console.WriteLine(ready ? "Middleware is ready" : "Middleware is not ready");
            return 0;
        }
    }
}
