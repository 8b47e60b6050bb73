/* Stand-in for the GPU BLAS library (libcublas.so), running on host memory: a device pointer is a
   malloc pointer, every copy is memcpy and every routine computes on the host. Matrices are
   column-major. Status values are those of cublasStatus_t in cublas_types.cs. */
#include <stdlib.h>
#include <string.h>

enum
{
    STATUS_SUCCESS = 0,
    STATUS_NOT_INITIALIZED = 1,
    STATUS_ALLOC_FAILED = 3,
    STATUS_INVALID_VALUE = 7
};

/* What a handle holds; a BLAS-XT handle uses the same record. */
struct context
{
    void *stream;
};

int cublasCreate_v2(struct context **handle)
{
    *handle = calloc(1, sizeof(struct context));
    return *handle ? STATUS_SUCCESS : STATUS_ALLOC_FAILED;
}

int cublasDestroy_v2(struct context *handle)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    free(handle);
    return STATUS_SUCCESS;
}

int cublasGetVersion_v2(struct context *handle, int *version)
{
    *version = 8000;
    return STATUS_SUCCESS;
}

int cublasSetStream_v2(struct context *handle, void *stream)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    handle->stream = stream;
    return STATUS_SUCCESS;
}

/* Copies n elements of elemSize bytes, element i from x + i*incx to y + i*incy. */
static int copy_vector(int n, int elemSize, const char *x, int incx, char *y, int incy)
{
    for (int i = 0; i < n; i++)
        memcpy(y + (size_t)i * incy * elemSize, x + (size_t)i * incx * elemSize, elemSize);
    return STATUS_SUCCESS;
}

int cublasSetVector(int n, int elemSize, const void *x, int incx, void *devicePtr, int incy)
{
    return copy_vector(n, elemSize, x, incx, devicePtr, incy);
}

int cublasGetVector(int n, int elemSize, const void *x, int incx, void *y, int incy)
{
    return copy_vector(n, elemSize, x, incx, y, incy);
}

int cublasSaxpy_v2(struct context *handle, int n, const float *alpha, const float *x, int incx, float *y, int incy)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    for (int i = 0; i < n; i++)
        y[i * incy] += *alpha * x[i * incx];
    return STATUS_SUCCESS;
}

/* result = the sum of x[i*incx] * y[i*incy] over n elements. */
#define DOT(name, T)                                                                                    \
    int name(struct context *handle, int n, const T *x, int incx, const T *y, int incy, T *result)      \
    {                                                                                                   \
        if (!handle)                                                                                    \
            return STATUS_NOT_INITIALIZED;                                                              \
        *result = 0;                                                                                    \
        for (int i = 0; i < n; i++)                                                                     \
            *result += x[i * incx] * y[i * incy];                                                       \
        return STATUS_SUCCESS;                                                                          \
    }

DOT(cublasSdot_v2, float)
DOT(cublasDdot_v2, double)

/* C = alpha*op(A)*op(B) + beta*C with op(A) m x k and op(B) k x n; any operation other than
   CUBLAS_OP_N (0) transposes. C is not read when beta is 0. */
#define GEMM(name, T)                                                                                   \
    static void name(int transa, int transb, long m, long n, long k, const T *alpha, const T *A,         \
                     long lda, const T *B, long ldb, const T *beta, T *C, long ldc)                      \
    {                                                                                                   \
        for (long j = 0; j < n; j++)                                                                    \
            for (long i = 0; i < m; i++)                                                                \
            {                                                                                           \
                T sum = 0;                                                                              \
                for (long p = 0; p < k; p++)                                                            \
                    sum += (transa ? A[p + i * lda] : A[i + p * lda]) * (transb ? B[j + p * ldb] : B[p + j * ldb]); \
                C[i + j * ldc] = *alpha * sum + (*beta == 0 ? 0 : *beta * C[i + j * ldc]);              \
            }                                                                                           \
    }

GEMM(sgemm, float)
GEMM(dgemm, double)

int cublasSgemm_v2(struct context *handle, int transa, int transb, int m, int n, int k, const float *alpha,
                   const float *A, int lda, const float *B, int ldb, const float *beta, float *C, int ldc)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    if (m < 0 || n < 0 || k < 0)
        return STATUS_INVALID_VALUE;
    sgemm(transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
    return STATUS_SUCCESS;
}

int cublasDgemm_v2(struct context *handle, int transa, int transb, int m, int n, int k, const double *alpha,
                   const double *A, int lda, const double *B, int ldb, const double *beta, double *C, int ldc)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    if (m < 0 || n < 0 || k < 0)
        return STATUS_INVALID_VALUE;
    dgemm(transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
    return STATUS_SUCCESS;
}

int cublasXtCreate(struct context **handle)
{
    return cublasCreate_v2(handle);
}

int cublasXtDestroy(struct context *handle)
{
    return cublasDestroy_v2(handle);
}

/* Every device is the host, so any selection serves. */
int cublasXtDeviceSelect(struct context *handle, int nbDevices, const int *deviceId)
{
    return handle ? STATUS_SUCCESS : STATUS_NOT_INITIALIZED;
}

/* The matrices may be anywhere in host memory; sizes are size_t. */
int cublasXtSgemm(struct context *handle, int transa, int transb, size_t m, size_t n, size_t k, const float *alpha,
                  const float *A, size_t lda, const float *B, size_t ldb, const float *beta, float *C, size_t ldc)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    sgemm(transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
    return STATUS_SUCCESS;
}

int cublasXtDgemm(struct context *handle, int transa, int transb, size_t m, size_t n, size_t k, const double *alpha,
                  const double *A, size_t lda, const double *B, size_t ldb, const double *beta, double *C, size_t ldc)
{
    if (!handle)
        return STATUS_NOT_INITIALIZED;
    dgemm(transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
    return STATUS_SUCCESS;
}
