/*
 * Declares private delegate types whose parameter lists mirror native cuSPARSE entry points, so a
 * native function pointer can be wrapped in a matching delegate and called from managed code with
 * raw pointers passed straight through. Every delegate returns the native cusparseStatus_t, so
 * checking that status is left to whoever invokes it. Opaque native objects such as the context,
 * matrix descriptors and per-algorithm info structures appear as pointers to their struct types.
 * Delegates that create such an object take a pointer-to-pointer that the native side fills, and
 * the matching destroy delegate takes the pointer back. Many routines come as a family sharing one
 * info object: a buffer-size query, an analysis pass and a numeric step, all called with the same
 * matrix arrays.
 */
using System;
using Alea.Interop;

#pragma warning disable 1591

namespace Alea.CudaToolkit
{
    public static unsafe partial class CuSparse
    {
        #region Delegates
        
        /// <summary>
        /// The native side stores the address of a new csrilu02 info object through info, so the
        /// caller passes the address of a csrilu02Info* variable. That pointer then goes to the
        /// csrilu02 buffer-size, analysis, numeric-boost and factorization delegates, and finally
        /// to cusparseDestroyCsrilu02InfoDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateCsrilu02InfoDelegate(csrilu02Info** info);
    
        /// <summary>
        /// The info created here is shared by the csrsv2 buffer-size, analysis and solve delegates.
        /// Analysis must run on it before solve, because solve reads what analysis recorded there.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateCsrsv2InfoDelegate(csrsv2Info** info);
    
        /// <summary>
        /// One csru2csr info object carries the sorting permutation from cusparseDcsru2csrDelegate
        /// to cusparseDcsr2csruDelegate, so both calls must receive the same pointer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateCsru2csrInfoDelegate(csru2csrInfo** info);
    
        /// <summary>
        /// Creates the library context. Every delegate that takes a cusparseContext* expects a
        /// pointer obtained this way that has not yet been passed to cusparseDestroyDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateDelegate(cusparseContext** handle);
    
        /// <summary>
        /// The hybrid matrix created here starts empty. It is filled by the csr2hyb, csc2hyb or
        /// dense2hyb delegates and released with cusparseDestroyHybMatDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateHybMatDelegate(cusparseHybMat** hybA);
    
        /// <summary>
        /// Fills the device array p with 0 through n-1, so for n = 4 it becomes {0, 1, 2, 3}. p
        /// must hold at least n ints.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateIdentityPermutationDelegate(cusparseContext* handle, int n, int* p);
    
        /// <summary>
        /// The descriptor made here carries matrix type, fill mode, diagonal type and index base.
        /// It is read by every routine taking descrA or descrC and freed through
        /// cusparseDestroyMatDescrDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateMatDescrDelegate(cusparseMatDescr** descrA);
    
        /// <summary>
        /// The analysis info made here belongs to the routines that use a
        /// cusparseSolveAnalysisInfo: csrsv, csrsm, csrilu0 and csric0. Their analysis step writes
        /// it and their solve or factor step reads it.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateSolveAnalysisInfoDelegate(cusparseSolveAnalysisInfo** info);
    
        /// <summary>
        /// Scatter for single-precision complex values, where float2 holds the real and imaginary
        /// parts. For each i below nnz, y[xInd[i]] receives xVal[i]. With a one-based idxBase, an
        /// index of 1 addresses y[0].
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsctrDelegate(cusparseContext* handle, int nnz, float2* xVal, int* xInd, float2* y, cusparseIndexBase_t idxBase);
    
        /// <summary>
        /// Value arrays are untyped IntPtr, each paired with a cudaDataType_t tag, so one delegate
        /// serves every precision; each tag must match the real element type of its array. The CSC
        /// output needs n+1 column pointers and nnz row indices. copyValues decides whether values
        /// are transposed as well or only the structure.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsr2cscExDelegate(cusparseContext* handle, int m, int n, int nnz, IntPtr csrSortedVal, cudaDataType_t csrSortedValtype, int* csrSortedRowPtr, int* csrSortedColInd, IntPtr cscSortedVal, cudaDataType_t cscSortedValtype, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase, cudaDataType_t executiontype);
    
        /// <summary>
        /// Incomplete LU with zero fill, done in place: the values of A are overwritten by the
        /// factor values, hence the combined ValA_ValM name. info must already hold an analysis of
        /// the same matrix made by cusparseCsrsv_analysisExDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsrilu0ExDelegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, IntPtr csrSortedValA_ValM, cudaDataType_t csrSortedValA_ValMtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cudaDataType_t executiontype);
    
        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y, with every scalar and vector given as an IntPtr
        /// plus a type tag. buffer must be device memory at least as large as
        /// cusparseCsrmvEx_bufferSizeDelegate reported for identical arguments.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsrmvExDelegate(cusparseContext* handle, cusparseAlgMode_t alg, cusparseOperation_t transA, int m, int n, int nnz, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrValA, cudaDataType_t csrValAtype, int* csrRowPtrA, int* csrColIndA, IntPtr x, cudaDataType_t xtype, IntPtr beta, cudaDataType_t betatype, IntPtr y, cudaDataType_t ytype, cudaDataType_t executiontype, IntPtr buffer);
    
        /// <summary>
        /// Takes the same arguments as cusparseCsrmvExDelegate but writes the needed byte count
        /// instead of computing anything. Calling it first with the real arguments therefore sizes
        /// the buffer for the actual call. ulong* stands for the native size_t*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsrmvEx_bufferSizeDelegate(cusparseContext* handle, cusparseAlgMode_t alg, cusparseOperation_t transA, int m, int n, int nnz, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrValA, cudaDataType_t csrValAtype, int* csrRowPtrA, int* csrColIndA, IntPtr x, cudaDataType_t xtype, IntPtr beta, cudaDataType_t betatype, IntPtr y, cudaDataType_t ytype, cudaDataType_t executiontype, ulong* bufferSizeInBytes);
    
        /// <summary>
        /// The analysis half of a two-step triangular solve. It records dependency information in
        /// info, which cusparseCsrsv_solveExDelegate then reads for the same matrix arrays and
        /// transA.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsrsv_analysisExDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, IntPtr csrSortedValA, cudaDataType_t csrSortedValAtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cudaDataType_t executiontype);
    
        /// <summary>
        /// Solves op(A)*x = alpha*f for x, using the info prepared by the analysis delegate above.
        /// f and x are separate arrays, each with its own type tag.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCsrsv_solveExDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrSortedValA, cudaDataType_t csrSortedValAtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, IntPtr f, cudaDataType_t ftype, IntPtr x, cudaDataType_t xtype, cudaDataType_t executiontype);
    
        /// <summary>
        /// Sparse axpy: for each i below nnz, y[xInd[i]] += alpha*xVal[i], and entries of y not
        /// named in xInd stay unchanged. For example, with nnz = 2, zero-based xInd = {0, 3}, xVal
        /// = {1, 2} and alpha = 2, the call adds 2 to y[0] and 4 to y[3].
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDaxpyiDelegate(cusparseContext* handle, int nnz, double* alpha, double* xVal, int* xInd, double* y, cusparseIndexBase_t idxBase);
    
        /// <summary>
        /// The CSR output has mb*blockDim rows and nnzb*blockDim*blockDim stored values. With mb =
        /// 3 and blockDim = 4 that is 12 rows, so csrSortedRowPtrC needs 13 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
    
        /// <summary>
        /// The numeric incomplete-Cholesky step on a block matrix. It uses the info and pBuffer
        /// already passed through the analysis delegate below, and overwrites bsrSortedVal with the
        /// factor.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsric02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Must run before cusparseDbsric02Delegate, with the same info, policy and buffer.
        /// pInputBuffer is sized by one of the two buffer-size delegates that follow.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsric02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer);
    
        /// <summary>
        /// Reports the work-buffer size as an int. The Ext variant below reports the same quantity
        /// through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsric02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// blockSize plays the role that blockDim plays in the sibling delegates.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsric02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// The numeric block ILU step. It expects info and pBuffer from a prior
        /// cusparseDbsrilu02_analysisDelegate call on the same arrays, and writes the factor over
        /// bsrSortedVal.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrilu02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Runs the block ILU analysis and stores its results in info; pBuffer must already be
        /// allocated at the size the buffer-size query reported.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrilu02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Returns the buffer size in bytes as an int, for use in both the analysis and numeric
        /// calls that share this info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrilu02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same size query as above, returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrilu02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// enable_boost is a C int flag, where nonzero turns boosting on. tol and boost_val are
        /// read through pointers, so they must stay valid until the native call returns.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrilu02_numericBoostDelegate(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, double* boost_val);
    
        /// <summary>
        /// Computes C = alpha*op(A)*op(B) + beta*C, where A has mb*blockSize rows and kb*blockSize
        /// columns. B and C are dense column-major arrays with leading dimensions ldb and ldc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrmmDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, double* B, int ldb, double* beta, double* C, int ldc);
    
        /// <summary>
        /// Block sparse matrix-vector product y = alpha*op(A)*x + beta*y. x must hold nb*blockDim
        /// values and y must hold mb*blockDim values when transA is non-transposed.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, double* x, double* beta, double* y);
    
        /// <summary>
        /// Analysis for solving with multiple right-hand sides; transXY says whether F and X are
        /// stored transposed. It must precede cusparseDbsrsm2_solveDelegate with the same info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsm2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for the bsrsm2 family.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsm2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// Here the parameter is named transB, but it occupies the same position as transXY in the
        /// sibling delegates and must get the same value.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsm2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// Solves op(A)*X = alpha*F, with F and X as dense arrays of leading dimensions ldf and
        /// ldx. info and pBuffer must come from the analysis call above.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsm2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, double* F, int ldf, double* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Analysis for the single-vector block triangular solve. Its results go into info for
        /// cusparseDbsrsv2_solveDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsv2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for the bsrsv2 family.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// Solves op(A)*x = alpha*f; f and x each hold mb*blockDim values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrsv2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, double* f, double* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Like bsrmv, but it only processes the sizeOfMask block rows listed in bsrSortedMaskPtrA.
        /// Each block row's span comes from bsrSortedRowPtrA and bsrSortedEndPtrA instead of
        /// consecutive row pointers.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDbsrxmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, double* x, double* beta, double* y);
    
        /// <summary>
        /// The dense output is column-major with lda of at least m, so element (i, j) lands at A[i
        /// + j*lda]. For example, with lda = 5, element (2, 1) is at A[7].
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsc2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, double* A, int lda);
    
        /// <summary>
        /// userEllWidth only matters when partitionType selects a user-defined split between the
        /// ELL and COO parts.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsc2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
    
        /// <summary>
        /// The block-row count is mb = (m + blockDim - 1) / blockDim. For m = 10 and blockDim = 4
        /// that gives mb = 3, so bsrSortedRowPtrC needs 4 entries and the last block row is padded.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2bsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int blockDim, cusparseMatDescr* descrC, double* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC);
    
        /// <summary>
        /// Transposes CSR into CSC. cscSortedColPtr needs n+1 entries, and cscSortedRowInd and
        /// cscSortedVal need nnz entries each.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2cscDelegate(cusparseContext* handle, int m, int n, int nnz, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, double* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase);
    
        /// <summary>
        /// Unlike most scalars in these delegates, tol is passed by value. nnzPerRow holds per-row
        /// counts of the compressed output, so outRowPtr, outColInd and outVal must be sized to
        /// match their total.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2csr_compressDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, double* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, double* outVal, int* outColInd, int* outRowPtr, double tol);
    
        /// <summary>
        /// Restores the original unsorted order using the permutation that
        /// cusparseDcsru2csrDelegate stored in info. It rewrites csrVal and csrColInd in place.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2csruDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);
    
        /// <summary>
        /// Writes a column-major dense matrix with leading dimension lda; positions not listed in
        /// the CSR arrays become zero.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* A, int lda);
    
        /// <summary>
        /// Converts to blocks of rowBlockDim by colBlockDim. For m = 10, n = 9, rowBlockDim = 4 and
        /// colBlockDim = 3, that gives 3 block rows and 3 block columns. pBuffer is sized by one of
        /// the next two delegates.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, double* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for csr2gebsr. It must use the same dimensions as the
        /// conversion call.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize);
    
        /// <summary>
        /// Fills an existing hybrid matrix from CSR; the partition rules match those of
        /// cusparseDcsc2hybDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsr2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
    
        /// <summary>
        /// fractionToColor is read through a pointer. ncolors, coloring and reordering are outputs,
        /// and coloring and reordering each need m ints.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrcolorDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info);
    
        /// <summary>
        /// Computes C = alpha*A + beta*B. The output arrays, including csrSortedRowPtrC with m+1
        /// entries, must already be allocated at C's final size.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrgeamDelegate(cusparseContext* handle, int m, int n, double* alpha, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* beta, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
    
        /// <summary>
        /// Computes C = alpha*A*B + beta*D, using the info and pBuffer prepared by the
        /// bufferSizeExt delegate below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrgemm2Delegate(cusparseContext* handle, int m, int n, int k, double* alpha, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, double* beta, cusparseMatDescr* descrD, int nnzD, double* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer);
    
        /// <summary>
        /// Takes only structure arrays, with no value arrays, so the buffer size depends on
        /// sparsity patterns and not on values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrgemm2_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int k, double* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, double* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes);
    
        /// <summary>
        /// Has no alpha or beta, so it forms C = op(A)*op(B). The C arrays must already be sized
        /// for the product.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrgemmDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
    
        /// <summary>
        /// The numeric incomplete-Cholesky step; it overwrites csrSortedValA_valM with the factor,
        /// using info and pBuffer from the analysis call below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsric02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Must precede cusparseDcsric02Delegate with the same info, policy and buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsric02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for csric02.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsric02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsric02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// The zero-fill incomplete Cholesky that uses analysis info. info must hold a csrsv
        /// analysis of the same matrix, and the values are overwritten in place.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsric0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
    
        /// <summary>
        /// The numeric ILU step, in place on csrSortedValA_valM; it needs the info and pBuffer used
        /// by the analysis call below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Runs the ILU analysis into info; pBuffer must be at least the size the buffer-size query
        /// reported.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for csrilu02.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// Sets boosting on the csrilu02 info before the numeric step. A nonzero enable_boost turns
        /// it on, and tol and boost_val are read through pointers.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu02_numericBoostDelegate(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, double* boost_val);
    
        /// <summary>
        /// The zero-fill ILU that uses analysis info, in place on the value array, after a csrsv
        /// analysis with the same info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrilu0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
    
        /// <summary>
        /// Adds transB to csrmm, so B can be used transposed. C = alpha*op(A)*op(B) + beta*C, with
        /// dense B and C of leading dimensions ldb and ldc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrmm2Delegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* B, int ldb, double* beta, double* C, int ldc);
    
        /// <summary>
        /// Computes C = alpha*op(A)*B + beta*C, with B taken as stored.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrmmDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* B, int ldb, double* beta, double* C, int ldc);
    
        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y. alpha and beta are pointers whose host or device
        /// location follows the context's pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrmvDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* x, double* beta, double* y);
    
        /// <summary>
        /// Takes the same arguments as cusparseDcsrmvDelegate and computes the same product through
        /// a different native entry point.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrmv_mpDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* x, double* beta, double* y);
    
        /// <summary>
        /// Analysis for a multi-column triangular solve; it fills info for
        /// cusparseDcsrsm_solveDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsm_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
    
        /// <summary>
        /// Solves op(A)*X = alpha*F for n columns, with F and X column-major at leading dimensions
        /// ldf and ldx.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsm_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double* F, int ldf, double* X, int ldx);
    
        /// <summary>
        /// Analysis into a csrsv2 info; it must precede cusparseDcsrsv2_solveDelegate with the same
        /// buffer and policy.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv2_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for csrsv2.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize);
    
        /// <summary>
        /// Solves op(A)*x = alpha*f for one vector, using the analysed info and pBuffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv2_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, double* f, double* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    
        /// <summary>
        /// Analysis that uses a cusparseSolveAnalysisInfo, for cusparseDcsrsv_solveDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);
    
        /// <summary>
        /// Solves op(A)*x = alpha*f using the info from the analysis above; this form takes no
        /// buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsrsv_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double* f, double* x);
    
        /// <summary>
        /// Sorts column indices within each row and permutes csrVal to match, recording the
        /// permutation in info for the reverse conversion.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsru2csrDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);
    
        /// <summary>
        /// Unlike the conversion itself, this query takes no descriptor. It reports the buffer that
        /// both csru2csr and csr2csru need.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDcsru2csr_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes);
    
        /// <summary>
        /// nnzPerCol is an input count per column, and the CSC output arrays must hold its total
        /// number of entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDdense2cscDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerCol, double* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA);
    
        /// <summary>
        /// nnzPerRow is an input count per row, and csrSortedRowPtrA needs m+1 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDdense2csrDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRow, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);
    
        /// <summary>
        /// Builds the hybrid matrix directly from a column-major dense array, given per-row counts.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDdense2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);
    
        /// <summary>
        /// Sparse dot product: the sum of xVal[i]*y[xInd[i]] over i below nnz. For example, with
        /// xInd = {1, 2}, xVal = {3, 4} and y = {0, 5, 6} (zero-based), the result is 39. It is
        /// written to host or device memory according to pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDdotiDelegate(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, double* resultDevHostPtr, cusparseIndexBase_t idxBase);
    
        /// <summary>
        /// Frees a bsric02 info once the factorization that used it has finished.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyBsric02InfoDelegate(bsric02Info* info);
    
        /// <summary>
        /// Frees a bsrilu02 info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyBsrilu02InfoDelegate(bsrilu02Info* info);
    
        /// <summary>
        /// Frees a bsrsm2 info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyBsrsm2InfoDelegate(bsrsm2Info* info);
    
        /// <summary>
        /// Frees a bsrsv2 info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyBsrsv2InfoDelegate(bsrsv2Info* info);
    
        /// <summary>
        /// Frees the color info that cusparseDcsrcolorDelegate fills.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyColorInfoDelegate(cusparseColorInfo* info);
    
        /// <summary>
        /// Frees a csrgemm2 info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyCsrgemm2InfoDelegate(csrgemm2Info* info);
    
        /// <summary>
        /// Frees a csric02 info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyCsric02InfoDelegate(csric02Info* info);
    
        /// <summary>
        /// Frees the csrilu02 info made by cusparseCreateCsrilu02InfoDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyCsrilu02InfoDelegate(csrilu02Info* info);
    
        /// <summary>
        /// Frees the info made by cusparseCreateCsrsv2InfoDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyCsrsv2InfoDelegate(csrsv2Info* info);
    
        /// <summary>
        /// Frees the info made by cusparseCreateCsru2csrInfoDelegate, after both conversions that
        /// need its permutation have run.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyCsru2csrInfoDelegate(csru2csrInfo* info);
    
        /// <summary>
        /// Releases the context. Objects created through it, such as descriptors and info objects,
        /// are freed through their own destroy delegates.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyDelegate(cusparseContext* handle);
    
        /// <summary>
        /// Frees a hybrid matrix created by cusparseCreateHybMatDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyHybMatDelegate(cusparseHybMat* hybA);
    
        /// <summary>
        /// Frees a descriptor created by cusparseCreateMatDescrDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroyMatDescrDelegate(cusparseMatDescr* descrA);
    
        /// <summary>
        /// Frees an analysis info created by cusparseCreateSolveAnalysisInfoDelegate.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDestroySolveAnalysisInfoDelegate(cusparseSolveAnalysisInfo* info);
    
        /// <summary>
        /// The CSR output has mb*rowBlockDim rows. For mb = 3 and rowBlockDim = 4 that is 12 rows,
        /// so csrSortedRowPtrC needs 13 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDim, int colBlockDim, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);
    
        /// <summary>
        /// Transposes a general block matrix into block-column form. bscColPtr needs nb+1 entries,
        /// and copyValues picks between a structure-only and a full transpose.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebscDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, double* bscVal, int* bscRowInd, int* bscColPtr, cusparseAction_t copyValues, cusparseIndexBase_t baseIdx, IntPtr pBuffer);
    
        /// <summary>
        /// The int-sized buffer query for gebsr2gebsc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebsc_bufferSizeDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);
    
        /// <summary>
        /// The same query returned through a 64-bit ulong*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseDgebsr2gebsc_bufferSizeExtDelegate(cusparseContext* handle, int mb, int nb, int nnzb, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, ulong* pBufferSize);
    
        #endregion
    }
}

#pragma warning restore 1591
