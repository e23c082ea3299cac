// Stand-in for the maker's file helper library, which can't be had here: the file helper
// interface, and its implementation on the file system.
using System.IO;

namespace Siemens.SAF.Utilities.Interfaces
{
    /// <summary>
    /// Gives access to files.
    /// </summary>
    public interface ISUFile
    {
        /// <summary>
        /// Determines whether a file exists.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <returns><c>true</c> if the file exists; otherwise, <c>false</c>.</returns>
        bool Exists(string path);
    }

    /// <summary>
    /// <inheritdoc cref="ISUFile"/> on the file system.
    /// </summary>
    public class SUFile : ISUFile
    {
        /// <inheritdoc cref="ISUFile"/>
        public bool Exists(string path)
        {
            return File.Exists(path);
        }
    }
}
