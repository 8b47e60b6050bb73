/*
 * Declares private unsafe delegate types whose signatures match the double-precision complex
 * routines of cuSPARSE, in the alphabetical span from csrilu02 to sctr. Each double2 holds one
 * complex value as a real and an imaginary double. The routines take a cusparseContext handle
 * first and return a cusparseStatus_t, so failures come back as status codes rather than
 * exceptions. Pointer parameters are why every delegate is unsafe. Several routines form fixed
 * call sequences that share an info object and a work buffer: a buffer-size query, then analysis,
 * then the solve or conversion.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        /// <summary>
        /// Reports the work-buffer size for csrilu02 through an int out-pointer. The caller
        /// allocates at least that many bytes and passes the buffer to the later csrilu02 steps.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrilu02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes);
        /// <summary>
        /// Does the same size query as the previous delegate, but writes a 64-bit ulong, so it can
        /// report sizes above the int range.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrilu02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize);
        /// <summary>
        /// Both tol and boost_val are passed by pointer. cuSPARSE reads them as host or device
        /// memory according to the handle's pointer mode, so they must be valid in the memory space
        /// that mode selects.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrilu02_numericBoostDelegate(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, double2* boost_val);
        /// <summary>
        /// The combined ValA_ValM parameter means the matrix values go in and the incomplete-LU
        /// factor values come back in the same array, so the input is overwritten. The info
        /// argument must come from a completed analysis step on the same matrix.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrilu0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
        /// <summary>
        /// Unlike csrmm, this variant also takes transB. B and C are dense column-major blocks
        /// whose leading dimensions are ldb and ldc. The result is C = alpha*op(A)*op(B) + beta*C.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrmm2Delegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* B, int ldb, double2* beta, double2* C, int ldc);
        private unsafe delegate cusparseStatus_t cusparseZcsrmmDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y. With beta equal to zero, the incoming y is not
        /// needed as input. For transA set to non-transpose, x has n entries and y has m entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrmvDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* x, double2* beta, double2* y);
        /// <summary>
        /// Has the same parameters and the same result contract as csrmv, so one argument set fits
        /// either delegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrmv_mpDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* x, double2* beta, double2* y);
        /// <summary>
        /// This is the first of two phases. It fills info from the matrix structure, and the same
        /// info must then be passed to csrsm_solve with matching matrix arguments.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrsm_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
        /// <summary>
        /// Solves op(A)*X = alpha*F for n right-hand sides. F and X are dense blocks with leading
        /// dimensions ldf and ldx.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrsm_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double2* F, int ldf, double2* X, int ldx);
        /// <summary>
        /// Runs after csrsv2_bufferSize, using a buffer of at least the reported size passed as
        /// pBuffer. It fills info, which csrsv2_solve then reads together with the same buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrsv2_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
        /// <summary>
        /// Returns the size in bytes of the pBuffer needed by csrsv2_analysis and csrsv2_solve.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes);
        private unsafe delegate cusparseStatus_t cusparseZcsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize);
        /// <summary>
        /// Solves op(A)*x = alpha*f. The policy and pBuffer values are expected to match those
        /// given to analysis for the same info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsrsv2_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, double2* f, double2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);
        private unsafe delegate cusparseStatus_t cusparseZcsrsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
        private unsafe delegate cusparseStatus_t cusparseZcsrsv_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double2* f, double2* x);
        /// <summary>
        /// Sorts the column indices of each row in place and carries the values along with them. It
        /// uses the info and buffer obtained through csru2csr_bufferSizeExt.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZcsru2csrDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);
        private unsafe delegate cusparseStatus_t cusparseZcsru2csr_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes);
        /// <summary>
        /// nnzPerCol must hold the per-column counts of the dense matrix A, as computed by Znnz
        /// with column direction. The output arrays are sized from those counts.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZdense2cscDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerCol, double2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA);
        /// <summary>
        /// This is the row-major counterpart of dense2csc. Here nnzPerRow comes from Znnz with row
        /// direction, and csrSortedRowPtrA needs m+1 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZdense2csrDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRow, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);
        /// <summary>
        /// userEllWidth and partitionType control how entries are split between the ELL and COO
        /// parts of hybA.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZdense2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
        /// <summary>
        /// Computes the sum of conj(xVal[i]) * y[xInd[i]]. The conjugate is the only difference
        /// from Zdoti.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZdotciDelegate(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, double2* resultDevHostPtr, cusparseIndexBase_t idxBase);
        /// <summary>
        /// idxBase tells whether xInd counts from zero or one. For example, with a one-based index,
        /// an xInd value of 3 refers to y[2].
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZdotiDelegate(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, double2* resultDevHostPtr, cusparseIndexBase_t idxBase);
        /// <summary>
        /// Expands each rowBlockDim by colBlockDim block into CSR, so csrSortedRowPtrC needs
        /// mb*rowBlockDim+1 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgebsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDim, int colBlockDim, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
        /// <summary>
        /// copyValues chooses whether bscVal is filled or only the structure arrays are produced.
        /// baseIdx sets the index base of the outputs.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebscDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, double2* bscVal, int* bscRowInd, int* bscColPtr, cusparseAction_t copyValues, cusparseIndexBase_t baseIdx, IntPtr pBuffer);
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebsc_bufferSizeDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebsc_bufferSizeExtDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, ulong* pBufferSize);
        /// <summary>
        /// Re-blocks A into C with new block dimensions. The caller sizes C's arrays beforehand and
        /// supplies a pBuffer of the size reported by a gebsr2gebsr buffer-size query.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, double2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer);
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes);
        private unsafe delegate cusparseStatus_t cusparseZgebsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize);
        /// <summary>
        /// Computes C = alpha*A*B + beta*C, where A is dense with leading dimension lda and B is
        /// sparse in CSC form.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgemmiDelegate(cusparseContext* handle, int m, int n, int k, int nnz, double2* alpha, double2* A, int lda, double2* cscValB, int* cscColPtrB, int* cscRowIndB, double2* beta, double2* C, int ldc);
        /// <summary>
        /// Multiplies dense A by a sparse vector given as xVal and xInd. pBuffer must be at least
        /// the size reported by gemvi_bufferSize.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgemviDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double2* alpha, double2* A, int lda, int nnz, double2* xVal, int* xInd, double2* beta, double2* y, cusparseIndexBase_t idxBase, IntPtr pBuffer);
        private unsafe delegate cusparseStatus_t cusparseZgemvi_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize);
        /// <summary>
        /// Copies y[xInd[i]] into xVal[i] for each of the nnz entries, leaving y unchanged.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgthrDelegate(cusparseContext* handle, int nnz, double2* y, double2* xVal, int* xInd, cusparseIndexBase_t idxBase);
        /// <summary>
        /// Gathers like gthr, but also sets each gathered y entry to zero afterwards.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgthrzDelegate(cusparseContext* handle, int nnz, double2* y, double2* xVal, int* xInd, cusparseIndexBase_t idxBase);
        /// <summary>
        /// Solves a tridiagonal system of order m for n right-hand sides. B is overwritten with the
        /// solution.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgtsvDelegate(cusparseContext* handle, int m, int n, double2* dl, double2* d, double2* du, double2* B, int ldb);
        /// <summary>
        /// Each of the batchCount systems starts batchStride elements after the previous one in dl,
        /// d, du and x.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgtsvStridedBatchDelegate(cusparseContext* handle, int m, double2* dl, double2* d, double2* du, double2* x, int batchCount, int batchStride);
        /// <summary>
        /// Unlike gtsv, no pivoting is applied, so this suits matrices that need no row exchanges.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZgtsv_nopivotDelegate(cusparseContext* handle, int m, int n, double2* dl, double2* d, double2* du, double2* B, int ldb);
        private unsafe delegate cusparseStatus_t cusparseZhyb2cscDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr);
        private unsafe delegate cusparseStatus_t cusparseZhyb2csrDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);
        private unsafe delegate cusparseStatus_t cusparseZhyb2denseDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* A, int lda);
        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y on a hybrid-format matrix.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZhybmvDelegate(cusparseContext* handle, cusparseOperation_t transA, double2* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* x, double2* beta, double2* y);
        private unsafe delegate cusparseStatus_t cusparseZhybsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info);
        /// <summary>
        /// Reads the info filled by hybsv_analysis for the same hybA.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZhybsv_solveDelegate(cusparseContext* handle, cusparseOperation_t trans, double2* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, double2* f, double2* x);
        /// <summary>
        /// Writes per-row or per-column counts as selected by dirA, plus the total through
        /// nnzTotalDevHostPtr, which follows the pointer mode. dense2csr and dense2csc take these
        /// counts as input.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZnnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr);
        /// <summary>
        /// tol is passed by value rather than by pointer, unlike the scalar arguments elsewhere.
        /// Entries are counted only if their magnitude exceeds tol.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZnnz_compressDelegate(cusparseContext* handle, int m, cusparseMatDescr* descr, double2* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, double2 tol);
        /// <summary>
        /// This is the inverse of gthr: it writes xVal[i] into y[xInd[i]], and entries of y not
        /// listed in xInd keep their values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseZsctrDelegate(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, cusparseIndexBase_t idxBase);

    }
}
