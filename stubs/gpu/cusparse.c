/* Stand-in for the GPU sparse matrix library (libcusparse.so). It runs on host memory: a device
   pointer is a malloc pointer, so every array is read and written in place and every result is
   ready when the call returns. Matrices are CSR with the index base of their descriptor; dense
   matrices are column-major with a leading dimension. */
#include <stdlib.h>
#include "cusparse_descr.h"

/* cusparseStatus_t, cusparseOperation_t and cusparseDirection_t values as part 001 declares
   them. */
#define CUSPARSE_STATUS_SUCCESS 0
#define CUSPARSE_STATUS_ALLOC_FAILED 2
#define CUSPARSE_STATUS_INVALID_VALUE 3
#define CUSPARSE_OPERATION_NON_TRANSPOSE 0
#define CUSPARSE_DIRECTION_ROW 0

/* The version this stand-in reports, in the library's major * 1000 + minor * 10 form. */
#define STAND_IN_VERSION 9000

typedef struct
{
    int version;
} cusparseContext;

int cusparseCreate(cusparseContext **handle)
{
    if (!(*handle = malloc(sizeof(cusparseContext))))
        return CUSPARSE_STATUS_ALLOC_FAILED;
    (*handle)->version = STAND_IN_VERSION;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseDestroy(cusparseContext *handle)
{
    free(handle);
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseGetVersion(cusparseContext *handle, int *version)
{
    *version = handle->version;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseCreateMatDescr(cusparseMatDescr **descrA)
{
    if (!(*descrA = malloc(sizeof(cusparseMatDescr))))
        return CUSPARSE_STATUS_ALLOC_FAILED;
    (*descrA)->type = CUSPARSE_MATRIX_TYPE_GENERAL;
    (*descrA)->base = CUSPARSE_INDEX_BASE_ZERO;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseDestroyMatDescr(cusparseMatDescr *descrA)
{
    free(descrA);
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseSetMatType(cusparseMatDescr *descrA, int type)
{
    descrA->type = type;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseGetMatType(const cusparseMatDescr *descrA)
{
    return descrA->type;
}

int cusparseSetMatIndexBase(cusparseMatDescr *descrA, int base)
{
    descrA->base = base;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseGetMatIndexBase(const cusparseMatDescr *descrA)
{
    return descrA->base;
}

/* y = alpha * op(A) * x + beta * y for the m by n CSR matrix A. Without a transpose y has m
   entries, with one n; a zero beta ignores what y held. */
#define CSRMV(name, T)                                                                           \
    int name(cusparseContext *handle, int transA, int m, int n, int nnz, const T *alpha,         \
             const cusparseMatDescr *descrA, const T *val, const int *rowPtr, const int *colInd, \
             const T *x, const T *beta, T *y)                                                    \
    {                                                                                            \
        int b = descrA->base, transpose = transA != CUSPARSE_OPERATION_NON_TRANSPOSE;            \
        if (m < 0 || n < 0 || nnz < 0)                                                           \
            return CUSPARSE_STATUS_INVALID_VALUE;                                                \
        for (int i = 0; i < (transpose ? n : m); i++)                                            \
            y[i] = *beta == 0 ? 0 : *beta * y[i];                                                \
        for (int i = 0; i < m; i++)                                                              \
            for (int k = rowPtr[i] - b; k < rowPtr[i + 1] - b; k++)                              \
                if (transpose)                                                                   \
                    y[colInd[k] - b] += *alpha * val[k] * x[i];                                  \
                else                                                                             \
                    y[i] += *alpha * val[k] * x[colInd[k] - b];                                  \
        return CUSPARSE_STATUS_SUCCESS;                                                          \
    }

CSRMV(cusparseScsrmv, float)
CSRMV(cusparseDcsrmv, double)

/* Sorted COO row indices to the m + 1 CSR row offsets, both in idxBase. */
int cusparseXcoo2csr(cusparseContext *handle, const int *cooRowInd, int nnz, int m, int *csrRowPtr, int idxBase)
{
    if (nnz < 0 || m < 0)
        return CUSPARSE_STATUS_INVALID_VALUE;
    for (int row = 0, k = 0; row <= m; row++)
    {
        while (k < nnz && cooRowInd[k] - idxBase < row)
            k++;
        csrRowPtr[row] = k + idxBase;
    }
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseXcsr2coo(cusparseContext *handle, const int *csrRowPtr, int nnz, int m, int *cooRowInd, int idxBase)
{
    if (nnz < 0 || m < 0)
        return CUSPARSE_STATUS_INVALID_VALUE;
    for (int row = 0; row < m; row++)
        for (int k = csrRowPtr[row] - idxBase; k < csrRowPtr[row + 1] - idxBase; k++)
            cooRowInd[k] = row + idxBase;
    return CUSPARSE_STATUS_SUCCESS;
}

/* Nonzeros of the dense matrix per row or per column, and their total. */
int cusparseSnnz(cusparseContext *handle, int dirA, int m, int n, const cusparseMatDescr *descrA,
                 const float *A, int lda, int *nnzPerRowCol, int *nnzTotalDevHostPtr)
{
    if (m < 0 || n < 0 || lda < m)
        return CUSPARSE_STATUS_INVALID_VALUE;
    int rows = dirA == CUSPARSE_DIRECTION_ROW;
    for (int i = 0; i < (rows ? m : n); i++)
        nnzPerRowCol[i] = 0;
    *nnzTotalDevHostPtr = 0;
    for (int j = 0; j < n; j++)
        for (int i = 0; i < m; i++)
            if (A[i + (size_t)j * lda] != 0)
            {
                nnzPerRowCol[rows ? i : j]++;
                ++*nnzTotalDevHostPtr;
            }
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseSdense2csr(cusparseContext *handle, int m, int n, const cusparseMatDescr *descrA, const float *A, int lda,
                       const int *nnzPerRow, float *csrVal, int *csrRowPtr, int *csrColInd)
{
    if (m < 0 || n < 0 || lda < m)
        return CUSPARSE_STATUS_INVALID_VALUE;
    int b = descrA->base, k = 0;
    for (int i = 0; i < m; i++)
    {
        csrRowPtr[i] = k + b;
        for (int j = 0; j < n; j++)
            if (A[i + (size_t)j * lda] != 0)
            {
                csrVal[k] = A[i + (size_t)j * lda];
                csrColInd[k++] = j + b;
            }
    }
    csrRowPtr[m] = k + b;
    return CUSPARSE_STATUS_SUCCESS;
}

int cusparseScsr2dense(cusparseContext *handle, int m, int n, const cusparseMatDescr *descrA, const float *csrVal,
                       const int *csrRowPtr, const int *csrColInd, float *A, int lda)
{
    if (m < 0 || n < 0 || lda < m)
        return CUSPARSE_STATUS_INVALID_VALUE;
    int b = descrA->base;
    for (int j = 0; j < n; j++)
        for (int i = 0; i < m; i++)
            A[i + (size_t)j * lda] = 0;
    for (int i = 0; i < m; i++)
        for (int k = csrRowPtr[i] - b; k < csrRowPtr[i + 1] - b; k++)
            A[i + (size_t)(csrColInd[k] - b) * lda] = csrVal[k];
    return CUSPARSE_STATUS_SUCCESS;
}
