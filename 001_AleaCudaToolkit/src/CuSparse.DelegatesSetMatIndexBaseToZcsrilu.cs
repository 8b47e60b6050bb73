/*
 * Declares private delegate types whose signatures match cuSPARSE routines, inside the partial
 * CuSparse class. Every delegate returns cusparseStatus_t and takes raw pointers to handles,
 * descriptors, info objects and device arrays, which is why each is marked unsafe. The name prefix
 * selects the element type: S uses float, Z uses double2 value pairs, and X names index-only
 * routines that take no value arrays. Many of these routines form sequences that run on the same
 * handle, info object and work buffer: a bufferSize or bufferSizeExt query, then an analysis or
 * Nnz step, then the compute step, then a zeroPivot check.
 */
using System;
using Alea.CSharp;
using Alea.Interop.CUDA;

#pragma warning disable 0169
#pragma warning disable 0649

// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
// ReSharper disable UnusedParameter.Local
// ReSharper disable RedundantAssignment

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        /// <summary>
        /// The base stored in a descriptor sets how every routine that receives that descriptor
        /// reads row pointers and column indices. With a one-based descriptor, column index 1 means
        /// the first column; with a zero-based descriptor, it means the second.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseSetMatIndexBaseDelegate(cusparseMatDescr* descrA, cusparseIndexBase_t @base);
		private unsafe delegate cusparseStatus_t cusparseSetMatTypeDelegate(cusparseMatDescr* descrA, cusparseMatrixType_t type);
		/// <summary>
		/// The pointer mode of the handle decides whether scalars such as alpha and beta, and
		/// outputs such as nnzTotalDevHostPtr below, are read from and written to host memory or
		/// device memory. It must match where those pointers actually point.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSetPointerModeDelegate(cusparseContext* handle, cusparsePointerMode_t mode);
		/// <summary>
		/// Binds the handle to a CUDA stream, so later calls through the same handle queue their
		/// work on that stream.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSetStreamDelegate(cusparseContext* handle, CUstream_st* streamId);
		/// <summary>
		/// The output CSR has mb*rowBlockDim rows and nb*colBlockDim columns. For example, mb=2 and
		/// rowBlockDim=3 give 6 rows, so csrSortedRowPtrC needs 7 entries. dirA states whether the
		/// values inside each block are stored by rows or by columns.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgebsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDim, int colBlockDim, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
		/// <summary>
		/// Converts block-row storage into block-column storage. copyValues chooses between filling
		/// bscVal or only the index arrays, and baseIdx sets the base of the output indices.
		/// pBuffer must be at least as large as the size reported by one of the two queries that
		/// follow.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebscDelegate(cusparseContext* handle, int mb, int nb, int nnzb, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, float* bscVal, int* bscRowInd, int* bscColPtr, cusparseAction_t copyValues, cusparseIndexBase_t baseIdx, IntPtr pBuffer);
		/// <summary>
		/// This query and its Ext form differ only in the width of the result: this one writes an
		/// int, while Ext writes a ulong that can hold sizes past the int range.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebsc_bufferSizeDelegate(cusparseContext* handle, int mb, int nb, int nnzb, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebsc_bufferSizeExtDelegate(cusparseContext* handle, int mb, int nb, int nnzb, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, ulong* pBufferSize);
		/// <summary>
		/// Re-blocks a BSR matrix from rowBlockDimA by colBlockDimA blocks into rowBlockDimC by
		/// colBlockDimC blocks. Before this call, cusparseXgebsr2gebsrNnz has to fill
		/// bsrSortedRowPtrC using the same pBuffer, so that the column and value arrays for C can
		/// be sized.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, float* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseSgebsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize);
		/// <summary>
		/// Computes C = alpha*A*B + beta*C, where A is a dense m-by-k column-major array with
		/// leading dimension lda and B is a sparse k-by-n CSC matrix with nnz entries. For A, lda
		/// must be at least m.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgemmiDelegate(cusparseContext* handle, int m, int n, int k, int nnz, float* alpha, float* A, int lda, float* cscValB, int* cscColPtrB, int* cscRowIndB, float* beta, float* C, int ldc);
		/// <summary>
		/// Multiplies the dense matrix op(A) by a sparse vector given as nnz pairs of xVal and
		/// xInd, then adds beta*y. The work buffer size comes from cusparseSgemvi_bufferSize, which
		/// needs only the dimensions and nnz.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgemviDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float* alpha, float* A, int lda, int nnz, float* xVal, int* xInd, float* beta, float* y, cusparseIndexBase_t idxBase, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseSgemvi_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize);
		/// <summary>
		/// Gathers values from dense y into compact xVal, with xVal[i] taken from y at xInd[i].
		/// With a one-based idxBase, xInd = [1,3] reads y[0] and y[2].
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgthrDelegate(cusparseContext* handle, int nnz, float* y, float* xVal, int* xInd, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Behaves like the gather above, and also sets each y entry it reads to zero.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgthrzDelegate(cusparseContext* handle, int nnz, float* y, float* xVal, int* xInd, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Solves a tridiagonal system in which dl, d and du each hold m entries. B holds n
		/// right-hand sides, column-major with leading dimension ldb, and is overwritten with the
		/// solution.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgtsvDelegate(cusparseContext* handle, int m, int n, float* dl, float* d, float* du, float* B, int ldb);
		/// <summary>
		/// Solves batchCount independent tridiagonal systems of size m. The arrays of system i
		/// start at element i*batchStride, so with batchStride=4 the third system starts at element
		/// 8.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgtsvStridedBatchDelegate(cusparseContext* handle, int m, float* dl, float* d, float* du, float* x, int batchCount, int batchStride);
		/// <summary>
		/// Has the same arguments as cusparseSgtsv, but solves without pivoting.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSgtsv_nopivotDelegate(cusparseContext* handle, int m, int n, float* dl, float* d, float* du, float* B, int ldb);
		/// <summary>
		/// The hyb matrix is an opaque handle. This routine unpacks it into caller-allocated CSC
		/// arrays, and cscSortedColPtr needs one entry per column plus one.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseShyb2cscDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr);
		private unsafe delegate cusparseStatus_t cusparseShyb2csrDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);
		private unsafe delegate cusparseStatus_t cusparseShyb2denseDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* A, int lda);
		/// <summary>
		/// Computes y = alpha*op(A)*x + beta*y with A in hyb form. alpha and beta are read
		/// according to the pointer mode of the handle.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseShybmvDelegate(cusparseContext* handle, cusparseOperation_t transA, float* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* x, float* beta, float* y);
		/// <summary>
		/// The analysis step fills info for one matrix and one operation. cusparseShybsv_solve must
		/// later receive the same matrix, the same trans value and the same info.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseShybsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info);
		private unsafe delegate cusparseStatus_t cusparseShybsv_solveDelegate(cusparseContext* handle, cusparseOperation_t trans, float* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, float* f, float* x);
		/// <summary>
		/// When dirA selects rows, nnzPerRowCol receives m counts; when it selects columns, it
		/// receives n counts. The total goes through nnzTotalDevHostPtr, whose location follows the
		/// pointer mode.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSnnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr);
		/// <summary>
		/// Counts, for each row, the entries that would survive compression with the threshold tol,
		/// which is passed by value rather than by pointer. The counts in nnzPerRow feed the
		/// matching csr2csr_compress call.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSnnz_compressDelegate(cusparseContext* handle, int m, cusparseMatDescr* descr, float* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, float tol);
		/// <summary>
		/// Applies a plane rotation with coefficients c and s to the sparse vector xVal/xInd and
		/// the entries of dense y at the same positions.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSrotiDelegate(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, float* c, float* s, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Scatters xVal into dense y, so y at xInd[i] receives xVal[i]. Entries of y not named in
		/// xInd keep their values.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseSsctrDelegate(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, cusparseIndexBase_t idxBase);
		/// <summary>
		/// position receives the first zero pivot that the factorization or solve recorded in info,
		/// or -1 when there is none. The returned status also reports a zero pivot. The other
		/// zeroPivot delegates follow the same pattern.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXbsric02_zeroPivotDelegate(cusparseContext* handle, bsric02Info* info, int* position);
		private unsafe delegate cusparseStatus_t cusparseXbsrilu02_zeroPivotDelegate(cusparseContext* handle, bsrilu02Info* info, int* position);
		private unsafe delegate cusparseStatus_t cusparseXbsrsm2_zeroPivotDelegate(cusparseContext* handle, bsrsm2Info* info, int* position);
		private unsafe delegate cusparseStatus_t cusparseXbsrsv2_zeroPivotDelegate(cusparseContext* handle, bsrsv2Info* info, int* position);
		/// <summary>
		/// Compresses nnz sorted row indices into m+1 row pointers. With a zero base, rows
		/// [0,0,1,3] and m=4 give [0,2,3,3,4].
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcoo2csrDelegate(cusparseContext* handle, int* cooRowInd, int nnz, int m, int* csrSortedRowPtr, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Sorts the coordinate pairs by column in place. P receives the permutation that was
		/// applied, and can be used to reorder a value array separately. pBuffer is sized with
		/// cusparseXcoosort_bufferSizeExt.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcoosortByColumnDelegate(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, int* P, IntPtr pBuffer);
		/// <summary>
		/// Sorts the coordinate pairs by row in place, with the same use of P and pBuffer as the
		/// column sort.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcoosortByRowDelegate(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, int* P, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseXcoosort_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, ulong* pBufferSizeInBytes);
		/// <summary>
		/// Sorts the row indices within each column in place and records the reordering in P. The
		/// buffer comes from cusparseXcscsort_bufferSizeExt.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcscsortDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, int* cscColPtrA, int* cscRowIndA, int* P, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseXcscsort_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, int* cscColPtrA, int* cscRowIndA, ulong* pBufferSizeInBytes);
		/// <summary>
		/// The number of block rows is m/blockDim rounded up, so m=5 with blockDim=2 gives 3 block
		/// rows and bsrSortedRowPtrC needs 4 entries. The returned block count sizes the arrays
		/// that cusparseZcsr2bsr then fills.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsr2bsrNnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, int* csrSortedRowPtrA, int* csrSortedColIndA, int blockDim, cusparseMatDescr* descrC, int* bsrSortedRowPtrC, int* nnzTotalDevHostPtr);
		/// <summary>
		/// Expands the m+1 row pointers into one row index per entry, which is the inverse of
		/// coo2csr. For example, [0,2,3,3,4] becomes [0,0,1,3].
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsr2cooDelegate(cusparseContext* handle, int* csrSortedRowPtr, int nnz, int m, int* cooRowInd, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Fills the block row pointers for the general-block conversion and writes the block
		/// count, using the buffer from cusparseZcsr2gebsr_bufferSize or its Ext form.
		/// cusparseZcsr2gebsr then fills the columns and values.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsr2gebsrNnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, int* bsrSortedRowPtrC, int rowBlockDim, int colBlockDim, int* nnzTotalDevHostPtr, IntPtr pBuffer);
		/// <summary>
		/// The structure pass for C = alpha*A + beta*B: it writes the row pointers and total
		/// nonzeros of C, so that cusparseZcsrgeam receives arrays of the right size.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsrgeamNnzDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr);
		/// <summary>
		/// The second step of the gemm2 sequence, C = alpha*A*B + beta*D. It takes only index
		/// arrays, and it needs the info and pBuffer prepared by cusparseZcsrgemm2_bufferSizeExt.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsrgemm2NnzDelegate(cusparseContext* handle, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr, csrgemm2Info* info, IntPtr pBuffer);
		/// <summary>
		/// The structure pass for C = op(A)*op(B). It must use the same transA, transB and
		/// dimensions as the numeric cusparseZcsrgemm call that follows.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsrgemmNnzDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr);
		private unsafe delegate cusparseStatus_t cusparseXcsric02_zeroPivotDelegate(cusparseContext* handle, csric02Info* info, int* position);
		private unsafe delegate cusparseStatus_t cusparseXcsrilu02_zeroPivotDelegate(cusparseContext* handle, csrilu02Info* info, int* position);
		/// <summary>
		/// Sorts the column indices within each row in place and records the reordering in P. The
		/// buffer comes from cusparseXcsrsort_bufferSizeExt.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXcsrsortDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* P, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseXcsrsort_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, int* csrRowPtrA, int* csrColIndA, ulong* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseXcsrsv2_zeroPivotDelegate(cusparseContext* handle, csrsv2Info* info, int* position);
		/// <summary>
		/// Produces only the CSR index arrays from general BSR input, without any values.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXgebsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDim, int colBlockDim, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* csrSortedColIndC);
		/// <summary>
		/// Counts the blocks of the re-blocked matrix and fills its row pointers. This must run
		/// before cusparseSgebsr2gebsr.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseXgebsr2gebsrNnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, int* bsrSortedRowPtrC, int rowBlockDimC, int colBlockDimC, int* nnzTotalDevHostPtr, IntPtr pBuffer);
		/// <summary>
		/// Adds alpha*xVal[i] into y at xInd[i] for each of the nnz entries. The remaining y
		/// entries are left as they are.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZaxpyiDelegate(cusparseContext* handle, int nnz, double2* alpha, double2* xVal, int* xInd, double2* y, cusparseIndexBase_t idxBase);
		/// <summary>
		/// The blocks are square with side blockDim, so the output CSR has mb*blockDim rows.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
		/// <summary>
		/// The numeric step of the block incomplete Cholesky. It must follow the bufferSize query
		/// and the analysis step, using the same info, the same policy and the same pBuffer.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsric02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		/// <summary>
		/// The analysis step records in info what the factorization needs. Its pInputBuffer must be
		/// the buffer that is later passed to cusparseZbsric02.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsric02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer);
		private unsafe delegate cusparseStatus_t cusparseZbsric02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZbsric02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize);
		/// <summary>
		/// The numeric step of the block incomplete LU. It overwrites bsrSortedVal and must follow
		/// analysis with the same info and pBuffer. Its zero pivot is read through
		/// cusparseXbsrilu02_zeroPivot.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrilu02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZbsrilu02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZbsrilu02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZbsrilu02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize);
		/// <summary>
		/// When enable_boost is nonzero, pivots whose magnitude is at or below tol are replaced
		/// with boost_val during cusparseZbsrilu02. It acts on info, so it has to be called before
		/// the numeric step.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrilu02_numericBoostDelegate(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, double2* boost_val);
		/// <summary>
		/// Computes C = alpha*op(A)*op(B) + beta*C with a block-sparse A of mb*blockSize rows and
		/// kb*blockSize columns. B and C are dense, with leading dimensions ldb and ldc.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrmmDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, double2* B, int ldb, double2* beta, double2* C, int ldc);
		/// <summary>
		/// Computes y = alpha*op(A)*x + beta*y, with x sized nb*blockDim and y sized mb*blockDim.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, double2* x, double2* beta, double2* y);
		/// <summary>
		/// Analysis for the block triangular solve with many right-hand sides. It needs the pBuffer
		/// sized by cusparseZbsrsm2_bufferSize, and the solve must reuse the same info and pBuffer.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrsm2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZbsrsm2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZbsrsm2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize);
		/// <summary>
		/// Solves op(A)*X = alpha*F column by column. F and X are dense, with leading dimensions
		/// ldf and ldx, and transXY tells whether they are stored transposed.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrsm2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, double2* F, int ldf, double2* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		/// <summary>
		/// Analysis for the block triangular solve with a single vector. It fills info for the
		/// later cusparseZbsrsv2_solve call with the same arguments.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrsv2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZbsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZbsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize);
		/// <summary>
		/// Solves op(A)*x = alpha*f using the info and pBuffer from analysis. Zero pivots are then
		/// read with cusparseXbsrsv2_zeroPivot.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrsv2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, double2* f, double2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		/// <summary>
		/// Processes only the sizeOfMask block rows listed in bsrSortedMaskPtrA. Each block row
		/// reads its blocks from bsrSortedRowPtrA up to bsrSortedEndPtrA, so the stored blocks need
		/// not be contiguous.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZbsrxmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, double2* x, double2* beta, double2* y);
		/// <summary>
		/// Writes the sparse matrix into a dense column-major array of leading dimension lda, which
		/// must be at least m. Positions with no stored entry become zero.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsc2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, double2* A, int lda);
		/// <summary>
		/// userEllWidth is only taken into account when partitionType asks for a user-chosen split
		/// between the ELL and COO parts of the hyb matrix.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsc2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
		private unsafe delegate cusparseStatus_t cusparseZcsr2bsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int blockDim, cusparseMatDescr* descrC, double2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC);
		/// <summary>
		/// Transposes the storage from rows to columns. copyValues chooses whether cscSortedVal is
		/// filled or only the index arrays.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsr2cscDelegate(cusparseContext* handle, int m, int n, int nnz, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, double2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase);
		/// <summary>
		/// Copies only the entries kept by the threshold tol, using the nnzPerRow counts from the
		/// matching nnz_compress call. outRowPtr needs m+1 entries.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsr2csr_compressDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, double2* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, double2* outVal, int* outColInd, int* outRowPtr, double2 tol);
		/// <summary>
		/// Reorders a sorted CSR back into the unsorted order recorded in info, which is why it
		/// needs the same info and a work buffer.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsr2csruDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZcsr2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* A, int lda);
		private unsafe delegate cusparseStatus_t cusparseZcsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, double2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZcsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZcsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize);
		private unsafe delegate cusparseStatus_t cusparseZcsr2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
		/// <summary>
		/// Colors the rows of the matrix. fractionToColor sets how much of the matrix to color,
		/// ncolors receives the number of colors used, and coloring and reordering each receive one
		/// entry per row.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrcolorDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info);
		/// <summary>
		/// The numeric step of C = alpha*A + beta*B. Its csrSortedRowPtrC and C array sizes come
		/// from cusparseXcsrgeamNnz.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrgeamDelegate(cusparseContext* handle, int m, int n, double2* alpha, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* beta, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
		/// <summary>
		/// The final step of gemm2. The row pointers of C must already be filled by
		/// cusparseXcsrgemm2Nnz, and info and pBuffer must be the ones passed to that call.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrgemm2Delegate(cusparseContext* handle, int m, int n, int k, double2* alpha, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, double2* beta, cusparseMatDescr* descrD, int nnzD, double2* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer);
		/// <summary>
		/// Takes alpha and beta but no value arrays, because only the structure of A, B and D
		/// decides the buffer size. It also records in info what the later gemm2 steps need.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrgemm2_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int k, double2* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, double2* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZcsrgemmDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
		/// <summary>
		/// The numeric incomplete Cholesky, which overwrites csrSortedValA_valM with the factor. It
		/// must follow cusparseZcsric02_analysis with the same info, policy and pBuffer.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsric02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZcsric02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		private unsafe delegate cusparseStatus_t cusparseZcsric02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes);
		private unsafe delegate cusparseStatus_t cusparseZcsric02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize);
		/// <summary>
		/// Uses a cusparseSolveAnalysisInfo rather than a csric02Info, so it does not share state
		/// with the csric02 sequence of delegates.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsric0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
		/// <summary>
		/// The numeric incomplete LU, which overwrites csrSortedValA_valM. Zero pivots found here
		/// are read with cusparseXcsrilu02_zeroPivot afterwards.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrilu02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
		/// <summary>
		/// The analysis step fills info and must receive the same pBuffer that is later passed to
		/// cusparseZcsrilu02.
		/// </summary>
		private unsafe delegate cusparseStatus_t cusparseZcsrilu02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    }
}
