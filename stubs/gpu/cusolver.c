/* Stand-in for the GPU dense and sparse solver library (libcusolver.so). It runs on host memory:
   a device pointer is a malloc pointer, so the device and Host forms of a call do the same work
   in place. Dense matrices are column-major with a leading dimension; sparse ones are CSR,
   described by the sparse stand-in's descriptor (cusparse_descr.h). */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "cusparse_descr.h"

/* cusolverStatus_t and cublasOperation_t values as part 001 declares them. */
#define CUSOLVER_STATUS_SUCCESS 0
#define CUSOLVER_STATUS_NOT_INITIALIZED 1
#define CUSOLVER_STATUS_ALLOC_FAILED 2
#define CUSOLVER_STATUS_INVALID_VALUE 3
#define CUSOLVER_STATUS_MATRIX_TYPE_NOT_SUPPORTED 8
#define CUBLAS_OP_N 0

typedef struct
{
    int unused;
} cusolverContext;

static int create(cusolverContext **handle)
{
    return (*handle = malloc(sizeof(cusolverContext))) ? CUSOLVER_STATUS_SUCCESS : CUSOLVER_STATUS_ALLOC_FAILED;
}

int cusolverDnCreate(cusolverContext **handle) { return create(handle); }
int cusolverSpCreate(cusolverContext **handle) { return create(handle); }

int cusolverDnDestroy(cusolverContext *handle)
{
    free(handle);
    return CUSOLVER_STATUS_SUCCESS;
}

int cusolverSpDestroy(cusolverContext *handle) { return cusolverDnDestroy(handle); }

/* getrf factors in place and needs no workspace. */
#define GETRF_BUFFERSIZE(name, T)                                                   \
    int name(cusolverContext *handle, int m, int n, T *A, int lda, int *Lwork)       \
    {                                                                               \
        if (m < 0 || n < 0 || lda < (m > 1 ? m : 1))                                \
            return CUSOLVER_STATUS_INVALID_VALUE;                                   \
        *Lwork = 0;                                                                 \
        return CUSOLVER_STATUS_SUCCESS;                                             \
    }

GETRF_BUFFERSIZE(cusolverDnSgetrf_bufferSize, float)
GETRF_BUFFERSIZE(cusolverDnDgetrf_bufferSize, double)

#define AT(i, j) A[(i) + (size_t)(j) * lda]

/* P * A = L * U with partial pivoting: the unit lower L below the diagonal, U on and above it.
   devIpiv[j] is the 1-based row swapped with row j + 1; devInfo is the 1-based index of the
   first zero pivot, or 0. */
#define GETRF(name, T)                                                                         \
    int name(cusolverContext *handle, int m, int n, T *A, int lda, T *Workspace, int *devIpiv, \
             int *devInfo)                                                                     \
    {                                                                                          \
        if (m < 0 || n < 0 || lda < (m > 1 ? m : 1))                                           \
            return CUSOLVER_STATUS_INVALID_VALUE;                                              \
        *devInfo = 0;                                                                          \
        for (int j = 0; j < (m < n ? m : n); j++)                                              \
        {                                                                                      \
            int p = j;                                                                         \
            for (int i = j + 1; i < m; i++)                                                    \
                if (fabs(AT(i, j)) > fabs(AT(p, j)))                                           \
                    p = i;                                                                     \
            devIpiv[j] = p + 1;                                                                \
            if (AT(p, j) == 0)                                                                 \
            {                                                                                  \
                if (*devInfo == 0)                                                             \
                    *devInfo = j + 1;                                                          \
                continue;                                                                      \
            }                                                                                  \
            for (int k = 0; k < n; k++)                                                        \
            {                                                                                  \
                T t = AT(j, k);                                                                \
                AT(j, k) = AT(p, k);                                                           \
                AT(p, k) = t;                                                                  \
            }                                                                                  \
            for (int i = j + 1; i < m; i++)                                                    \
            {                                                                                  \
                AT(i, j) /= AT(j, j);                                                          \
                for (int k = j + 1; k < n; k++)                                                \
                    AT(i, k) -= AT(i, j) * AT(j, k);                                           \
            }                                                                                  \
        }                                                                                      \
        return CUSOLVER_STATUS_SUCCESS;                                                        \
    }

GETRF(cusolverDnSgetrf, float)
GETRF(cusolverDnDgetrf, double)

/* Solves op(A) * X = B with the factors and pivots of getrf; B is overwritten with X. With a
   transpose, A' = U' * L' * P, so the order of the steps reverses. */
#define SWAP_ROWS(T, j, r)                                                \
    for (int c = 0; c < nrhs; c++)                                        \
    {                                                                     \
        T t = B[(j) + (size_t)c * ldb];                                   \
        B[(j) + (size_t)c * ldb] = B[(r) + (size_t)c * ldb];              \
        B[(r) + (size_t)c * ldb] = t;                                     \
    }
#define GETRS(name, T)                                                                               \
    int name(cusolverContext *handle, int trans, int n, int nrhs, const T *A, int lda,               \
             const int *devIpiv, T *B, int ldb, int *devInfo)                                        \
    {                                                                                                \
        if (n < 0 || nrhs < 0 || lda < (n > 1 ? n : 1) || ldb < (n > 1 ? n : 1))                     \
            return CUSOLVER_STATUS_INVALID_VALUE;                                                    \
        if (trans == CUBLAS_OP_N)                                                                    \
            for (int j = 0; j < n; j++)                                                              \
                SWAP_ROWS(T, j, devIpiv[j] - 1)                                                      \
        for (int c = 0; c < nrhs; c++)                                                               \
        {                                                                                            \
            T *x = B + (size_t)c * ldb;                                                              \
            if (trans == CUBLAS_OP_N)                                                                \
            {                                                                                        \
                for (int i = 0; i < n; i++)                                                          \
                    for (int k = 0; k < i; k++)                                                      \
                        x[i] -= AT(i, k) * x[k];                                                     \
                for (int i = n - 1; i >= 0; i--)                                                     \
                {                                                                                    \
                    for (int k = i + 1; k < n; k++)                                                  \
                        x[i] -= AT(i, k) * x[k];                                                     \
                    x[i] /= AT(i, i);                                                                \
                }                                                                                    \
            }                                                                                        \
            else                                                                                     \
            {                                                                                        \
                for (int i = 0; i < n; i++)                                                          \
                {                                                                                    \
                    for (int k = 0; k < i; k++)                                                      \
                        x[i] -= AT(k, i) * x[k];                                                     \
                    x[i] /= AT(i, i);                                                                \
                }                                                                                    \
                for (int i = n - 1; i >= 0; i--)                                                     \
                    for (int k = i + 1; k < n; k++)                                                  \
                        x[i] -= AT(k, i) * x[k];                                                     \
            }                                                                                        \
        }                                                                                            \
        if (trans != CUBLAS_OP_N)                                                                    \
            for (int j = n - 1; j >= 0; j--)                                                         \
                SWAP_ROWS(T, j, devIpiv[j] - 1)                                                      \
        *devInfo = 0;                                                                                \
        return CUSOLVER_STATUS_SUCCESS;                                                              \
    }

GETRS(cusolverDnSgetrs, float)
GETRS(cusolverDnDgetrs, double)

/* Householder QR of the m by m + 1 column-major matrix [A | b], then back substitution: the
   solution is left in the last column. Returns -1, or the first j with |R(j,j)| <= tol. */
static int qr_solve(int m, double *a, double tol)
{
    for (int k = 0; k < m; k++)
    {
        double norm = 0, vv = 0;
        for (int i = k; i < m; i++)
            norm += a[i + (size_t)k * m] * a[i + (size_t)k * m];
        norm = sqrt(norm);
        if (norm <= tol)
            return k;
        double r = a[k + (size_t)k * m] > 0 ? -norm : norm;
        a[k + (size_t)k * m] -= r; /* column k below the diagonal now holds the reflector v */
        for (int i = k; i < m; i++)
            vv += a[i + (size_t)k * m] * a[i + (size_t)k * m];
        for (int j = k + 1; j <= m; j++)
        {
            double s = 0;
            for (int i = k; i < m; i++)
                s += a[i + (size_t)k * m] * a[i + (size_t)j * m];
            for (int i = k; i < m; i++)
                a[i + (size_t)j * m] -= 2 * s / vv * a[i + (size_t)k * m];
        }
        a[k + (size_t)k * m] = r;
    }
    for (int i = m - 1; i >= 0; i--)
    {
        for (int k = i + 1; k < m; k++)
            a[i + (size_t)m * m] -= a[i + (size_t)k * m] * a[k + (size_t)m * m];
        a[i + (size_t)m * m] /= a[i + (size_t)i * m];
    }
    return -1;
}

/* Solves A * x = b for the square CSR matrix A. reorder picks a fill-reducing order, which
   changes the factors but not x, so it is ignored here. x is written only when A is not
   singular. */
#define CSRLSVQR(name, T)                                                                            \
    int name(cusolverContext *handle, int m, int nnz, const cusparseMatDescr *descrA, const T *val, \
             const int *rowPtr, const int *colInd, const T *b, T tol, int reorder, T *x,             \
             int *singularity)                                                                       \
    {                                                                                                \
        if (m < 0 || nnz < 0)                                                                        \
            return CUSOLVER_STATUS_INVALID_VALUE;                                                    \
        if (descrA->type != CUSPARSE_MATRIX_TYPE_GENERAL)                                            \
            return CUSOLVER_STATUS_MATRIX_TYPE_NOT_SUPPORTED;                                        \
        double *a = calloc((size_t)m * (m + 1) + 1, sizeof(double));                                 \
        if (!a)                                                                                      \
            return CUSOLVER_STATUS_ALLOC_FAILED;                                                     \
        for (int i = 0; i < m; i++)                                                                  \
        {                                                                                            \
            a[i + (size_t)m * m] = b[i];                                                             \
            for (int k = rowPtr[i] - descrA->base; k < rowPtr[i + 1] - descrA->base; k++)            \
                a[i + (size_t)(colInd[k] - descrA->base) * m] = val[k];                              \
        }                                                                                            \
        if ((*singularity = qr_solve(m, a, tol)) < 0)                                                \
            for (int i = 0; i < m; i++)                                                              \
                x[i] = (T)a[i + (size_t)m * m];                                                      \
        free(a);                                                                                     \
        return CUSOLVER_STATUS_SUCCESS;                                                              \
    }

CSRLSVQR(cusolverSpScsrlsvqr, float)
CSRLSVQR(cusolverSpDcsrlsvqr, double)
CSRLSVQR(cusolverSpScsrlsvqrHost, float)
CSRLSVQR(cusolverSpDcsrlsvqrHost, double)

/* Refactorization: M = P * A * Q = L * U, where M(i, j) = A(P[i], Q[j]). L and U are zero-based
   CSR with sorted columns; L keeps its unit diagonal. Refactor recomputes the values of L and U
   on their own pattern from the current values of A, without pivoting. */
typedef struct
{
    int n, nnzA, *rowA, *colA, *rowL, *colL, *rowU, *colU, *P, *Q, *diagU;
    double *valA, *valL, *valU;
} cusolverRfCommon;

int cusolverRfCreate(cusolverRfCommon **handle)
{
    return (*handle = calloc(1, sizeof(cusolverRfCommon))) ? CUSOLVER_STATUS_SUCCESS : CUSOLVER_STATUS_ALLOC_FAILED;
}

int cusolverRfDestroy(cusolverRfCommon *handle)
{
    void *owned[] = { handle->rowA, handle->colA, handle->rowL, handle->colL, handle->rowU, handle->colU,
                      handle->P, handle->Q, handle->diagU, handle->valA, handle->valL, handle->valU, handle };
    for (size_t i = 0; i < sizeof owned / sizeof owned[0]; i++)
        free(owned[i]);
    return CUSOLVER_STATUS_SUCCESS;
}

static void *copy(const void *source, size_t count, size_t size)
{
    void *target = malloc(count * size + 1);
    return memcpy(target, source, count * size);
}

int cusolverRfSetupHost(int n, int nnzA, int *rowA, int *colA, double *valA, int nnzL, int *rowL, int *colL,
                        double *valL, int nnzU, int *rowU, int *colU, double *valU, int *P, int *Q,
                        cusolverRfCommon *handle)
{
    if (n < 0 || nnzA < 0 || nnzL < 0 || nnzU < 0)
        return CUSOLVER_STATUS_INVALID_VALUE;
    cusolverRfCommon *h = handle;
    h->n = n;
    h->nnzA = nnzA;
    h->rowA = copy(rowA, n + 1, sizeof(int));
    h->colA = copy(colA, nnzA, sizeof(int));
    h->valA = copy(valA, nnzA, sizeof(double));
    h->rowL = copy(rowL, n + 1, sizeof(int));
    h->colL = copy(colL, nnzL, sizeof(int));
    h->valL = copy(valL, nnzL, sizeof(double));
    h->rowU = copy(rowU, n + 1, sizeof(int));
    h->colU = copy(colU, nnzU, sizeof(int));
    h->valU = copy(valU, nnzU, sizeof(double));
    h->P = copy(P, n, sizeof(int));
    h->Q = copy(Q, n, sizeof(int));
    return CUSOLVER_STATUS_SUCCESS;
}

/* Finds the diagonal of each row of U, which Refactor divides by and Solve solves with. */
int cusolverRfAnalyze(cusolverRfCommon *handle)
{
    if (!handle->rowU)
        return CUSOLVER_STATUS_NOT_INITIALIZED;
    handle->diagU = malloc(handle->n * sizeof(int) + 1);
    for (int i = 0; i < handle->n; i++)
        for (int k = handle->rowU[i]; k < handle->rowU[i + 1]; k++)
            if (handle->colU[k] == i)
                handle->diagU[i] = k;
    return CUSOLVER_STATUS_SUCCESS;
}

int cusolverRfResetValues(int n, int nnzA, int *csrRowPtrA, int *csrColIndA, double *csrValA, int *P, int *Q,
                          cusolverRfCommon *handle)
{
    if (n != handle->n || nnzA != handle->nnzA)
        return CUSOLVER_STATUS_INVALID_VALUE;
    memcpy(handle->valA, csrValA, nnzA * sizeof(double));
    memcpy(handle->P, P, n * sizeof(int));
    memcpy(handle->Q, Q, n * sizeof(int));
    return CUSOLVER_STATUS_SUCCESS;
}

/* Row by row: w = row i of M, less the rows of U above it scaled by the entries of L in row i. */
int cusolverRfRefactor(cusolverRfCommon *handle)
{
    cusolverRfCommon *h = handle;
    if (!h->diagU)
        return CUSOLVER_STATUS_NOT_INITIALIZED;
    double *w = malloc(h->n * sizeof(double) + 1);
    int *inverseQ = malloc(h->n * sizeof(int) + 1);
    for (int j = 0; j < h->n; j++)
        inverseQ[h->Q[j]] = j;
    for (int i = 0; i < h->n; i++)
    {
        memset(w, 0, h->n * sizeof(double));
        for (int k = h->rowA[h->P[i]]; k < h->rowA[h->P[i] + 1]; k++)
            w[inverseQ[h->colA[k]]] = h->valA[k];
        for (int k = h->rowL[i]; k < h->rowL[i + 1]; k++)
        {
            int j = h->colL[k];
            if (j == i)
            {
                h->valL[k] = 1;
                continue;
            }
            h->valL[k] = w[j] /= h->valU[h->diagU[j]];
            for (int u = h->diagU[j] + 1; u < h->rowU[j + 1]; u++)
                w[h->colU[u]] -= w[j] * h->valU[u];
        }
        for (int k = h->rowU[i]; k < h->rowU[i + 1]; k++)
            h->valU[k] = w[h->colU[k]];
    }
    free(w);
    free(inverseQ);
    return CUSOLVER_STATUS_SUCCESS;
}

/* x = Q * inv(U) * inv(L) * P * b for each of the nrhs columns of XF, through Temp. */
int cusolverRfSolve(cusolverRfCommon *handle, int *P, int *Q, int nrhs, double *Temp, int ldt, double *XF, int ldxf)
{
    cusolverRfCommon *h = handle;
    if (!h->diagU)
        return CUSOLVER_STATUS_NOT_INITIALIZED;
    if (nrhs < 0 || ldt < h->n || ldxf < h->n)
        return CUSOLVER_STATUS_INVALID_VALUE;
    for (int c = 0; c < nrhs; c++)
    {
        double *t = Temp + (size_t)c * ldt, *x = XF + (size_t)c * ldxf;
        for (int i = 0; i < h->n; i++)
        {
            t[i] = x[P[i]];
            for (int k = h->rowL[i]; k < h->rowL[i + 1]; k++)
                if (h->colL[k] < i)
                    t[i] -= h->valL[k] * t[h->colL[k]];
        }
        for (int i = h->n - 1; i >= 0; i--)
        {
            for (int k = h->diagU[i] + 1; k < h->rowU[i + 1]; k++)
                t[i] -= h->valU[k] * t[h->colU[k]];
            t[i] /= h->valU[h->diagU[i]];
        }
        for (int j = 0; j < h->n; j++)
            x[Q[j]] = t[j];
    }
    return CUSOLVER_STATUS_SUCCESS;
}
