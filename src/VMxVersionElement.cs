/*
 * A WCF data contract for one versioned element: its name, a version string, an internal version
 * string and a list of components, each with its own version. VMxWCFObjectMappingConstants
 * registers it for VersionService.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxVersionElementV1"/>
    /// </summary>
    [DataContract(Name = "IVMxVersionElement", Namespace = "http://siemens.com/vmx/datacontracts")]
    [KnownType(typeof(VMxVersionComponent))]
    internal class VMxVersionElement : IVMxVersionElementV1
    {
        /// <inheritdoc cref="IVMxVersionElementV1"/>
        [DataMember]
        public string Name
        {
            get;
            private set;
        }

        /// <inheritdoc cref="IVMxVersionElementV1"/>
        [DataMember]
        public string Version
        {
            get;
            private set;
        }

        /// <inheritdoc cref="IVMxVersionElementV1"/>
        [DataMember]
        public string InternalVersion
        {
            get;
            private set;
        }

        /// <inheritdoc cref="IVMxVersionElementV1"/>
        [DataMember]
        public IEnumerable<IVMxVersionComponentV1> Components
        {
            // Typed as an IEnumerable of the interface, so the KnownType attribute for
            // VMxVersionComponent lets the serializer carry the concrete items.
            get;
            private set;
        }
    }
}
