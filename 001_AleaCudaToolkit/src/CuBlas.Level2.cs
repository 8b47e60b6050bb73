/*
 * Exposes the cuBLAS matrix–vector routines, together with the single-precision complex and real
 * gemm family, as static C# methods that forward unchanged to the native library. Every method
 * follows the same path. ModuleLoader.LoadAsDelegate is asked for the export of the same name in
 * the "cublas" module, typed as the matching nested delegate. The returned delegate is then
 * invoked at once with the caller's arguments in declaration order. The cublasStatus_t from the
 * native routine is returned as is, and no status is turned into an exception here. These methods
 * keep no state of their own: the handle carries the library context, and the caller owns every
 * pointer and buffer passed through.
 */
using System;

namespace Alea.CudaToolkit
{
	public static partial class CuBlas
	{
		/// <summary>
		/// Computes x = op(A)·x for an n×n triangular A, stored column-major with leading dimension
		/// lda, and writes the result over x in place. uplo selects which triangle is read and
		/// trans selects op. When diag says unit, the diagonal is taken as ones and never read.
		/// With incx = 2 and n = 3, the vector elements used are x[0], x[2] and x[4], so x must
		/// span at least 1 + (n−1)·|incx| elements.
		/// </summary>
		public static unsafe cublasStatus_t cublasStrmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* A, int lda, float* x, int incx)
		{
			// LoadAsDelegate runs on every invocation with the module and export names. The
			// delegate type in the type argument must match the native signature exactly.
			// Arguments are passed by position, so a wrong order or width would reach the native
			// code silently rather than fail at compile time.
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStrmv_v2Delegate>("cublas", "cublasStrmv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Double-precision form of the triangular multiply; lda must still be at least n (and at
		/// least 1) so each column of A starts lda elements after the previous one.
		/// </summary>
		public static unsafe cublasStatus_t cublasDtrmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* A, int lda, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtrmv_v2Delegate>("cublas", "cublasDtrmv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Single-precision complex form, with float2 holding the real and imaginary parts. Here
		/// trans may also request the conjugate transpose, which the real forms treat as a plain
		/// transpose.
		/// </summary>
		public static unsafe cublasStatus_t cublasCtrmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* A, int lda, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtrmv_v2Delegate>("cublas", "cublasCtrmv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Double-precision complex form using double2 elements; otherwise identical in arguments
		/// and in-place behavior to the other triangular multiplies.
		/// </summary>
		public static unsafe cublasStatus_t cublasZtrmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* A, int lda, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtrmv_v2Delegate>("cublas", "cublasZtrmv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Banded triangular multiply. k counts the diagonals on the stored side of the main one,
		/// and A holds only those bands, one matrix column per storage column, so lda must be at
		/// least k + 1. Example: n = 5, k = 1, upper gives a band array of 2 rows by 5 columns with
		/// lda ≥ 2. The first element of its top row is never read.
		/// </summary>
		public static unsafe cublasStatus_t cublasStbmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float* A, int lda, float* x, int incx)
		{
			// k is passed between n and A, matching the native order; swapping it with n would
			// still compile because both are int.
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStbmv_v2Delegate>("cublas", "cublasStbmv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		public static unsafe cublasStatus_t cublasDtbmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double* A, int lda, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtbmv_v2Delegate>("cublas", "cublasDtbmv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		public static unsafe cublasStatus_t cublasCtbmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float2* A, int lda, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtbmv_v2Delegate>("cublas", "cublasCtbmv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		public static unsafe cublasStatus_t cublasZtbmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double2* A, int lda, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtbmv_v2Delegate>("cublas", "cublasZtbmv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		/// <summary>
		/// Packed triangular multiply. AP stores the chosen triangle column by column as n(n+1)/2
		/// contiguous elements, so no leading dimension is passed. For n = 4 that is 10 elements,
		/// and x is again overwritten with the product.
		/// </summary>
		public static unsafe cublasStatus_t cublasStpmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* AP, float* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStpmv_v2Delegate>("cublas", "cublasStpmv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		public static unsafe cublasStatus_t cublasDtpmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* AP, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtpmv_v2Delegate>("cublas", "cublasDtpmv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		public static unsafe cublasStatus_t cublasCtpmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* AP, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtpmv_v2Delegate>("cublas", "cublasCtpmv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		public static unsafe cublasStatus_t cublasZtpmv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* AP, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtpmv_v2Delegate>("cublas", "cublasZtpmv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		/// <summary>
		/// Solves op(A)·x = b for a triangular A, where b is the incoming content of x and the
		/// solution replaces it. With diag set to non-unit, every diagonal entry of A must be
		/// nonzero for the result to be meaningful.
		/// </summary>
		public static unsafe cublasStatus_t cublasStrsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* A, int lda, float* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStrsv_v2Delegate>("cublas", "cublasStrsv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Double-precision triangular solve with the same in-place contract: whatever x held on
		/// entry is lost once the call returns successfully.
		/// </summary>
		public static unsafe cublasStatus_t cublasDtrsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* A, int lda, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtrsv_v2Delegate>("cublas", "cublasDtrsv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Complex single-precision triangular solve; a conjugate-transpose trans solves with the
		/// Hermitian transpose of A.
		/// </summary>
		public static unsafe cublasStatus_t cublasCtrsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* A, int lda, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtrsv_v2Delegate>("cublas", "cublasCtrsv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Complex double-precision triangular solve over double2 buffers.
		/// </summary>
		public static unsafe cublasStatus_t cublasZtrsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* A, int lda, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtrsv_v2Delegate>("cublas", "cublasZtrsv_v2")(handle, uplo, trans, diag, n, A, lda, x, incx);
		}

		/// <summary>
		/// Packed triangular solve. AP uses the same n(n+1)/2 column-by-column layout as the packed
		/// multiply, so the same buffer can feed both for a given uplo.
		/// </summary>
		public static unsafe cublasStatus_t cublasStpsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* AP, float* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStpsv_v2Delegate>("cublas", "cublasStpsv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		public static unsafe cublasStatus_t cublasDtpsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* AP, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtpsv_v2Delegate>("cublas", "cublasDtpsv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		/// <summary>
		/// Complex single-precision packed solve; the layout of AP follows uplo exactly as in the
		/// real forms.
		/// </summary>
		public static unsafe cublasStatus_t cublasCtpsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* AP, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtpsv_v2Delegate>("cublas", "cublasCtpsv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		public static unsafe cublasStatus_t cublasZtpsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* AP, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtpsv_v2Delegate>("cublas", "cublasZtpsv_v2")(handle, uplo, trans, diag, n, AP, x, incx);
		}

		/// <summary>
		/// Banded triangular solve. The band layout and the lda ≥ k + 1 rule match the banded
		/// multiply. With k = 0 only the diagonal is stored, and with unit diag the call leaves x
		/// unchanged.
		/// </summary>
		public static unsafe cublasStatus_t cublasStbsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float* A, int lda, float* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasStbsv_v2Delegate>("cublas", "cublasStbsv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		public static unsafe cublasStatus_t cublasDtbsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double* A, int lda, double* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDtbsv_v2Delegate>("cublas", "cublasDtbsv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		/// <summary>
		/// Complex single-precision banded solve over float2 data.
		/// </summary>
		public static unsafe cublasStatus_t cublasCtbsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float2* A, int lda, float2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCtbsv_v2Delegate>("cublas", "cublasCtbsv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		public static unsafe cublasStatus_t cublasZtbsv_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double2* A, int lda, double2* x, int incx)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZtbsv_v2Delegate>("cublas", "cublasZtbsv_v2")(handle, uplo, trans, diag, n, k, A, lda, x, incx);
		}

		/// <summary>
		/// Computes y = alpha·A·x + beta·y for a symmetric n×n A, reading only the triangle named
		/// by uplo. alpha and beta arrive as pointers, as cuBLAS takes them. Whether they must
		/// point to host or device memory depends on the pointer mode set on the handle.
		/// </summary>
		public static unsafe cublasStatus_t cublasSsymv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSsymv_v2Delegate>("cublas", "cublasSsymv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasDsymv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDsymv_v2Delegate>("cublas", "cublasDsymv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Complex symmetric multiply, with no conjugation anywhere. A equals its plain transpose
		/// here, which differs from the Hermitian forms below.
		/// </summary>
		public static unsafe cublasStatus_t cublasCsymv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCsymv_v2Delegate>("cublas", "cublasCsymv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasZsymv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZsymv_v2Delegate>("cublas", "cublasZsymv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Hermitian multiply: the unread triangle is taken as the conjugate of the stored one. The
		/// diagonal is treated as real, so its imaginary parts are not used.
		/// </summary>
		public static unsafe cublasStatus_t cublasChemv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasChemv_v2Delegate>("cublas", "cublasChemv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Double-precision Hermitian multiply with double2 scalars and buffers; alpha and beta are
		/// complex here, unlike the rank-1 Hermitian update.
		/// </summary>
		public static unsafe cublasStatus_t cublasZhemv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZhemv_v2Delegate>("cublas", "cublasZhemv_v2")(handle, uplo, n, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Symmetric banded multiply: y = alpha·A·x + beta·y with A given as k bands on the uplo
		/// side plus the diagonal, in an lda ≥ k + 1 array.
		/// </summary>
		public static unsafe cublasStatus_t cublasSsbmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, int k, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSsbmv_v2Delegate>("cublas", "cublasSsbmv_v2")(handle, uplo, n, k, alpha, A, lda, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasDsbmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, int k, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDsbmv_v2Delegate>("cublas", "cublasDsbmv_v2")(handle, uplo, n, k, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Hermitian banded multiply; the band layout is the same as the real symmetric form, with
		/// float2 elements.
		/// </summary>
		public static unsafe cublasStatus_t cublasChbmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, int k, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasChbmv_v2Delegate>("cublas", "cublasChbmv_v2")(handle, uplo, n, k, alpha, A, lda, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasZhbmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, int k, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZhbmv_v2Delegate>("cublas", "cublasZhbmv_v2")(handle, uplo, n, k, alpha, A, lda, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Symmetric packed multiply: A comes as n(n+1)/2 packed elements and y is updated in place
		/// using the scalars behind alpha and beta.
		/// </summary>
		public static unsafe cublasStatus_t cublasSspmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* AP, float* x, int incx, float* beta, float* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSspmv_v2Delegate>("cublas", "cublasSspmv_v2")(handle, uplo, n, alpha, AP, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasDspmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* AP, double* x, int incx, double* beta, double* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDspmv_v2Delegate>("cublas", "cublasDspmv_v2")(handle, uplo, n, alpha, AP, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Hermitian packed multiply for single-precision complex data; AP follows the packed
		/// layout chosen by uplo.
		/// </summary>
		public static unsafe cublasStatus_t cublasChpmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* AP, float2* x, int incx, float2* beta, float2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasChpmv_v2Delegate>("cublas", "cublasChpmv_v2")(handle, uplo, n, alpha, AP, x, incx, beta, y, incy);
		}

		public static unsafe cublasStatus_t cublasZhpmv_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* AP, double2* x, int incx, double2* beta, double2* y, int incy)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZhpmv_v2Delegate>("cublas", "cublasZhpmv_v2")(handle, uplo, n, alpha, AP, x, incx, beta, y, incy);
		}

		/// <summary>
		/// Rank-1 update A = alpha·x·yᵀ + A on a general m×n matrix. x has m elements, y has n, and
		/// lda ≥ m. Example: m = 2, n = 3 updates all 6 entries, with entry (i, j) gaining
		/// alpha·x[i]·y[j].
		/// </summary>
		public static unsafe cublasStatus_t cublasSger_v2(cublasContext* handle, int m, int n, float* alpha, float* x, int incx, float* y, int incy, float* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSger_v2Delegate>("cublas", "cublasSger_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasDger_v2(cublasContext* handle, int m, int n, double* alpha, double* x, int incx, double* y, int incy, double* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDger_v2Delegate>("cublas", "cublasDger_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		/// <summary>
		/// Complex rank-1 update without conjugation: A = alpha·x·yᵀ + A.
		/// </summary>
		public static unsafe cublasStatus_t cublasCgeru_v2(cublasContext* handle, int m, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCgeru_v2Delegate>("cublas", "cublasCgeru_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		/// <summary>
		/// Complex rank-1 update that conjugates y: A = alpha·x·yᴴ + A. It takes the same arguments
		/// as the unconjugated form, so mixing the two up still compiles and silently changes the
		/// result.
		/// </summary>
		public static unsafe cublasStatus_t cublasCgerc_v2(cublasContext* handle, int m, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCgerc_v2Delegate>("cublas", "cublasCgerc_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasZgeru_v2(cublasContext* handle, int m, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZgeru_v2Delegate>("cublas", "cublasZgeru_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasZgerc_v2(cublasContext* handle, int m, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZgerc_v2Delegate>("cublas", "cublasZgerc_v2")(handle, m, n, alpha, x, incx, y, incy, A, lda);
		}

		/// <summary>
		/// Symmetric rank-1 update A = alpha·x·xᵀ + A. Only the uplo triangle of A is written, so
		/// the other triangle keeps whatever it held before.
		/// </summary>
		public static unsafe cublasStatus_t cublasSsyr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSsyr_v2Delegate>("cublas", "cublasSsyr_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		public static unsafe cublasStatus_t cublasDsyr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDsyr_v2Delegate>("cublas", "cublasDsyr_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		/// <summary>
		/// Complex symmetric rank-1 update without conjugation, with a complex alpha.
		/// </summary>
		public static unsafe cublasStatus_t cublasCsyr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCsyr_v2Delegate>("cublas", "cublasCsyr_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		public static unsafe cublasStatus_t cublasZsyr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZsyr_v2Delegate>("cublas", "cublasZsyr_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		/// <summary>
		/// Hermitian rank-1 update A = alpha·x·xᴴ + A. alpha is a real float pointer while x and A
		/// are float2; a real alpha keeps the updated matrix Hermitian.
		/// </summary>
		public static unsafe cublasStatus_t cublasCher_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float2* x, int incx, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCher_v2Delegate>("cublas", "cublasCher_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		/// <summary>
		/// Double-precision Hermitian rank-1 update; alpha is double*, not double2*, for the same
		/// reason as the single-precision form.
		/// </summary>
		public static unsafe cublasStatus_t cublasZher_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double2* x, int incx, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZher_v2Delegate>("cublas", "cublasZher_v2")(handle, uplo, n, alpha, x, incx, A, lda);
		}

		/// <summary>
		/// Packed symmetric rank-1 update applied directly to the n(n+1)/2 elements of AP.
		/// </summary>
		public static unsafe cublasStatus_t cublasSspr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSspr_v2Delegate>("cublas", "cublasSspr_v2")(handle, uplo, n, alpha, x, incx, AP);
		}

		public static unsafe cublasStatus_t cublasDspr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDspr_v2Delegate>("cublas", "cublasDspr_v2")(handle, uplo, n, alpha, x, incx, AP);
		}

		/// <summary>
		/// Packed Hermitian rank-1 update, again with a real alpha and complex x and AP.
		/// </summary>
		public static unsafe cublasStatus_t cublasChpr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float2* x, int incx, float2* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasChpr_v2Delegate>("cublas", "cublasChpr_v2")(handle, uplo, n, alpha, x, incx, AP);
		}

		public static unsafe cublasStatus_t cublasZhpr_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double2* x, int incx, double2* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZhpr_v2Delegate>("cublas", "cublasZhpr_v2")(handle, uplo, n, alpha, x, incx, AP);
		}

		/// <summary>
		/// Symmetric rank-2 update A = alpha·x·yᵀ + alpha·y·xᵀ + A. Only the uplo triangle is
		/// written, and x and y each have n elements with their own strides.
		/// </summary>
		public static unsafe cublasStatus_t cublasSsyr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* y, int incy, float* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSsyr2_v2Delegate>("cublas", "cublasSsyr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasDsyr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* y, int incy, double* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDsyr2_v2Delegate>("cublas", "cublasDsyr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasCsyr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCsyr2_v2Delegate>("cublas", "cublasCsyr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasZsyr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZsyr2_v2Delegate>("cublas", "cublasZsyr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		/// <summary>
		/// Hermitian rank-2 update A = alpha·x·yᴴ + conj(alpha)·y·xᴴ + A. Here alpha is complex,
		/// unlike the rank-1 Hermitian update.
		/// </summary>
		public static unsafe cublasStatus_t cublasCher2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCher2_v2Delegate>("cublas", "cublasCher2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		public static unsafe cublasStatus_t cublasZher2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZher2_v2Delegate>("cublas", "cublasZher2_v2")(handle, uplo, n, alpha, x, incx, y, incy, A, lda);
		}

		/// <summary>
		/// Packed symmetric rank-2 update on AP, with the same scalar and stride rules as the
		/// unpacked form.
		/// </summary>
		public static unsafe cublasStatus_t cublasSspr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* y, int incy, float* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSspr2_v2Delegate>("cublas", "cublasSspr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, AP);
		}

		public static unsafe cublasStatus_t cublasDspr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* y, int incy, double* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDspr2_v2Delegate>("cublas", "cublasDspr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, AP);
		}

		/// <summary>
		/// Packed Hermitian rank-2 update taking a complex alpha, writing into the n(n+1)/2
		/// elements of AP.
		/// </summary>
		public static unsafe cublasStatus_t cublasChpr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasChpr2_v2Delegate>("cublas", "cublasChpr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, AP);
		}

		public static unsafe cublasStatus_t cublasZhpr2_v2(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* AP)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasZhpr2_v2Delegate>("cublas", "cublasZhpr2_v2")(handle, uplo, n, alpha, x, incx, y, incy, AP);
		}

		/// <summary>
		/// Computes C = alpha·op(A)·op(B) + beta·C, where op(A) is m×k, op(B) is k×n and C is m×n,
		/// all column-major. Example: m = 2, n = 3, k = 4 with no transposes needs lda ≥ 2, ldb ≥ 4
		/// and ldc ≥ 2. If a transpose is requested, the leading-dimension bound follows the stored
		/// shape instead.
		/// </summary>
		public static unsafe cublasStatus_t cublasSgemm_v2(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasSgemm_v2Delegate>("cublas", "cublasSgemm_v2")(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Double-precision general matrix product with the same shape and leading-dimension rules
		/// as the single-precision form.
		/// </summary>
		public static unsafe cublasStatus_t cublasDgemm_v2(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasDgemm_v2Delegate>("cublas", "cublasDgemm_v2")(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Complex single-precision product; each of transa and transb may independently request a
		/// transpose or conjugate transpose.
		/// </summary>
		public static unsafe cublasStatus_t cublasCgemm_v2(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCgemm_v2Delegate>("cublas", "cublasCgemm_v2")(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Takes the same arguments as the complex gemm above but uses the 3M scheme, which forms
		/// each complex product from three real products instead of four. Results can therefore
		/// differ in rounding from the standard routine.
		/// </summary>
		public static unsafe cublasStatus_t cublasCgemm3m(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
		{
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCgemm3mDelegate>("cublas", "cublasCgemm3m")(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
		}

		/// <summary>
		/// Mixed-type 3M complex product. A, B and C arrive as untyped IntPtr, each paired with a
		/// cudaDataType_t that tells the native routine how to read it. Nothing here checks that a
		/// tag matches its buffer. alpha and beta stay typed as float2.
		/// </summary>
		public static unsafe cublasStatus_t cublasCgemm3mEx(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
		{
			// Each buffer is followed by its type tag and then its leading dimension, as in the
			// declaration. That order must match the delegate, because the IntPtr and enum
			// arguments cannot be told apart by position alone at the native boundary.
			return Alea.Interop.ModuleLoader.LoadAsDelegate<CuBlas.cublasCgemm3mExDelegate>("cublas", "cublasCgemm3mEx")(handle, transa, transb, m, n, k, alpha, A, Atype, lda, B, Btype, ldb, beta, C, Ctype, ldc);
		}
	}
}
