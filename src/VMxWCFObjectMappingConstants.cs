using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    using Siemens.VirtualCommisioning.Utilities;
    using Siemens.VirtualPlatform.Middleware.Interfaces;

    /// <summary>
    /// Holds definitions for WCF serialization of complex types regarding service methods.
    /// </summary>
    public static class VMxWCFObjectMappingConstants
    {
        #region DiagnosticService

        /// <summary>
        /// Holds known Type information for data contracts used in the DiagnosticService
        /// </summary>
        public static readonly ReadOnlyCollection<Type> EventServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
             typeof(VCResult<IVCResult<int>>), typeof(VCResult<int>), typeof(VMxEventArgs)
        });

        #endregion

        #region StateOperationManager

        /// <summary>
        /// Holds known Type information for data contracts used in the StateOperationService
        /// </summary>
        public static readonly ReadOnlyCollection<Type> StateOperationManagerKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<IVMxErrorInfoV1>), typeof(VCErrorInfo), typeof(VCResult<VMxErrorCodes>), typeof(VMxSchedulingVelocityEnum)
        });

        #endregion StateOperationManager

        #region BackendService

        /// <summary>
        /// Holds known Type information for data contracts used in the BackendService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> BackendServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<ReadOnlyCollection<string>>), typeof(VCResult<IVMxBackendIdentityV1>), typeof(VMxBackendIdentity), typeof(VCResult<string>)
        });

        #endregion

        #region ErrorService

        /// <summary>
        /// Holds known Type information for data contracts used in the ErrorService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> ErrorServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCErrorInfo), typeof(VCResult<object>)
        });
        #endregion ErrorService

        #region LicenseService

        /// <summary>
        /// Holds known Type information for data contracts used in the LicenseService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> LicenseServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
        });
        #endregion LicenseService

        #region OACommandService

        /// <summary>
        /// Holds known Type information for data contracts used in the OAService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> OACommandServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<uint>), typeof(VCResult<IVMxOADictionaryRecordV1>), typeof(VMxOADictionaryRecord)
        });
        #endregion OAService

        #region OACatalogInfoService

        /// <summary>
        /// Holds known Type information for data contracts used in the OACatalogInfoService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> OACatalogInfoServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<string>)
        });
        #endregion OACatalogInfoService

        #region ProjectService

        /// <summary>
        /// Holds known Type information for data contracts used in the ProjectService
        /// </summary>
        public static readonly ReadOnlyCollection<Type> ProjectServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VMxBackendIdentity), typeof(VCResult<IVMxBackendIdentityV1>), typeof(VCResult<string>), typeof(VCResult<string[]>), typeof(VMxVCPInfo), typeof(VCResult<List<IVMxVCPInfoV1>>),
        });
        #endregion

        #region VariableService

        /// <summary>
        /// Holds known Type information for data contracts used in the VariableService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> DataDictionaryAccessServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<bool>), typeof(VCResult<string>), typeof(VCResult<string[]>), typeof(VCResult<sbyte>), typeof(VCResult<byte>), typeof(VCResult<short>), typeof(VCResult<ushort>), typeof(VCResult<int>), typeof(VCResult<uint>), typeof(VCResult<long>), typeof(VCResult<ulong>), typeof(VCResult<double>), typeof(VCResult<int[]>), typeof(VCResult<ulong[]>), typeof(VCResult<bool[]>), typeof(VCResult<uint[]>), typeof(VCByteResult<byte>), typeof(VCByteResult<sbyte>)
        });
        #endregion VariableService

        #region ComponentService

        /// <summary>
        /// Holds known Type information for data contracts used in the ComponentService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> ComponentServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<IList<IVMxSampleDataEntryV1>>), typeof(List<IVMxSampleDataEntryV1>), typeof(VMxSampleDataEntry), typeof(VCResult<string>)
        });
        #endregion ComponentService

        #region VersionService

        /// <summary>
        /// Holds known Type information for data contracts used in the VersionService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> VersionServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<IVMxVersionElementV1>), typeof(VMxVersionElement)
        });
        #endregion VersionService

        #region SchedulingService
        /// <summary>
        /// Holds known Type information for data contracts used in the SchedulingService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> SchedulingServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
        });
        #endregion SchedulingService

        #region NCUPerformanceService
        /// <summary>
        /// Holds known Type information for data contracts used in the PerformanceService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> NCUPerformanceServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
        });
        #endregion NCUPerformanceService

        /// <summary>
        /// Holds the know types for the event sync service.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> RealtimeEventServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
            typeof(VCResult<IVMxRealtimeEventSyncronisationV1>), typeof(VMxRealtimeEventSyncronisationData)
        });
        #region ApplicationSettingsService
        /// <summary>
        /// Holds known Type information for data contracts used in the ApplicationSettingsService.
        /// </summary>
        public static readonly ReadOnlyCollection<Type> ApplicationSettingsServiceKnownTypes = new ReadOnlyCollection<Type>(new List<Type>()
        {
        });
        #endregion ApplicationSettingsService
    }
}
