/*
 * Contract with two calls returning IVCResult-wrapped values: a doubly wrapped string and a Guid.
 */
using System;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    public interface IVMxCommandLineService
    {
        IVCResult<IVCResult<string>> GetProjectToOpenOnStartup();
        IVCResult<Guid> GetGuid();
    }
}
