using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxVCPInfoV1"/>
    /// </summary>
    [DataContract(Name = "IVMxVCPInfo", Namespace = "http://siemens.com/vmx/datacontracts")]
    internal class VMxVCPInfo : IVMxVCPInfoV1
    {
    }
}
