using Siemens.VirtualPlatform.Frontend.WCF;
using System;
using System.Runtime.CompilerServices;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    public interface IVMxCommandLineService
    {
        /// <summary>
        /// The outer result reports the call itself; the inner one carries the project path answer.
        /// </summary>
        Middleware.Interfaces.IVCResult<Middleware.Interfaces.IVCResult<string>> GetProjectToOpenOnStartup();
        Middleware.Interfaces.IVCResult<System.Guid> GetGuid();
    }
}
