/* Stand-in for the GPU driver library (libcuda.so, module "nvcuda"), running on host memory:
   the one device is the host, a device address is a malloc pointer and every copy is memcpy.
   Status values are those of cudaError_enum in cuda_driver_types.cs. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

enum
{
    CUDA_SUCCESS = 0,
    CUDA_ERROR_INVALID_VALUE = 1,
    CUDA_ERROR_OUT_OF_MEMORY = 2,
    CUDA_ERROR_INVALID_DEVICE = 101
};

/* The attributes of CUdevice_attribute_enum that the device answers. */
enum
{
    ATTRIBUTE_WARP_SIZE = 10,
    ATTRIBUTE_MULTIPROCESSOR_COUNT = 16,
    ATTRIBUTE_COMPUTE_CAPABILITY_MAJOR = 75,
    ATTRIBUTE_COMPUTE_CAPABILITY_MINOR = 76
};

typedef struct { int device; } Context;

static __thread Context *current;

int cuInit(unsigned int Flags)
{
    return CUDA_SUCCESS;
}

int cuDriverGetVersion(int *driverVersion)
{
    *driverVersion = 8000;
    return CUDA_SUCCESS;
}

int cuDeviceGetCount(int *count)
{
    *count = 1;
    return CUDA_SUCCESS;
}

int cuDeviceGet(int *device, int ordinal)
{
    if (ordinal != 0)
        return CUDA_ERROR_INVALID_DEVICE;
    *device = ordinal;
    return CUDA_SUCCESS;
}

int cuDeviceGetName(char *name, int len, int dev)
{
    snprintf(name, len, "Host memory stand-in device");
    return CUDA_SUCCESS;
}

/* The bus id as domain:bus:device.function; the one device sits at domain 0, bus 0, device 0. */
int cuDeviceGetPCIBusId(char *pciBusId, int len, int dev)
{
    if (dev != 0)
        return CUDA_ERROR_INVALID_DEVICE;
    snprintf(pciBusId, len, "%04x:%02x:%02x.%x", 0, 0, 0, 0);
    return CUDA_SUCCESS;
}

int cuDeviceTotalMem_v2(size_t *bytes, int dev)
{
    *bytes = (size_t)sysconf(_SC_PHYS_PAGES) * (size_t)sysconf(_SC_PAGE_SIZE);
    return CUDA_SUCCESS;
}

int cuDeviceGetAttribute(int *pi, int attrib, int dev)
{
    switch (attrib)
    {
    case ATTRIBUTE_WARP_SIZE: *pi = 32; break;
    case ATTRIBUTE_MULTIPROCESSOR_COUNT: *pi = (int)sysconf(_SC_NPROCESSORS_ONLN); break;
    case ATTRIBUTE_COMPUTE_CAPABILITY_MAJOR: *pi = 6; break;
    case ATTRIBUTE_COMPUTE_CAPABILITY_MINOR: *pi = 1; break;
    default: return CUDA_ERROR_INVALID_VALUE;
    }
    return CUDA_SUCCESS;
}

/* A new context becomes current on the calling thread. */
int cuCtxCreate_v2(Context **pctx, unsigned int flags, int dev)
{
    if (!(*pctx = malloc(sizeof **pctx)))
        return CUDA_ERROR_OUT_OF_MEMORY;
    (*pctx)->device = dev;
    current = *pctx;
    return CUDA_SUCCESS;
}

int cuCtxGetCurrent(Context **pctx)
{
    *pctx = current;
    return CUDA_SUCCESS;
}

int cuCtxSynchronize(void)
{
    return CUDA_SUCCESS;
}

int cuCtxDestroy_v2(Context *ctx)
{
    if (current == ctx)
        current = NULL;
    free(ctx);
    return CUDA_SUCCESS;
}

int cuMemAlloc_v2(uint64_t *dptr, size_t bytesize)
{
    void *p = malloc(bytesize ? bytesize : 1);
    if (!p)
        return CUDA_ERROR_OUT_OF_MEMORY;
    *dptr = (uintptr_t)p;
    return CUDA_SUCCESS;
}

int cuMemcpyHtoD_v2(uint64_t dstDevice, const void *srcHost, size_t ByteCount)
{
    memcpy((void *)(uintptr_t)dstDevice, srcHost, ByteCount);
    return CUDA_SUCCESS;
}

int cuMemcpyDtoH_v2(void *dstHost, uint64_t srcDevice, size_t ByteCount)
{
    memcpy(dstHost, (const void *)(uintptr_t)srcDevice, ByteCount);
    return CUDA_SUCCESS;
}

/* N counts 32-bit elements. */
int cuMemsetD32_v2(uint64_t dstDevice, unsigned int ui, size_t N)
{
    unsigned int *p = (unsigned int *)(uintptr_t)dstDevice;
    size_t i;
    for (i = 0; i < N; i++)
        p[i] = ui;
    return CUDA_SUCCESS;
}

int cuMemFree_v2(uint64_t dptr)
{
    free((void *)(uintptr_t)dptr);
    return CUDA_SUCCESS;
}

/* Name and text of each status this library returns; the caller reads them and never frees them. */
static const struct { int error; const char *name, *text; } texts[] = {
    { CUDA_SUCCESS, "CUDA_SUCCESS", "no error" },
    { CUDA_ERROR_INVALID_VALUE, "CUDA_ERROR_INVALID_VALUE", "invalid argument" },
    { CUDA_ERROR_OUT_OF_MEMORY, "CUDA_ERROR_OUT_OF_MEMORY", "out of memory" },
    { CUDA_ERROR_INVALID_DEVICE, "CUDA_ERROR_INVALID_DEVICE", "invalid device ordinal" }
};

/* pStr receives the constant name or text of error; an unknown code gives NULL. */
static int text(int error, int name, const char **pStr)
{
    size_t i;
    for (i = 0; i < sizeof texts / sizeof texts[0]; i++)
    {
        if (texts[i].error == error)
        {
            *pStr = name ? texts[i].name : texts[i].text;
            return CUDA_SUCCESS;
        }
    }
    *pStr = NULL;
    return CUDA_ERROR_INVALID_VALUE;
}

int cuGetErrorName(int error, const char **pStr)
{
    return text(error, 1, pStr);
}

int cuGetErrorString(int error, const char **pStr)
{
    return text(error, 0, pStr);
}
