/*
 * Declares private unsafe delegate types whose parameter lists follow native cuSPARSE entry
 * points, mostly the single-precision complex routines that work on cusparseComplex.float2 values,
 * plus a descriptor copy and several info-object creators. Every delegate returns
 * cusparseStatus_t, and all except CopyMatDescr and the Create*Info ones take a cusparseContext*
 * handle first. Matrices cross the boundary as raw pointers to value, row or column pointer, and
 * index arrays, so the caller owns every buffer and must size it for the dimensions it passes.
 * Many routines form groups that run in order: a bufferSize or bufferSizeExt query, an analysis
 * step that fills an info object, then the numeric or solve step that reuses the same info and
 * workspace.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        #region Completions

#pragma warning disable 169, 414, 649

        /// <summary>
        /// Analysis stage of block incomplete Cholesky: mb counts block rows, nnzb counts nonzero
        /// blocks and blockDim is the side of each square block, so with nnzb 5 and blockDim 2
        /// bsrSortedVal must hold 5*2*2 = 20 float2 values. pInputBuffer must be a workspace at
        /// least as large as the size reported by one of the two queries below for the same matrix
        /// and info.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsric02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer);

        /// <summary>
        /// Reports the workspace size through an int*, which cannot represent more than
        /// int.MaxValue bytes; the Ext form that follows reports through a ulong* instead.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsric02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Same query with a 64-bit result; the block side is named blockSize here but carries the
        /// same value as blockDim in the sibling calls.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsric02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Numeric block incomplete LU, which writes the factors back into bsrSortedVal, so the
        /// original values are gone after the call. It must come after the analysis call with the
        /// same info and pBuffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrilu02Delegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Takes exactly the argument list of the numeric step above, so a caller can pass
        /// identical arguments to both stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrilu02_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the bsrilu02 stages; prefer the ulong form below when the
        /// size could exceed int range.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrilu02_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the bsrilu02 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrilu02_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Adjusts the bsrilu02Info before the numeric step; enable_boost is an int flag rather
        /// than a bool, and tol is a double pointer even though the matrix values are
        /// single-precision complex.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrilu02_numericBoostDelegate(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, cusparseComplex.float2* boost_val);

        /// <summary>
        /// Block sparse times dense matrix: A has mb block rows and kb block columns, and B and C
        /// are dense column-major with leading dimensions ldb and ldc. With mb 3 and blockSize 2, A
        /// spans 6 scalar rows, so for an untransposed A, ldc must be at least 6.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrmmDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, cusparseComplex.float2* B, int ldb, cusparseComplex.float2* beta, cusparseComplex.float2* C, int ldc);

        /// <summary>
        /// Block sparse matrix-vector product y = alpha*op(A)*x + beta*y; untransposed, x needs
        /// nb*blockDim entries and y needs mb*blockDim, for example 4*3 = 12 and 2*3 = 6.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, cusparseComplex.float2* x, cusparseComplex.float2* beta, cusparseComplex.float2* y);

        /// <summary>
        /// Analysis for the multi-right-hand-side block triangular solve; n is the number of
        /// right-hand-side columns and transXY applies to both F and X in the solve call.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsm2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the bsrsm2 analysis and solve steps.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsm2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized version of the same query; its third operation parameter is named transB but
        /// is in the position of transXY.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsm2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize);

        /// <summary>
        /// Solves op(A)*X = alpha*F with F and X dense column-major using leading dimensions ldf
        /// and ldx; it needs the info filled by the analysis call and a workspace sized by one of
        /// the queries above.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsm2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseComplex.float2* F, int ldf, cusparseComplex.float2* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Analysis for the single-vector block triangular solve; the same info, policy and buffer
        /// must be handed to the solve step.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsv2_analysisDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the bsrsv2 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the bsrsv2 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize);

        /// <summary>
        /// Solves op(A)*x = alpha*f for one vector using the analysed info; f and x each cover
        /// mb*blockDim values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrsv2_solveDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseComplex.float2* f, cusparseComplex.float2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Masked block matrix-vector product: instead of one row pointer array it takes separate
        /// start and end pointer arrays plus a mask array of sizeOfMask block-row entries that
        /// selects which block rows are processed.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsrxmvDelegate(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, cusparseComplex.float2* x, cusparseComplex.float2* beta, cusparseComplex.float2* y);

        /// <summary>
        /// Expands CSC to a dense column-major matrix; lda must be at least m, and cscSortedColPtrA
        /// holds n+1 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsc2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, cusparseComplex.float2* A, int lda);

        /// <summary>
        /// Converts CSC into an existing hybrid matrix object; userEllWidth is read together with
        /// partitionType to choose how many entries per row go to the ELL part.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsc2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Takes scalar dimensions m and n, not block counts, so the output needs mb =
        /// (m+blockDim-1)/blockDim block rows; with m 5 and blockDim 2, mb is 3 and
        /// bsrSortedRowPtrC needs 4 entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2bsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int blockDim, cusparseMatDescr* descrC, cusparseComplex.float2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC);

        /// <summary>
        /// Converts CSR to CSC; copyValues chooses whether values are moved or only the structure,
        /// and idxBase sets the index base of the output arrays, with cscSortedColPtr holding n+1
        /// entries.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2cscDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseComplex.float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, cusparseComplex.float2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Copies only entries that pass the tolerance test into the out arrays; tol is passed by
        /// value as float2, and nnzPerRow is expected to come from the nnz_compress call declared
        /// further down.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2csr_compressDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, cusparseComplex.float2* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, cusparseComplex.float2* outVal, int* outColInd, int* outRowPtr, cusparseComplex.float2 tol);

        /// <summary>
        /// Works with the csru2csr call further down through a shared csru2csrInfo: that call sorts
        /// columns within rows and records the permutation, and this one uses it to restore the
        /// unsorted order in place.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2csruDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);

        /// <summary>
        /// Expands CSR into a dense column-major matrix A with leading dimension lda, which must be
        /// at least m.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2denseDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* A, int lda);

        /// <summary>
        /// CSR to general BSR with rectangular blocks of rowBlockDim by colBlockDim; the output
        /// arrays are sized from block counts such as (m+rowBlockDim-1)/rowBlockDim, and pBuffer
        /// comes from one of the two queries below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, cusparseComplex.float2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the csr2gebsr conversion.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the csr2gebsr conversion.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize);

        /// <summary>
        /// Converts CSR into an existing hybrid matrix object, with the same ELL width and
        /// partition choice as the CSC form.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsr2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Graph colouring of the CSR pattern: ncolors receives the colour count, coloring and
        /// reordering receive per-row results, and fractionToColor is passed by pointer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrcolorDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info);

        /// <summary>
        /// Sparse sum C = alpha*A + beta*B in CSR; the output's nonzero count must be known
        /// beforehand to allocate csrSortedValC and csrSortedColIndC.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrgeamDelegate(cusparseContext* handle, int m, int n, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, int nnzA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* beta, cusparseMatDescr* descrB, int nnzB, cusparseComplex.float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, cusparseComplex.float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// General sparse product C = alpha*A*B + beta*D; D has its own descriptor and arrays, and
        /// info with pBuffer must come from the bufferSizeExt call below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrgemm2Delegate(cusparseContext* handle, int m, int n, int k, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, int nnzA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, cusparseComplex.float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseComplex.float2* beta, cusparseMatDescr* descrD, int nnzD, cusparseComplex.float2* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, cusparseComplex.float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer);

        /// <summary>
        /// Needs only the row pointers and column indices of A, B and D, no value arrays, so the
        /// workspace can be sized before the values are ready.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrgemm2_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int k, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseComplex.float2* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes);

        /// <summary>
        /// Older sparse product with transA and transB, no D term and no workspace; output sizing
        /// follows the same rule as the geam form.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrgemmDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, cusparseComplex.float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, cusparseComplex.float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Numeric incomplete Cholesky on CSR; the value array is named for both input and output,
        /// so A is replaced by the factor in place.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsric02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Analysis for csric02; it shares its info, policy and buffer with the numeric step above.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsric02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the csric02 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsric02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the csric02 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsric02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Older incomplete Cholesky using a shared cusparseSolveAnalysisInfo with no policy or
        /// workspace; it has an operation flag but no nnz count.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsric0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Numeric incomplete LU on CSR; like csric02 it overwrites the value array with the
        /// factors.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu02Delegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Analysis for csrilu02, taking the same info, policy and buffer as the numeric step.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu02_analysisDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the csrilu02 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu02_bufferSizeDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the csrilu02 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu02_bufferSizeExtDelegate(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize);

        /// <summary>
        /// Boost setup for csrilu02Info with the same parameter shape as the block variant: int
        /// flag, double tolerance pointer, float2 boost value.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu02_numericBoostDelegate(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, cusparseComplex.float2* boost_val);

        /// <summary>
        /// Older incomplete LU relying on cusparseSolveAnalysisInfo instead of a typed info and
        /// workspace.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrilu0Delegate(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Sparse times dense with an operation on B as well as A; otherwise its arguments match
        /// the csrmm form that follows.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrmm2Delegate(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* B, int ldb, cusparseComplex.float2* beta, cusparseComplex.float2* C, int ldc);

        /// <summary>
        /// Sparse times dense with no operation on B; B and C are column-major with leading
        /// dimensions ldb and ldc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrmmDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* B, int ldb, cusparseComplex.float2* beta, cusparseComplex.float2* C, int ldc);

        /// <summary>
        /// CSR matrix-vector product y = alpha*op(A)*x + beta*y; for an untransposed A, x has n
        /// entries and y has m.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrmvDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* x, cusparseComplex.float2* beta, cusparseComplex.float2* y);

        /// <summary>
        /// Same signature as the plain csrmv delegate, so either can be called with identical
        /// arguments.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrmv_mpDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseComplex.float2* x, cusparseComplex.float2* beta, cusparseComplex.float2* y);

        /// <summary>
        /// Analysis for the older multi-vector triangular solve; it fills a
        /// cusparseSolveAnalysisInfo that the solve call reuses.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsm_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Older triangular solve for n right-hand-side columns with dense F and X at leading
        /// dimensions ldf and ldx; it omits nnz.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsm_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cusparseComplex.float2* F, int ldf, cusparseComplex.float2* X, int ldx);

        /// <summary>
        /// Analysis for the CSR triangular solve with typed info and workspace.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv2_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for the csrsv2 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv2_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for the csrsv2 stages.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv2_bufferSizeExtDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize);

        /// <summary>
        /// Solves op(A)*x = alpha*f using the analysed info; f and x each hold m values.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv2_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseComplex.float2* f, cusparseComplex.float2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer);

        /// <summary>
        /// Older analysis for the single-vector triangular solve, filling a
        /// cusparseSolveAnalysisInfo.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Older single-vector solve; unlike its analysis call it takes no nnz.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsrsv_solveDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cusparseComplex.float2* f, cusparseComplex.float2* x);

        /// <summary>
        /// Sorts column indices within each row in place and stores the permutation in info, which
        /// the csr2csru call needs to undo it.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsru2csrDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, cusparseComplex.float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer);

        /// <summary>
        /// Workspace query for the sort pair; unlike the two calls it sizes, it takes no matrix
        /// descriptor.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCcsru2csr_bufferSizeExtDelegate(cusparseContext* handle, int m, int n, int nnz, cusparseComplex.float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes);

        /// <summary>
        /// Dense to CSC; nnzPerCol must already hold per-column counts, such as those from the Cnnz
        /// call with a column direction.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCdense2cscDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* A, int lda, int* nnzPerCol, cusparseComplex.float2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA);

        /// <summary>
        /// Dense to CSR; nnzPerRow must already hold per-row counts, and their sum sizes the value
        /// and column index arrays.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCdense2csrDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* A, int lda, int* nnzPerRow, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);

        /// <summary>
        /// Dense into hybrid form, using per-row counts in the same way as the dense-to-CSR form.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCdense2hybDelegate(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType);

        /// <summary>
        /// Conjugated dot product of sparse x with dense y; resultDevHostPtr may point to host or
        /// device memory according to the handle's pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCdotciDelegate(cusparseContext* handle, int nnz, cusparseComplex.float2* xVal, int* xInd, cusparseComplex.float2* y, cusparseComplex.float2* resultDevHostPtr, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Unconjugated dot product with the same arguments as the conjugated form above.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCdotiDelegate(cusparseContext* handle, int nnz, cusparseComplex.float2* xVal, int* xInd, cusparseComplex.float2* y, cusparseComplex.float2* resultDevHostPtr, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Block to scalar CSR; the output row pointer has mb*rowBlockDim+1 entries, for example
        /// 3*2+1 = 7.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2csrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDim, int colBlockDim, cusparseMatDescr* descrC, cusparseComplex.float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Transposes general BSR storage into a block-column form; copyValues and baseIdx act as
        /// in csr2csc, and pBuffer comes from one of the queries below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebscDelegate(cusparseContext* handle, int mb, int nb, int nnzb, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, cusparseComplex.float2* bscVal, int* bscRowInd, int* bscColPtr, cusparseAction_t copyValues, cusparseIndexBase_t baseIdx, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for gebsr2gebsc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebsc_bufferSizeDelegate(cusparseContext* handle, int mb, int nb, int nnzb, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for gebsr2gebsc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebsc_bufferSizeExtDelegate(cusparseContext* handle, int mb, int nb, int nnzb, cusparseComplex.float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int rowBlockDim, int colBlockDim, ulong* pBufferSize);

        /// <summary>
        /// Re-blocks a general BSR matrix from A's block shape to C's; output arrays depend on the
        /// new block counts, for example 6 scalar rows at rowBlockDimC 3 give 2 block rows.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebsrDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, cusparseComplex.float2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer);

        /// <summary>
        /// Int-sized workspace query for gebsr2gebsr; it needs both the source and target block
        /// shapes.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebsr_bufferSizeDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes);

        /// <summary>
        /// Ulong-sized workspace query for gebsr2gebsr.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgebsr2gebsr_bufferSizeExtDelegate(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, cusparseComplex.float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize);

        /// <summary>
        /// Dense A times sparse B stored in CSC, adding beta*C; A and C are column-major with
        /// leading dimensions lda and ldc.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgemmiDelegate(cusparseContext* handle, int m, int n, int k, int nnz, cusparseComplex.float2* alpha, cusparseComplex.float2* A, int lda, cusparseComplex.float2* cscValB, int* cscColPtrB, int* cscRowIndB, cusparseComplex.float2* beta, cusparseComplex.float2* C, int ldc);

        /// <summary>
        /// Dense matrix times sparse vector given as xVal and xInd; pBuffer is sized by the query
        /// below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgemviDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, cusparseComplex.float2* alpha, cusparseComplex.float2* A, int lda, int nnz, cusparseComplex.float2* xVal, int* xInd, cusparseComplex.float2* beta, cusparseComplex.float2* y, cusparseIndexBase_t idxBase, IntPtr pBuffer);

        /// <summary>
        /// Workspace query for gemvi; it needs only the operation, dimensions and nnz, and reports
        /// the size through an int*.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgemvi_bufferSizeDelegate(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize);

        /// <summary>
        /// Gathers y at the xInd positions into xVal; idxBase tells whether those indices start at
        /// 0 or 1.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgthrDelegate(cusparseContext* handle, int nnz, cusparseComplex.float2* y, cusparseComplex.float2* xVal, int* xInd, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Gather like the one above, except that the gathered positions in y are then set to zero.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgthrzDelegate(cusparseContext* handle, int nnz, cusparseComplex.float2* y, cusparseComplex.float2* xVal, int* xInd, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Tridiagonal solve with diagonals dl, d and du of length m for n right-hand sides in B,
        /// which is overwritten with the solution.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgtsvDelegate(cusparseContext* handle, int m, int n, cusparseComplex.float2* dl, cusparseComplex.float2* d, cusparseComplex.float2* du, cusparseComplex.float2* B, int ldb);

        /// <summary>
        /// Solves batchCount separate tridiagonal systems of size m in one call; system i starts at
        /// offset i*batchStride, so m 4, stride 4 and count 3 need 12 elements per array.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgtsvStridedBatchDelegate(cusparseContext* handle, int m, cusparseComplex.float2* dl, cusparseComplex.float2* d, cusparseComplex.float2* du, cusparseComplex.float2* x, int batchCount, int batchStride);

        /// <summary>
        /// Same signature as the pivoting tridiagonal solve, so the two can be swapped without
        /// changing arguments.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCgtsv_nopivotDelegate(cusparseContext* handle, int m, int n, cusparseComplex.float2* dl, cusparseComplex.float2* d, cusparseComplex.float2* du, cusparseComplex.float2* B, int ldb);

        /// <summary>
        /// Hybrid to CSC; the caller sizes the output arrays from the matrix's nonzero count.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChyb2cscDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseComplex.float2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr);

        /// <summary>
        /// Hybrid to CSR with caller-sized output arrays.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChyb2csrDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseComplex.float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA);

        /// <summary>
        /// Expands a hybrid matrix to dense column-major form with leading dimension lda.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChyb2denseDelegate(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseComplex.float2* A, int lda);

        /// <summary>
        /// Hybrid matrix-vector product y = alpha*op(A)*x + beta*y.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChybmvDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseComplex.float2* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseComplex.float2* x, cusparseComplex.float2* beta, cusparseComplex.float2* y);

        /// <summary>
        /// Analysis for the hybrid triangular solve; the filled info is passed to the solve below.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChybsv_analysisDelegate(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info);

        /// <summary>
        /// Hybrid triangular solve reusing the analysis info; the descriptor parameter is named
        /// descra but is the same kind of descriptor.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseChybsv_solveDelegate(cusparseContext* handle, cusparseOperation_t trans, cusparseComplex.float2* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, cusparseComplex.float2* f, cusparseComplex.float2* x);

        /// <summary>
        /// Counts nonzeros of a dense matrix per row or per column according to dirA, writing
        /// counts to nnzPerRowCol and the total to nnzTotalDevHostPtr.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCnnzDelegate(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, cusparseComplex.float2* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr);

        /// <summary>
        /// Counts entries per row that pass the tolerance test and their total, with tol passed by
        /// value; these counts feed the csr2csr_compress call above.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCnnz_compressDelegate(cusparseContext* handle, int m, cusparseMatDescr* descr, cusparseComplex.float2* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, cusparseComplex.float2 tol);

        /// <summary>
        /// Copies one matrix descriptor to another; the destination comes first, so swapping the
        /// arguments would overwrite the source.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCopyMatDescrDelegate(cusparseMatDescr* dest, cusparseMatDescr* src);

        /// <summary>
        /// Creators take the address of a caller-held pointer so the new info handle can be written
        /// back through it.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateBsric02InfoDelegate(bsric02Info** info);

        /// <summary>
        /// Creates the info object that the bsrilu02 query, analysis and numeric calls share.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateBsrilu02InfoDelegate(bsrilu02Info** info);

        /// <summary>
        /// Creates the info object for the bsrsm2 query, analysis and solve calls.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateBsrsm2InfoDelegate(bsrsm2Info** info);

        /// <summary>
        /// Creates the info object for the bsrsv2 query, analysis and solve calls.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateBsrsv2InfoDelegate(bsrsv2Info** info);

        /// <summary>
        /// Creates the colouring info passed to csrcolor.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateColorInfoDelegate(cusparseColorInfo** info);

        /// <summary>
        /// Creates the info object passed to csrgemm2 and its workspace query.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateCsrgemm2InfoDelegate(csrgemm2Info** info);

        /// <summary>
        /// Creates the info object shared by the csric02 query, analysis and numeric calls.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCreateCsric02InfoDelegate(csric02Info** info);

#pragma warning restore 169, 414, 649

        #endregion
    }
}
