// Stand-in for the enums of the middleware's interface library, which can't be had here: each holds
// a member for 0, since the serializer writes no enum value that has no member.
namespace Siemens.VirtualPlatform.Middleware.Interfaces
{
    /// <summary>
    /// The type of an event.
    /// </summary>
    public enum VMxEventTypeEnum
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// The access to an OA record.
    /// </summary>
    public enum VMxOAAccessEnum
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// The visibility of an OA record.
    /// </summary>
    public enum VMxOAVisibilityEnum
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// The type of a sample.
    /// </summary>
    public enum VMxSampleTypeEnum
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// The error codes.
    /// </summary>
    public enum VMxErrorCodes
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// The scheduling velocity.
    /// </summary>
    public enum VMxSchedulingVelocityEnum
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0
    }
}
