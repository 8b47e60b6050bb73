/*
 * Builds a table that maps eight short library keys (cusolver, cublas, curand, cufft, cusparse,
 * nvgraph, cudart, nvcuda) to native library file names and passes it to Register, imported
 * through the static using of CudaToolkitUtility. Each key holds six ModuleResolverMapping
 * entries, one for each pairing of the x86 and x64 architectures with Windows, Linux and MacOSX,
 * so every combination of key, platform and architecture appears exactly once. Run executes as a
 * module initializer, so the table is handed over with no explicit caller and before other code in
 * the module runs.
 */
using System.Collections.Generic;
using Alea.Interop;
using static Alea.Interop.CudaToolkitUtility;

namespace Alea
{
    /// <summary>
    /// Declared static, so it cannot be instantiated and may hold only static members. It keeps no
    /// fields or other state of its own; the mapping table exists only as the argument built inside
    /// Run and passed to Register. The C# language requires a module initializer to sit in a
    /// non-generic type, which this class satisfies, and the class name itself plays no part in
    /// whether Run is called.
    /// </summary>
    public static class ModuleInitializer
    {
        /// <summary>
        /// The runtime calls a method marked with this attribute once, when the module loads and
        /// before any static field in the module is accessed or any of its other methods run, so
        /// the mappings are registered before the rest of this assembly can touch them. The
        /// language requires such a method to be static, parameterless, non-generic, returning void
        /// and accessible from the module, which Run meets by being public static void. Without the
        /// attribute, Run would execute only if some code called it explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        public static void Run()
        {
            // The collection initializer calls Dictionary.Add once per key, so repeating a key
            // such as cublas would throw ArgumentException inside Run rather than replace the
            // earlier list. No comparer is passed, so keys compare with the default string
            // equality, which is ordinal and case-sensitive: "CUBLAS" would not match "cublas".
            // Within every list the x86 and x64 entries for a platform carry the same Name, so
            // architecture never changes the file name chosen. Every Windows name except
            // nvcuda.dll contains the composite-format placeholder {0}. For example, formatting
            // cublas64_{0}.dll with 12 gives cublas64_12.dll, while libcublas.so has no
            // placeholder and would come out unchanged.
            Register(new Dictionary<string, List<ModuleResolverMapping>>
            {
                // cusolver
                {
                    "cusolver",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "cusolver64_{0}.dll"  },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "cusolver64_{0}.dll"  },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcusolver.so"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcusolver.so"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcusolver.dylib"     },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcusolver.dylib"     }
                    }
                },
                // cublas
                {
                    "cublas",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "cublas64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "cublas64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcublas.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcublas.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcublas.dylib"        },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcublas.dylib"        }
                    }
                },

                // curand
                {
                    "curand",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "curand64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "curand64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcurand.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcurand.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcurand.dylib"        },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcurand.dylib"        }
                    }
                },
                // cufft
                {
                    "cufft",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "cufft64_{0}.dll"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "cufft64_{0}.dll"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcufft.so"            },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcufft.so"            },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcufft.dylib"         },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcufft.dylib"         }
                    }
                },
                // cusparse
                {
                    "cusparse",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "cusparse64_{0}.dll"     },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "cusparse64_{0}.dll"     },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcusparse.so"          },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcusparse.so"          },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcusparse.dylib"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcusparse.dylib"       }
                    }
                },
                // nvgraph
                {
                    "nvgraph",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "nvgraph64_{0}.dll"     },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "nvgraph64_{0}.dll"     },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libnvgraph.so"          },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libnvgraph.so"          },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libnvgraph.dylib"       },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libnvgraph.dylib"       }
                    }
                },
                // cudart
                {
                    "cudart",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "cudart64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "cudart64_{0}.dll"      },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcudart.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcudart.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcudart.dylib"        },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcudart.dylib"        }
                    }
                },
                // nvcuda
                {
                    "nvcuda",
                    new List<ModuleResolverMapping>
                    {
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Windows, Name = "nvcuda.dll"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Windows, Name = "nvcuda.dll"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.Linux,   Name = "libcuda.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.Linux,   Name = "libcuda.so"           },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x86,   Platform = Platform.MacOSX,  Name = "libcuda.dylib"        },
                        new ModuleResolverMapping { Architecture = ProcessorArchitecture.x64,   Platform = Platform.MacOSX,  Name = "libcuda.dylib"        }
                    }
                }
            }
            );
        }
    }
}
