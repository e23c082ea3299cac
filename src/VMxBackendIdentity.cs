/*
 * A WCF data contract identifying a backend by family name and version, exchanged under the
 * contract name IVMxBackendIdentity and registered for BackendService and ProjectService in
 * VMxWCFObjectMappingConstants.
 */
using System;
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// Holds information to uniquely identify a backend.
    /// </summary>
    [DataContract(Name = "IVMxBackendIdentity", Namespace = "http://siemens.com/vmx/datacontracts")]
    [KnownType(typeof(VMxVersion))]
    internal class VMxBackendIdentity : IVMxBackendIdentityV1
    {
        /// <inheritdoc cref="IVMxBackendIdentityV1"/>
        [DataMember]
        public string Family
        {
            get;
            private set;
        }

        /// <inheritdoc cref="IVMxBackendIdentityV1"/>
        [DataMember]
        public IVMxVersionV1 Version
        {
            // Typed as the interface, so the KnownType attribute on the class lets the serializer
            // carry a VMxVersion here.
            get;
            private set;
        }
    }
}
