/*
 * Checks ModuleLoader.LoadAsDelegate, which binds a named export of a named module to a delegate
 * type. It also checks the exceptions raised when the export, the module name or the module's file
 * can't be found. The last test first maps a module name to a file for x64 Linux through
 * CudaToolkitUtility.Register.
 */
using System;
using System.Collections.Generic;
using Alea.Interop;
using Xunit;

namespace Toolkit.Tests
{
    public class LoaderTests
    {
        /// <summary>
        /// Matches an export that returns a status code and writes an int through its out
        /// parameter.
        /// </summary>
        private delegate int VersionDelegate(out int version);

        [Fact]
        public void BindsAnExportOfARegisteredModule()
        {
            int version;
            // The bound export must return status 0 and report a version of 8000.
            Assert.Equal(0, ModuleLoader.LoadAsDelegate<VersionDelegate>("cudart", "cudaRuntimeGetVersion")(out version));
            Assert.Equal(8000, version);
        }

        [Fact]
        public void MissingExportThrowsNamingIt()
        {
            var e = Assert.Throws<EntryPointNotFoundException>(() => ModuleLoader.LoadAsDelegate<VersionDelegate>("cudart", "cudaNoSuchEntry"));
            Assert.Contains("cudaNoSuchEntry", e.Message);
        }

        [Fact]
        public void UnknownModuleThrowsNamingIt()
        {
            var e = Assert.Throws<KeyNotFoundException>(() => ModuleLoader.LoadAsDelegate<VersionDelegate>("nosuchlib", "entry"));
            Assert.Contains("nosuchlib", e.Message);
        }

        [Fact]
        public void RegisteredModuleWithoutItsFileThrowsNamingTheFile()
        {
            CudaToolkitUtility.Register(new Dictionary<string, List<ModuleResolverMapping>>
            {
                {
                    "absent",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64, Platform = Platform.Linux, Name = "libabsent.so" }
                    }
                }
            });
            var e = Assert.Throws<DllNotFoundException>(() => ModuleLoader.LoadAsDelegate<VersionDelegate>("absent", "absentGetVersion"));
            // The message names the file from the mapping, not the module name.
            Assert.Contains("libabsent.so", e.Message);
        }
    }
}
