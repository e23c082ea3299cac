/*
 * Checks how VMxCommandLineService reads a start argument list made of a -guid: argument and an
 * optional -project: argument naming an existing file. GetProjectToOpenOnStartup gives a result
 * nested in a result: the outer one says whether the command line was valid, and the inner one
 * says whether a project was given. An invalid command line makes both getters give empty results,
 * even where part of it was valid.
 */
using System;
using System.IO;
using Siemens.SAF.Utilities.Interfaces;
using Xunit;

namespace Siemens.VirtualPlatform.Frontend.WCF.Tests
{
    /// <summary>
    /// The frontend's start arguments, read as the example reads them.
    /// </summary>
    public class CommandLineServiceTests
    {
        private const string GuidArgument = "-guid:0f8fad5b-d9cb-469f-a165-70867728950e";

        [Fact]
        public void ReadsTheGuidAndTheProjectToOpen()
        {
            // GetTempFileName creates an empty file, so the path passes the existence check made
            // through SUFile; the finally block removes the file again.
            var projectPath = Path.GetTempFileName();
            try
            {
                var service = new VMxCommandLineService(new SUFile(), new[] { "vmm.exe", GuidArgument, "-project:" + projectPath });
                Assert.Equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), service.GetGuid().Value);
                var project = service.GetProjectToOpenOnStartup();
                Assert.True(project.Success);
                Assert.True(project.Value.Success);
                Assert.Equal(projectPath, project.Value.Value);

                // A valid command line without a project still succeeds outwardly; only the inner
                // result is empty, with a null path.
                var withoutProject = new VMxCommandLineService(new SUFile(), new[] { "vmm.exe", GuidArgument }).GetProjectToOpenOnStartup();
                Assert.True(withoutProject.Success);
                Assert.False(withoutProject.Value.Success);
                Assert.Null(withoutProject.Value.Value);
            }
            finally
            {
                File.Delete(projectPath);
            }
        }

        [Fact]
        public void InvalidCommandLinesGiveEmptyResults()
        {
            var projectPath = Path.GetTempFileName();
            try
            {
                // The file helper is part of each case, so a null helper can be tried; that case
                // has a valid guid and an existing project, yet still expects empty results.
                var cases = new (string Name, ISUFile FileHelper, string[] Args)[]
                {
                    ("no arguments", new SUFile(), new[] { "vmm.exe" }),
                    ("no guid", new SUFile(), new[] { "vmm.exe", "-project:" + projectPath }),
                    ("unknown argument", new SUFile(), new[] { "vmm.exe", GuidArgument, "-verbose" }),
                    ("guid twice", new SUFile(), new[] { "vmm.exe", GuidArgument, "-guid:9a3e1f2b-1c2d-4e5f-8a9b-0c1d2e3f4a5b" }),
                    ("guid that doesn't parse", new SUFile(), new[] { "vmm.exe", "-guid:not-a-guid" }),
                    ("bare guid", new SUFile(), new[] { "vmm.exe", "-guid:" }),
                    ("bare project", new SUFile(), new[] { "vmm.exe", GuidArgument, "-project:" }),
                    ("missing project file", new SUFile(), new[] { "vmm.exe", GuidArgument, "-project:" + projectPath + ".missing" }),
                    ("no file helper", null, new[] { "vmm.exe", GuidArgument, "-project:" + projectPath }),
                };
                foreach (var (name, fileHelper, args) in cases)
                {
                    var service = new VMxCommandLineService(fileHelper, args);
                    var guid = service.GetGuid();
                    var project = service.GetProjectToOpenOnStartup();
                    Assert.False(guid.Success, name);
                    // Assert.True with a comparison is used instead of Assert.Equal so that the
                    // case name can be passed as the failure message.
                    Assert.True(guid.Value == default(Guid), name);
                    Assert.False(project.Success, name);
                    Assert.True(project.Value == null, name);
                }
            }
            finally
            {
                File.Delete(projectPath);
            }
        }
    }
}
