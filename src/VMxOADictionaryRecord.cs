/*
 * A WCF data contract for one OA dictionary record: its numeric ID and name, the component it
 * belongs to, its access and visibility, and the byte offset of its data in the data source. It is
 * exchanged under the contract name IVMxOADictionaryRecord, and all setters are public, so the
 * code that builds a record fills it directly.
 */
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
    /// </summary>
    [DataContract(Name = "IVMxOADictionaryRecord", Namespace = "http://siemens.com/vmx/datacontracts")]
    internal class VMxOADictionaryRecord : IVMxOADictionaryRecordV1
    {
        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public uint DataSourceByteOffset
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public VMxOAAccessEnum Access
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public string Name
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public uint ID
        {
            // VMxWCFObjectMappingConstants registers this class for OACommandService, so the
            // serializer can send it where IVMxOADictionaryRecordV1 is declared.
            get;
            set;
        }

        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public VMxOAVisibilityEnum Visibility
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxOADictionaryRecordV1"/>
        [DataMember]
        public string ComponentNameThisRecordBelongsTo
        {
            get;
            set;
        }
    }
}
