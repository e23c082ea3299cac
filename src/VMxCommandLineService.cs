using System;
using System.Linq;
using Siemens.VirtualPlatform.Middleware.Interfaces;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using Siemens.SAF.Utilities.Interfaces;

namespace Siemens.VirtualPlatform.Frontend.WCF
{
    /// <summary>
    /// Defines the common for general command line definitions.
    /// </summary>
    internal class VMxCommandLineDefinitions
    {
        /// <summary>
        /// The prefix of the project path argument.
        /// </summary>
        public const string CommandLineProjectToOpenPrefix = "-project:";

        /// <summary>
        /// The prefix of the guid argument.
        /// </summary>
        public const string CommandLineGuidPrefix = "-guid:";

        /// <summary>
        /// Get the help.
        /// </summary>
        public const string CommandLineHelp = "Please use the following syntax:\nvmm.exe -guid:GUID [-project:PROJECTPATH]\nParameters in [] are optional";
    }

    /// <summary>
    /// <inheritdoc cref="IVMxCommandLineService"/>
    /// </summary>
    public class VMxCommandLineService : IVMxCommandLineService
    {
        /// <summary>
        /// Parsing runs once; later calls return the cached result, so the arguments are read and
        /// the project file checked for existence only on the first call.
        /// </summary>
        private bool _isParsed = false;
        private bool _parseResult = false;
        private string _projectToOpenOnStartup = null;
        /// <summary>
        /// The all-zero Guid marks "no guid parsed yet", so an explicit "-guid:" with an all-zero
        /// value is accepted once but then counts as missing and fails the final check.
        /// </summary>
        private Guid _guid = new Guid();
        private readonly ISUFile _fileHelper;
        private readonly string[] _args;

        /// <summary>
        /// Initializes a new instance of the <see cref="VMxCommandLineService"/> class.
        /// </summary>
        /// <param name="fileHelper">The file helper.</param>
        /// <param name="args">The command line arguments.</param>
        public VMxCommandLineService(ISUFile fileHelper, string[] args)
        {
            _fileHelper = fileHelper;
            _args = args;
        }

        /// <summary>
        /// Determines whether [is project to open valid] [the specified project to open].
        /// </summary>
        /// <param name="projectToOpen">The project to open.</param>
        /// <returns><c>true</c> if [is project to open valid] [the specified project to open]; otherwise, <c>false</c>.</returns>
        private bool IsProjectToOpenValid(string projectToOpen)
        {
            // Without a file helper no project path can be verified, so any "-project:" argument
            // makes parsing fail.
            if (_fileHelper == null)
            {
                SLBTracer.Trace(SLBTraceLevelProvider.Err(), "Can't access file helper");
                return false;
            }
            return _fileHelper.Exists(projectToOpen);
        }

        /// <summary>
        /// Parses the command line.
        /// </summary>
        /// <returns><c>true</c> if success; otherwise, <c>false</c>.</returns>
        private bool ParseCommandLine()
        {
            if (_isParsed)
            {
                return _parseResult;
            }
            // Set before validation, so a failed parse is cached as failure and never retried.
            _isParsed = true;
            //First Argument is the executable, so two arguments are expected
            if (_args == null || _args.Length < 2)
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not the correct amount of command line arguments is given!");
                return false;
            }
            // Start at 1 (argument 0 is the executable)
            for (int i = 1; i < _args.Length; ++i)
            {
                //if the argument starts with the prefix construct the project path with all remaining parameters
                if (_args[i].StartsWith(VMxCommandLineDefinitions.CommandLineProjectToOpenPrefix))
                {
                    //We already parsed the project to open
                    //or cannot determine project path
                    if (_projectToOpenOnStartup != null || (_args[i].Length == VMxCommandLineDefinitions.CommandLineProjectToOpenPrefix.Length))
                    {
                        SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not a valid combination of command line arguments: {0}", string.Join(" ", _args));
                        return false;
                    }

                    // The path is everything after the prefix, so a path containing spaces must
                    // arrive as one quoted argument.
                    var parsedProjectPath = _args[i].Substring(VMxCommandLineDefinitions.CommandLineProjectToOpenPrefix.Length);

                    if (!IsProjectToOpenValid(parsedProjectPath))
                    {
                        SLBTracer.Text(SLBTraceLevelProvider.Err(), "There is no file at: {0}", parsedProjectPath);
                        return false;
                    }

                    _projectToOpenOnStartup = parsedProjectPath;
                }
                else if (_args[i].StartsWith(VMxCommandLineDefinitions.CommandLineGuidPrefix))
                {
                    //When we already parsed a guid, or cannot determine its location or the guid is not a valid one
                    if ((_guid != default(Guid)) || (_args[i].Length == VMxCommandLineDefinitions.CommandLineGuidPrefix.Length))
                    {
                        SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not a valid combination of command line arguments: {0}", string.Join(" ", _args));
                        return false;
                    }

                    var parsedGuid = _args[i].Substring(VMxCommandLineDefinitions.CommandLineGuidPrefix.Length);

                    // Guid.TryParse accepts the usual formats, with or without braces and hyphens.
                    if (!Guid.TryParse(parsedGuid, out Guid guid))
                    {
                        SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not a valid combination of command line arguments: {0}", string.Join(" ", _args));
                        return false;
                    }

                    _guid = guid;
                }
                else
                {
                    // Any argument without a known prefix fails the whole parse; prefix matching
                    // is case-sensitive.
                    SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not a valid command line parameter: {0}", _args[i]);
                    return false;
                }
            }

            // The guid is mandatory; the project is optional.
            if (_guid == default(Guid))
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Not a valid combination of command line arguments: {0}", string.Join(" ", _args));
                return false;
            }

            // Only reached when every argument was valid and a guid was found.
            _parseResult = true;
            return true;
        }

        /// <inheritdoc cref="IVMxCommandLineService"/>
        public IVCResult<IVCResult<string>> GetProjectToOpenOnStartup()
        {
            // The outer result without a value signals a parse failure.
            IVCResult<IVCResult<string>> result = new VCResult<IVCResult<string>>();
            if (!ParseCommandLine())
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not parse command line.\n{0}", VMxCommandLineDefinitions.CommandLineHelp);
                return result;
            }

            IVCResult<string> innerResult;
            // A valid command line without a project yields a successful outer result holding an
            // empty inner result.
            if (_projectToOpenOnStartup != null)
            {
                innerResult = new VCResult<string>(_projectToOpenOnStartup, true);
            }
            else
            {
                innerResult = new VCResult<string>();
            }
            return new VCResult<IVCResult<string>>(innerResult, true);
        }

        /// <inheritdoc cref="IVMxCommandLineService"/>
        public IVCResult<Guid> GetGuid()
        {
            // An empty result is returned when the command line is invalid.
            IVCResult<Guid> result = new VCResult<Guid>();
            if (!ParseCommandLine())
            {
                SLBTracer.Text(SLBTraceLevelProvider.Err(), "Could not parse command line.\n{0}", VMxCommandLineDefinitions.CommandLineHelp);
                return result;
            }
            return new VCResult<Guid>(_guid, true);
        }
    }
}
