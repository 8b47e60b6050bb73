using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alea.Interop
{
    /// <summary>
    /// Resolves a library name through the module table for the running platform and pointer size,
    /// loads the native file and binds one of its exports as a delegate.
    /// </summary>
    public static class ModuleLoader
    {
        private static readonly Dictionary<string, IntPtr> Libraries = new Dictionary<string, IntPtr>();

        /// <summary>
        /// Returns the export named entry of the library registered as module. An unknown module
        /// throws KeyNotFoundException, a file that can't be loaded DllNotFoundException and a
        /// missing export EntryPointNotFoundException, each naming what was missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T LoadAsDelegate<T>(string module, string entry) where T : Delegate
        {
            var name = Resolve(module);
            IntPtr handle;
            lock (Libraries)
            {
                if (!Libraries.TryGetValue(name, out handle))
                {
                    // The calling assembly is looked up only for the first load of each file.
                    var folder = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
                    if (string.IsNullOrEmpty(folder) || !NativeLibrary.TryLoad(Path.Combine(folder, name), out handle))
                    {
                        handle = NativeLibrary.Load(name);
                    }
                    Libraries[name] = handle;
                }
            }
            return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(handle, entry));
        }

        private static string Resolve(string module)
        {
            List<ModuleResolverMapping> mappings;
            lock (CudaToolkitUtility.Modules)
            {
                mappings = CudaToolkitUtility.Modules[module];
            }
            var platform = OperatingSystem.IsWindows() ? Platform.Windows
                : OperatingSystem.IsMacOS() ? Platform.MacOSX : Platform.Linux;
            var architecture = IntPtr.Size == 8 ? ProcessorArchitecture.x64 : ProcessorArchitecture.x86;
            var mapping = mappings.FirstOrDefault(m => m.Platform == platform && m.Architecture == architecture);
            if (mapping == null)
            {
                throw new DllNotFoundException($"Module '{module}' has no library for {platform} {architecture}.");
            }
            return mapping.Name;
        }
    }
}
