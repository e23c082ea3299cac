/*
 * A WCF data contract that wraps one event so it can be passed across the service boundary under
 * the contract name IVMxEventArgs.
 */
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxEventArgsV1"/>
    /// </summary>
    [DataContract(Name = "IVMxEventArgs", Namespace = "http://siemens.com/vmx/datacontracts")]
    [KnownType(typeof(VMxEvent))]
    public class VMxEventArgs : IVMxEventArgsV1
    {
        /// <inheritdoc cref="IVMxEventArgsV1"/>
        [DataMember]
        public IVMxEventV1 Event
        {
            // Typed as the interface, so the KnownType attribute for VMxEvent lets the serializer
            // handle the concrete event here.
            get;
            set;
        }
    }
}
