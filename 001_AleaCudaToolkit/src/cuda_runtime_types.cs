/*
 * Declares the runtime enums and the structs whose byte layout has to match the native side:
 * device properties, texture descriptions, interprocess handles, array handles and field-less
 * marker types. C# structs default to sequential layout, so field order and field sizes set every
 * offset. Fixed buffers embed their arrays inline, which makes each struct's size include the
 * whole buffer and means those fields can only be read in an unsafe context. Every enum value is
 * explicit, and several enums start at 1 or skip numbers.
 */
using System;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// Runtime status codes, numbered as in the 8.0 runtime headers these bindings follow (later
    /// releases renumbered them).
    /// </summary>
    public enum cudaError
    {
        /// <summary>
        /// Zero is success, so a cudaError left at its default reads as success even when no call
        /// has set it.
        /// </summary>
        cudaSuccess = 0,
        cudaErrorMissingConfiguration = 1,
        cudaErrorMemoryAllocation = 2,
        cudaErrorInitializationError = 3,
        cudaErrorLaunchFailure = 4,
        cudaErrorPriorLaunchFailure = 5,
        cudaErrorLaunchTimeout = 6,
        cudaErrorLaunchOutOfResources = 7,
        cudaErrorInvalidDeviceFunction = 8,
        cudaErrorInvalidConfiguration = 9,
        cudaErrorInvalidDevice = 10,
        cudaErrorInvalidValue = 11,
        cudaErrorInvalidPitchValue = 12,
        cudaErrorInvalidSymbol = 13,
        cudaErrorMapBufferObjectFailed = 14,
        cudaErrorUnmapBufferObjectFailed = 15,
        cudaErrorInvalidHostPointer = 16,
        cudaErrorInvalidDevicePointer = 17,
        cudaErrorInvalidTexture = 18,
        cudaErrorInvalidTextureBinding = 19,
        cudaErrorInvalidChannelDescriptor = 20,
        cudaErrorInvalidMemcpyDirection = 21,
        cudaErrorAddressOfConstant = 22,
        cudaErrorTextureFetchFailed = 23,
        cudaErrorTextureNotBound = 24,
        cudaErrorSynchronizationError = 25,
        cudaErrorInvalidFilterSetting = 26,
        cudaErrorInvalidNormSetting = 27,
        cudaErrorMixedDeviceExecution = 28,
        cudaErrorCudartUnloading = 29,
        cudaErrorUnknown = 30,
        cudaErrorNotYetImplemented = 31,
        cudaErrorMemoryValueTooLarge = 32,
        cudaErrorInvalidResourceHandle = 33,
        cudaErrorNotReady = 34,
        cudaErrorInsufficientDriver = 35,
        cudaErrorSetOnActiveProcess = 36,
        cudaErrorInvalidSurface = 37,
        cudaErrorNoDevice = 38,
        cudaErrorECCUncorrectable = 39,
        cudaErrorSharedObjectSymbolNotFound = 40,
        cudaErrorSharedObjectInitFailed = 41,
        cudaErrorUnsupportedLimit = 42,
        cudaErrorDuplicateVariableName = 43,
        cudaErrorDuplicateTextureName = 44,
        cudaErrorDuplicateSurfaceName = 45,
        cudaErrorDevicesUnavailable = 46,
        cudaErrorInvalidKernelImage = 47,
        cudaErrorNoKernelImageForDevice = 48,
        cudaErrorIncompatibleDriverContext = 49,
        cudaErrorPeerAccessAlreadyEnabled = 50,
        cudaErrorPeerAccessNotEnabled = 51,
        /// <summary>
        /// Nothing is named for 52 or 53, so those codes print as bare numbers.
        /// </summary>
        cudaErrorDeviceAlreadyInUse = 54,
        cudaErrorProfilerDisabled = 55,
        cudaErrorProfilerNotInitialized = 56,
        cudaErrorProfilerAlreadyStarted = 57,
        cudaErrorProfilerAlreadyStopped = 58,
        cudaErrorAssert = 59,
        cudaErrorTooManyPeers = 60,
        cudaErrorHostMemoryAlreadyRegistered = 61,
        cudaErrorHostMemoryNotRegistered = 62,
        cudaErrorOperatingSystem = 63,
        cudaErrorPeerAccessUnsupported = 64,
        cudaErrorLaunchMaxDepthExceeded = 65,
        cudaErrorLaunchFileScopedTex = 66,
        cudaErrorLaunchFileScopedSurf = 67,
        cudaErrorSyncDepthExceeded = 68,
        cudaErrorLaunchPendingCountExceeded = 69,
        cudaErrorNotPermitted = 70,
        cudaErrorNotSupported = 71,
        cudaErrorHardwareStackError = 72,
        cudaErrorIllegalInstruction = 73,
        cudaErrorMisalignedAddress = 74,
        cudaErrorInvalidAddressSpace = 75,
        cudaErrorInvalidPc = 76,
        cudaErrorIllegalAddress = 77,
        cudaErrorInvalidPtx = 78,
        cudaErrorInvalidGraphicsContext = 79,
        cudaErrorNvlinkUncorrectable = 80,
        /// <summary>
        /// Jumps from 80 to 0x7f, which is 127, and ApiFailureBase sits at 10000. Any code in
        /// between casts to a cudaError that names no member and prints as a number.
        /// </summary>
        cudaErrorStartupFailure = 0x7f,
        cudaErrorApiFailureBase = 10000
    }
    public enum cudaMemcpyKind
    {
        cudaMemcpyHostToHost = 0,
        cudaMemcpyHostToDevice = 1,
        cudaMemcpyDeviceToHost = 2,
        cudaMemcpyDeviceToDevice = 3,
        cudaMemcpyDefault = 4
    }
    public enum cudaChannelFormatKind
    {
        cudaChannelFormatKindSigned = 0,
        cudaChannelFormatKindUnsigned = 1,
        cudaChannelFormatKindFloat = 2,
        cudaChannelFormatKindNone = 3
    }
    /// <summary>
    /// Starts at 1, so default(cudaMemoryType), which is 0, names no member, and a switch over it
    /// needs a default branch for a zero-initialised value.
    /// </summary>
    public enum cudaMemoryType
    {
        cudaMemoryTypeHost = 1,
        cudaMemoryTypeDevice = 2
    }
    public enum cudaResourceType
    {
        cudaResourceTypeArray = 0,
        cudaResourceTypeMipmappedArray = 1,
        cudaResourceTypeLinear = 2,
        cudaResourceTypePitch2D = 3
    }
    /// <summary>
    /// Runs without gaps from 0x00 to 0x22, 35 members in all.
    /// </summary>
    public enum cudaResourceViewFormat
    {
        cudaResViewFormatNone = 0x00,
        cudaResViewFormatUnsignedChar1 = 0x01,
        cudaResViewFormatUnsignedChar2 = 0x02,
        cudaResViewFormatUnsignedChar4 = 0x03,
        cudaResViewFormatSignedChar1 = 0x04,
        cudaResViewFormatSignedChar2 = 0x05,
        cudaResViewFormatSignedChar4 = 0x06,
        cudaResViewFormatUnsignedShort1 = 0x07,
        cudaResViewFormatUnsignedShort2 = 0x08,
        cudaResViewFormatUnsignedShort4 = 0x09,
        cudaResViewFormatSignedShort1 = 0x0a,
        cudaResViewFormatSignedShort2 = 0x0b,
        cudaResViewFormatSignedShort4 = 0x0c,
        cudaResViewFormatUnsignedInt1 = 0x0d,
        cudaResViewFormatUnsignedInt2 = 0x0e,
        cudaResViewFormatUnsignedInt4 = 0x0f,
        cudaResViewFormatSignedInt1 = 0x10,
        cudaResViewFormatSignedInt2 = 0x11,
        cudaResViewFormatSignedInt4 = 0x12,
        cudaResViewFormatHalf1 = 0x13,
        cudaResViewFormatHalf2 = 0x14,
        cudaResViewFormatHalf4 = 0x15,
        cudaResViewFormatFloat1 = 0x16,
        cudaResViewFormatFloat2 = 0x17,
        cudaResViewFormatFloat4 = 0x18,
        cudaResViewFormatUnsignedBlockCompressed1 = 0x19,
        cudaResViewFormatUnsignedBlockCompressed2 = 0x1a,
        cudaResViewFormatUnsignedBlockCompressed3 = 0x1b,
        cudaResViewFormatUnsignedBlockCompressed4 = 0x1c,
        cudaResViewFormatSignedBlockCompressed4 = 0x1d,
        cudaResViewFormatUnsignedBlockCompressed5 = 0x1e,
        cudaResViewFormatSignedBlockCompressed5 = 0x1f,
        cudaResViewFormatUnsignedBlockCompressed6H = 0x20,
        cudaResViewFormatSignedBlockCompressed6H = 0x21,
        cudaResViewFormatUnsignedBlockCompressed7 = 0x22
    }
    public enum cudaFuncCache
    {
        cudaFuncCachePreferNone = 0,
        cudaFuncCachePreferShared = 1,
        cudaFuncCachePreferL1 = 2,
        cudaFuncCachePreferEqual = 3
    }
    public enum cudaSharedMemConfig
    {
        cudaSharedMemBankSizeDefault = 0,
        cudaSharedMemBankSizeFourByte = 1,
        cudaSharedMemBankSizeEightByte = 2
    }
    public enum cudaLimit
    {
        cudaLimitStackSize = 0,
        cudaLimitPrintfFifoSize = 1,
        cudaLimitMallocHeapSize = 2,
        cudaLimitDevRuntimeSyncDepth = 3,
        cudaLimitDevRuntimePendingLaunchCount = 4
    }
    /// <summary>
    /// Like cudaMemRangeAttribute and cudaDeviceP2PAttr below, this starts at 1, so a
    /// zero-initialised value matches no member.
    /// </summary>
    public enum cudaMemoryAdvise
    {
        cudaMemAdviseSetReadMostly = 1,
        cudaMemAdviseUnsetReadMostly = 2,
        cudaMemAdviseSetPreferredLocation = 3,
        cudaMemAdviseUnsetPreferredLocation = 4,
        cudaMemAdviseSetAccessedBy = 5,
        cudaMemAdviseUnsetAccessedBy = 6
    }
    public enum cudaMemRangeAttribute
    {
        cudaMemRangeAttributeReadMostly = 1,
        cudaMemRangeAttributePreferredLocation = 2,
        cudaMemRangeAttributeAccessedBy = 3,
        cudaMemRangeAttributeLastPrefetchLocation = 4
    }
    public enum cudaDeviceP2PAttr
    {
        cudaDevP2PAttrPerformanceRank = 1,
        cudaDevP2PAttrAccessSupported = 2,
        cudaDevP2PAttrNativeAtomicSupported = 3
    }
    /// <summary>
    /// Starts at 1 and skips 44, so casting each int from 1 through 91 meets exactly one unnamed
    /// value; 0 is not named either.
    /// </summary>
    public enum cudaDeviceAttr
    {
        cudaDevAttrMaxThreadsPerBlock = 1,
        cudaDevAttrMaxBlockDimX = 2,
        cudaDevAttrMaxBlockDimY = 3,
        cudaDevAttrMaxBlockDimZ = 4,
        cudaDevAttrMaxGridDimX = 5,
        cudaDevAttrMaxGridDimY = 6,
        cudaDevAttrMaxGridDimZ = 7,
        cudaDevAttrMaxSharedMemoryPerBlock = 8,
        cudaDevAttrTotalConstantMemory = 9,
        cudaDevAttrWarpSize = 10,
        cudaDevAttrMaxPitch = 11,
        cudaDevAttrMaxRegistersPerBlock = 12,
        cudaDevAttrClockRate = 13,
        cudaDevAttrTextureAlignment = 14,
        cudaDevAttrGpuOverlap = 15,
        cudaDevAttrMultiProcessorCount = 16,
        cudaDevAttrKernelExecTimeout = 17,
        cudaDevAttrIntegrated = 18,
        cudaDevAttrCanMapHostMemory = 19,
        cudaDevAttrComputeMode = 20,
        cudaDevAttrMaxTexture1DWidth = 21,
        cudaDevAttrMaxTexture2DWidth = 22,
        cudaDevAttrMaxTexture2DHeight = 23,
        cudaDevAttrMaxTexture3DWidth = 24,
        cudaDevAttrMaxTexture3DHeight = 25,
        cudaDevAttrMaxTexture3DDepth = 26,
        cudaDevAttrMaxTexture2DLayeredWidth = 27,
        cudaDevAttrMaxTexture2DLayeredHeight = 28,
        cudaDevAttrMaxTexture2DLayeredLayers = 29,
        cudaDevAttrSurfaceAlignment = 30,
        cudaDevAttrConcurrentKernels = 31,
        cudaDevAttrEccEnabled = 32,
        cudaDevAttrPciBusId = 33,
        cudaDevAttrPciDeviceId = 34,
        cudaDevAttrTccDriver = 35,
        cudaDevAttrMemoryClockRate = 36,
        cudaDevAttrGlobalMemoryBusWidth = 37,
        cudaDevAttrL2CacheSize = 38,
        cudaDevAttrMaxThreadsPerMultiProcessor = 39,
        cudaDevAttrAsyncEngineCount = 40,
        cudaDevAttrUnifiedAddressing = 41,
        cudaDevAttrMaxTexture1DLayeredWidth = 42,
        cudaDevAttrMaxTexture1DLayeredLayers = 43,
        cudaDevAttrMaxTexture2DGatherWidth = 45,
        cudaDevAttrMaxTexture2DGatherHeight = 46,
        cudaDevAttrMaxTexture3DWidthAlt = 47,
        cudaDevAttrMaxTexture3DHeightAlt = 48,
        cudaDevAttrMaxTexture3DDepthAlt = 49,
        cudaDevAttrPciDomainId = 50,
        cudaDevAttrTexturePitchAlignment = 51,
        cudaDevAttrMaxTextureCubemapWidth = 52,
        cudaDevAttrMaxTextureCubemapLayeredWidth = 53,
        cudaDevAttrMaxTextureCubemapLayeredLayers = 54,
        cudaDevAttrMaxSurface1DWidth = 55,
        cudaDevAttrMaxSurface2DWidth = 56,
        cudaDevAttrMaxSurface2DHeight = 57,
        cudaDevAttrMaxSurface3DWidth = 58,
        cudaDevAttrMaxSurface3DHeight = 59,
        cudaDevAttrMaxSurface3DDepth = 60,
        cudaDevAttrMaxSurface1DLayeredWidth = 61,
        cudaDevAttrMaxSurface1DLayeredLayers = 62,
        cudaDevAttrMaxSurface2DLayeredWidth = 63,
        cudaDevAttrMaxSurface2DLayeredHeight = 64,
        cudaDevAttrMaxSurface2DLayeredLayers = 65,
        cudaDevAttrMaxSurfaceCubemapWidth = 66,
        cudaDevAttrMaxSurfaceCubemapLayeredWidth = 67,
        cudaDevAttrMaxSurfaceCubemapLayeredLayers = 68,
        cudaDevAttrMaxTexture1DLinearWidth = 69,
        cudaDevAttrMaxTexture2DLinearWidth = 70,
        cudaDevAttrMaxTexture2DLinearHeight = 71,
        cudaDevAttrMaxTexture2DLinearPitch = 72,
        cudaDevAttrMaxTexture2DMipmappedWidth = 73,
        cudaDevAttrMaxTexture2DMipmappedHeight = 74,
        cudaDevAttrComputeCapabilityMajor = 75,
        cudaDevAttrComputeCapabilityMinor = 76,
        cudaDevAttrMaxTexture1DMipmappedWidth = 77,
        cudaDevAttrStreamPrioritiesSupported = 78,
        cudaDevAttrGlobalL1CacheSupported = 79,
        cudaDevAttrLocalL1CacheSupported = 80,
        cudaDevAttrMaxSharedMemoryPerMultiprocessor = 81,
        cudaDevAttrMaxRegistersPerMultiprocessor = 82,
        cudaDevAttrManagedMemory = 83,
        cudaDevAttrIsMultiGpuBoard = 84,
        cudaDevAttrMultiGpuBoardGroupID = 85,
        cudaDevAttrHostNativeAtomicSupported = 86,
        cudaDevAttrSingleToDoublePrecisionPerfRatio = 87,
        cudaDevAttrPageableMemoryAccess = 88,
        cudaDevAttrConcurrentManagedAccess = 89,
        cudaDevAttrComputePreemptionSupported = 90,
        cudaDevAttrCanUseHostPointerForRegisteredMem = 91
    }
    /// <summary>
    /// Device properties in the layout of the 8.0 runtime headers: the native call fills the whole
    /// struct, so no field may be added, dropped or moved. size_t fields are ulong.
    /// </summary>
    public struct cudaDeviceProp
    {
        /// <summary>
        /// A 256-byte inline buffer that takes offsets 0 to 255, so totalGlobalMem starts at 256,
        /// already 8-aligned for ulong.
        /// </summary>
        public unsafe fixed sbyte name[256];
        public ulong totalGlobalMem;
        public ulong sharedMemPerBlock;
        /// <summary>
        /// regsPerBlock at 272 and warpSize at 276 together fill 8 bytes after sharedMemPerBlock,
        /// so memPitch lands 8-aligned at 280 with no padding.
        /// </summary>
        public int regsPerBlock;
        public int warpSize;
        public ulong memPitch;
        /// <summary>
        /// maxThreadsPerBlock, the two 3-int buffers and clockRate make 8 ints, 32 bytes, from 288
        /// to 319, so totalConstMem starts 8-aligned at 320.
        /// </summary>
        public int maxThreadsPerBlock;
        public unsafe fixed int maxThreadsDim[3];
        public unsafe fixed int maxGridSize[3];
        public int clockRate;
        public ulong totalConstMem;
        /// <summary>
        /// major and minor fill 328 to 335, so textureAlignment starts at 336 and
        /// texturePitchAlignment at 344, both 8-aligned.
        /// </summary>
        public int major;
        public int minor;
        public ulong textureAlignment;
        public ulong texturePitchAlignment;
        /// <summary>
        /// From here through maxSurfaceCubemapLayered come 46 ints, 184 bytes, starting at 352, so
        /// surfaceAlignment begins 8-aligned at 536 without padding. Adding or dropping one int in
        /// this run would shift it by 4 and make the layout insert padding.
        /// </summary>
        public int deviceOverlap;
        public int multiProcessorCount;
        public int kernelExecTimeoutEnabled;
        public int integrated;
        public int canMapHostMemory;
        public int computeMode;
        public int maxTexture1D;
        public int maxTexture1DMipmap;
        public int maxTexture1DLinear;
        public unsafe fixed int maxTexture2D[2];
        public unsafe fixed int maxTexture2DMipmap[2];
        public unsafe fixed int maxTexture2DLinear[3];
        public unsafe fixed int maxTexture2DGather[2];
        public unsafe fixed int maxTexture3D[3];
        public unsafe fixed int maxTexture3DAlt[3];
        public int maxTextureCubemap;
        public unsafe fixed int maxTexture1DLayered[2];
        public unsafe fixed int maxTexture2DLayered[3];
        public unsafe fixed int maxTextureCubemapLayered[2];
        public int maxSurface1D;
        public unsafe fixed int maxSurface2D[2];
        public unsafe fixed int maxSurface3D[3];
        public unsafe fixed int maxSurface1DLayered[2];
        public unsafe fixed int maxSurface2DLayered[3];
        public int maxSurfaceCubemap;
        public unsafe fixed int maxSurfaceCubemapLayered[2];
        public ulong surfaceAlignment;
        /// <summary>
        /// concurrentKernels through localL1CacheSupported are 15 ints, 60 bytes from 544, ending
        /// at 603. Sequential layout then inserts 4 padding bytes, so sharedMemPerMultiprocessor
        /// starts 8-aligned at 608.
        /// </summary>
        public int concurrentKernels;
        public int ECCEnabled;
        public int pciBusID;
        public int pciDeviceID;
        public int pciDomainID;
        public int tccDriver;
        public int asyncEngineCount;
        public int unifiedAddressing;
        public int memoryClockRate;
        public int memoryBusWidth;
        public int l2CacheSize;
        public int maxThreadsPerMultiProcessor;
        public int streamPrioritiesSupported;
        public int globalL1CacheSupported;
        public int localL1CacheSupported;
        public ulong sharedMemPerMultiprocessor;
        /// <summary>
        /// Eight ints from 616 end the fields at 648, a multiple of 8, so no tail padding is added
        /// and the struct is 648 bytes.
        /// </summary>
        public int regsPerMultiprocessor;
        public int managedMemory;
        public int isMultiGpuBoard;
        public int multiGpuBoardGroupID;
        public int hostNativeAtomicSupported;
        public int singleToDoublePrecisionPerfRatio;
        public int pageableMemoryAccess;
        public int concurrentManagedAccess;
    }
    /// <summary>
    /// Texture object description. The mode fields hold the native address-mode, filter-mode and
    /// read-mode enum values.
    /// </summary>
    public struct cudaTextureDesc
    {
        /// <summary>
        /// Every field is 4 bytes wide, so no padding arises: addressMode takes 0 to 11,
        /// borderColor 24 to 39 and maxMipmapLevelClamp 60, making the struct 64 bytes.
        /// </summary>
        public unsafe fixed int addressMode[3];
        public int filterMode;
        public int readMode;
        public int sRGB;
        public unsafe fixed float borderColor[4];
        public int normalizedCoords;
        /// <summary>
        /// The only unsigned field, so a negative int cast into it wraps to a large value.
        /// </summary>
        public uint maxAnisotropy;
        public int mipmapFilterMode;
        public float mipmapLevelBias;
        public float minMipmapLevelClamp;
        public float maxMipmapLevelClamp;
    }
    /// <summary>
    /// Opaque 64-byte handles passed by value between processes.
    /// </summary>
    public struct cudaIpcMemHandle_st
    {
        /// <summary>
        /// The buffer is inline, so the struct is itself 64 bytes, and assigning it or passing it
        /// by value copies all 64 bytes.
        /// </summary>
        public unsafe fixed sbyte reserved[64];
    }
    public struct cudaIpcEventHandle_st
    {
        /// <summary>
        /// Same layout as cudaIpcMemHandle_st but a distinct type, so one can't be passed where the
        /// other is expected without copying the bytes across.
        /// </summary>
        public unsafe fixed sbyte reserved[64];
    }
    /// <summary>
    /// Array handles: also held by value in the memcpy and resource structs, where each one takes
    /// the place of the native pointer.
    /// </summary>
    public struct cudaArray
    {
        /// <summary>
        /// As the only field, it makes the struct's size equal IntPtr.Size, which is 8 bytes in a
        /// 64-bit process. default(cudaArray) carries IntPtr.Zero.
        /// </summary>
        public IntPtr handle;
    }
    public struct cudaMipmappedArray
    {
        /// <summary>
        /// Same single-pointer shape as cudaArray but a separate type, so the two kinds of array
        /// handle can't be swapped without a conversion.
        /// </summary>
        public IntPtr handle;
    }
    /// <summary>
    /// Opaque types, used only through pointers.
    /// </summary>
    public struct cudaGraphicsResource
    {
    }
    /// <summary>
    /// Field-less like cudaGraphicsResource, so it differs from surfaceReference below only by its
    /// type.
    /// </summary>
    public struct textureReference
    {
    }
    public struct surfaceReference
    {
    }
}
