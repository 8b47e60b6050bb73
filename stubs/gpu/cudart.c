/* Stand-in for the GPU runtime library (libcudart.so, module "cudart"), running on host memory:
   the one device is the host, a device pointer is a malloc pointer and every copy is memcpy
   whatever its kind. Status values are those of cudaError in cuda_runtime_types.cs. */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

enum
{
    cudaSuccess = 0,
    cudaErrorMemoryAllocation = 2,
    cudaErrorInvalidDevice = 10,
    cudaErrorInvalidDevicePointer = 17
};

/* Device properties in the layout that cudaDeviceProp declares in cuda_runtime_types.cs. */
typedef struct
{
    char name[256];
    size_t totalGlobalMem, sharedMemPerBlock;
    int regsPerBlock, warpSize;
    size_t memPitch;
    int maxThreadsPerBlock, maxThreadsDim[3], maxGridSize[3], clockRate;
    size_t totalConstMem;
    int major, minor;
    size_t textureAlignment, texturePitchAlignment;
    int deviceOverlap, multiProcessorCount, kernelExecTimeoutEnabled, integrated, canMapHostMemory,
        computeMode, maxTexture1D, maxTexture1DMipmap, maxTexture1DLinear, maxTexture2D[2],
        maxTexture2DMipmap[2], maxTexture2DLinear[3], maxTexture2DGather[2], maxTexture3D[3],
        maxTexture3DAlt[3], maxTextureCubemap, maxTexture1DLayered[2], maxTexture2DLayered[3],
        maxTextureCubemapLayered[2], maxSurface1D, maxSurface2D[2], maxSurface3D[3],
        maxSurface1DLayered[2], maxSurface2DLayered[3], maxSurfaceCubemap,
        maxSurfaceCubemapLayered[2];
    size_t surfaceAlignment;
    int concurrentKernels, ECCEnabled, pciBusID, pciDeviceID, pciDomainID, tccDriver,
        asyncEngineCount, unifiedAddressing, memoryClockRate, memoryBusWidth, l2CacheSize,
        maxThreadsPerMultiProcessor, streamPrioritiesSupported, globalL1CacheSupported,
        localL1CacheSupported;
    size_t sharedMemPerMultiprocessor;
    int regsPerMultiprocessor, managedMemory, isMultiGpuBoard, multiGpuBoardGroupID,
        hostNativeAtomicSupported, singleToDoublePrecisionPerfRatio, pageableMemoryAccess,
        concurrentManagedAccess;
} cudaDeviceProp;

/* A stream does no work of its own; an event holds the host clock time it was recorded at. */
typedef struct { int unused; } Stream;
typedef struct { double ms; } Event;

/* Every pointer cudaMalloc handed out and cudaFree has not yet taken back. */
typedef struct Allocation { void *ptr; struct Allocation *next; } Allocation;

static Allocation *allocations;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static __thread int lastError;

static int fail(int error)
{
    lastError = error;
    return error;
}

int cudaGetDeviceCount(int *count)
{
    *count = 1;
    return cudaSuccess;
}

int cudaSetDevice(int device)
{
    return device == 0 ? cudaSuccess : fail(cudaErrorInvalidDevice);
}

int cudaGetDevice(int *device)
{
    *device = 0;
    return cudaSuccess;
}

int cudaGetDeviceProperties(cudaDeviceProp *prop, int device)
{
    if (device != 0)
        return fail(cudaErrorInvalidDevice);
    memset(prop, 0, sizeof *prop);
    strcpy(prop->name, "Host memory stand-in device");
    prop->totalGlobalMem = (size_t)sysconf(_SC_PHYS_PAGES) * (size_t)sysconf(_SC_PAGE_SIZE);
    prop->warpSize = 32;
    prop->major = 6;
    prop->minor = 1;
    prop->multiProcessorCount = (int)sysconf(_SC_NPROCESSORS_ONLN);
    return cudaSuccess;
}

/* A channel format descriptor in the layout of cudaChannelFormatDesc: four bit widths and a kind. */
typedef struct { int x, y, z, w, f; } cudaChannelFormatDesc;

cudaChannelFormatDesc cudaCreateChannelDesc(int x, int y, int z, int w, int f)
{
    cudaChannelFormatDesc desc = { x, y, z, w, f };
    return desc;
}

/* The bus id as domain:bus:device.function; the one device sits at domain 0, bus 0, device 0. */
int cudaDeviceGetPCIBusId(char *pciBusId, int len, int device)
{
    if (device != 0)
        return fail(cudaErrorInvalidDevice);
    snprintf(pciBusId, len, "%04x:%02x:%02x.%x", 0, 0, 0, 0);
    return cudaSuccess;
}

int cudaRuntimeGetVersion(int *runtimeVersion)
{
    *runtimeVersion = 8000;
    return cudaSuccess;
}

int cudaDriverGetVersion(int *driverVersion)
{
    *driverVersion = 8000;
    return cudaSuccess;
}

int cudaMalloc(void **devPtr, size_t size)
{
    Allocation *a = malloc(sizeof *a);
    void *ptr = malloc(size ? size : 1);
    if (!a || !ptr)
    {
        free(a);
        free(ptr);
        return fail(cudaErrorMemoryAllocation);
    }
    pthread_mutex_lock(&lock);
    a->ptr = ptr;
    a->next = allocations;
    allocations = a;
    pthread_mutex_unlock(&lock);
    *devPtr = ptr;
    return cudaSuccess;
}

int cudaFree(void *devPtr)
{
    Allocation **p, *found = NULL;
    if (!devPtr)
        return cudaSuccess;
    pthread_mutex_lock(&lock);
    for (p = &allocations; *p; p = &(*p)->next)
    {
        if ((*p)->ptr == devPtr)
        {
            found = *p;
            *p = found->next;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    if (!found)
        return fail(cudaErrorInvalidDevicePointer);
    free(found->ptr);
    free(found);
    return cudaSuccess;
}

int cudaMemcpy(void *dst, const void *src, size_t count, int kind)
{
    memcpy(dst, src, count);
    return cudaSuccess;
}

int cudaMemset(void *devPtr, int value, size_t count)
{
    memset(devPtr, value, count);
    return cudaSuccess;
}

int cudaStreamCreate(Stream **pStream)
{
    *pStream = malloc(sizeof **pStream);
    return *pStream ? cudaSuccess : fail(cudaErrorMemoryAllocation);
}

int cudaStreamSynchronize(Stream *stream)
{
    return cudaSuccess;
}

int cudaStreamDestroy(Stream *stream)
{
    free(stream);
    return cudaSuccess;
}

int cudaEventCreate(Event **event)
{
    *event = calloc(1, sizeof **event);
    return *event ? cudaSuccess : fail(cudaErrorMemoryAllocation);
}

int cudaEventRecord(Event *event, Stream *stream)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    event->ms = now.tv_sec * 1e3 + now.tv_nsec / 1e6;
    return cudaSuccess;
}

int cudaEventSynchronize(Event *event)
{
    return cudaSuccess;
}

int cudaEventElapsedTime(float *ms, Event *start, Event *end)
{
    *ms = (float)(end->ms - start->ms);
    return cudaSuccess;
}

int cudaEventDestroy(Event *event)
{
    free(event);
    return cudaSuccess;
}

int cudaDeviceSynchronize(void)
{
    return cudaSuccess;
}

/* Returns the calling thread's last error and resets it to success. */
int cudaGetLastError(void)
{
    int error = lastError;
    lastError = cudaSuccess;
    return error;
}

/* Name and text of each status this library returns; the caller reads them and never frees them. */
static const struct { int error; const char *name, *text; } texts[] = {
    { cudaSuccess, "cudaSuccess", "no error" },
    { cudaErrorMemoryAllocation, "cudaErrorMemoryAllocation", "out of memory" },
    { cudaErrorInvalidDevice, "cudaErrorInvalidDevice", "invalid device ordinal" },
    { cudaErrorInvalidDevicePointer, "cudaErrorInvalidDevicePointer", "invalid device pointer" }
};

static const char *text(int error, int name)
{
    size_t i;
    for (i = 0; i < sizeof texts / sizeof texts[0]; i++)
    {
        if (texts[i].error == error)
            return name ? texts[i].name : texts[i].text;
    }
    return name ? "cudaErrorUnknown" : "unrecognized error code";
}

const char *cudaGetErrorName(int error)
{
    return text(error, 1);
}

const char *cudaGetErrorString(int error)
{
    return text(error, 0);
}
