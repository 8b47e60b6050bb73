/*
 * Declares sequential-layout mirrors of CUDA driver API structures: device properties, 2D, 3D and
 * peer copy descriptors, array and resource descriptors, texture and resource-view descriptors,
 * and a peer-to-peer token pair. Field order and types set the native byte offsets, so reordering,
 * removing or resizing any field shifts every later field. Arrays inside the structs are fixed
 * buffers or consecutive fields, so they are stored inline. Each ToString reports only a few
 * leading fields.
 */
using Alea.Interop;

namespace Alea.CudaToolkit {
    public struct CUdevprop_st {
        public int maxThreadsPerBlock;
        /// <summary>
        /// Fixed buffers of three ints hold the x, y and z limits inline, so these two arrays add
        /// 24 bytes to the struct.
        /// </summary>
        public unsafe fixed int maxThreadsDim[3];
        public unsafe fixed int maxGridSize[3];
        public int sharedMemPerBlock;
        public int totalConstantMemory;
        public int SIMDWidth;
        public int memPitch;
        public int regsPerBlock;
        public int clockRate;
        public int textureAlign;

        public override string ToString() {
            return string.Format("{{maxThreadsPerBlock = {0}, sharedMemPerBlock = {1}, totalConstantMemory = {2}, SIMDWidth = {3}}}", maxThreadsPerBlock, sharedMemPerBlock, totalConstantMemory, SIMDWidth);
        }
    }

    /// <summary>
    /// Each side of the copy has a memory type next to a host pointer, a device address and an
    /// array handle, and the type field is what tells the three apart.
    /// </summary>
    public struct CUDA_MEMCPY2D_st {
        public ulong srcXInBytes;
        public ulong srcY;
        public CUmemorytype_enum srcMemoryType;
        /// <summary>
        /// nint follows the process pointer width, so this struct's offsets differ between 32-bit
        /// and 64-bit processes.
        /// </summary>
        public nint srcHost;
        public ulong srcDevice;
        public CUarray_st srcArray;
        public ulong srcPitch;
        public ulong dstXInBytes;
        public ulong dstY;
        public CUmemorytype_enum dstMemoryType;
        public nint dstHost;
        public ulong dstDevice;
        public CUarray_st dstArray;
        public ulong dstPitch;
        public ulong WidthInBytes;
        public ulong Height;

        public override string ToString() {
            return string.Format("{{srcXInBytes = {0}, srcY = {1}, srcMemoryType = {2}, srcDevice = {3}}}", srcXInBytes, srcY, srcMemoryType, srcDevice);
        }
    }

    /// <summary>
    /// The 3D form adds Z, LOD and a height on each side, which sets the slice stride for pitched
    /// memory.
    /// </summary>
    public struct CUDA_MEMCPY3D_st {
        public ulong srcXInBytes;
        public ulong srcY;
        public ulong srcZ;
        public ulong srcLOD;
        public CUmemorytype_enum srcMemoryType;
        public nint srcHost;
        public ulong srcDevice;
        public CUarray_st srcArray;
        /// <summary>
        /// The pointer-sized reserved slots keep the later fields at their native offsets; dropping
        /// one would shift everything after it.
        /// </summary>
        public nint reserved0;
        public ulong srcPitch;
        public ulong srcHeight;
        public ulong dstXInBytes;
        public ulong dstY;
        public ulong dstZ;
        public ulong dstLOD;
        public CUmemorytype_enum dstMemoryType;
        public nint dstHost;
        public ulong dstDevice;
        public CUarray_st dstArray;
        public nint reserved1;
        public ulong dstPitch;
        public ulong dstHeight;
        public ulong WidthInBytes;
        public ulong Height;
        public ulong Depth;

        public override string ToString() {
            return string.Format("{{srcXInBytes = {0}, srcY = {1}, srcZ = {2}, srcLOD = {3}}}", srcXInBytes, srcY, srcZ, srcLOD);
        }
    }

    /// <summary>
    /// Matches the 3D copy layout except that context fields sit where the reserved slots are,
    /// which lets source and destination belong to different contexts.
    /// </summary>
    public struct CUDA_MEMCPY3D_PEER_st {
        public ulong srcXInBytes;
        public ulong srcY;
        public ulong srcZ;
        public ulong srcLOD;
        public CUmemorytype_enum srcMemoryType;
        public nint srcHost;
        public ulong srcDevice;
        public CUarray_st srcArray;
        public CUctx_st srcContext;
        public ulong srcPitch;
        public ulong srcHeight;
        public ulong dstXInBytes;
        public ulong dstY;
        public ulong dstZ;
        public ulong dstLOD;
        public CUmemorytype_enum dstMemoryType;
        public nint dstHost;
        public ulong dstDevice;
        public CUarray_st dstArray;
        public CUctx_st dstContext;
        public ulong dstPitch;
        public ulong dstHeight;
        public ulong WidthInBytes;
        public ulong Height;
        public ulong Depth;

        public override string ToString() {
            return string.Format("{{srcXInBytes = {0}, srcY = {1}, srcZ = {2}, srcLOD = {3}}}", srcXInBytes, srcY, srcZ, srcLOD);
        }
    }

    public struct CUDA_ARRAY_DESCRIPTOR_st {
        public ulong Width;
        public ulong Height;
        public CUarray_format_enum Format;
        public uint NumChannels;

        public override string ToString() {
            return string.Format("{{Width = {0}, Height = {1}, Format = {2}, NumChannels = {3}}}", Width, Height, Format, NumChannels);
        }
    }

    public struct CUDA_ARRAY3D_DESCRIPTOR_st {
        public ulong Width;
        public ulong Height;
        public ulong Depth;
        public CUarray_format_enum Format;
        public uint NumChannels;
        public uint Flags;

        public override string ToString() {
            return string.Format("{{Width = {0}, Height = {1}, Depth = {2}, Format = {3}}}", Width, Height, Depth, Format);
        }
    }

    /// <summary>
    /// resType selects which member of res the native side reads, so it must match the view that
    /// was filled.
    /// </summary>
    public struct CUDA_RESOURCE_DESC_st {
        public CUresourcetype_enum resType;
        public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0 res;
        public uint flags;

        public override string ToString() {
            return string.Format("{{resType = {0}, res = {1}, flags = {2}}}", resType, res, flags);
        }

        /// <summary>
        /// All five views start at byte 0; the reserved view of 32 ints makes the union at least
        /// 128 bytes, whichever smaller view is in use.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct Anonymous_Generated_Type_0_0 {
            [System.Runtime.InteropServices.FieldOffset(0)]
            public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0.Anonymous_Generated_Type_1_0 array;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0.Anonymous_Generated_Type_1_1 mipmap;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0.Anonymous_Generated_Type_1_2 linear;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0.Anonymous_Generated_Type_1_3 pitch2D;
            [System.Runtime.InteropServices.FieldOffset(0)]
            public CUDA_RESOURCE_DESC_st.Anonymous_Generated_Type_0_0.Anonymous_Generated_Type_1_4 reserved;

            public override string ToString() {
                return string.Format("{{array = {0}, mipmap = {1}, linear = {2}, pitch2D = {3}}}", array, mipmap, linear, pitch2D);
            }

            public struct Anonymous_Generated_Type_1_0 {
                public CUarray_st hArray;

                public override string ToString() {
                    return string.Format("{{hArray = {0}}}", hArray);
                }
            }

            public struct Anonymous_Generated_Type_1_1 {
                public CUmipmappedArray_st hMipmappedArray;

                public override string ToString() {
                    return string.Format("{{hMipmappedArray = {0}}}", hMipmappedArray);
                }
            }

            /// <summary>
            /// Linear view: a device address with element format, channel count and total byte
            /// size.
            /// </summary>
            public struct Anonymous_Generated_Type_1_2 {
                public ulong devPtr;
                public CUarray_format_enum format;
                public uint numChannels;
                public ulong sizeInBytes;

                public override string ToString() {
                    return string.Format("{{devPtr = {0}, format = {1}, numChannels = {2}, sizeInBytes = {3}}}", devPtr, format, numChannels, sizeInBytes);
                }
            }

            /// <summary>
            /// Pitched 2D view: like the linear view, but with width, height and row pitch in bytes
            /// instead of a total size.
            /// </summary>
            public struct Anonymous_Generated_Type_1_3 {
                public ulong devPtr;
                public CUarray_format_enum format;
                public uint numChannels;
                public ulong width;
                public ulong height;
                public ulong pitchInBytes;

                public override string ToString() {
                    return string.Format("{{devPtr = {0}, format = {1}, numChannels = {2}, width = {3}}}", devPtr, format, numChannels, width);
                }
            }

            public struct Anonymous_Generated_Type_1_4 {
                public unsafe fixed int reserved[32];
            }
        }
    }

    public struct CUDA_TEXTURE_DESC_st {
        #pragma warning disable 169, 414
        private CUaddress_mode_enum addressMode_fixed_buffer_0;
        private CUaddress_mode_enum addressMode_fixed_buffer_1;
        private CUaddress_mode_enum addressMode_fixed_buffer_2;
        #pragma warning restore 169, 414
        public CUfilter_mode_enum filterMode;
        public uint flags;
        public uint maxAnisotropy;
        public CUfilter_mode_enum mipmapFilterMode;
        public float mipmapLevelBias;
        public float minMipmapLevelClamp;
        public float maxMipmapLevelClamp;
        /// <summary>
        /// Four inline floats hold the border color components; the reserved ints pad the struct to
        /// its native size.
        /// </summary>
        public unsafe fixed float borderColor[4];
        public unsafe fixed int reserved[12];

        /// addressMode can be accessed as fixed buffer of length 3.
        [System.Diagnostics.CodeAnalysis.UnscopedRef]
        public FixedBufferIndexer addressMode {
            get {
                return new FixedBufferIndexer(ref addressMode_fixed_buffer_0, 3);
            }
        }

        public override string ToString() {
            return string.Format("{{filterMode = {0}, flags = {1}, maxAnisotropy = {2}, mipmapFilterMode = {3}}}", filterMode, flags, maxAnisotropy, mipmapFilterMode);
        }
    }

    /// <summary>
    /// The first and last mip level and layer fields set the range the view exposes; the 16
    /// reserved uints keep the struct at its native size.
    /// </summary>
    public struct CUDA_RESOURCE_VIEW_DESC_st {
        public CUresourceViewFormat_enum format;
        public ulong width;
        public ulong height;
        public ulong depth;
        public uint firstMipmapLevel;
        public uint lastMipmapLevel;
        public uint firstLayer;
        public uint lastLayer;
        public unsafe fixed uint reserved[16];

        public override string ToString() {
            return string.Format("{{format = {0}, width = {1}, height = {2}, depth = {3}}}", format, width, height, depth);
        }
    }

    /// <summary>
    /// Pairs a 64-bit peer-to-peer token with a 32-bit address-space token, stored in that order.
    /// </summary>
    public struct CUDA_POINTER_ATTRIBUTE_P2P_TOKENS_st {
        public ulong p2pToken;
        public uint vaSpaceToken;

        public override string ToString() {
            return string.Format("{{p2pToken = {0}, vaSpaceToken = {1}}}", p2pToken, vaSpaceToken);
        }
    }
}
