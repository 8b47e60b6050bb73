/*
 * Exposes cuBLASXt level-3 routines as static C# methods and declares delegate signatures for
 * classic cuBLAS v2 entry points. Each wrapper asks Alea.Interop.ModuleLoader.LoadAsDelegate for a
 * delegate bound to the named export of the "cublas" module and invokes it at once, passing its
 * arguments through in the same order and returning the native cublasStatus_t unchanged. The
 * wrappers do no checking or conversion, so callers must supply a valid handle and correctly sized
 * buffers, and must inspect the returned status themselves. The Xt wrappers take ulong sizes and a
 * cublasXtContext handle, while the delegates declared below take int sizes and a cublasContext
 * handle.
 */
using System;

namespace Alea.CudaToolkit
{
    public static partial class CuBlas
    {
        /// <summary>
        /// Single-precision triangular solve that overwrites B with X, where op(A)·X = alpha·B when
        /// side is left and X·op(A) = alpha·B when side is right. A is m×m on the left and n×n on
        /// the right. Matrices are column-major, so element (i,j) of A lives at A[i + j*lda]. For
        /// example, lda = 5 puts (2,1) at index 2 + 1*5 = 7, and lda must be at least the row count
        /// of A.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtStrsm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb)
        {
            // The delegate is invoked positionally, so the export name string must match the
            // native symbol exactly and the argument order must match the delegate's parameter
            // order. A misordered argument would pass the wrong value without any compile error
            // wherever two parameters share a type.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtStrsmDelegate>("cublas", "cublasXtStrsm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        /// <summary>
        /// Double-precision form of the triangular solve, with the same side, uplo, trans and diag
        /// rules as cublasXtStrsm.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDtrsm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDtrsmDelegate>("cublas", "cublasXtDtrsm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        /// <summary>
        /// Complex single-precision triangular solve. Each float2 holds a real and an imaginary
        /// part, and alpha is complex too.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCtrsm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCtrsmDelegate>("cublas", "cublasXtCtrsm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        /// <summary>
        /// Complex double-precision triangular solve, with double2 elements and a complex alpha.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZtrsm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZtrsmDelegate>("cublas", "cublasXtZtrsm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        /// <summary>
        /// Computes C = alpha·A·B + beta·C when side is left and C = alpha·B·A + beta·C when side
        /// is right. A is symmetric, and only the triangle selected by uplo is read. In BLAS, a
        /// zero beta means the prior contents of C are not used.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSsymm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSsymmDelegate>("cublas", "cublasXtSsymm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Double-precision symmetric multiply, with the same side and uplo handling as
        /// cublasXtSsymm.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDsymm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDsymmDelegate>("cublas", "cublasXtDsymm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex symmetric multiply. Here A equals its plain transpose, not its conjugate
        /// transpose, which distinguishes this routine from the hemm routines below.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCsymm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCsymmDelegate>("cublas", "cublasXtCsymm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex double-precision symmetric multiply, where A equals its plain transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZsymm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZsymmDelegate>("cublas", "cublasXtZsymm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Hermitian multiply, where A equals its conjugate transpose. Only the uplo triangle is
        /// read, and in BLAS the imaginary parts of the diagonal are taken as zero.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtChemm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtChemmDelegate>("cublas", "cublasXtChemm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex double-precision Hermitian multiply, with the same triangle and diagonal rules
        /// as cublasXtChemm.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZhemm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZhemmDelegate>("cublas", "cublasXtZhemm")(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Computes C = alpha·op(A)·op(B)^T + beta·C and updates only the uplo triangle of the n×n
        /// matrix C. Here k is the inner dimension, so with trans set to N both A and B are n×k.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSsyrkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSsyrkxDelegate>("cublas", "cublasXtSsyrkx")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Double-precision form of cublasXtSsyrkx; only the uplo triangle of C is written.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDsyrkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDsyrkxDelegate>("cublas", "cublasXtDsyrkx")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex single-precision form of syrkx, using a plain transpose rather than a conjugate
        /// transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCsyrkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCsyrkxDelegate>("cublas", "cublasXtCsyrkx")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex double-precision form of syrkx, using a plain transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZsyrkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZsyrkxDelegate>("cublas", "cublasXtZsyrkx")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Computes C = alpha·op(A)·op(B)^H + conj(alpha)·op(B)·op(A)^H + beta·C. Beta is a real
        /// float* while alpha is complex, which keeps the updated C Hermitian.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCher2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float* beta, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCher2kDelegate>("cublas", "cublasXtCher2k")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Double-precision Hermitian rank-2k update. Alpha is double2 and beta is a real double*.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZher2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double* beta, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZher2kDelegate>("cublas", "cublasXtZher2k")(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Symmetric multiply with A in packed form AP, so there is no lda. A packed triangle of
        /// order n holds n(n+1)/2 elements, which is 10 for n = 4. In column-major upper packing,
        /// element (i,j) with i ≤ j sits at AP[i + j(j+1)/2], so (1,2) is at index 4.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSspmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float* alpha, float* AP, float* B, ulong ldb, float* beta, float* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSspmmDelegate>("cublas", "cublasXtSspmm")(handle, side, uplo, m, n, alpha, AP, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Double-precision packed symmetric multiply, using the same packed layout as
        /// cublasXtSspmm.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDspmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double* alpha, double* AP, double* B, ulong ldb, double* beta, double* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDspmmDelegate>("cublas", "cublasXtDspmm")(handle, side, uplo, m, n, alpha, AP, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex single-precision packed symmetric multiply.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCspmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* AP, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCspmmDelegate>("cublas", "cublasXtCspmm")(handle, side, uplo, m, n, alpha, AP, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Complex double-precision packed symmetric multiply.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZspmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* AP, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZspmmDelegate>("cublas", "cublasXtZspmm")(handle, side, uplo, m, n, alpha, AP, B, ldb, beta, C, ldc);
        }

        /// <summary>
        /// Out-of-place triangular multiply that writes C = alpha·op(A)·B (left) or C =
        /// alpha·B·op(A) (right), unlike classic BLAS trmm, which overwrites B. A diag of unit
        /// means the diagonal is treated as ones and is not read.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtStrmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtStrmmDelegate>("cublas", "cublasXtStrmm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        /// <summary>
        /// Double-precision out-of-place triangular multiply that writes its result to C.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDtrmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDtrmmDelegate>("cublas", "cublasXtDtrmm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        /// <summary>
        /// Complex single-precision out-of-place triangular multiply.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCtrmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCtrmmDelegate>("cublas", "cublasXtCtrmm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        /// <summary>
        /// Complex double-precision out-of-place triangular multiply, the last of the Xt wrappers.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZtrmm(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* C, ulong ldc)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZtrmmDelegate>("cublas", "cublasXtZtrmm")(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        /// <summary>
        /// Computes y = alpha·x + y over untyped IntPtr buffers. Each pointer carries a
        /// cudaDataType_t tag, and executiontype selects the precision used for the arithmetic.
        /// Element i of x is read at offset i*incx.
        /// </summary>
        unsafe delegate cublasStatus_t cublasAxpyExDelegate(cublasContext* handle, int n, IntPtr alpha, cudaDataType_t alphaType, IntPtr x, cudaDataType_t xType, int incx, IntPtr y, cudaDataType_t yType, int incy, cudaDataType_t executiontype);
        unsafe delegate cublasStatus_t cublasCaxpy_v2Delegate(cublasContext* handle, int n, float2* alpha, float2* x, int incx, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasCcopy_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy);
        /// <summary>
        /// Cdotc conjugates x before the dot product, whereas Cdotu below does not. Either way, the
        /// sum is written through the result pointer rather than returned.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCdotc_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float2* result);
        unsafe delegate cublasStatus_t cublasCdotu_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float2* result);
        /// <summary>
        /// Band matrix-vector multiply. A has kl sub-diagonals and ku super-diagonals stored column
        /// by column in at least kl + ku + 1 rows.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCgbmv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy);
        /// <summary>
        /// Complex matrix multiply with the same signature as Cgemm_v2. The 3m variant forms each
        /// complex product from three real multiplications instead of four.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCgemm3mDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        /// <summary>
        /// Form of Cgemm3m over untyped matrix buffers, with a separate cudaDataType_t for each of
        /// A, B and C. Alpha and beta stay typed as float2*.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCgemm3mExDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// Computes C = alpha·op(A)·op(B) + beta·C for an m×n matrix C with inner dimension k.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCgemm_v2Delegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        unsafe delegate cublasStatus_t cublasCgemv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy);
        /// <summary>
        /// Rank-1 update A = alpha·x·y^H + A. Cgeru below performs the same update without
        /// conjugating y.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCgerc_v2Delegate(cublasContext* handle, int m, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda);
        unsafe delegate cublasStatus_t cublasCgeru_v2Delegate(cublasContext* handle, int m, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda);
        /// <summary>
        /// Hermitian band matrix-vector multiply with k off-diagonals on the uplo side.
        /// </summary>
        unsafe delegate cublasStatus_t cublasChbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, int k, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasChemv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasCher2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda);
        /// <summary>
        /// Hermitian rank-1 update. Alpha is a real float*, which keeps A Hermitian.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCher_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float2* x, int incx, float2* A, int lda);
        unsafe delegate cublasStatus_t cublasChpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* AP, float2* x, int incx, float2* beta, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasChpr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* AP);
        /// <summary>
        /// Packed Hermitian rank-1 update with a real alpha, updating AP in place.
        /// </summary>
        unsafe delegate cublasStatus_t cublasChpr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float2* x, int incx, float2* AP);
        /// <summary>
        /// Takes the address of a handle slot, which the native side fills with a new context. That
        /// handle feeds later calls and is released through cublasDestroy_v2.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCreate_v2Delegate(cublasContext** handle);
        /// <summary>
        /// Applies a plane rotation with a real c and a complex s. Csrot below uses a real s.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCrot_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float* c, float2* s);
        /// <summary>
        /// Computes rotation parameters c and s from a and b. The results come back through the c
        /// and s pointers, and a is overwritten.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCrotg_v2Delegate(cublasContext* handle, float2* a, float2* b, float* c, float2* s);
        unsafe delegate cublasStatus_t cublasCscal_v2Delegate(cublasContext* handle, int n, float2* alpha, float2* x, int incx);
        unsafe delegate cublasStatus_t cublasCsrot_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float* c, float* s);
        /// <summary>
        /// Scales a complex vector by a real scalar. Cscal above uses a complex one.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCsscal_v2Delegate(cublasContext* handle, int n, float* alpha, float2* x, int incx);
        unsafe delegate cublasStatus_t cublasCswap_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasCsymv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy);
        unsafe delegate cublasStatus_t cublasCsyr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* y, int incy, float2* A, int lda);
        unsafe delegate cublasStatus_t cublasCsyr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* alpha, float2* x, int incx, float2* A, int lda);
        /// <summary>
        /// Triangular band matrix-vector multiply with k off-diagonals, overwriting x with op(A)·x.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCtbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float2* A, int lda, float2* x, int incx);
        unsafe delegate cublasStatus_t cublasCtbsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float2* A, int lda, float2* x, int incx);
        /// <summary>
        /// Packed triangular matrix-vector multiply, with A given as AP without lda.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCtpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* AP, float2* x, int incx);
        unsafe delegate cublasStatus_t cublasCtpsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* AP, float2* x, int incx);
        unsafe delegate cublasStatus_t cublasCtrmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* A, int lda, float2* x, int incx);
        /// <summary>
        /// Solves op(A)·x = b in place: x holds b on entry and the solution on return.
        /// </summary>
        unsafe delegate cublasStatus_t cublasCtrsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float2* A, int lda, float2* x, int incx);
        /// <summary>
        /// Writes the sum of absolute values of the n strided elements of x through result.
        /// </summary>
        unsafe delegate cublasStatus_t cublasDasum_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* result);
        unsafe delegate cublasStatus_t cublasDaxpy_v2Delegate(cublasContext* handle, int n, double* alpha, double* x, int incx, double* y, int incy);
        unsafe delegate cublasStatus_t cublasDcopy_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* y, int incy);
        unsafe delegate cublasStatus_t cublasDdot_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* result);
        /// <summary>
        /// Releases a handle obtained through cublasCreate_v2. The handle must not be used after
        /// this call.
        /// </summary>
        unsafe delegate cublasStatus_t cublasDestroy_v2Delegate(cublasContext* handle);
        /// <summary>
        /// Double-precision band matrix-vector multiply, using the same kl/ku band storage as
        /// Cgbmv.
        /// </summary>
        unsafe delegate cublasStatus_t cublasDgbmv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy);
        /// <summary>
        /// Computes C = alpha·op(A)·op(B) + beta·C. With transa set to N, A is m×k and lda must be
        /// at least m. For example, m = 3 and k = 2 need lda ≥ 3 and six stored elements when lda =
        /// 3.
        /// </summary>
        unsafe delegate cublasStatus_t cublasDgemm_v2Delegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc);
        /// <summary>
        /// Double-precision matrix-vector multiply, computing y = alpha·op(A)·x + beta·y.
        /// </summary>
        unsafe delegate cublasStatus_t cublasDgemv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy);
    }
}
