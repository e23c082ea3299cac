// Stand-in for the middleware's interface library, which can't be had here: the result and data
// contract interfaces and the enums that src uses, with only the members that src reads.
using System.Collections.Generic;

namespace Siemens.VirtualPlatform.Middleware.Interfaces
{
    /// <summary>
    /// The result of a call: a value and whether the call succeeded.
    /// </summary>
    public interface IVCResult<T>
    {
        /// <summary>
        /// Gets the value.
        /// </summary>
        T Value
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the call succeeded.
        /// </summary>
        bool Success
        {
            get;
        }
    }

    /// <summary>
    /// Identifies a backend.
    /// </summary>
    public interface IVMxBackendIdentityV1
    {
        /// <summary>
        /// Gets the family.
        /// </summary>
        string Family
        {
            get;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        IVMxVersionV1 Version
        {
            get;
        }
    }

    /// <summary>
    /// A version in parts.
    /// </summary>
    public interface IVMxVersionV1
    {
        /// <summary>
        /// Gets the major part.
        /// </summary>
        ushort Major
        {
            get;
        }

        /// <summary>
        /// Gets the minor part.
        /// </summary>
        ushort Minor
        {
            get;
        }

        /// <summary>
        /// Gets the service pack.
        /// </summary>
        ushort ServicePack
        {
            get;
        }

        /// <summary>
        /// Gets the hotfix.
        /// </summary>
        ushort Hotfix
        {
            get;
        }

        /// <summary>
        /// Gets the build.
        /// </summary>
        ushort Build
        {
            get;
        }

        /// <summary>
        /// Gets the version as text.
        /// </summary>
        string ToVersionString
        {
            get;
        }
    }

    /// <summary>
    /// An event sent by the middleware.
    /// </summary>
    public interface IVMxEventV1
    {
        /// <summary>
        /// Gets the controller id.
        /// </summary>
        uint ControllerId
        {
            get;
        }

        /// <summary>
        /// Gets the event type.
        /// </summary>
        VMxEventTypeEnum EventType
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the event is silent.
        /// </summary>
        bool IsSilent
        {
            get;
        }

        /// <summary>
        /// Gets the l-param.
        /// </summary>
        uint LParam
        {
            get;
        }

        /// <summary>
        /// Gets the result.
        /// </summary>
        IVCResult<int> Result
        {
            get;
        }

        /// <summary>
        /// Gets the w-param.
        /// </summary>
        uint WParam
        {
            get;
        }
    }

    /// <summary>
    /// Carries an event.
    /// </summary>
    public interface IVMxEventArgsV1
    {
        /// <summary>
        /// Gets the event.
        /// </summary>
        IVMxEventV1 Event
        {
            get;
        }
    }

    /// <summary>
    /// A record of the OA dictionary.
    /// </summary>
    public interface IVMxOADictionaryRecordV1
    {
        /// <summary>
        /// Gets the byte offset in the data source.
        /// </summary>
        uint DataSourceByteOffset
        {
            get;
        }

        /// <summary>
        /// Gets the access.
        /// </summary>
        VMxOAAccessEnum Access
        {
            get;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        uint ID
        {
            get;
        }

        /// <summary>
        /// Gets the visibility.
        /// </summary>
        VMxOAVisibilityEnum Visibility
        {
            get;
        }

        /// <summary>
        /// Gets the name of the component that the record belongs to.
        /// </summary>
        string ComponentNameThisRecordBelongsTo
        {
            get;
        }
    }

    /// <summary>
    /// The names of the realtime event sync elements.
    /// </summary>
    public interface IVMxRealtimeEventSyncronisationV1
    {
        /// <summary>
        /// Gets the name of the execute done element.
        /// </summary>
        string SyncElementExecuteDoneName
        {
            get;
        }

        /// <summary>
        /// Gets the name of the transact done element.
        /// </summary>
        string SyncElementTransactDoneName
        {
            get;
        }
    }

    /// <summary>
    /// An entry of sample data.
    /// </summary>
    public interface IVMxSampleDataEntryV1
    {
        /// <summary>
        /// Gets the unique id.
        /// </summary>
        uint UniqueID
        {
            get;
        }

        /// <summary>
        /// Gets the sample type.
        /// </summary>
        VMxSampleTypeEnum SampleType
        {
            get;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        object Value
        {
            get;
        }
    }

    /// <summary>
    /// A component of a version element.
    /// </summary>
    public interface IVMxVersionComponentV1
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        string Version
        {
            get;
        }
    }

    /// <summary>
    /// A versioned element with its components.
    /// </summary>
    public interface IVMxVersionElementV1
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        string Version
        {
            get;
        }

        /// <summary>
        /// Gets the internal version.
        /// </summary>
        string InternalVersion
        {
            get;
        }

        /// <summary>
        /// Gets the components.
        /// </summary>
        IEnumerable<IVMxVersionComponentV1> Components
        {
            get;
        }
    }

    /// <summary>
    /// Error information.
    /// </summary>
    public interface IVMxErrorInfoV1
    {
    }

    /// <summary>
    /// Information on a VCP.
    /// </summary>
    public interface IVMxVCPInfoV1
    {
    }
}
