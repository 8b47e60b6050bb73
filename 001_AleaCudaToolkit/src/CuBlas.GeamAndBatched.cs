/*
 * Binds the cuBLAS matrix-addition routine geam and the batched routines for LU factorisation,
 * inversion, triangular and LU solves, direct inversion, QR and least squares. Each pair is a
 * Cdecl delegate that mirrors the native prototype, plus a static method. The method fetches that
 * delegate from the "cublas" module by export name, forwards its arguments in order and returns
 * the native status unchanged. The batched calls take managed arrays of matrix pointers, one per
 * matrix, which reach native code as one pointer, so the count argument decides how many entries
 * are read. getri and getrs consume the factors and pivots that getrf writes.
 */
using System.Runtime.InteropServices;

namespace Alea.CudaToolkit
{
    public static partial class CuBlas
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgeamDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, float2* alpha, float2* A, int lda, float2* beta, float2* B, int ldb, float2* C, int ldc);

        /// <summary>
        /// Computes C = alpha·op(A) + beta·op(B) with C m×n, where transa and transb choose op. If
        /// transa transposes, A is stored n×m and lda must be at least n. For example, with no
        /// transposes, alpha = 1 and beta = −1, C[i,j] = A[i,j] − B[i,j]. alpha and beta are
        /// pointers read from host or device memory according to the handle's pointer mode.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgeam(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, float2* alpha, float2* A, int lda, float2* beta, float2* B, int ldb, float2* C, int ldc)
        {
            // The export name must match exactly, since it is the only link between this method
            // and the native symbol.
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgeamDelegate>("cublas", "cublasCgeam");
            // The arguments keep the delegate's order; alpha/A and beta/B share types, so a swap
            // would compile and give wrong results.
            return loader.Invoke(handle, transa, transb, m, n, alpha, A, lda, beta, B, ldb, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgeamDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, double2* alpha, double2* A, int lda, double2* beta, double2* B, int ldb, double2* C, int ldc);

        /// <summary>
        /// Double-precision complex form of cublasCgeam, with the same shape and transpose rules.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgeam(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, double2* alpha, double2* A, int lda, double2* beta, double2* B, int ldb, double2* C, int ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgeamDelegate>("cublas", "cublasZgeam");
            return loader.Invoke(handle, transa, transb, m, n, alpha, A, lda, beta, B, ldb, C, ldc);
        }

        /// <summary>
        /// float*[] is an array of unmanaged pointers, which is blittable, so the marshaler hands
        /// native code the address of its first element for the duration of the call, without the
        /// length.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSgetrfBatchedDelegate(cublasContext* handle, int n, float*[] A, int lda, int* P, int* info, int batchSize);

        /// <summary>
        /// LU-factorises batchSize n×n matrices in place with partial pivoting, overwriting each
        /// A[i] with its L and U factors. P receives n pivot indices per matrix, n·batchSize ints
        /// in all, for example 4×10 = 40 for n=4 and ten matrices. info receives one value per
        /// matrix, where a positive k reports an exactly zero U(k,k), counted from 1.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgetrfBatched(cublasContext* handle, int n, float*[] A, int lda, int* P, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSgetrfBatchedDelegate>("cublas", "cublasSgetrfBatched");
            // batchSize must not exceed A.Length, since native code reads that many pointers from
            // the array's start.
            return loader.Invoke(handle, n, A, lda, P, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDgetrfBatchedDelegate(cublasContext* handle, int n, double*[] A, int lda, int* P, int* info, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSgetrfBatched, with the same pivot and info sizes.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgetrfBatched(cublasContext* handle, int n, double*[] A, int lda, int* P, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDgetrfBatchedDelegate>("cublas", "cublasDgetrfBatched");
            return loader.Invoke(handle, n, A, lda, P, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgetrfBatchedDelegate(cublasContext* handle, int n, float2*[] A, int lda, int* P, int* info, int batchSize);

        /// <summary>
        /// Single-precision complex form; pivots and info stay int.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgetrfBatched(cublasContext* handle, int n, float2*[] A, int lda, int* P, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgetrfBatchedDelegate>("cublas", "cublasCgetrfBatched");
            return loader.Invoke(handle, n, A, lda, P, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgetrfBatchedDelegate(cublasContext* handle, int n, double2*[] A, int lda, int* P, int* info, int batchSize);

        /// <summary>
        /// Double-precision complex form; pivots and info stay int.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgetrfBatched(cublasContext* handle, int n, double2*[] A, int lda, int* P, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgetrfBatchedDelegate>("cublas", "cublasZgetrfBatched");
            return loader.Invoke(handle, n, A, lda, P, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSgetriBatchedDelegate(cublasContext* handle, int n, float*[] A, int lda, int* P, float*[] C, int ldc, int* info, int batchSize);

        /// <summary>
        /// Builds each inverse from the LU factors and pivots that cublasSgetrfBatched left in A
        /// and P, writing out of place into C[i] with leading dimension ldc. getrf must run first
        /// on the same A and P with the same n and batchSize, or the inverses are built from
        /// unrelated data.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgetriBatched(cublasContext* handle, int n, float*[] A, int lda, int* P, float*[] C, int ldc, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSgetriBatchedDelegate>("cublas", "cublasSgetriBatched");
            // info again holds a per-matrix result; P is only read here, so the same pivots can
            // also feed cublasSgetrsBatched.
            return loader.Invoke(handle, n, A, lda, P, C, ldc, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDgetriBatchedDelegate(cublasContext* handle, int n, double*[] A, int lda, int* P, double*[] C, int ldc, int* info, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSgetriBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgetriBatched(cublasContext* handle, int n, double*[] A, int lda, int* P, double*[] C, int ldc, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDgetriBatchedDelegate>("cublas", "cublasDgetriBatched");
            return loader.Invoke(handle, n, A, lda, P, C, ldc, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgetriBatchedDelegate(cublasContext* handle, int n, float2*[] A, int lda, int* P, float2*[] C, int ldc, int* info, int batchSize);

        /// <summary>
        /// Single-precision complex form; C matrices are distinct from A as in the real forms.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgetriBatched(cublasContext* handle, int n, float2*[] A, int lda, int* P, float2*[] C, int ldc, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgetriBatchedDelegate>("cublas", "cublasCgetriBatched");
            return loader.Invoke(handle, n, A, lda, P, C, ldc, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgetriBatchedDelegate(cublasContext* handle, int n, double2*[] A, int lda, int* P, double2*[] C, int ldc, int* info, int batchSize);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgetriBatched(cublasContext* handle, int n, double2*[] A, int lda, int* P, double2*[] C, int ldc, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgetriBatchedDelegate>("cublas", "cublasZgetriBatched");
            return loader.Invoke(handle, n, A, lda, P, C, ldc, info, batchSize);
        }

        /// <summary>
        /// devIpiv plays the role P has in getrf and getri: the pivot block written by the
        /// factorisation.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSgetrsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, float*[] Aarray, int lda, int* devIpiv, float*[] Barray, int ldb, int* info, int batchSize);

        /// <summary>
        /// Solves op(A[i])·X = B[i] for nrhs right-hand sides using the LU factors in Aarray and
        /// the pivots in devIpiv from cublasSgetrfBatched. Each B[i] is n×nrhs with leading
        /// dimension ldb and is overwritten by X. Setting trans to transpose solves Aᵀ·X = B from
        /// the same factors, with no refactoring.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgetrsBatched(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, float*[] Aarray, int lda, int* devIpiv, float*[] Barray, int ldb, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSgetrsBatchedDelegate>("cublas", "cublasSgetrsBatched");
            // batchSize must not exceed the length of either Aarray or Barray, because neither
            // length is passed.
            return loader.Invoke(handle, trans, n, nrhs, Aarray, lda, devIpiv, Barray, ldb, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDgetrsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, double*[] Aarray, int lda, int* devIpiv, double*[] Barray, int ldb, int* info, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSgetrsBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgetrsBatched(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, double*[] Aarray, int lda, int* devIpiv, double*[] Barray, int ldb, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDgetrsBatchedDelegate>("cublas", "cublasDgetrsBatched");
            return loader.Invoke(handle, trans, n, nrhs, Aarray, lda, devIpiv, Barray, ldb, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgetrsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, float2*[] Aarray, int lda, int* devIpiv, float2*[] Barray, int ldb, int* info, int batchSize);

        /// <summary>
        /// Single-precision complex form; trans may also select the conjugate transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgetrsBatched(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, float2*[] Aarray, int lda, int* devIpiv, float2*[] Barray, int ldb, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgetrsBatchedDelegate>("cublas", "cublasCgetrsBatched");
            return loader.Invoke(handle, trans, n, nrhs, Aarray, lda, devIpiv, Barray, ldb, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgetrsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, double2*[] Aarray, int lda, int* devIpiv, double2*[] Barray, int ldb, int* info, int batchSize);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgetrsBatched(cublasContext* handle, cublasOperation_t trans, int n, int nrhs, double2*[] Aarray, int lda, int* devIpiv, double2*[] Barray, int ldb, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgetrsBatchedDelegate>("cublas", "cublasZgetrsBatched");
            return loader.Invoke(handle, trans, n, nrhs, Aarray, lda, devIpiv, Barray, ldb, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasStrsmBatchedDelegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float*[] A, int lda, float*[] B, int ldb, int batchCount);

        /// <summary>
        /// Solves op(A[i])·X = alpha·B[i] on the left side, or X·op(A[i]) = alpha·B[i] on the
        /// right, for batchCount triangular systems, overwriting each m×n B[i] with X. uplo names
        /// the triangle of A[i] that holds data, and diag says whether its diagonal is taken as
        /// ones. A[i] is m×m on the left and n×n on the right, so for m=3, n=5 on the right, lda
        /// must be at least 5.
        /// </summary>
        public static unsafe cublasStatus_t cublasStrsmBatched(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float*[] A, int lda, float*[] B, int ldb, int batchCount)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasStrsmBatchedDelegate>("cublas", "cublasStrsmBatched");
            // One alpha scales every matrix in the batch; there is no per-matrix scalar.
            return loader.Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, batchCount);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDtrsmBatchedDelegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double*[] A, int lda, double*[] B, int ldb, int batchCount);

        /// <summary>
        /// Double-precision form of cublasStrsmBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDtrsmBatched(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double*[] A, int lda, double*[] B, int ldb, int batchCount)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDtrsmBatchedDelegate>("cublas", "cublasDtrsmBatched");
            return loader.Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, batchCount);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCtrsmBatchedDelegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2*[] A, int lda, float2*[] B, int ldb, int batchCount);

        /// <summary>
        /// Single-precision complex form; alpha is a complex float2.
        /// </summary>
        public static unsafe cublasStatus_t cublasCtrsmBatched(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2*[] A, int lda, float2*[] B, int ldb, int batchCount)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCtrsmBatchedDelegate>("cublas", "cublasCtrsmBatched");
            return loader.Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, batchCount);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZtrsmBatchedDelegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2*[] A, int lda, double2*[] B, int ldb, int batchCount);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZtrsmBatched(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2*[] A, int lda, double2*[] B, int ldb, int batchCount)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZtrsmBatchedDelegate>("cublas", "cublasZtrsmBatched");
            return loader.Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, batchCount);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSmatinvBatchedDelegate(cublasContext* handle, int n, float*[] A, int lda, float*[] Ainv, int lda_inv, int* info, int batchSize);

        /// <summary>
        /// Inverts each n×n A[i] straight into Ainv[i] with leading dimension lda_inv, without a
        /// separate getrf and getri pass; info receives a result per matrix.
        /// </summary>
        public static unsafe cublasStatus_t cublasSmatinvBatched(cublasContext* handle, int n, float*[] A, int lda, float*[] Ainv, int lda_inv, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSmatinvBatchedDelegate>("cublas", "cublasSmatinvBatched");
            // lda and lda_inv are separate, so the inverses may sit in storage with a different
            // stride from the inputs.
            return loader.Invoke(handle, n, A, lda, Ainv, lda_inv, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDmatinvBatchedDelegate(cublasContext* handle, int n, double*[] A, int lda, double*[] Ainv, int lda_inv, int* info, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSmatinvBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDmatinvBatched(cublasContext* handle, int n, double*[] A, int lda, double*[] Ainv, int lda_inv, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDmatinvBatchedDelegate>("cublas", "cublasDmatinvBatched");
            return loader.Invoke(handle, n, A, lda, Ainv, lda_inv, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCmatinvBatchedDelegate(cublasContext* handle, int n, float2*[] A, int lda, float2*[] Ainv, int lda_inv, int* info, int batchSize);

        /// <summary>
        /// Single-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasCmatinvBatched(cublasContext* handle, int n, float2*[] A, int lda, float2*[] Ainv, int lda_inv, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCmatinvBatchedDelegate>("cublas", "cublasCmatinvBatched");
            return loader.Invoke(handle, n, A, lda, Ainv, lda_inv, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZmatinvBatchedDelegate(cublasContext* handle, int n, double2*[] A, int lda, double2*[] Ainv, int lda_inv, int* info, int batchSize);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZmatinvBatched(cublasContext* handle, int n, double2*[] A, int lda, double2*[] Ainv, int lda_inv, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZmatinvBatchedDelegate>("cublas", "cublasZmatinvBatched");
            return loader.Invoke(handle, n, A, lda, Ainv, lda_inv, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSgeqrfBatchedDelegate(cublasContext* handle, int m, int n, float*[] Aarray, int lda, float*[] TauArray, int* info, int batchSize);

        /// <summary>
        /// QR-factorises batchSize m×n matrices in place. R ends up in the upper triangle of
        /// Aarray[i] and the Householder vectors below it, with their scalar factors in
        /// TauArray[i], which needs min(m,n) entries per matrix; for m=5, n=3 that is 3.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgeqrfBatched(cublasContext* handle, int m, int n, float*[] Aarray, int lda, float*[] TauArray, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSgeqrfBatchedDelegate>("cublas", "cublasSgeqrfBatched");
            // TauArray is a second pointer array, so it too must hold at least batchSize entries.
            return loader.Invoke(handle, m, n, Aarray, lda, TauArray, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDgeqrfBatchedDelegate(cublasContext* handle, int m, int n, double*[] Aarray, int lda, double*[] TauArray, int* info, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSgeqrfBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgeqrfBatched(cublasContext* handle, int m, int n, double*[] Aarray, int lda, double*[] TauArray, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDgeqrfBatchedDelegate>("cublas", "cublasDgeqrfBatched");
            return loader.Invoke(handle, m, n, Aarray, lda, TauArray, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgeqrfBatchedDelegate(cublasContext* handle, int m, int n, float2*[] Aarray, int lda, float2*[] TauArray, int* info, int batchSize);

        /// <summary>
        /// Single-precision complex form; tau values are complex too.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgeqrfBatched(cublasContext* handle, int m, int n, float2*[] Aarray, int lda, float2*[] TauArray, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgeqrfBatchedDelegate>("cublas", "cublasCgeqrfBatched");
            return loader.Invoke(handle, m, n, Aarray, lda, TauArray, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgeqrfBatchedDelegate(cublasContext* handle, int m, int n, double2*[] Aarray, int lda, double2*[] TauArray, int* info, int batchSize);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgeqrfBatched(cublasContext* handle, int m, int n, double2*[] Aarray, int lda, double2*[] TauArray, int* info, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgeqrfBatchedDelegate>("cublas", "cublasZgeqrfBatched");
            return loader.Invoke(handle, m, n, Aarray, lda, TauArray, info, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSgelsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, float*[] Aarray, int lda, float*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize);

        /// <summary>
        /// Solves the least-squares problems min‖op(A[i])·X − C[i]‖ for nrhs columns per matrix.
        /// Each Aarray[i] is overwritten with its factorisation and the top rows of Carray[i] with
        /// the solution, so ldc must cover the larger of m and n. info and devInfoArray are both
        /// int pointers; devInfoArray is the per-matrix result, batchSize entries long.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgelsBatched(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, float*[] Aarray, int lda, float*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSgelsBatchedDelegate>("cublas", "cublasSgelsBatched");
            // info and devInfoArray have the same type, so their order in this call is the only
            // thing keeping them apart.
            return loader.Invoke(handle, trans, m, n, nrhs, Aarray, lda, Carray, ldc, info, devInfoArray, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDgelsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, double*[] Aarray, int lda, double*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize);

        /// <summary>
        /// Double-precision form of cublasSgelsBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgelsBatched(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, double*[] Aarray, int lda, double*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDgelsBatchedDelegate>("cublas", "cublasDgelsBatched");
            return loader.Invoke(handle, trans, m, n, nrhs, Aarray, lda, Carray, ldc, info, devInfoArray, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCgelsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, float2*[] Aarray, int lda, float2*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize);

        /// <summary>
        /// Single-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgelsBatched(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, float2*[] Aarray, int lda, float2*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCgelsBatchedDelegate>("cublas", "cublasCgelsBatched");
            return loader.Invoke(handle, trans, m, n, nrhs, Aarray, lda, Carray, ldc, info, devInfoArray, batchSize);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZgelsBatchedDelegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, double2*[] Aarray, int lda, double2*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize);

        /// <summary>
        /// Double-precision complex form.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgelsBatched(cublasContext* handle, cublasOperation_t trans, int m, int n, int nrhs, double2*[] Aarray, int lda, double2*[] Carray, int ldc, int* info, int* devInfoArray, int batchSize)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZgelsBatchedDelegate>("cublas", "cublasZgelsBatched");
            return loader.Invoke(handle, trans, m, n, nrhs, Aarray, lda, Carray, ldc, info, devInfoArray, batchSize);
        }
    }
}
