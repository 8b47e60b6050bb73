/*
 * Binds the cuBLAS Xt level-3 routines in four element types: general matrix multiply and
 * symmetric or Hermitian rank-k and rank-2k updates. Each method fetches its Cdecl delegate from
 * the "cublas" module by export name, passes its arguments through in order and returns the native
 * status unchanged. All of them take the cublasXtContext made by cublasXtCreate and set up with
 * cublasXtDeviceSelect, so that setup must come first and cublasXtDestroy last. Sizes and leading
 * dimensions are ulong, matching the size_t of the Xt prototypes in a 64-bit process, while the
 * non-Xt CuBlas wrappers use int.
 */
using System.Runtime.InteropServices;

namespace Alea.CudaToolkit
{
    public static partial class CuBlas
    {
        /// <summary>
        /// ulong is 64 bits in every process, so this signature lines up with a size_t export only
        /// in a 64-bit process; the binding assumes one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSgemmDelegate(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc);

        /// <summary>
        /// Computes C = alpha·op(A)·op(B) + beta·C with C m×n and inner dimension k, tiled across
        /// the devices chosen for the handle, so the matrices may sit in host memory. With no
        /// transposes, m=1000, n=2000, k=500 needs A 1000×500 (lda ≥ 1000), B 500×2000 (ldb ≥ 500)
        /// and C 1000×2000 (ldc ≥ 1000).
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSgemm(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc)
        {
            // The delegate is requested on each call; the export name must match exactly.
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSgemmDelegate>("cublas", "cublasXtSgemm");
            // Native code reads alpha and beta through pointers, so they stay unchanged for the
            // whole call.
            return loader.Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtDgemmDelegate(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc);

        /// <summary>
        /// Double-precision form of cublasXtSgemm.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDgemm(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDgemmDelegate>("cublas", "cublasXtDgemm");
            return loader.Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCgemmDelegate(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);

        /// <summary>
        /// Single-precision complex form; alpha and beta are complex float2 scalars.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCgemm(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCgemmDelegate>("cublas", "cublasXtCgemm");
            return loader.Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtZgemmDelegate(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZgemm(cublasXtContext* handle, cublasOperation_t transa, cublasOperation_t transb, ulong m, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZgemmDelegate>("cublas", "cublasXtZgemm");
            return loader.Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSsyrkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* beta, float* C, ulong ldc);

        /// <summary>
        /// Rank-k update C = alpha·op(A)·op(A)ᵀ + beta·C for an n×n symmetric C, of which only the
        /// uplo triangle is read and written. A is n×k without transpose and k×n with it; for
        /// n=100, k=20 with trans set, A is 20×100 and lda ≥ 20.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSsyrk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* beta, float* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSsyrkDelegate>("cublas", "cublasXtSsyrk");
            // There is no B argument: the one A serves as both factors.
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtDsyrkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* beta, double* C, ulong ldc);

        /// <summary>
        /// Double-precision form of cublasXtSsyrk.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDsyrk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* beta, double* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDsyrkDelegate>("cublas", "cublasXtDsyrk");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCsyrkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* beta, float2* C, ulong ldc);

        /// <summary>
        /// Complex symmetric rather than Hermitian: the update uses the plain transpose, and alpha
        /// and beta are complex float2 values.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCsyrk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* beta, float2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCsyrkDelegate>("cublas", "cublasXtCsyrk");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtZsyrkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* beta, double2* C, ulong ldc);

        /// <summary>
        /// Double-precision complex symmetric form.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZsyrk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* beta, double2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZsyrkDelegate>("cublas", "cublasXtZsyrk");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCherkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float2* A, ulong lda, float* beta, float2* C, ulong ldc);

        /// <summary>
        /// Hermitian rank-k update C = alpha·op(A)·op(A)ᴴ + beta·C. alpha and beta are real
        /// (float*, not float2*), which keeps C Hermitian, while A and C stay complex.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCherk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float2* A, ulong lda, float* beta, float2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCherkDelegate>("cublas", "cublasXtCherk");
            // Passing a float2* scalar here would not compile, because the delegate fixes alpha
            // and beta as real.
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtZherkDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double2* A, ulong lda, double* beta, double2* C, ulong ldc);

        /// <summary>
        /// Double-precision complex form with real double scalars.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZherk(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double2* A, ulong lda, double* beta, double2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZherkDelegate>("cublas", "cublasXtZherk");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSsyr2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc);

        /// <summary>
        /// Rank-2k update C = alpha·(op(A)·op(B)ᵀ + op(B)·op(A)ᵀ) + beta·C, touching only the uplo
        /// triangle of the n×n C. A and B have the same shape, n×k or k×n according to trans.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSsyr2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSsyr2kDelegate>("cublas", "cublasXtSsyr2k");
            // A with lda and B with ldb are separate, so the two inputs may use different strides.
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtDsyr2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc);

        /// <summary>
        /// Double-precision form of cublasXtSsyr2k.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDsyr2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDsyr2kDelegate>("cublas", "cublasXtDsyr2k");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCsyr2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);

        /// <summary>
        /// Complex symmetric form with complex alpha and beta, using the plain transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCsyr2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCsyr2kDelegate>("cublas", "cublasXtCsyr2k");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtZsyr2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        /// <summary>
        /// Double-precision complex symmetric form.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZsyr2k(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZsyr2kDelegate>("cublas", "cublasXtZsyr2k");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCherkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float* beta, float2* C, ulong ldc);

        /// <summary>
        /// Hermitian variant computing C = alpha·op(A)·op(B)ᴴ + beta·C on the uplo triangle. alpha
        /// is complex while beta is real, which is why only beta is typed float*.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCherkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float* beta, float2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCherkxDelegate>("cublas", "cublasXtCherkx");
            // The mixed scalar types leave no room to swap alpha and beta by mistake; the compiler
            // rejects it.
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtZherkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double* beta, double2* C, ulong ldc);

        /// <summary>
        /// Double-precision complex form with a complex alpha and a real double beta.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtZherkx(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double* beta, double2* C, ulong ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtZherkxDelegate>("cublas", "cublasXtZherkx");
            return loader.Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }
    }
}
