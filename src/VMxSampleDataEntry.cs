/*
 * A WCF data contract for one sample entry: its unique ID, its sample type and its value.
 */
using Siemens.VirtualPlatform.Middleware.Interfaces;
using System.Runtime.Serialization;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxSampleDataEntryV1"/>
    /// </summary>
    [DataContract(Name = "IVMxSampleDataEntry", Namespace = "http://siemens.com/vmx/datacontracts")]
    [KnownType(typeof(int))]
    [KnownType(typeof(uint))]
    [KnownType(typeof(long))]
    public class VMxSampleDataEntry : IVMxSampleDataEntryV1
    {
        /// <inheritdoc cref="IVMxSampleDataEntryV1"/>
        [DataMember]
        public uint UniqueID
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxSampleDataEntryV1"/>
        [DataMember]
        public VMxSampleTypeEnum SampleType
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxSampleDataEntryV1"/>
        [DataMember]
        public object Value
        {
            // Typed as object, so the serializer can only handle runtime types it knows; the
            // KnownType attributes on the class register int, uint and long for this value.
            get;
            set;
        }
    }
}
