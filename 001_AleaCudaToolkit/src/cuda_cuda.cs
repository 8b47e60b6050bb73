using System;
using System.Runtime.CompilerServices;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// Bit flags that may be combined; CU_EVENT_INTERPROCESS is only valid together with
    /// CU_EVENT_DISABLE_TIMING, as in 0x4 | 0x2 = 0x6.
    /// </summary>
    [Flags]
    public enum CUevent_flags_enum
    {
        //
        // Summary:
        //     Default event flag.
        CU_EVENT_DEFAULT = 0x0,
        //
        // Summary:
        //     Event uses blocking synchronization .
        CU_EVENT_BLOCKING_SYNC = 0x1,
        //
        // Summary:
        //     Event will not record timing data .
        CU_EVENT_DISABLE_TIMING = 0x2,
        //
        // Summary:
        //     Event is suitable for interprocess use. CU_EVENT_DISABLE_TIMING must be set .
        CU_EVENT_INTERPROCESS = 0x4
    }
    public enum CUfilter_mode_enum
    {
        //
        // Summary:
        //     Point filter mode
        CU_TR_FILTER_MODE_POINT = 0,
        //
        // Summary:
        //     Linear filter mode
        CU_TR_FILTER_MODE_LINEAR = 1
    }
    public enum CUipcMem_flags_enum
    {
        //
        // Summary:
        //     Automatically enable peer access between remote devices as needed
        CU_IPC_MEM_LAZY_ENABLE_PEER_ACCESS = 0x00000001
    }

    public enum CUdevice_P2PAttribute_enum
    {
        //
        // Summary:
        //     A relative value indicating the performance of the link between two devices
        CU_DEVICE_P2P_ATTRIBUTE_PERFORMANCE_RANK = 0x01,
        //
        // Summary:
        //     P2P Access is enable
        CU_DEVICE_P2P_ATTRIBUTE_ACCESS_SUPPORTED = 0x02,
        //
        // Summary:
        //     Atomic operation over the link supported
        CU_DEVICE_P2P_ATTRIBUTE_NATIVE_ATOMIC_SUPPORTED = 0x03
    }

    /// <summary>
    /// Values are not contiguous: 1 is not defined here, so casting an arbitrary int to this enum
    /// can yield an unnamed value.
    /// </summary>
    public enum CUcomputemode_enum
    {
        //
        // Summary:
        //     Default compute mode (Multiple contexts allowed per device).
        CU_COMPUTEMODE_DEFAULT = 0,
        //
        // Summary:
        //     Compute-prohibited mode (No contexts can be created on this device at this time).
        CU_COMPUTEMODE_PROHIBITED = 2,
        //
        // Summary:
        //     Compute-exclusive-process mode (Only one context used by a single process can
        //     be present on this device at a time).
        CU_COMPUTEMODE_EXCLUSIVE_PROCESS = 3
    }

    /// <summary>
    /// Scheduling values share the low three bits covered by CU_CTX_SCHED_MASK (0x07), while
    /// CU_CTX_MAP_HOST and CU_CTX_LMEM_RESIZE_TO_MAX sit above it. The enum lacks [Flags], so
    /// combined values print as numbers. CU_CTX_BLOCKING_SYNC and CU_CTX_SCHED_BLOCKING_SYNC share
    /// 0x04, so ToString may return either name.
    /// </summary>
    public enum CUctx_flags_enum
    {
        //
        // Summary:
        //     Automatic scheduling
        CU_CTX_SCHED_AUTO = 0x00,
        //
        // Summary:
        //     Set spin as default scheduling
        CU_CTX_SCHED_SPIN = 0x01,
        //
        // Summary:
        //     Set yield as default scheduling
        CU_CTX_SCHED_YIELD = 0x02,
        //
        // Summary:
        //     Set blocking synchronization as default scheduling
        CU_CTX_SCHED_BLOCKING_SYNC = 0x04,
        //
        // Summary:
        //     Set blocking synchronization as default scheduling Deprecated: This flag was
        //     deprecated as of CUDA 4.0 and was replaced with ::CU_CTX_SCHED_BLOCKING_SYNC
        CU_CTX_BLOCKING_SYNC = 0x04,
        //
        // Summary:
        //     Mask for scheduling mode
        CU_CTX_SCHED_MASK = 0x07,
        //
        // Summary:
        //     Enables the driver to map host memory into the CUDA address space. This operation
        //     is performed by default as of CUDA 2.2.
        CU_CTX_MAP_HOST = 0x08,
        //
        // Summary:
        //     Resize local memory buffer per thread automatically to the maximum required
        //     size. Users should only use this flag if another GPU in the system reported
        //     exceptions caused by small local memory window size. The automatic resizing
        //     can cause system memory exhaustion.
        CU_CTX_LMEM_RESIZE_TO_MAX = 0x10,
        //
        // Summary:
        //     Mask for context flags
        CU_CTX_FLAGS_MASK = 0x1f
    }
    /// <summary>
    /// Used as a single choice rather than combined bits, since read-only and write-discard are
    /// mutually exclusive hints.
    /// </summary>
    public enum CUgraphicsMapResourceFlags_enum
    {
        //
        // Summary:
        //     Default; Assume resource can be read/written
        CU_GRAPHICS_MAP_RESOURCE_FLAGS_NONE = 0x00,
        //
        // Summary:
        //     CUDA will not write to this resource
        CU_GRAPHICS_MAP_RESOURCE_FLAGS_READ_ONLY = 0x01,
        //
        // Summary:
        //     CUDA will only write to and will not read from this resource
        CU_GRAPHICS_MAP_RESOURCE_FLAGS_WRITE_DISCARD = 0x02
    }
    /// <summary>
    /// Combinable flags; READ_ONLY and WRITE_DISCARD describe conflicting access, while the surface
    /// and gather bits may be added to either.
    /// </summary>
    [Flags]
    public enum CUgraphicsRegisterFlags_enum
    {
        //
        // Summary:
        //     None
        CU_GRAPHICS_REGISTER_FLAGS_NONE = 0x00,
        //
        // Summary:
        //     CUDA will not write to this resource
        CU_GRAPHICS_REGISTER_FLAGS_READ_ONLY = 0x01,
        //
        // Summary:
        //     CUDA will only write to and will not read from this resource
        CU_GRAPHICS_REGISTER_FLAGS_WRITE_DISCARD = 0x02,
        //
        // Summary:
        //     CUDA will bind this resource to a surface reference
        CU_GRAPHICS_REGISTER_FLAGS_SURFACE_LDST = 0x04,
        //
        // Summary:
        //     CUDA will perform texture gather operations on this resource
        CU_GRAPHICS_REGISTER_FLAGS_TEXTURE_GATHER = 0x08
    }

    public enum CUaddress_mode_enum
    {
        //
        // Summary:
        //     Wrapping address mode
        CU_TR_ADDRESS_MODE_WRAP = 0,
        //
        // Summary:
        //     Clamp to edge address mode
        CU_TR_ADDRESS_MODE_CLAMP = 1,
        //
        // Summary:
        //     Mirror address mode
        CU_TR_ADDRESS_MODE_MIRROR = 2,
        //
        // Summary:
        //     Border address mode
        CU_TR_ADDRESS_MODE_BORDER = 3
    }

    public enum CUarray_cubemap_face_enum
    {
        //
        // Summary:
        //     Positive X face of cubemap
        CU_CUBEMAP_FACE_POSITIVE_X = 0x00,
        //
        // Summary:
        //     Negative X face of cubemap
        CU_CUBEMAP_FACE_NEGATIVE_X = 0x01,
        //
        // Summary:
        //     Positive Y face of cubemap
        CU_CUBEMAP_FACE_POSITIVE_Y = 0x02,
        //
        // Summary:
        //     Negative Y face of cubemap
        CU_CUBEMAP_FACE_NEGATIVE_Y = 0x03,
        //
        // Summary:
        //     Positive Z face of cubemap
        CU_CUBEMAP_FACE_POSITIVE_Z = 0x04,
        //
        // Summary:
        //     Negative Z face of cubemap
        CU_CUBEMAP_FACE_NEGATIVE_Z = 0x05
    }
    /// <summary>
    /// Codes are grouped by kind rather than numbered in order: unsigned from 0x01, signed from
    /// 0x08, floating point from 0x10, so a range check by value does not work.
    /// </summary>
    public enum CUarray_format_enum
    {
        //
        // Summary:
        //     Unsigned 8-bit integers
        CU_AD_FORMAT_UNSIGNED_INT8 = 0x01,
        //
        // Summary:
        //     Unsigned 16-bit integers
        CU_AD_FORMAT_UNSIGNED_INT16 = 0x02,
        //
        // Summary:
        //     Unsigned 32-bit integers
        CU_AD_FORMAT_UNSIGNED_INT32 = 0x03,
        //
        // Summary:
        //     Signed 8-bit integers
        CU_AD_FORMAT_SIGNED_INT8 = 0x08,
        //
        // Summary:
        //     Signed 16-bit integers
        CU_AD_FORMAT_SIGNED_INT16 = 0x09,
        //
        // Summary:
        //     Signed 32-bit integers
        CU_AD_FORMAT_SIGNED_INT32 = 0x0a,
        //
        // Summary:
        //     16-bit floating point
        CU_AD_FORMAT_HALF = 0x10,
        //
        // Summary:
        //     32-bit floating point
        CU_AD_FORMAT_FLOAT = 0x20
    }

    public enum CUfunc_cache_enum
    {
        //
        // Summary:
        //     no preference for shared memory or L1 (default)
        CU_FUNC_CACHE_PREFER_NONE = 0x00,
        //
        // Summary:
        //     prefer larger shared memory and smaller L1 cache
        CU_FUNC_CACHE_PREFER_SHARED = 0x01,
        //
        // Summary:
        //     prefer larger L1 cache and smaller shared memory
        CU_FUNC_CACHE_PREFER_L1 = 0x02,
        //
        // Summary:
        //     prefer equal sized L1 cache and shared memory
        CU_FUNC_CACHE_PREFER_EQUAL = 0x03
    }


    /// <summary>
    /// Opaque 64-byte buffer passed between processes as is; the size and layout must not be
    /// altered while native code reads it.
    /// </summary>
    public struct CUipcMemHandle_st
    {
        public unsafe fixed sbyte reserved[64];
    }
    /// <summary>
    /// Same opaque 64-byte reserved layout as the memory handle, used to share an event between
    /// processes.
    /// </summary>
    public struct CUipcEventHandle_st
    {
        public unsafe fixed sbyte reserved[64];
    }

    public enum CUjit_cacheMode_enum
    {
        //
        // Summary:
        //     Compile with no -dlcm flag specified
        CU_JIT_CACHE_OPTION_NONE = 0,
        //
        // Summary:
        //     Compile with L1 cache disabled
        CU_JIT_CACHE_OPTION_CG = 1,
        //
        // Summary:
        //     Compile with L1 cache enabled
        CU_JIT_CACHE_OPTION_CA = 2
    }

    /// <summary>
    /// CU_JIT_NUM_INPUT_TYPES is a count, not an input kind; it marks the end of the valid range 0
    /// to 4.
    /// </summary>
    public enum CUjitInputType_enum
    {
        //
        // Summary:
        //     Compiled device-class-specific device code Applicable options: none
        CU_JIT_INPUT_CUBIN = 0,
        //
        // Summary:
        //     PTX source code Applicable options: PTX compiler options
        CU_JIT_INPUT_PTX = 1,
        //
        // Summary:
        //     Bundle of multiple cubins and/or PTX of some device code Applicable options:
        //     PTX compiler options, ::CU_JIT_FALLBACK_STRATEGY
        CU_JIT_INPUT_FATBINARY = 2,
        //
        // Summary:
        //     Host object with embedded device code Applicable options: PTX compiler options,
        //     ::CU_JIT_FALLBACK_STRATEGY
        CU_JIT_INPUT_OBJECT = 3,
        //
        // Summary:
        //     Archive of host objects with embedded device code Applicable options: PTX compiler
        //     options, ::CU_JIT_FALLBACK_STRATEGY
        CU_JIT_INPUT_LIBRARY = 4,
        //
        // Summary:
        //     Count of input types.
        CU_JIT_NUM_INPUT_TYPES = 5
    }

    /// <summary>
    /// The choice applies only when no exact binary match exists; with an exact match neither
    /// preference has any effect.
    /// </summary>
    public enum CUjit_fallback_enum
    {
        //
        // Summary:
        //     Prefer to compile ptx if exact binary match not found
        CU_PREFER_PTX = 0,
        //
        // Summary:
        //     Prefer to fall back to compatible binary code if exact match not found
        CU_PREFER_BINARY = 1,
    }
}
