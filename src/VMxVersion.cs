using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// Holds version information in a major.minor format including service packs and hotfix
    /// </summary>
    [DataContract(Name = "IVMxVersion", Namespace = "http://siemens.com/vmx/datacontracts")]
    internal class VMxVersion : IVMxVersionV1
    {
        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public ushort Major
        {
            // All parts are ushort, limiting each to 0 through 65535.
            get;
            private set;
        }

        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public ushort Minor
        {
            get;
            private set;
        }
        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public ushort ServicePack
        {
            get;
            private set;
        }
        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public ushort Hotfix
        {
            get;
            private set;
        }
        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public ushort Build
        {
            get;
            private set;
        }
        /// <inheritdoc cref="IVMxVersionV1"/>
        [DataMember]
        public string ToVersionString
        {
            // A serialized string alongside the numeric parts; it is not computed here from them,
            // so it may disagree with them.
            get;
            private set;
        }
    }
}
