/*
 * Declares private delegate types whose parameter lists match a run of cuSPARSE C entry points,
 * from the double-precision gebsr conversion through the descriptor fill-mode setter, inside the
 * partial CuSparse class. Each takes raw pointers to a library context, matrix descriptors, opaque
 * info objects and host or device arrays, so callers pass unmanaged addresses, not managed arrays.
 * Most return cusparseStatus_t, which the caller must check, while the descriptor getters return
 * the queried enum directly. Several delegates form families where a buffer-size query, an
 * analysis pass and a solve or compute step run in that order against one info object and one work
 * buffer.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// .NET wrapper for "cusparse.h"
    /// </summary>
    public static partial class CuSparse
    {
        #region Functions

        /// <summary>
        /// Re-blocks a general BSR matrix A (rowBlockDimA x colBlockDimA blocks) into C with
        /// rowBlockDimC x colBlockDimC blocks. pBuffer must come from one of the two size queries
        /// below, called with the same A and target block sizes. Example: mb=4 block rows of height
        /// 2 describe 8 rows; with rowBlockDimC=4 that is 2 block rows, so bsrSortedRowPtrC needs 3
        /// entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, double* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer);

        /// <summary>
        /// Reports the scratch size for Dgebsr2gebsr in an int. The Ext form below writes it
        /// through a ulong pointer instead, so sizes above int.MaxValue (2,147,483,647 bytes) still
        /// fit.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize);

        /// <summary>
        /// Computes C = alpha*A*B + beta*C with dense A (m x k, leading dimension lda) and sparse B
        /// (k x n) in CSC form, where cscColPtrB holds n+1 entries. alpha and beta are read as host
        /// or device addresses according to the handle's pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgemmiDelegate(cusparseContext* handle, int m, int n, int k, int nnz, double* alpha, double* A, int lda, double* cscValB, int* cscColPtrB, int* cscRowIndB, double* beta, double* C, int ldc);

        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y with dense A and a sparse vector x given as nnz
        /// values plus their positions in xInd. idxBase says whether those positions count from 0
        /// or 1. pBuffer must be sized by the next delegate with the same transA, m, n and nnz.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgemviDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double* alpha, double* A, int lda, int nnz, double* xVal, int* xInd, double* beta, double* y, cusparseIndexBase_t idxBase, IntPtr pBuffer);

        /// <summary>
        /// Takes only the shape and nnz, no array data, so the scratch size can be learned before
        /// any vector is filled; the result is an int.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgemvi_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize);

        /// <summary>
        /// Gathers y at positions xInd into xVal for nnz entries, leaving y as it was. Example with
        /// idxBase one-based: xInd = {1,3} reads y[0] and y[2].
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgthrDelegate(cusparseContext* handle, int nnz, double* y, double* xVal, int* xInd, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Same shape as Dgthr, but it also zeroes the gathered positions of y, so a caller that
        /// needs y intact afterward must use Dgthr instead.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgthrzDelegate(cusparseContext* handle, int nnz, double* y, double* xVal, int* xInd, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Solves n tridiagonal systems that share one m x m matrix whose sub-, main and
        /// super-diagonals are dl, d and du, each m long. B holds the n right-hand sides
        /// column-major with ldb at least m and is overwritten with the solutions.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgtsvDelegate(cusparseContext* handle, int m, int n, double* dl, double* d, double* du, double* B, int ldb);

        /// <summary>
        /// Solves batchCount separate size-m tridiagonal systems, one right-hand side each, where
        /// system i starts at offset i*batchStride in dl, d, du and x. Example: m=4, batchCount=3,
        /// batchStride=4 packs systems back to back and needs 12 elements per array; batchStride
        /// below m would make systems overlap.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgtsvStridedBatchDelegate(cusparseContext* handle, int m, double* dl, double* d, double* du, double* x, int batchCount, int batchStride);

        /// <summary>
        /// Matches Dgtsv argument for argument but solves without pivoting, so switching between
        /// them changes the numerical method, not the call site.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgtsv_nopivotDelegate(cusparseContext* handle, int m, int n, double* dl, double* d, double* du, double* B, int ldb);

        /// <summary>
        /// Expands an opaque hybrid-format matrix into CSC arrays; cscSortedColPtr needs one entry
        /// more than the column count, and the value and row-index arrays must hold every nonzero.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhyb2cscDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr);

        /// <summary>
        /// Same as the CSC expansion but emits CSR, so the row pointer array needs one entry more
        /// than the row count.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhyb2csrDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);

        /// <summary>
        /// Writes the hybrid-format matrix into dense column-major A, element (i,j) at A[i +
        /// j*lda]; lda must be at least the row count.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhyb2denseDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* A, int lda);

        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y for a hybrid-format A, with alpha and beta read per
        /// the handle's pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhybmvDelegate(cusparseContext* handle, cusparseOperation_t transA, double* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* x, double* beta, double* y);

        /// <summary>
        /// Analysis half of the hybrid triangular solve; it fills info, which the solve below
        /// reads, so it must run first and with the same operation and descriptor.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhybsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Solves op(A)*x = alpha*f using the info filled by the analysis call; f is the right-hand
        /// side and x receives the result.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDhybsv_solveDelegate(cusparseContext* handle, cusparseOperation_t trans, double* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, double* f, double* x);

        /// <summary>
        /// Counts nonzeros of a dense m x n matrix per row or per column as dirA selects, so
        /// nnzPerRowCol needs m or n entries. The total goes to nnzTotalDevHostPtr, a host or
        /// device address per pointer mode; these counts size the arrays for the dense-to-CSR or
        /// CSC conversions.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDnnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr);

        /// <summary>
        /// Counts per row the CSR entries that survive a tolerance cut, with tol passed by value as
        /// a double; the counts and total feed the compressing CSR copy, whose single-precision
        /// form takes a float tol.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDnnz_compressDelegate(cusparseContext* handle, int m, cusparseMatDescr* descr, double* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, double tol);

        /// <summary>
        /// Applies a plane rotation with scalars c and s to sparse x and to y at the positions in
        /// xInd; entries of y elsewhere are untouched.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDrotiDelegate(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, double* c, double* s, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Scatters xVal into y at positions xInd, the inverse of the gather; entries of y not
        /// named in xInd keep their values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDsctrDelegate(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Reads the coloring algorithm stored in a color info object; no library context is
        /// needed, and SetColorAlgs further down stores it.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetColorAlgsDelegate(cusparseColorInfo* info, cusparseColorAlg_t* alg);

        /// <summary>
        /// Returns the level count and two arrays through int**, so the callee supplies the array
        /// addresses instead of filling caller-owned buffers.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetLevelInfoDelegate(cusparseContext* handle, cusparseSolveAnalysisInfo* info, int* nlevels, int** levelPtr, int** levelInd);

        /// <summary>
        /// Descriptor getters like this return the enum itself, not a status, so a bad descrA
        /// cannot be reported through the return value.
        /// </summary>
        private unsafe delegate cusparseDiagType_t cusparseGetMatDiagTypeDelegate(cusparseMatDescr* descrA);

        private unsafe delegate cusparseFillMode_t cusparseGetMatFillModeDelegate(cusparseMatDescr* descrA);

        private unsafe delegate cusparseIndexBase_t cusparseGetMatIndexBaseDelegate(cusparseMatDescr* descrA);

        private unsafe delegate cusparseMatrixType_t cusparseGetMatTypeDelegate(cusparseMatDescr* descrA);

        /// <summary>
        /// The pointer mode decides whether scalar arguments such as alpha, beta, tol and the dot
        /// result are read or written as host or device addresses.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetPointerModeDelegate(cusparseContext* handle, cusparsePointerMode_t* mode);

        /// <summary>
        /// Needs no context, so it can run before any handle exists; type selects which part of the
        /// library version is written to value.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetPropertyDelegate(libraryPropertyType_t type, int* value);

        /// <summary>
        /// Writes the stream bound to the handle through a pointer to a stream pointer; the
        /// handle's work runs on that stream.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetStreamDelegate(cusparseContext* handle, CUstream_st** streamId);

        /// <summary>
        /// Unlike GetProperty this needs a live handle, and it reports the version as a single int.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseGetVersionDelegate(cusparseContext* handle, int* version);

        /// <summary>
        /// Adds alpha times xVal into y at the positions in xInd; this and the delegates below take
        /// float arrays instead of double.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSaxpyiDelegate(cusparseContext* handle, int nnz, float* alpha, float* xVal, int* xInd, float* y, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Expands a BSR matrix with square blockDim blocks into CSR. Example: mb=3, blockDim=2
        /// gives 6 rows, so csrSortedRowPtrC needs 7 entries, and each stored block yields 4 CSR
        /// values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Computes the incomplete Cholesky factor in place in bsrSortedVal. The required order is
        /// buffer-size query, then analysis, then this call, all with the same info, policy and
        /// pBuffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsric02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Analysis step of the block incomplete Cholesky; pInputBuffer is the same scratch later
        /// passed as pBuffer to the compute step.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsric02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer);

        /// <summary>
        /// Sizes the scratch for both block Cholesky analysis and compute; the Ext variant below
        /// names the block size blockSize but it fills the same role as blockDim.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsric02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseSbsric02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Computes the block incomplete LU in place; like the Cholesky family it needs its size
        /// query and analysis first, sharing info and pBuffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrilu02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseSbsrilu02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseSbsrilu02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseSbsrilu02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize);

        /// <summary>
        /// When enable_boost is nonzero, pivots whose magnitude is at most tol are replaced by
        /// boost_val; tol is read through a double pointer even in this float variant.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrilu02_numericBoostDelegate(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, float* boost_val);

        /// <summary>
        /// Computes C = alpha*op(A)*op(B) + beta*C for block-sparse A with mb x kb blocks of side
        /// blockSize. Example: mb=2, kb=3, blockSize=4 makes A 8 x 12, so an untransposed B needs
        /// 12 rows with ldb at least 12.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrmmDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, float* B, int ldb, float* beta, float* C, int ldc);

        /// <summary>
        /// Block-sparse matrix-vector product; x needs nb*blockDim entries and y mb*blockDim for
        /// the untransposed case.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, float* x, float* beta, float* y);

        /// <summary>
        /// Analysis for the block triangular solve with multiple right-hand sides; transXY applies
        /// to both F and X, and the Ext size query calls that same argument transB.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrsm2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseSbsrsm2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseSbsrsm2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize);

        /// <summary>
        /// Solves op(A)*op(X) = alpha*op(F) using info and pBuffer prepared by the size query and
        /// analysis; ldf and ldx are the leading dimensions of F and X.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrsm2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, float* F, int ldf, float* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Analysis for the block triangular solve with one right-hand side; it must precede the
        /// solve and use the same info, policy and buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrsv2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseSbsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseSbsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize);

        private unsafe delegate cusparseStatus_t cusparseSbsrsv2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, float* f, float* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Updates only the sizeOfMask block rows listed in bsrSortedMaskPtrA; each row runs from
        /// its start in bsrSortedRowPtrA to its end in bsrSortedEndPtrA, so trailing blocks can be
        /// skipped.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSbsrxmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, float* x, float* beta, float* y);

        private unsafe delegate cusparseStatus_t cusparseScsc2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, float* A, int lda);

        /// <summary>
        /// userEllWidth matters only when partitionType asks for a user-chosen split between the
        /// ELL and COO parts.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsc2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Groups CSR rows into blocks of blockDim; a row count not divisible by blockDim rounds
        /// up. Example: m=5, blockDim=2 gives mb=3, so bsrSortedRowPtrC needs 4 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsr2bsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int blockDim, cusparseMatDescr* descrC, float* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC);

        /// <summary>
        /// Transposes CSR to CSC; copyValues chooses whether values are copied or only the
        /// structure, and cscSortedColPtr needs n+1 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsr2cscDelegate(cusparseContext* handle, int m, int n, int nnz, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, float* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Copies CSR while dropping entries the tolerance removes, using nnzPerRow from the
        /// counting step; note the input column indices come before the row pointer here, unlike
        /// most delegates.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsr2csr_compressDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, float* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, float* outVal, int* outColInd, int* outRowPtr, float tol);

        /// <summary>
        /// Converts sorted CSR into unsorted form in place using the permutation kept in info;
        /// pBuffer is sized by the csru2csr size query further down.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsr2csruDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsr2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* A, int lda);

        /// <summary>
        /// Converts CSR to general BSR with rowBlockDim x colBlockDim blocks; pBuffer comes from
        /// one of the next two size queries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, float* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseScsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize);

        private unsafe delegate cusparseStatus_t cusparseScsr2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Colors the rows; fractionToColor points to the share of rows to color, ncolors receives
        /// the count, and coloring and reordering each hold m entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrcolorDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info);

        /// <summary>
        /// Computes C = alpha*A + beta*B in CSR; C's arrays must already be sized for the resulting
        /// nonzero count.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrgeamDelegate(cusparseContext* handle, int m, int n, float* alpha, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* beta, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Computes C = alpha*A*B + beta*D; info and pBuffer must come from the matching size
        /// query, called with the same structures.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrgemm2Delegate(cusparseContext* handle, int m, int n, int k, float* alpha, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, float* beta, cusparseMatDescr* descrD, int nnzD, float* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer);

        /// <summary>
        /// Takes only row pointers and column indices, no values, because the scratch depends on
        /// the sparsity pattern alone.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrgemm2_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int k, float* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, float* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseScsrgemmDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Incomplete Cholesky computed in place in csrSortedValA_valM, after its size query and
        /// analysis with shared info and buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsric02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsric02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsric02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseScsric02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Incomplete Cholesky using a cusparseSolveAnalysisInfo filled by a prior CSR triangular
        /// analysis; values are overwritten in place.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsric0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Incomplete LU in place; its order is size query, analysis, then this call, with shared
        /// info, policy and buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrilu02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsrilu02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsrilu02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseScsrilu02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize);

        private unsafe delegate cusparseStatus_t cusparseScsrilu02_numericBoostDelegate(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, float* boost_val);

        private unsafe delegate cusparseStatus_t cusparseScsrilu0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Adds transB to the csrmm form below, so B may be read transposed; otherwise the
        /// arguments match.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrmm2Delegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* B, int ldb, float* beta, float* C, int ldc);

        private unsafe delegate cusparseStatus_t cusparseScsrmmDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* B, int ldb, float* beta, float* C, int ldc);

        private unsafe delegate cusparseStatus_t cusparseScsrmvDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* x, float* beta, float* y);

        /// <summary>
        /// Same signature as Scsrmv, so the two can be swapped at a call site.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrmv_mpDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* x, float* beta, float* y);

        /// <summary>
        /// Analysis for the CSR triangular solve with multiple right-hand sides; its info feeds
        /// Scsrsm_solve.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrsm_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        private unsafe delegate cusparseStatus_t cusparseScsrsm_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float* F, int ldf, float* X, int ldx);

        /// <summary>
        /// Analysis for the CSR triangular solve; it must run before the solve with the same info,
        /// policy and buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrsv2_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseScsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize);

        private unsafe delegate cusparseStatus_t cusparseScsrsv2_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, float* f, float* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsrsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Takes no nnz, since the analysis already recorded the structure in info; f is the
        /// right-hand side and x receives the solution.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsrsv_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float* f, float* x);

        /// <summary>
        /// Restores sorted CSR from the unsorted form using info and a buffer sized by the next
        /// delegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseScsru2csrDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);

        private unsafe delegate cusparseStatus_t cusparseScsru2csr_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes);

        private unsafe delegate cusparseStatus_t cusparseSdense2cscDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerCol, float* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA);

        /// <summary>
        /// nnzPerRow is the per-row count from the dense counting step; it sizes the output and
        /// must match A.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSdense2csrDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRow, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);

        private unsafe delegate cusparseStatus_t cusparseSdense2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Writes the dot product of sparse x and y to resultDevHostPtr, read as a host or device
        /// address per pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSdotiDelegate(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, float* resultDevHostPtr, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Takes the algorithm by value, unlike the getter that writes through a pointer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSetColorAlgsDelegate(cusparseColorInfo* info, cusparseColorAlg_t alg);

        private unsafe delegate cusparseStatus_t cusparseSetMatDiagTypeDelegate(cusparseMatDescr* descrA, cusparseDiagType_t diagType);

        /// <summary>
        /// Fill mode tells triangular routines which triangle of A they read.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSetMatFillModeDelegate(cusparseMatDescr* descrA, cusparseFillMode_t fillMode);

        #endregion
    }
}
