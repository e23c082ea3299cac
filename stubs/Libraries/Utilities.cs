// Stand-in for the maker's utilities library, which can't be had here: the result data contracts
// that src creates and lists as known types.
using System.Globalization;
using System.Runtime.Serialization;
using Siemens.VirtualPlatform.Middleware.Interfaces;

namespace Siemens.VirtualCommisioning.Utilities
{
    /// <summary>
    /// <inheritdoc cref="IVCResult{T}"/>
    /// </summary>
    [DataContract]
    public class VCResult<T> : IVCResult<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VCResult{T}"/> class: the empty result,
        /// with no value and not successful.
        /// </summary>
        public VCResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VCResult{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="success">Whether the call succeeded.</param>
        public VCResult(T value, bool success)
        {
            Value = value;
            Success = success;
        }

        /// <inheritdoc cref="IVCResult{T}"/>
        [DataMember]
        public T Value
        {
            get;
            private set;
        }

        /// <inheritdoc cref="IVCResult{T}"/>
        [DataMember]
        public bool Success
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the value and the success flag as text.
        /// </summary>
        /// <returns>The value and the success flag.</returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Value={0}, Success={1}", Value, Success);
        }
    }

    /// <summary>
    /// A result holding a byte value.
    /// </summary>
    [DataContract]
    public class VCByteResult<T> : VCResult<T>
    {
    }

    /// <summary>
    /// <inheritdoc cref="IVMxErrorInfoV1"/>
    /// </summary>
    [DataContract]
    public class VCErrorInfo : IVMxErrorInfoV1
    {
    }
}
