using Siemens.VirtualPlatform.Middleware.Interfaces;
using System;
using System.Runtime.Serialization;
using Siemens.VirtualCommisioning.Utilities;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxEventV1"/>
    /// </summary>
    [DataContract(Name = "IVMxEvent", Namespace = "http://siemens.com/vmx/datacontracts")]
    [KnownType(typeof(VCResult<int>))]
    public class VMxEvent : IVMxEventV1
    {
        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public uint ControllerId
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public VMxEventTypeEnum EventType
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public bool IsSilent
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public uint LParam
        {
            // Serialized under the contract name IVMxEvent; renaming members changes the wire
            // format.
            get;
            set;
        }

        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public IVCResult<int> Result
        {
            get;
            set;
        }

        /// <inheritdoc cref="IVMxEventV1"/>
        [DataMember]
        public uint WParam
        {
            get;
            set;
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Throws NullReferenceException when Result is null, since Result.ToString() is called
            // directly.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "VMxEvent: ControllerId={0}, Type={1}, Result={2}, IsSilent={3}, LParam={4}, WParam={5}", ControllerId, EventType.ToString(), Result.ToString(), IsSilent.ToString(), LParam, WParam);
        }
    }
}
