/*
 * Wraps cuSPARSE routines as static methods that take raw pointers. The routines cover block
 * incomplete Cholesky on BSR matrices, tridiagonal solves, and sparse products and sums in CSR
 * form. Each method resolves the native entry point of the same name in the "cusparse" module
 * through ModuleLoader.LoadAsDelegate, passes its arguments through unchanged and returns the
 * native cusparseStatus_t without inspecting it. The S, D, C and Z variants differ only in element
 * type: float, double, float2 and double2. Several routines form ordered sequences that share an
 * info object and a work buffer, so callers check each returned status before moving to the next
 * step.
 */
using System;
using Alea.Interop;

#pragma warning disable 1591
// ReSharper disable once CheckNamespace
namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
		/// <summary>
		/// Writes the number of work-buffer bytes that bsric02 analysis and factorization need into
		/// *pBufferSize. The caller allocates device memory of at least that size and passes it,
		/// with the same info, to the later steps. The matrix has mb block rows and nnzb stored
		/// blocks, so bsrSortedVal holds nnzb*blockSize*blockSize values; for example, nnzb 5 and
		/// blockSize 3 give 45 values. dirA sets whether elements inside each block are stored row
		/// by row or column by column.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsric02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize)
		{
			// LoadAsDelegate runs on every call, and the arguments are forwarded by position, so
			// their order must match the parameter order of the delegate type.
			return ModuleLoader.LoadAsDelegate<cusparseDbsric02_bufferSizeExtDelegate>("cusparse", "cusparseDbsric02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Single-precision complex form of the buffer-size query; each value is a float2 pair, so
		/// bsrSortedVal spans nnzb*blockSize*blockSize float2 elements.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsric02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCbsric02_bufferSizeExtDelegate>("cusparse", "cusparseCbsric02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Double-precision complex form of the buffer-size query, with bsrSortedVal given as
		/// double2 pairs.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsric02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZbsric02_bufferSizeExtDelegate>("cusparse", "cusparseZbsric02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Second step of the bsric02 sequence: it runs after the buffer-size query and before the
		/// matching factorization call, and records its results in info. bsrSortedRowPtr has mb+1
		/// entries. For example, mb 3 with row pointers {0,2,3,5} gives nnzb 5. The matrix arrays,
		/// blockDim and pInputBuffer must be the same ones later given to factorization. policy
		/// selects whether level information is generated for the solve.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsric02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseSbsric02_analysisDelegate>("cusparse", "cusparseSbsric02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pInputBuffer);
		}

		/// <summary>
		/// Double-precision analysis; the sequence rules are the same as for the float form,
		/// including the shared info and buffer.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsric02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDbsric02_analysisDelegate>("cusparse", "cusparseDbsric02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pInputBuffer);
		}

		/// <summary>
		/// Single-precision complex analysis; blockDim must equal the value used for the
		/// buffer-size query on the same info.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsric02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCbsric02_analysisDelegate>("cusparse", "cusparseCbsric02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pInputBuffer);
		}

		/// <summary>
		/// Double-precision complex analysis, taking double2 block values.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsric02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pInputBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZbsric02_analysisDelegate>("cusparse", "cusparseZbsric02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pInputBuffer);
		}

		/// <summary>
		/// Final bsric02 step: it overwrites bsrSortedVal in place with the incomplete Cholesky
		/// factor, keeping the sparsity pattern given by the row pointers and column indices. It
		/// relies on info and pBuffer already holding the analysis results for exactly these
		/// arrays, so changing the pattern between analysis and this call breaks that link.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsric02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseSbsric02Delegate>("cusparse", "cusparseSbsric02")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision factorization; because bsrSortedVal is overwritten, callers who still
		/// need the original matrix keep a copy first.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsric02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDbsric02Delegate>("cusparse", "cusparseDbsric02")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Single-precision complex factorization over float2 block values.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsric02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCbsric02Delegate>("cusparse", "cusparseCbsric02")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision complex factorization over double2 block values.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsric02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZbsric02Delegate>("cusparse", "cusparseZbsric02")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Solves a tridiagonal system of size m for n right-hand sides and writes the solution
		/// into B. dl, d and du each hold m entries. B is column-major with leading dimension ldb,
		/// which is at least m. For example, m 4, n 2 and ldb 4 give 8 values in B, with the second
		/// right-hand side starting at B[4].
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSgtsv(cusparseContext* handle, int m, int n, float* dl, float* d, float* du, float* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseSgtsvDelegate>("cusparse", "cusparseSgtsv")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Double-precision tridiagonal solve with the same layout: column j of B starts at
		/// B[j*ldb].
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDgtsv(cusparseContext* handle, int m, int n, double* dl, double* d, double* du, double* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDgtsvDelegate>("cusparse", "cusparseDgtsv")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Single-precision complex tridiagonal solve; all diagonals and B are float2 arrays.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCgtsv(cusparseContext* handle, int m, int n, float2* dl, float2* d, float2* du, float2* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCgtsvDelegate>("cusparse", "cusparseCgtsv")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Double-precision complex tridiagonal solve over double2 arrays.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZgtsv(cusparseContext* handle, int m, int n, double2* dl, double2* d, double2* du, double2* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZgtsvDelegate>("cusparse", "cusparseZgtsv")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Takes the same arguments as the pivoting solve but performs no pivoting. Its result
		/// therefore depends on the matrix being well-conditioned for elimination without row
		/// exchanges, such as being diagonally dominant.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSgtsv_nopivot(cusparseContext* handle, int m, int n, float* dl, float* d, float* du, float* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseSgtsv_nopivotDelegate>("cusparse", "cusparseSgtsv_nopivot")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Double-precision solve without pivoting; B is still overwritten with the solution.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDgtsv_nopivot(cusparseContext* handle, int m, int n, double* dl, double* d, double* du, double* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDgtsv_nopivotDelegate>("cusparse", "cusparseDgtsv_nopivot")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Single-precision complex solve without pivoting.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCgtsv_nopivot(cusparseContext* handle, int m, int n, float2* dl, float2* d, float2* du, float2* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCgtsv_nopivotDelegate>("cusparse", "cusparseCgtsv_nopivot")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Double-precision complex solve without pivoting.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZgtsv_nopivot(cusparseContext* handle, int m, int n, double2* dl, double2* d, double2* du, double2* B, int ldb)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZgtsv_nopivotDelegate>("cusparse", "cusparseZgtsv_nopivot")(handle, m, n, dl, d, du, B, ldb);
		}

		/// <summary>
		/// Solves batchCount independent tridiagonal systems of size m, each with one right-hand
		/// side in x, which is overwritten. System i begins at element i*batchStride in dl, d, du
		/// and x, so batchStride is at least m. For example, m 4, batchCount 3 and batchStride 5
		/// require at least 2*5+4 = 14 elements per array.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSgtsvStridedBatch(cusparseContext* handle, int m, float* dl, float* d, float* du, float* x, int batchCount, int batchStride)
		{
			return ModuleLoader.LoadAsDelegate<cusparseSgtsvStridedBatchDelegate>("cusparse", "cusparseSgtsvStridedBatch")(handle, m, dl, d, du, x, batchCount, batchStride);
		}

		/// <summary>
		/// Double-precision batched solve; every system shares m and the stride.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDgtsvStridedBatch(cusparseContext* handle, int m, double* dl, double* d, double* du, double* x, int batchCount, int batchStride)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDgtsvStridedBatchDelegate>("cusparse", "cusparseDgtsvStridedBatch")(handle, m, dl, d, du, x, batchCount, batchStride);
		}

		/// <summary>
		/// Single-precision complex batched solve over float2 arrays.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCgtsvStridedBatch(cusparseContext* handle, int m, float2* dl, float2* d, float2* du, float2* x, int batchCount, int batchStride)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCgtsvStridedBatchDelegate>("cusparse", "cusparseCgtsvStridedBatch")(handle, m, dl, d, du, x, batchCount, batchStride);
		}

		/// <summary>
		/// Double-precision complex batched solve over double2 arrays.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZgtsvStridedBatch(cusparseContext* handle, int m, double2* dl, double2* d, double2* du, double2* x, int batchCount, int batchStride)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZgtsvStridedBatchDelegate>("cusparse", "cusparseZgtsvStridedBatch")(handle, m, dl, d, du, x, batchCount, batchStride);
		}

		/// <summary>
		/// First half of C = op(A)*op(B). It reads only the structure of A and B, fills
		/// csrSortedRowPtrC with m+1 entries and writes the nonzero count of C to
		/// nnzTotalDevHostPtr. That pointer lives in host or device memory according to the
		/// handle's pointer mode. The caller then allocates C's column indices and values with that
		/// count. It has no values, so one version serves all element types. For example, row
		/// pointers {0,2,3,5} for m 3 give a count of 5.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseXcsrgemmNnz(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr)
		{
			return ModuleLoader.LoadAsDelegate<cusparseXcsrgemmNnzDelegate>("cusparse", "cusparseXcsrgemmNnz")(handle, transA, transB, m, n, k, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedRowPtrC, nnzTotalDevHostPtr);
		}

		/// <summary>
		/// Second half of the product: it fills csrSortedValC and csrSortedColIndC. It needs the
		/// same dimensions, operations, descriptors and structure as the preceding count call, plus
		/// the csrSortedRowPtrC that call produced. C has m rows and n columns, and k is the shared
		/// inner dimension.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrgemm(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
		{
			return ModuleLoader.LoadAsDelegate<cusparseScsrgemmDelegate>("cusparse", "cusparseScsrgemm")(handle, transA, transB, m, n, k, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
		}

		/// <summary>
		/// Double-precision product; the preceding count call and allocation sequence are the same
		/// as for the float form.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrgemm(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDcsrgemmDelegate>("cusparse", "cusparseDcsrgemm")(handle, transA, transB, m, n, k, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
		}

		/// <summary>
		/// Single-precision complex product with float2 values for A, B and C.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrgemm(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCcsrgemmDelegate>("cusparse", "cusparseCcsrgemm")(handle, transA, transB, m, n, k, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
		}

		/// <summary>
		/// Double-precision complex product with double2 values.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrgemm(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZcsrgemmDelegate>("cusparse", "cusparseZcsrgemm")(handle, transA, transB, m, n, k, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
		}

		/// <summary>
		/// Writes a newly created opaque info into *info. That info is passed to the csrgemm2
		/// buffer-size query, the nnz count and the compute call, in that order, and is released
		/// with DestroyCsrgemm2Info after the last use.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCreateCsrgemm2Info(csrgemm2Info** info)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCreateCsrgemm2InfoDelegate>("cusparse", "cusparseCreateCsrgemm2Info")(info);
		}

		/// <summary>
		/// Releases an info made by cusparseCreateCsrgemm2Info; the pointer is not used again
		/// afterward.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDestroyCsrgemm2Info(csrgemm2Info* info)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDestroyCsrgemm2InfoDelegate>("cusparse", "cusparseDestroyCsrgemm2Info")(info);
		}

		/// <summary>
		/// Sizes the work buffer for C = alpha*A*B + beta*D and records setup in info. alpha and
		/// beta are passed as pointers: a null alpha drops the product term, and a null beta drops
		/// D. That choice must match the later count and compute calls. The byte count written to
		/// *pBufferSizeInBytes sets the minimum size of pBuffer.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrgemm2_bufferSizeExt(cusparseContext* handle, int m, int n, int k, float* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, float* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes)
		{
			return ModuleLoader.LoadAsDelegate<cusparseScsrgemm2_bufferSizeExtDelegate>("cusparse", "cusparseScsrgemm2_bufferSizeExt")(handle, m, n, k, alpha, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedRowPtrD, csrSortedColIndD, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Double-precision buffer-size query; alpha and beta point to double scalars.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrgemm2_bufferSizeExt(cusparseContext* handle, int m, int n, int k, double* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, double* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDcsrgemm2_bufferSizeExtDelegate>("cusparse", "cusparseDcsrgemm2_bufferSizeExt")(handle, m, n, k, alpha, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedRowPtrD, csrSortedColIndD, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Single-precision complex buffer-size query with float2 scalars.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrgemm2_bufferSizeExt(cusparseContext* handle, int m, int n, int k, float2* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, float2* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCcsrgemm2_bufferSizeExtDelegate>("cusparse", "cusparseCcsrgemm2_bufferSizeExt")(handle, m, n, k, alpha, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedRowPtrD, csrSortedColIndD, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Double-precision complex buffer-size query with double2 scalars.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrgemm2_bufferSizeExt(cusparseContext* handle, int m, int n, int k, double2* alpha, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, double2* beta, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, csrgemm2Info* info, ulong* pBufferSizeInBytes)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZcsrgemm2_bufferSizeExtDelegate>("cusparse", "cusparseZcsrgemm2_bufferSizeExt")(handle, m, n, k, alpha, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedRowPtrD, csrSortedColIndD, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Counts the nonzeros of alpha*A*B + beta*D from structure alone, using the info and
		/// pBuffer prepared by the buffer-size query. It fills csrSortedRowPtrC with m+1 entries
		/// and writes the total to nnzTotalDevHostPtr, whose location follows the handle's pointer
		/// mode. The caller sizes C's column indices and values from that total.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseXcsrgemm2Nnz(cusparseContext* handle, int m, int n, int k, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrD, int nnzD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr, csrgemm2Info* info, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseXcsrgemm2NnzDelegate>("cusparse", "cusparseXcsrgemm2Nnz")(handle, m, n, k, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, descrD, nnzD, csrSortedRowPtrD, csrSortedColIndD, descrC, csrSortedRowPtrC, nnzTotalDevHostPtr, info, pBuffer);
		}

		/// <summary>
		/// Computes the values and column indices of C into storage sized from the count call. The
		/// scalars, matrices, info and buffer must all match the earlier csrgemm2 steps. The
		/// Create/Destroy pair brackets this whole sequence.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrgemm2(cusparseContext* handle, int m, int n, int k, float* alpha, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, float* beta, cusparseMatDescr* descrD, int nnzD, float* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseScsrgemm2Delegate>("cusparse", "cusparseScsrgemm2")(handle, m, n, k, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedValD, csrSortedRowPtrD, csrSortedColIndD, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC, info, pBuffer);
		}

		/// <summary>
		/// Double-precision csrgemm2 compute step.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrgemm2(cusparseContext* handle, int m, int n, int k, double* alpha, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, double* beta, cusparseMatDescr* descrD, int nnzD, double* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseDcsrgemm2Delegate>("cusparse", "cusparseDcsrgemm2")(handle, m, n, k, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedValD, csrSortedRowPtrD, csrSortedColIndD, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC, info, pBuffer);
		}

		/// <summary>
		/// Single-precision complex csrgemm2 compute step.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrgemm2(cusparseContext* handle, int m, int n, int k, float2* alpha, cusparseMatDescr* descrA, int nnzA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, float2* beta, cusparseMatDescr* descrD, int nnzD, float2* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseCcsrgemm2Delegate>("cusparse", "cusparseCcsrgemm2")(handle, m, n, k, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedValD, csrSortedRowPtrD, csrSortedColIndD, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC, info, pBuffer);
		}

		/// <summary>
		/// Double-precision complex csrgemm2 compute step; after it returns, info can be destroyed.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrgemm2(cusparseContext* handle, int m, int n, int k, double2* alpha, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, double2* beta, cusparseMatDescr* descrD, int nnzD, double2* csrSortedValD, int* csrSortedRowPtrD, int* csrSortedColIndD, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC, csrgemm2Info* info, IntPtr pBuffer)
		{
			return ModuleLoader.LoadAsDelegate<cusparseZcsrgemm2Delegate>("cusparse", "cusparseZcsrgemm2")(handle, m, n, k, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, beta, descrD, nnzD, csrSortedValD, csrSortedRowPtrD, csrSortedColIndD, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC, info, pBuffer);
		}

		/// <summary>
		/// First half of C = alpha*A + beta*B for two m-by-n matrices. It fills csrSortedRowPtrC
		/// and writes C's nonzero count, which covers the union of both patterns and so is at most
		/// nnzA + nnzB. For example, 3 and 4 stored entries with one position in common give 6.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseXcsrgeamNnz(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, int nnzA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrB, int nnzB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, int* csrSortedRowPtrC, int* nnzTotalDevHostPtr)
		{
			return ModuleLoader.LoadAsDelegate<cusparseXcsrgeamNnzDelegate>("cusparse", "cusparseXcsrgeamNnz")(handle, m, n, descrA, nnzA, csrSortedRowPtrA, csrSortedColIndA, descrB, nnzB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedRowPtrC, nnzTotalDevHostPtr);
		}

		/// <summary>
		/// Second half of the sum: it writes C's values and column indices using the row pointers
		/// from the count call. alpha and beta are pointers to scalars read by the library.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrgeam(cusparseContext* handle, int m, int n, float* alpha, cusparseMatDescr* descrA, int nnzA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* beta, cusparseMatDescr* descrB, int nnzB, float* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
		{
			return ModuleLoader.LoadAsDelegate<cusparseScsrgeamDelegate>("cusparse", "cusparseScsrgeam")(handle, m, n, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, beta, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
		}
    }
}
