using System.Collections.Generic;

namespace Alea.Interop
{
    /// <summary>
    /// Holds the module table that ModuleLoader resolves library names through.
    /// </summary>
    public static class CudaToolkitUtility
    {
        internal static readonly Dictionary<string, List<ModuleResolverMapping>> Modules =
            new Dictionary<string, List<ModuleResolverMapping>>();

        /// <summary>
        /// Adds each library of the table; a library that is already registered takes the new
        /// mappings.
        /// </summary>
        public static void Register(Dictionary<string, List<ModuleResolverMapping>> modules)
        {
            lock (Modules)
            {
                foreach (var module in modules)
                {
                    Modules[module.Key] = module.Value;
                }
            }
        }
    }
}
