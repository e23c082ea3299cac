/*
 * A WCF data contract carrying two sync element names, one for execute-done and one for
 * transact-done, sent under the contract name IVMxRealtimeEventSyncronisation.
 */
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// <inheritdoc cref="IVMxRealtimeEventSyncronisationV1"/>
    /// </summary>
    [DataContract(Name = "IVMxRealtimeEventSyncronisation", Namespace = "http://siemens.com/vmx/datacontracts")]
    internal class VMxRealtimeEventSyncronisationData : IVMxRealtimeEventSyncronisationV1
    {
        /// <inheritdoc cref="IVMxRealtimeEventSyncronisationV1"/>
        [DataMember]
        public string SyncElementExecuteDoneName
        {
            get;
            // The private setter leaves the value to deserialization; nothing in this class
            // assigns it, so an instance built locally holds null.
            private set;
        }

        /// <inheritdoc cref="IVMxRealtimeEventSyncronisationV1"/>
        [DataMember]
        public string SyncElementTransactDoneName
        {
            get;
            private set;
        }
    }
}
