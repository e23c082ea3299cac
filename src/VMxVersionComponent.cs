/*
 * A WCF data contract pairing a component name with its version string, sent under the contract
 * name IVMxVersionComponent and carried inside VMxVersionElement's component list.
 */
using System;
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxVersionComponentV1"/>
    /// </summary>
    [DataContract(Name = "IVMxVersionComponent", Namespace = "http://siemens.com/vmx/datacontracts")]
    internal class VMxVersionComponent : IVMxVersionComponentV1
    {
        /// <inheritdoc cref="IVMxVersionComponentV1"/>
        [DataMember]
        public string Name
        {
            get;
            // Filled only through deserialization, because the setter is private and no
            // constructor assigns it.
            private set;
        }

        /// <inheritdoc cref="IVMxVersionComponentV1"/>
        [DataMember]
        public string Version
        {
            get;
            private set;
        }
    }
}
