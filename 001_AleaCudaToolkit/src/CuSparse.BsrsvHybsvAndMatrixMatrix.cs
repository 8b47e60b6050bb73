/*
 * Binds native cuSPARSE routines for three kinds of work: triangular solves on block-sparse (BSR)
 * and hybrid (HYB) matrices, sparse-dense matrix products, and CSR triangular solves with many
 * right-hand sides. Each method gets a delegate for a named entry point in the "cusparse" module,
 * passes its arguments unchanged and returns the native status unchecked. The class keeps no
 * state: handle, descriptors, info objects and device buffers belong to the caller. Triangular
 * solves need a set call order. bsrsv2 sizes its workspace, then runs analysis, then solve, and
 * can be checked for a zero pivot, while hybsv and csrsm run analysis into an info that the
 * matching solve reads. The S, D, C and Z prefixes select float, double, float2 and double2
 * elements.
 */
using System;

namespace Alea.CudaToolkit
{
	public static partial class CuSparse
	{
		/// <summary>
		/// Reports the first diagonal index found zero by the last bsrsv2 analysis or solve on
		/// info. In that case cuSPARSE returns CUSPARSE_STATUS_ZERO_PIVOT and writes the index to
		/// position; otherwise it writes -1. position may be a host or a device pointer, depending
		/// on the handle's pointer mode.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseXbsrsv2_zeroPivot(cusparseContext* handle, bsrsv2Info* info, int* position)
		{
		    // The delegate is fetched from the loader inside the call and no field here keeps it,
		    // so any caching belongs to ModuleLoader. The string must match the native export name
		    // exactly.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseXbsrsv2_zeroPivotDelegate>("cusparse", "cusparseXbsrsv2_zeroPivot");
		    return fptr(handle, info, position);
		}

		/// <summary>
		/// First step of the bsrsv2 sequence. It writes the bytes of device workspace that analysis
		/// and solve need for this matrix, operation and info. The caller allocates that much and
		/// passes it as pBuffer to the later calls. For example, mb = 3 and blockDim = 2 describe a
		/// 6-by-6 matrix, with 4 row offsets and nnzb*4 values.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsrsv2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes)
		{
		    // dirA says whether each blockDim-square block in bsrSortedValA is stored row by row
		    // or column by column. Pass the same value to analysis and solve that share this info.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrsv2_bufferSizeDelegate>("cusparse", "cusparseSbsrsv2_bufferSize");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Double-precision sizing. The result is an int, so it cannot exceed int.MaxValue; the
		/// bufferSizeExt wrappers report the size as a ulong instead.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsrsv2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrsv2_bufferSizeDelegate>("cusparse", "cusparseDbsrsv2_bufferSize");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Single-precision complex sizing: each float2 value holds a real part and an imaginary
		/// part. transA may also request the conjugate transpose.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsrsv2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrsv2_bufferSizeDelegate>("cusparse", "cusparseCbsrsv2_bufferSize");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Double-precision complex sizing. The workspace is reported in bytes, not in elements, so
		/// pass the count straight to the device allocation.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsrsv2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, int* pBufferSizeInBytes)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrsv2_bufferSizeDelegate>("cusparse", "cusparseZbsrsv2_bufferSize");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, pBufferSizeInBytes);
		}

		/// <summary>
		/// Same sizing as bsrsv2_bufferSize, but the result goes to a ulong. The block width is
		/// named blockSize here and takes the same argument slot as blockDim.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsrsv2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize)
		{
		    // A 64-bit pBufferSize can report a workspace larger than 2,147,483,647 bytes, which
		    // the int variant cannot hold.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseSbsrsv2_bufferSizeExt");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Double-precision 64-bit sizing. Use the same mb, nnzb, blockSize, dirA and transA later
		/// in analysis and solve.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsrsv2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseDbsrsv2_bufferSizeExt");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Single-precision complex 64-bit sizing, with values as float2 pairs of real and
		/// imaginary parts.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsrsv2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseCbsrsv2_bufferSizeExt");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Double-precision complex 64-bit sizing; bsrSortedValA holds nnzb*blockSize*blockSize
		/// double2 entries.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsrsv2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, bsrsv2Info* info, ulong* pBufferSize)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseZbsrsv2_bufferSizeExt");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, info, pBufferSize);
		}

		/// <summary>
		/// Second step. It inspects the triangular part that descrA selects, records the solve
		/// schedule in info and uses pBuffer as workspace. policy chooses whether level information
		/// is built (USE_LEVEL) or skipped (NO_LEVEL). The later solve must use the same policy,
		/// arrays and info.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsrsv2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    // pBuffer is an untyped IntPtr because the workspace is opaque bytes. It must stay
		    // allocated until the last solve that uses this info returns.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrsv2_analysisDelegate>("cusparse", "cusparseSbsrsv2_analysis");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision analysis. Once it returns, cusparseXbsrsv2_zeroPivot can report a
		/// structural zero on the diagonal before any solve runs.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsrsv2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrsv2_analysisDelegate>("cusparse", "cusparseDbsrsv2_analysis");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Single-precision complex analysis. Row offsets and column indices must be sorted in
		/// ascending order within each block row, as the parameter names require.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsrsv2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrsv2_analysisDelegate>("cusparse", "cusparseCbsrsv2_analysis");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision complex analysis. info is written here and read by the matching solve,
		/// so do not share one info between different matrices.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsrsv2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrsv2_analysisDelegate>("cusparse", "cusparseZbsrsv2_analysis");
		    return fptr(handle, dirA, transA, mb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, policy, pBuffer);
		}

		/// <summary>
		/// Third step: solves op(A)*x = alpha*f for x using the schedule in info. For a 1-by-1
		/// system with A = [4], f = [3] and alpha = 2, x = 2*3/4 = 1.5. f and x are device vectors
		/// of mb*blockDim elements.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsrsv2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, float* f, float* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    // alpha is passed by pointer. It is read from host or device memory according to the
		    // handle's pointer mode, so its location must match that setting.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrsv2_solveDelegate>("cusparse", "cusparseSbsrsv2_solve");
		    return fptr(handle, dirA, transA, mb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, f, x, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision solve. If A has a zero pivot, the solve still returns, and zeroPivot
		/// afterwards gives the failing row.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsrsv2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, double* f, double* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrsv2_solveDelegate>("cusparse", "cusparseDbsrsv2_solve");
		    return fptr(handle, dirA, transA, mb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, f, x, policy, pBuffer);
		}

		/// <summary>
		/// Single-precision complex solve. alpha, f and x are float2 values, and a complex alpha
		/// scales f before the triangular solve.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsrsv2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, float2* alpha, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, float2* f, float2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrsv2_solveDelegate>("cusparse", "cusparseCbsrsv2_solve");
		    return fptr(handle, dirA, transA, mb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, f, x, policy, pBuffer);
		}

		/// <summary>
		/// Double-precision complex solve. The call order is: bufferSize, allocate pBuffer,
		/// analysis, then this solve. Reuse info for further right-hand sides as long as A is
		/// unchanged.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsrsv2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, bsrsv2Info* info, double2* f, double2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrsv2_solveDelegate>("cusparse", "cusparseZbsrsv2_solve");
		    return fptr(handle, dirA, transA, mb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, info, f, x, policy, pBuffer);
		}

		/// <summary>
		/// Analyses the triangular matrix held in the opaque HYB object hybA and stores the result
		/// in info. The matching hybsv_solve must receive the same hybA, descrA and operation along
		/// with this info.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseShybsv_analysis(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseShybsv_analysisDelegate>("cusparse", "cusparseShybsv_analysis");
		    return fptr(handle, transA, descrA, hybA, info);
		}

		/// <summary>
		/// Double-precision HYB analysis. info is a cusparseSolveAnalysisInfo, not the bsrsv2Info
		/// used above, so the two kinds cannot be swapped.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDhybsv_analysis(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDhybsv_analysisDelegate>("cusparse", "cusparseDhybsv_analysis");
		    return fptr(handle, transA, descrA, hybA, info);
		}

		/// <summary>
		/// Single-precision complex HYB analysis. The matrix values live inside hybA, so no value
		/// arrays are passed here.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseChybsv_analysis(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseChybsv_analysisDelegate>("cusparse", "cusparseChybsv_analysis");
		    return fptr(handle, transA, descrA, hybA, info);
		}

		/// <summary>
		/// Double-precision complex HYB analysis. Repeat it whenever the values in hybA change,
		/// before solving again.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZhybsv_analysis(cusparseContext* handle, cusparseOperation_t transA, cusparseMatDescr* descrA, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZhybsv_analysisDelegate>("cusparse", "cusparseZhybsv_analysis");
		    return fptr(handle, transA, descrA, hybA, info);
		}

		/// <summary>
		/// Computes x from op(A)*x = alpha*f using info from a prior hybsv_analysis. trans must
		/// equal the transA given to that analysis. This call takes no workspace buffer.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseShybsv_solve(cusparseContext* handle, cusparseOperation_t trans, float* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, float* f, float* x)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseShybsv_solveDelegate>("cusparse", "cusparseShybsv_solve");
		    return fptr(handle, trans, alpha, descra, hybA, info, f, x);
		}

		/// <summary>
		/// Single-precision complex HYB solve; alpha, f and x are float2.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseChybsv_solve(cusparseContext* handle, cusparseOperation_t trans, float2* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, float2* f, float2* x)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseChybsv_solveDelegate>("cusparse", "cusparseChybsv_solve");
		    return fptr(handle, trans, alpha, descra, hybA, info, f, x);
		}

		/// <summary>
		/// Double-precision HYB solve. f and x are device vectors whose length is the order of the
		/// matrix in hybA.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDhybsv_solve(cusparseContext* handle, cusparseOperation_t trans, double* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, double* f, double* x)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDhybsv_solveDelegate>("cusparse", "cusparseDhybsv_solve");
		    return fptr(handle, trans, alpha, descra, hybA, info, f, x);
		}

		/// <summary>
		/// Double-precision complex HYB solve with double2 alpha, f and x.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZhybsv_solve(cusparseContext* handle, cusparseOperation_t trans, double2* alpha, cusparseMatDescr* descra, cusparseHybMat* hybA, cusparseSolveAnalysisInfo* info, double2* f, double2* x)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZhybsv_solveDelegate>("cusparse", "cusparseZhybsv_solve");
		    return fptr(handle, trans, alpha, descra, hybA, info, f, x);
		}

		/// <summary>
		/// Computes C = alpha*op(A)*B + beta*C, where A is a sparse m-by-k CSR matrix and B and C
		/// are dense and column-major. Without transpose, B is k-by-n and C is m-by-n, so ldb &gt;=
		/// k and ldc &gt;= m. For example, m = 4, k = 3 and n = 2 need 6 entries in B and 8 in C.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrmm(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* B, int ldb, float* beta, float* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrmmDelegate>("cusparse", "cusparseScsrmm");
		    return fptr(handle, transA, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision CSR-times-dense product. When *beta is zero, C is only written and its
		/// old contents need not be valid.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrmm(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* B, int ldb, double* beta, double* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrmmDelegate>("cusparse", "cusparseDcsrmm");
		    return fptr(handle, transA, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Single-precision complex CSR product. With transA set to transpose, B is m-by-n and C is
		/// k-by-n, so the leading-dimension bounds swap to ldb &gt;= m and ldc &gt;= k.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrmm(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* B, int ldb, float2* beta, float2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrmmDelegate>("cusparse", "cusparseCcsrmm");
		    return fptr(handle, transA, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision complex CSR product; csrSortedRowPtrA holds m + 1 offsets and the last
		/// one equals nnz.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrmm(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int k, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* B, int ldb, double2* beta, double2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrmmDelegate>("cusparse", "cusparseZcsrmm");
		    return fptr(handle, transA, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Like csrmm, but transB also lets B be used transposed: C = alpha*op(A)*op(B) + beta*C.
		/// With transB set to transpose and A not transposed, B is stored n-by-k, so ldb &gt;= n.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrmm2(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* B, int ldb, float* beta, float* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrmm2Delegate>("cusparse", "cusparseScsrmm2");
		    return fptr(handle, transA, transB, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision csrmm2. transB is passed straight after transA, matching the native
		/// argument order.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrmm2(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* B, int ldb, double* beta, double* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrmm2Delegate>("cusparse", "cusparseDcsrmm2");
		    return fptr(handle, transA, transB, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Single-precision complex csrmm2; alpha and beta are float2 scalars read according to the
		/// handle's pointer mode.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrmm2(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* B, int ldb, float2* beta, float2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrmm2Delegate>("cusparse", "cusparseCcsrmm2");
		    return fptr(handle, transA, transB, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision complex csrmm2; B and C stay column-major whatever transB says, since
		/// only the use of B changes.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrmm2(cusparseContext* handle, cusparseOperation_t transA, cusparseOperation_t transB, int m, int n, int k, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* B, int ldb, double2* beta, double2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrmm2Delegate>("cusparse", "cusparseZcsrmm2");
		    return fptr(handle, transA, transB, m, n, k, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Computes C = alpha*op(A)*op(B) + beta*C, with A in BSR form: mb block rows and kb block
		/// columns of blockSize-square blocks. For mb = 2, kb = 3 and blockSize = 4, A is 8-by-12,
		/// so an untransposed B needs 12 rows (ldb &gt;= 12) and C needs 8 (ldc &gt;= 8).
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSbsrmm(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, float* B, int ldb, float* beta, float* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrmmDelegate>("cusparse", "cusparseSbsrmm");
		    return fptr(handle, dirA, transA, transB, mb, n, kb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision BSR product. dirA must match how each block's values were laid out in
		/// bsrSortedValA.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDbsrmm(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, double* B, int ldb, double* beta, double* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrmmDelegate>("cusparse", "cusparseDbsrmm");
		    return fptr(handle, dirA, transA, transB, mb, n, kb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Single-precision complex BSR product; bsrSortedValA holds nnzb*blockSize*blockSize
		/// float2 entries.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCbsrmm(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, float2* alpha, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, float2* B, int ldb, float2* beta, float2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrmmDelegate>("cusparse", "cusparseCbsrmm");
		    return fptr(handle, dirA, transA, transB, mb, n, kb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision complex BSR product; n counts the columns of C and is given in plain
		/// columns, not in blocks.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZbsrmm(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int kb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockSize, double2* B, int ldb, double2* beta, double2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrmmDelegate>("cusparse", "cusparseZbsrmm");
		    return fptr(handle, dirA, transA, transB, mb, n, kb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockSize, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Computes C = alpha*A*B + beta*C, with dense column-major A (m-by-k, lda &gt;= m) and
		/// sparse k-by-n B in CSC form. For a B with n = 2 columns holding 1 and 2 nonzeros,
		/// cscColPtrB = {0, 1, 3} and nnz = 3.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseSgemmi(cusparseContext* handle, int m, int n, int k, int nnz, float* alpha, float* A, int lda, float* cscValB, int* cscColPtrB, int* cscRowIndB, float* beta, float* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSgemmiDelegate>("cusparse", "cusparseSgemmi");
		    return fptr(handle, m, n, k, nnz, alpha, A, lda, cscValB, cscColPtrB, cscRowIndB, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision dense-times-sparse product. cscRowIndB and cscValB each hold nnz
		/// entries, listed column by column.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDgemmi(cusparseContext* handle, int m, int n, int k, int nnz, double* alpha, double* A, int lda, double* cscValB, int* cscColPtrB, int* cscRowIndB, double* beta, double* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDgemmiDelegate>("cusparse", "cusparseDgemmi");
		    return fptr(handle, m, n, k, nnz, alpha, A, lda, cscValB, cscColPtrB, cscRowIndB, beta, C, ldc);
		}

		/// <summary>
		/// Single-precision complex dense-times-sparse product with float2 A, B values, C and
		/// scalars.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCgemmi(cusparseContext* handle, int m, int n, int k, int nnz, float2* alpha, float2* A, int lda, float2* cscValB, int* cscColPtrB, int* cscRowIndB, float2* beta, float2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCgemmiDelegate>("cusparse", "cusparseCgemmi");
		    return fptr(handle, m, n, k, nnz, alpha, A, lda, cscValB, cscColPtrB, cscRowIndB, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision complex dense-times-sparse product; C is m-by-n with ldc &gt;= m.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZgemmi(cusparseContext* handle, int m, int n, int k, int nnz, double2* alpha, double2* A, int lda, double2* cscValB, int* cscColPtrB, int* cscRowIndB, double2* beta, double2* C, int ldc)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZgemmiDelegate>("cusparse", "cusparseZgemmi");
		    return fptr(handle, m, n, k, nnz, alpha, A, lda, cscValB, cscColPtrB, cscRowIndB, beta, C, ldc);
		}

		/// <summary>
		/// Analyses the triangular m-by-m CSR matrix into info for later csrsm_solve calls.
		/// csrSortedRowPtrA holds m + 1 offsets. For example, rows with 1, 2 and 3 entries give {0,
		/// 1, 3, 6} and nnz = 6.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrsm_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsm_analysisDelegate>("cusparse", "cusparseScsrsm_analysis");
		    return fptr(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
		}

		/// <summary>
		/// Double-precision CSR multi-right-hand-side analysis. Reuse the info for any number of
		/// solves while A's values and pattern stay the same.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseDcsrsm_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsm_analysisDelegate>("cusparse", "cusparseDcsrsm_analysis");
		    return fptr(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
		}

		/// <summary>
		/// Single-precision complex CSR analysis. descrA's fill mode and diagonal type tell which
		/// triangle is solved and whether the stored diagonal is used.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseCcsrsm_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsm_analysisDelegate>("cusparse", "cusparseCcsrsm_analysis");
		    return fptr(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
		}

		/// <summary>
		/// Double-precision complex CSR analysis. It writes only info and takes no workspace
		/// buffer.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseZcsrsm_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
		{
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsm_analysisDelegate>("cusparse", "cusparseZcsrsm_analysis");
		    return fptr(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
		}

		/// <summary>
		/// Solves op(A)*X = alpha*F for n right-hand sides at once. F and X are dense, column-major
		/// and m-by-n, with ldf &gt;= m and ldx &gt;= m. info must come from csrsm_analysis with
		/// the same transA and matrix.
		/// </summary>
		public static unsafe cusparseStatus_t cusparseScsrsm_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float* F, int ldf, float* X, int ldx)
		{
		    // m, n and the leading dimensions pass through without checks here, so the native
		    // routine rejects bad values only through the returned status.
		    var fptr = Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsm_solveDelegate>("cusparse", "cusparseScsrsm_solve");
		    return fptr(handle, transA, m, n, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, F, ldf, X, ldx);
		}
	}
}
