/*
 * Gives managed code direct access to the native cuSOLVER library: its dense (Dn), sparse
 * refactorization (Rf) and sparse direct (Sp) entry points. Each public method resolves the
 * exported function of the same name from the "cusolver" module through
 * ModuleLoader.LoadAsDelegate, typed as a private delegate with a matching signature, then calls
 * it at once with its arguments unchanged and returns the native status code. No state is kept in
 * the class and no status is checked or turned into an exception, so callers own every pointer,
 * buffer and handle and must inspect each returned cusolverStatus_t. The usual order is to create
 * a handle, optionally bind a stream, query workspace sizes, run the compute routine, read the
 * info output, and destroy the handle.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// A static, stateless collection of unsafe forwarding methods; because nothing is stored here,
    /// concurrent calls share no managed state, and any thread rules come from the native handles
    /// passed in. Pointer arguments are handed through as raw addresses, so managed arrays must be
    /// pinned (for example with fixed) by the caller for the duration of a call, and device
    /// pointers must come from CUDA allocations.
    /// </summary>
    public static class CuSolver
    {
        /// <summary>
        /// Each private delegate mirrors one native prototype exactly: parameter order, widths and
        /// pointer depth must match, because the delegate is bound to the raw export and a mismatch
        /// would pass wrong values or corrupt the call frame. The double pointer lets the native
        /// side write the new context address into caller-owned storage.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCreateDelegate(cusolverDnContext** handle);

        /// <summary>
        /// Creates a dense-solver context and stores its address in *handle; on a non-success
        /// status the value in *handle should not be used. Every Dn routine below takes the
        /// resulting pointer, and it must later be released with cusolverDnDestroy.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnCreate(cusolverDnContext** handle)
        {
            // The pattern used throughout: the generic argument picks the delegate type that fixes
            // the call signature, "cusolver" names the module and the second string is the
            // exported symbol, which must match the native name exactly, case included.
            return ModuleLoader.LoadAsDelegate<cusolverDnCreateDelegate>("cusolver", "cusolverDnCreate")(handle);
        }

        /// <summary>
        /// Takes the context by value (single pointer), unlike create, because it only releases
        /// what the handle refers to.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDestroyDelegate(cusolverDnContext* handle);

        /// <summary>
        /// Releases the dense context; after this the pointer must not be passed to any other Dn
        /// call. Destroying the handle does not free workspaces or matrices the caller allocated.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnDestroy(cusolverDnContext* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDestroyDelegate>("cusolver", "cusolverDnDestroy")(handle);
        }

        /// <summary>
        /// Binds a CUDA stream to the dense context so later Dn calls on this handle are queued on
        /// that stream; a null stream pointer selects the default stream.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSetStreamDelegate(cusolverDnContext* handle, CUstream_st* streamId);

        /// <summary>
        /// Because work is queued on the bound stream, results written to device memory (including
        /// devInfo) are only ready after that stream is synchronized.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSetStream(cusolverDnContext* handle, CUstream_st* streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSetStreamDelegate>("cusolver", "cusolverDnSetStream")(handle, streamId);
        }

        /// <summary>
        /// Reads back the stream currently bound to the dense context, writing it through the
        /// double pointer.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnGetStreamDelegate(cusolverDnContext* handle, CUstream_st** streamId);

        /// <summary>
        /// Useful for checking which stream to synchronize before reading results; the value is
        /// written into *streamId, so streamId must point at writable storage.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnGetStream(cusolverDnContext* handle, CUstream_st** streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnGetStreamDelegate>("cusolver", "cusolverDnGetStream")(handle, streamId);
        }

        /// <summary>
        /// Queries the workspace size, counted in float elements, that cusolverDnSpotrf needs for
        /// an n-by-n matrix at A with leading dimension lda, writing the count through Lwork. Pass
        /// the same uplo, n, A and lda that the later factorization will use so the size matches
        /// that call.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSpotrf_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, int* Lwork);

        /// <summary>
        /// Step one of the two-step pattern shared by every dense routine here: query Lwork,
        /// allocate a device buffer of that many elements, then pass the buffer and the same Lwork
        /// to the compute call.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSpotrf_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSpotrf_bufferSizeDelegate>("cusolver", "cusolverDnSpotrf_bufferSize")(handle, uplo, n, A, lda, Lwork);
        }

        /// <summary>
        /// Double version of the Cholesky size query; Lwork counts doubles, so a reported 1024
        /// means allocating 1024 * 8 = 8192 bytes.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDpotrf_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, int* Lwork);

        /// <summary>
        /// Matrix storage is column-major: element (i, j) sits at A[i + j * lda], so lda must be at
        /// least n; with n = 3 and lda = 4, element (2, 1) is at index 2 + 1 * 4 = 6.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnDpotrf_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDpotrf_bufferSizeDelegate>("cusolver", "cusolverDnDpotrf_bufferSize")(handle, uplo, n, A, lda, Lwork);
        }

        /// <summary>
        /// Single-precision complex version; float2 holds the real part then the imaginary part, so
        /// each element is 8 bytes and Lwork = 1024 means 8192 bytes.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCpotrf_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnCpotrf_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCpotrf_bufferSizeDelegate>("cusolver", "cusolverDnCpotrf_bufferSize")(handle, uplo, n, A, lda, Lwork);
        }

        /// <summary>
        /// Double-precision complex version; each double2 is 16 bytes, so Lwork = 1024 means a
        /// 16384-byte buffer.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZpotrf_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnZpotrf_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZpotrf_bufferSizeDelegate>("cusolver", "cusolverDnZpotrf_bufferSize")(handle, uplo, n, A, lda, Lwork);
        }

        /// <summary>
        /// Cholesky factorization of a symmetric positive definite float matrix in place: uplo
        /// chooses which triangle is read and overwritten with the factor, the other triangle is
        /// left alone. Workspace must hold at least Lwork floats from cusolverDnSpotrf_bufferSize.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSpotrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* Workspace, int Lwork, int* devInfo);

        /// <summary>
        /// The returned status covers argument and launch problems only; numerical failure is
        /// reported in *devInfo, which is device memory and must be copied to the host after the
        /// stream finishes. A positive devInfo of i means the leading minor of order i is not
        /// positive definite, so the factor is incomplete.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSpotrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSpotrfDelegate>("cusolver", "cusolverDnSpotrf")(handle, uplo, n, A, lda, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Double Cholesky factorization with the same uplo, Workspace and devInfo rules as the
        /// float version; Workspace holds Lwork doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDpotrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDpotrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDpotrfDelegate>("cusolver", "cusolverDnDpotrf")(handle, uplo, n, A, lda, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Complex float Cholesky for a Hermitian positive definite matrix; Workspace is float2 and
        /// its length comes from cusolverDnCpotrf_bufferSize.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCpotrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCpotrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCpotrfDelegate>("cusolver", "cusolverDnCpotrf")(handle, uplo, n, A, lda, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Complex double Cholesky; Workspace holds Lwork double2 values, 16 bytes each.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZpotrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZpotrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZpotrfDelegate>("cusolver", "cusolverDnZpotrf")(handle, uplo, n, A, lda, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Solves A * X = B using the Cholesky factor that cusolverDnSpotrf left in A; uplo must be
        /// the same value used for the factorization, or the wrong triangle is read. B is n-by-nrhs
        /// with ldb at least n and is overwritten by X.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSpotrsDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, float* A, int lda, float* B, int ldb, int* devInfo);

        /// <summary>
        /// No workspace is needed for the solve, so there is no size query for it; devInfo only
        /// reports invalid arguments here, since the numerical check happened during potrf.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSpotrs(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, float* A, int lda, float* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSpotrsDelegate>("cusolver", "cusolverDnSpotrs")(handle, uplo, n, nrhs, A, lda, B, ldb, devInfo);
        }

        /// <summary>
        /// Double Cholesky solve; A must hold the output of cusolverDnDpotrf for the same n and
        /// uplo.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDpotrsDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, double* A, int lda, double* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDpotrs(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, double* A, int lda, double* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDpotrsDelegate>("cusolver", "cusolverDnDpotrs")(handle, uplo, n, nrhs, A, lda, B, ldb, devInfo);
        }

        /// <summary>
        /// Complex float Cholesky solve; with nrhs = 2 and n = 4, B needs at least ldb * 2 float2
        /// values with ldb of at least 4.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCpotrsDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, float2* A, int lda, float2* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCpotrs(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, float2* A, int lda, float2* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCpotrsDelegate>("cusolver", "cusolverDnCpotrs")(handle, uplo, n, nrhs, A, lda, B, ldb, devInfo);
        }

        /// <summary>
        /// Complex double Cholesky solve; B holds double2 values and is replaced by the solution
        /// columns.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZpotrsDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, double2* A, int lda, double2* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZpotrs(cusolverDnContext* handle, cublasFillMode_t uplo, int n, int nrhs, double2* A, int lda, double2* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZpotrsDelegate>("cusolver", "cusolverDnZpotrs")(handle, uplo, n, nrhs, A, lda, B, ldb, devInfo);
        }

        /// <summary>
        /// Queries the workspace, in floats, for LU factorization of a general m-by-n float matrix;
        /// the count written to Lwork sizes the Workspace buffer of cusolverDnSgetrf.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgetrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, float* A, int lda, int* Lwork);

        /// <summary>
        /// Takes m and n separately because getrf accepts rectangular matrices, and lda must be at
        /// least m.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgetrf_bufferSize(cusolverDnContext* handle, int m, int n, float* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgetrf_bufferSizeDelegate>("cusolver", "cusolverDnSgetrf_bufferSize")(handle, m, n, A, lda, Lwork);
        }

        /// <summary>
        /// Double LU size query; Lwork counts doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgetrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, double* A, int lda, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnDgetrf_bufferSize(cusolverDnContext* handle, int m, int n, double* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgetrf_bufferSizeDelegate>("cusolver", "cusolverDnDgetrf_bufferSize")(handle, m, n, A, lda, Lwork);
        }

        /// <summary>
        /// Complex float LU size query; Lwork counts float2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgetrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, float2* A, int lda, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnCgetrf_bufferSize(cusolverDnContext* handle, int m, int n, float2* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgetrf_bufferSizeDelegate>("cusolver", "cusolverDnCgetrf_bufferSize")(handle, m, n, A, lda, Lwork);
        }

        /// <summary>
        /// Complex double LU size query; Lwork counts double2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgetrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, double2* A, int lda, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnZgetrf_bufferSize(cusolverDnContext* handle, int m, int n, double2* A, int lda, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgetrf_bufferSizeDelegate>("cusolver", "cusolverDnZgetrf_bufferSize")(handle, m, n, A, lda, Lwork);
        }

        /// <summary>
        /// LU factorization with partial pivoting, P * A = L * U, done in place: U fills the upper
        /// triangle and L's multipliers the lower part, with its unit diagonal implied. devIpiv
        /// receives min(m, n) 1-based row indices, and devInfo &gt; 0 of i means U(i, i) is exactly
        /// zero.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgetrfDelegate(cusolverDnContext* handle, int m, int n, float* A, int lda, float* Workspace, int* devIpiv, int* devInfo);

        /// <summary>
        /// Unlike potrf, the compute call takes no Lwork argument, so the buffer passed as
        /// Workspace must already hold at least the count reported by cusolverDnSgetrf_bufferSize;
        /// nothing here checks its length.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgetrf(cusolverDnContext* handle, int m, int n, float* A, int lda, float* Workspace, int* devIpiv, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgetrfDelegate>("cusolver", "cusolverDnSgetrf")(handle, m, n, A, lda, Workspace, devIpiv, devInfo);
        }

        /// <summary>
        /// Double LU factorization; devIpiv stays an int array for every precision, while Workspace
        /// holds doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgetrfDelegate(cusolverDnContext* handle, int m, int n, double* A, int lda, double* Workspace, int* devIpiv, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDgetrf(cusolverDnContext* handle, int m, int n, double* A, int lda, double* Workspace, int* devIpiv, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgetrfDelegate>("cusolver", "cusolverDnDgetrf")(handle, m, n, A, lda, Workspace, devIpiv, devInfo);
        }

        /// <summary>
        /// Complex float LU factorization; pivot indices are 1-based, so devIpiv[0] = 3 means row 1
        /// was swapped with row 3.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgetrfDelegate(cusolverDnContext* handle, int m, int n, float2* A, int lda, float2* Workspace, int* devIpiv, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCgetrf(cusolverDnContext* handle, int m, int n, float2* A, int lda, float2* Workspace, int* devIpiv, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgetrfDelegate>("cusolver", "cusolverDnCgetrf")(handle, m, n, A, lda, Workspace, devIpiv, devInfo);
        }

        /// <summary>
        /// Complex double LU factorization; the factors and devIpiv from this call feed
        /// cusolverDnZgetrs unchanged.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgetrfDelegate(cusolverDnContext* handle, int m, int n, double2* A, int lda, double2* Workspace, int* devIpiv, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZgetrf(cusolverDnContext* handle, int m, int n, double2* A, int lda, double2* Workspace, int* devIpiv, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgetrfDelegate>("cusolver", "cusolverDnZgetrf")(handle, m, n, A, lda, Workspace, devIpiv, devInfo);
        }

        /// <summary>
        /// Applies the row interchanges recorded in devIpiv to the n columns of A, for pivot
        /// positions k1 through k2 (1-based), stepping through devIpiv by incx.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSlaswpDelegate(cusolverDnContext* handle, int n, float* A, int lda, int k1, int k2, int* devIpiv, int incx);

        /// <summary>
        /// Used to replay getrf pivoting on another matrix; for example k1 = 1, k2 = 3, incx = 1
        /// applies the first three recorded swaps in order.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSlaswp(cusolverDnContext* handle, int n, float* A, int lda, int k1, int k2, int* devIpiv, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSlaswpDelegate>("cusolver", "cusolverDnSlaswp")(handle, n, A, lda, k1, k2, devIpiv, incx);
        }

        /// <summary>
        /// Double row-interchange routine; the pivot array format is the same int array produced by
        /// the getrf calls.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDlaswpDelegate(cusolverDnContext* handle, int n, double* A, int lda, int k1, int k2, int* devIpiv, int incx);

        public static unsafe cusolverStatus_t cusolverDnDlaswp(cusolverDnContext* handle, int n, double* A, int lda, int k1, int k2, int* devIpiv, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDlaswpDelegate>("cusolver", "cusolverDnDlaswp")(handle, n, A, lda, k1, k2, devIpiv, incx);
        }

        /// <summary>
        /// Complex float row interchanges; only whole rows move, so element values are not altered.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnClaswpDelegate(cusolverDnContext* handle, int n, float2* A, int lda, int k1, int k2, int* devIpiv, int incx);

        public static unsafe cusolverStatus_t cusolverDnClaswp(cusolverDnContext* handle, int n, float2* A, int lda, int k1, int k2, int* devIpiv, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnClaswpDelegate>("cusolver", "cusolverDnClaswp")(handle, n, A, lda, k1, k2, devIpiv, incx);
        }

        /// <summary>
        /// Complex double row interchanges over columns 0 to n - 1 of A.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZlaswpDelegate(cusolverDnContext* handle, int n, double2* A, int lda, int k1, int k2, int* devIpiv, int incx);

        public static unsafe cusolverStatus_t cusolverDnZlaswp(cusolverDnContext* handle, int n, double2* A, int lda, int k1, int k2, int* devIpiv, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZlaswpDelegate>("cusolver", "cusolverDnZlaswp")(handle, n, A, lda, k1, k2, devIpiv, incx);
        }

        /// <summary>
        /// Solves op(A) * X = B with the LU factors and pivots left by cusolverDnSgetrf; trans
        /// selects A, its transpose or conjugate transpose. A and devIpiv must be passed unchanged
        /// from that factorization, and B (n-by-nrhs) is overwritten.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgetrsDelegate(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, float* A, int lda, int* devIpiv, float* B, int ldb, int* devInfo);

        /// <summary>
        /// Takes no workspace; devInfo reports argument errors, while a singular factor should
        /// already have been caught by getrf's devInfo.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgetrs(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, float* A, int lda, int* devIpiv, float* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgetrsDelegate>("cusolver", "cusolverDnSgetrs")(handle, trans, n, nrhs, A, lda, devIpiv, B, ldb, devInfo);
        }

        /// <summary>
        /// Double LU solve; n must equal the order of the square matrix that was factored.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgetrsDelegate(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, double* A, int lda, int* devIpiv, double* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDgetrs(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, double* A, int lda, int* devIpiv, double* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgetrsDelegate>("cusolver", "cusolverDnDgetrs")(handle, trans, n, nrhs, A, lda, devIpiv, B, ldb, devInfo);
        }

        /// <summary>
        /// Complex float LU solve; with trans set to the conjugate-transpose operation the system
        /// solved is A^H * X = B.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgetrsDelegate(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, float2* A, int lda, int* devIpiv, float2* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCgetrs(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, float2* A, int lda, int* devIpiv, float2* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgetrsDelegate>("cusolver", "cusolverDnCgetrs")(handle, trans, n, nrhs, A, lda, devIpiv, B, ldb, devInfo);
        }

        /// <summary>
        /// Complex double LU solve; devIpiv holds the 1-based pivots from cusolverDnZgetrf.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgetrsDelegate(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, double2* A, int lda, int* devIpiv, double2* B, int ldb, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZgetrs(cusolverDnContext* handle, cublasOperation_t trans, int n, int nrhs, double2* A, int lda, int* devIpiv, double2* B, int ldb, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgetrsDelegate>("cusolver", "cusolverDnZgetrs")(handle, trans, n, nrhs, A, lda, devIpiv, B, ldb, devInfo);
        }

        /// <summary>
        /// Queries the float workspace needed by cusolverDnSgeqrf for an m-by-n matrix; the name
        /// lwork is lower-case here, but it plays the same role as Lwork above.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgeqrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, float* A, int lda, int* lwork);

        /// <summary>
        /// The size depends on the shape and leading dimension passed, so query again whenever m, n
        /// or lda changes.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgeqrf_bufferSize(cusolverDnContext* handle, int m, int n, float* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgeqrf_bufferSizeDelegate>("cusolver", "cusolverDnSgeqrf_bufferSize")(handle, m, n, A, lda, lwork);
        }

        /// <summary>
        /// Double QR size query; lwork counts doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgeqrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, double* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDgeqrf_bufferSize(cusolverDnContext* handle, int m, int n, double* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgeqrf_bufferSizeDelegate>("cusolver", "cusolverDnDgeqrf_bufferSize")(handle, m, n, A, lda, lwork);
        }

        /// <summary>
        /// Complex float QR size query; lwork counts float2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgeqrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, float2* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCgeqrf_bufferSize(cusolverDnContext* handle, int m, int n, float2* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgeqrf_bufferSizeDelegate>("cusolver", "cusolverDnCgeqrf_bufferSize")(handle, m, n, A, lda, lwork);
        }

        /// <summary>
        /// Complex double QR size query; lwork counts double2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgeqrf_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, double2* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZgeqrf_bufferSize(cusolverDnContext* handle, int m, int n, double2* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgeqrf_bufferSizeDelegate>("cusolver", "cusolverDnZgeqrf_bufferSize")(handle, m, n, A, lda, lwork);
        }

        /// <summary>
        /// QR factorization A = Q * R in place: R fills the upper triangle and the Householder
        /// vectors that define Q are stored below the diagonal, with their scalars in TAU. TAU
        /// needs min(m, n) entries, so for m = 5 and n = 3 it holds 3 values and R is 3-by-3.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgeqrfDelegate(cusolverDnContext* handle, int m, int n, float* A, int lda, float* TAU, float* Workspace, int Lwork, int* devInfo);

        /// <summary>
        /// A and TAU together encode Q; both must be kept unchanged if Q is later formed with orgqr
        /// or applied with ormqr.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgeqrf(cusolverDnContext* handle, int m, int n, float* A, int lda, float* TAU, float* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgeqrfDelegate>("cusolver", "cusolverDnSgeqrf")(handle, m, n, A, lda, TAU, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Double QR factorization; TAU and Workspace are double arrays.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgeqrfDelegate(cusolverDnContext* handle, int m, int n, double* A, int lda, double* TAU, double* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDgeqrf(cusolverDnContext* handle, int m, int n, double* A, int lda, double* TAU, double* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgeqrfDelegate>("cusolver", "cusolverDnDgeqrf")(handle, m, n, A, lda, TAU, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Complex float QR factorization; TAU holds float2 scalars.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgeqrfDelegate(cusolverDnContext* handle, int m, int n, float2* A, int lda, float2* TAU, float2* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCgeqrf(cusolverDnContext* handle, int m, int n, float2* A, int lda, float2* TAU, float2* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgeqrfDelegate>("cusolver", "cusolverDnCgeqrf")(handle, m, n, A, lda, TAU, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Complex double QR factorization; devInfo only reports invalid arguments, since QR has no
        /// breakdown case.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgeqrfDelegate(cusolverDnContext* handle, int m, int n, double2* A, int lda, double2* TAU, double2* Workspace, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZgeqrf(cusolverDnContext* handle, int m, int n, double2* A, int lda, double2* TAU, double2* Workspace, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgeqrfDelegate>("cusolver", "cusolverDnZgeqrf")(handle, m, n, A, lda, TAU, Workspace, Lwork, devInfo);
        }

        /// <summary>
        /// Queries the workspace for building an explicit m-by-n Q from k reflectors stored in A
        /// and tau, as left by geqrf; the shapes must satisfy m &gt;= n &gt;= k.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgqr_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int k, float* A, int lda, float* tau, int* lwork);

        /// <summary>
        /// tau and A are read for the size query so they should be the buffers that the later
        /// cusolverDnSorgqr call will receive.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgqr_bufferSize(cusolverDnContext* handle, int m, int n, int k, float* A, int lda, float* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgqr_bufferSizeDelegate>("cusolver", "cusolverDnSorgqr_bufferSize")(handle, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Double size query for forming Q; lwork counts doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgqr_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int k, double* A, int lda, double* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDorgqr_bufferSize(cusolverDnContext* handle, int m, int n, int k, double* A, int lda, double* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgqr_bufferSizeDelegate>("cusolver", "cusolverDnDorgqr_bufferSize")(handle, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex float size query; the complex routine produces a unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungqr_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int k, float2* A, int lda, float2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCungqr_bufferSize(cusolverDnContext* handle, int m, int n, int k, float2* A, int lda, float2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungqr_bufferSizeDelegate>("cusolver", "cusolverDnCungqr_bufferSize")(handle, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex double size query for forming a unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungqr_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int k, double2* A, int lda, double2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZungqr_bufferSize(cusolverDnContext* handle, int m, int n, int k, double2* A, int lda, double2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungqr_bufferSizeDelegate>("cusolver", "cusolverDnZungqr_bufferSize")(handle, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Overwrites A with the first n columns of Q built from k reflectors; for example after
        /// geqrf on a 5-by-3 matrix, m = 5, n = 3, k = 3 gives a 5-by-3 Q with orthonormal columns.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgqrDelegate(cusolverDnContext* handle, int m, int n, int k, float* A, int lda, float* tau, float* work, int lwork, int* info);

        /// <summary>
        /// work must hold the lwork floats reported by the size query; info is written to device
        /// memory and reports argument errors.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgqr(cusolverDnContext* handle, int m, int n, int k, float* A, int lda, float* tau, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgqrDelegate>("cusolver", "cusolverDnSorgqr")(handle, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Double version of forming Q; the R part stored in A is lost, so copy it out first if it
        /// is needed.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgqrDelegate(cusolverDnContext* handle, int m, int n, int k, double* A, int lda, double* tau, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDorgqr(cusolverDnContext* handle, int m, int n, int k, double* A, int lda, double* tau, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgqrDelegate>("cusolver", "cusolverDnDorgqr")(handle, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex float version; the result columns are orthonormal under the complex inner
        /// product.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungqrDelegate(cusolverDnContext* handle, int m, int n, int k, float2* A, int lda, float2* tau, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCungqr(cusolverDnContext* handle, int m, int n, int k, float2* A, int lda, float2* tau, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungqrDelegate>("cusolver", "cusolverDnCungqr")(handle, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex double version of forming Q from geqrf output.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungqrDelegate(cusolverDnContext* handle, int m, int n, int k, double2* A, int lda, double2* tau, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZungqr(cusolverDnContext* handle, int m, int n, int k, double2* A, int lda, double2* tau, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungqrDelegate>("cusolver", "cusolverDnZungqr")(handle, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Queries the workspace for applying the geqrf Q (or its transpose) to a matrix C; side,
        /// trans and all shapes must match the later cusolverDnSormqr call.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSormqr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float* A, int lda, float* tau, float* C, int ldc, int* lwork);

        /// <summary>
        /// C is m-by-n; with side left A has m rows (lda &gt;= m), with side right it has n rows
        /// (lda &gt;= n), and k reflectors are read in either case.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSormqr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float* A, int lda, float* tau, float* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSormqr_bufferSizeDelegate>("cusolver", "cusolverDnSormqr_bufferSize")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Double size query for applying Q to C.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDormqr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double* A, int lda, double* tau, double* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDormqr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double* A, int lda, double* tau, double* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDormqr_bufferSizeDelegate>("cusolver", "cusolverDnDormqr_bufferSize")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Complex float size query; trans selects Q or its conjugate transpose.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCunmqr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float2* A, int lda, float2* tau, float2* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCunmqr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float2* A, int lda, float2* tau, float2* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCunmqr_bufferSizeDelegate>("cusolver", "cusolverDnCunmqr_bufferSize")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Complex double size query for applying a unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZunmqr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double2* A, int lda, double2* tau, double2* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZunmqr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double2* A, int lda, double2* tau, double2* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZunmqr_bufferSizeDelegate>("cusolver", "cusolverDnZunmqr_bufferSize")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Computes op(Q) * C or C * op(Q) and writes the product back into C, without forming Q; A
        /// and tau are only read.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSormqrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float* A, int lda, float* tau, float* C, int ldc, float* work, int lwork, int* devInfo);

        /// <summary>
        /// A common use is computing Q^T * b in a least-squares solve: side left, trans transpose,
        /// n = 1 column, then a triangular solve with R finishes the job.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSormqr(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float* A, int lda, float* tau, float* C, int ldc, float* work, int lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSormqrDelegate>("cusolver", "cusolverDnSormqr")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, work, lwork, devInfo);
        }

        /// <summary>
        /// Double application of Q to C; work holds lwork doubles from the size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDormqrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double* A, int lda, double* tau, double* C, int ldc, double* work, int lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDormqr(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double* A, int lda, double* tau, double* C, int ldc, double* work, int lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDormqrDelegate>("cusolver", "cusolverDnDormqr")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, work, lwork, devInfo);
        }

        /// <summary>
        /// Complex float application of Q to C.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCunmqrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float2* A, int lda, float2* tau, float2* C, int ldc, float2* work, int lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCunmqr(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, float2* A, int lda, float2* tau, float2* C, int ldc, float2* work, int lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCunmqrDelegate>("cusolver", "cusolverDnCunmqr")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, work, lwork, devInfo);
        }

        /// <summary>
        /// Complex double application of Q to C; devInfo reports argument errors.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZunmqrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double2* A, int lda, double2* tau, double2* C, int ldc, double2* work, int lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZunmqr(cusolverDnContext* handle, cublasSideMode_t side, cublasOperation_t trans, int m, int n, int k, double2* A, int lda, double2* tau, double2* C, int ldc, double2* work, int lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZunmqrDelegate>("cusolver", "cusolverDnZunmqr")(handle, side, trans, m, n, k, A, lda, tau, C, ldc, work, lwork, devInfo);
        }

        /// <summary>
        /// Queries the workspace for symmetric indefinite factorization; unlike most size queries
        /// this signature takes no uplo, only n, A and lda.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsytrf_bufferSizeDelegate(cusolverDnContext* handle, int n, float* A, int lda, int* lwork);

        /// <summary>
        /// The reported lwork counts floats and sizes the work buffer for cusolverDnSsytrf.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsytrf_bufferSize(cusolverDnContext* handle, int n, float* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsytrf_bufferSizeDelegate>("cusolver", "cusolverDnSsytrf_bufferSize")(handle, n, A, lda, lwork);
        }

        /// <summary>
        /// Double size query for symmetric indefinite factorization.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsytrf_bufferSizeDelegate(cusolverDnContext* handle, int n, double* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDsytrf_bufferSize(cusolverDnContext* handle, int n, double* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsytrf_bufferSizeDelegate>("cusolver", "cusolverDnDsytrf_bufferSize")(handle, n, A, lda, lwork);
        }

        /// <summary>
        /// Complex float size query; the complex routine treats A as symmetric, not Hermitian.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCsytrf_bufferSizeDelegate(cusolverDnContext* handle, int n, float2* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCsytrf_bufferSize(cusolverDnContext* handle, int n, float2* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCsytrf_bufferSizeDelegate>("cusolver", "cusolverDnCsytrf_bufferSize")(handle, n, A, lda, lwork);
        }

        /// <summary>
        /// Complex double symmetric size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZsytrf_bufferSizeDelegate(cusolverDnContext* handle, int n, double2* A, int lda, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZsytrf_bufferSize(cusolverDnContext* handle, int n, double2* A, int lda, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZsytrf_bufferSizeDelegate>("cusolver", "cusolverDnZsytrf_bufferSize")(handle, n, A, lda, lwork);
        }

        /// <summary>
        /// Symmetric indefinite (Bunch-Kaufman style) factorization A = L * D * L^T or U * D * U^T,
        /// chosen by uplo, where D has 1-by-1 and 2-by-2 blocks. ipiv records the interchanges and
        /// block structure; positive info i means D(i, i) is exactly zero, so D is singular.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsytrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, int* ipiv, float* work, int lwork, int* info);

        /// <summary>
        /// ipiv is an int array of n entries that describes the pivoting in its own encoding, so it
        /// cannot be handed to laswp like getrf pivots.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsytrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, int* ipiv, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsytrfDelegate>("cusolver", "cusolverDnSsytrf")(handle, uplo, n, A, lda, ipiv, work, lwork, info);
        }

        /// <summary>
        /// Double symmetric indefinite factorization; work holds lwork doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsytrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, int* ipiv, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDsytrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, int* ipiv, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsytrfDelegate>("cusolver", "cusolverDnDsytrf")(handle, uplo, n, A, lda, ipiv, work, lwork, info);
        }

        /// <summary>
        /// Complex float symmetric (not Hermitian) indefinite factorization.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCsytrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, int* ipiv, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCsytrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, int* ipiv, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCsytrfDelegate>("cusolver", "cusolverDnCsytrf")(handle, uplo, n, A, lda, ipiv, work, lwork, info);
        }

        /// <summary>
        /// Complex double symmetric indefinite factorization.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZsytrfDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, int* ipiv, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZsytrf(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, int* ipiv, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZsytrfDelegate>("cusolver", "cusolverDnZsytrf")(handle, uplo, n, A, lda, ipiv, work, lwork, info);
        }

        /// <summary>
        /// Queries the bidiagonal-reduction workspace from dimensions alone; no matrix pointer is
        /// passed, so the size depends only on m and n.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgebrd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* Lwork);

        /// <summary>
        /// The resulting Lwork, in floats, sizes the Work buffer of cusolverDnSgebrd.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgebrd_bufferSize(cusolverDnContext* handle, int m, int n, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgebrd_bufferSizeDelegate>("cusolver", "cusolverDnSgebrd_bufferSize")(handle, m, n, Lwork);
        }

        /// <summary>
        /// Double size query for bidiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgebrd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnDgebrd_bufferSize(cusolverDnContext* handle, int m, int n, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgebrd_bufferSizeDelegate>("cusolver", "cusolverDnDgebrd_bufferSize")(handle, m, n, Lwork);
        }

        /// <summary>
        /// Complex float size query; Lwork counts float2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgebrd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnCgebrd_bufferSize(cusolverDnContext* handle, int m, int n, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgebrd_bufferSizeDelegate>("cusolver", "cusolverDnCgebrd_bufferSize")(handle, m, n, Lwork);
        }

        /// <summary>
        /// Complex double size query; Lwork counts double2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgebrd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* Lwork);

        public static unsafe cusolverStatus_t cusolverDnZgebrd_bufferSize(cusolverDnContext* handle, int m, int n, int* Lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgebrd_bufferSizeDelegate>("cusolver", "cusolverDnZgebrd_bufferSize")(handle, m, n, Lwork);
        }

        /// <summary>
        /// Reduces A to bidiagonal form B = Q^T * A * P: D receives the min(m, n) diagonal entries,
        /// E the min(m, n) - 1 off-diagonal entries, and TAUQ and TAUP the scalars of the
        /// reflectors for Q and P, which are stored in A. For m = 6 and n = 4, D has 4 entries, E
        /// has 3.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgebrdDelegate(cusolverDnContext* handle, int m, int n, float* A, int lda, float* D, float* E, float* TAUQ, float* TAUP, float* Work, int Lwork, int* devInfo);

        /// <summary>
        /// A is overwritten, so orgbr must be given this A and the matching TAUQ or TAUP to rebuild
        /// Q or P^T.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgebrd(cusolverDnContext* handle, int m, int n, float* A, int lda, float* D, float* E, float* TAUQ, float* TAUP, float* Work, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgebrdDelegate>("cusolver", "cusolverDnSgebrd")(handle, m, n, A, lda, D, E, TAUQ, TAUP, Work, Lwork, devInfo);
        }

        /// <summary>
        /// Double bidiagonal reduction; all outputs are double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgebrdDelegate(cusolverDnContext* handle, int m, int n, double* A, int lda, double* D, double* E, double* TAUQ, double* TAUP, double* Work, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnDgebrd(cusolverDnContext* handle, int m, int n, double* A, int lda, double* D, double* E, double* TAUQ, double* TAUP, double* Work, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgebrdDelegate>("cusolver", "cusolverDnDgebrd")(handle, m, n, A, lda, D, E, TAUQ, TAUP, Work, Lwork, devInfo);
        }

        /// <summary>
        /// Complex float bidiagonal reduction; D and E are real float arrays while A, TAUQ, TAUP
        /// and Work are complex, because the bidiagonal form of a complex matrix can be made real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgebrdDelegate(cusolverDnContext* handle, int m, int n, float2* A, int lda, float* D, float* E, float2* TAUQ, float2* TAUP, float2* Work, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnCgebrd(cusolverDnContext* handle, int m, int n, float2* A, int lda, float* D, float* E, float2* TAUQ, float2* TAUP, float2* Work, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgebrdDelegate>("cusolver", "cusolverDnCgebrd")(handle, m, n, A, lda, D, E, TAUQ, TAUP, Work, Lwork, devInfo);
        }

        /// <summary>
        /// Complex double version; D and E are real double arrays, the rest double2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgebrdDelegate(cusolverDnContext* handle, int m, int n, double2* A, int lda, double* D, double* E, double2* TAUQ, double2* TAUP, double2* Work, int Lwork, int* devInfo);

        public static unsafe cusolverStatus_t cusolverDnZgebrd(cusolverDnContext* handle, int m, int n, double2* A, int lda, double* D, double* E, double2* TAUQ, double2* TAUP, double2* Work, int Lwork, int* devInfo)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgebrdDelegate>("cusolver", "cusolverDnZgebrd")(handle, m, n, A, lda, D, E, TAUQ, TAUP, Work, Lwork, devInfo);
        }

        /// <summary>
        /// Queries the workspace for generating Q or P^T from gebrd output; side picks which one,
        /// and k is the dimension of the original matrix that gebrd reduced.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgbr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float* A, int lda, float* tau, int* lwork);

        /// <summary>
        /// tau must be TAUQ when generating Q and TAUP when generating P^T, matching side.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgbr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float* A, int lda, float* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgbr_bufferSizeDelegate>("cusolver", "cusolverDnSorgbr_bufferSize")(handle, side, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Double size query for forming Q or P^T.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgbr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double* A, int lda, double* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDorgbr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double* A, int lda, double* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgbr_bufferSizeDelegate>("cusolver", "cusolverDnDorgbr_bufferSize")(handle, side, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex float size query for forming the unitary factor of the bidiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungbr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float2* A, int lda, float2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCungbr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float2* A, int lda, float2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungbr_bufferSizeDelegate>("cusolver", "cusolverDnCungbr_bufferSize")(handle, side, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex double size query for forming the unitary factor.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungbr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double2* A, int lda, double2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZungbr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double2* A, int lda, double2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungbr_bufferSizeDelegate>("cusolver", "cusolverDnZungbr_bufferSize")(handle, side, m, n, k, A, lda, tau, lwork);
        }

        /// <summary>
        /// Overwrites A with the explicit Q or P^T from the reflectors gebrd stored there; the info
        /// output reports argument errors.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgbrDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float* A, int lda, float* tau, float* work, int lwork, int* info);

        /// <summary>
        /// The m, n and k values follow the side convention, so the same gebrd result is passed
        /// with different shapes for Q and for P^T.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgbr(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float* A, int lda, float* tau, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgbrDelegate>("cusolver", "cusolverDnSorgbr")(handle, side, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Double generation of Q or P^T.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgbrDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double* A, int lda, double* tau, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDorgbr(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double* A, int lda, double* tau, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgbrDelegate>("cusolver", "cusolverDnDorgbr")(handle, side, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex float generation of the unitary bidiagonal factors.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungbrDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float2* A, int lda, float2* tau, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCungbr(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, float2* A, int lda, float2* tau, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungbrDelegate>("cusolver", "cusolverDnCungbr")(handle, side, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex double generation of the unitary bidiagonal factors.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungbrDelegate(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double2* A, int lda, double2* tau, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZungbr(cusolverDnContext* handle, cublasSideMode_t side, int m, int n, int k, double2* A, int lda, double2* tau, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungbrDelegate>("cusolver", "cusolverDnZungbr")(handle, side, m, n, k, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Queries the workspace for reducing a symmetric matrix to tridiagonal form; it takes the
        /// same output pointers d, e and tau as the reduction itself, so pass the buffers that
        /// cusolverDnSsytrd will receive.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsytrd_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* d, float* e, float* tau, int* lwork);

        /// <summary>
        /// lwork counts floats for the work buffer of the tridiagonal reduction.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsytrd_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* d, float* e, float* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsytrd_bufferSizeDelegate>("cusolver", "cusolverDnSsytrd_bufferSize")(handle, uplo, n, A, lda, d, e, tau, lwork);
        }

        /// <summary>
        /// Double size query for tridiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsytrd_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* d, double* e, double* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDsytrd_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* d, double* e, double* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsytrd_bufferSizeDelegate>("cusolver", "cusolverDnDsytrd_bufferSize")(handle, uplo, n, A, lda, d, e, tau, lwork);
        }

        /// <summary>
        /// Complex float size query for Hermitian tridiagonal reduction; d and e are real floats
        /// even here.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnChetrd_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float* d, float* e, float2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnChetrd_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float* d, float* e, float2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnChetrd_bufferSizeDelegate>("cusolver", "cusolverDnChetrd_bufferSize")(handle, uplo, n, A, lda, d, e, tau, lwork);
        }

        /// <summary>
        /// Complex double size query for Hermitian tridiagonal reduction; d and e are real doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZhetrd_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double* d, double* e, double2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZhetrd_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double* d, double* e, double2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZhetrd_bufferSizeDelegate>("cusolver", "cusolverDnZhetrd_bufferSize")(handle, uplo, n, A, lda, d, e, tau, lwork);
        }

        /// <summary>
        /// Reduces a symmetric matrix to tridiagonal T = Q^T * A * Q using the triangle chosen by
        /// uplo: d gets n diagonal values, e and tau get n - 1 values each, and the reflectors stay
        /// in A. For n = 5, d has 5 entries and e and tau have 4.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsytrdDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* d, float* e, float* tau, float* work, int lwork, int* info);

        /// <summary>
        /// This reduction is the first stage of a symmetric eigensolver; keep A and tau if the
        /// eigenvectors are later formed or applied with orgtr or ormtr.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsytrd(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* d, float* e, float* tau, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsytrdDelegate>("cusolver", "cusolverDnSsytrd")(handle, uplo, n, A, lda, d, e, tau, work, lwork, info);
        }

        /// <summary>
        /// Double tridiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsytrdDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* d, double* e, double* tau, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDsytrd(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* d, double* e, double* tau, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsytrdDelegate>("cusolver", "cusolverDnDsytrd")(handle, uplo, n, A, lda, d, e, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex float Hermitian tridiagonal reduction; d and e are real, tau and work are
        /// float2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnChetrdDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float* d, float* e, float2* tau, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnChetrd(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float* d, float* e, float2* tau, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnChetrdDelegate>("cusolver", "cusolverDnChetrd")(handle, uplo, n, A, lda, d, e, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex double Hermitian tridiagonal reduction; d and e are real doubles.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZhetrdDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double* d, double* e, double2* tau, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZhetrd(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double* d, double* e, double2* tau, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZhetrdDelegate>("cusolver", "cusolverDnZhetrd")(handle, uplo, n, A, lda, d, e, tau, work, lwork, info);
        }

        /// <summary>
        /// Queries the workspace for forming the n-by-n Q from sytrd output; uplo must equal the
        /// value used for sytrd so the reflectors are read from the right triangle.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgtr_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* tau, int* lwork);

        /// <summary>
        /// lwork counts floats for the work buffer of cusolverDnSorgtr.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgtr_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgtr_bufferSizeDelegate>("cusolver", "cusolverDnSorgtr_bufferSize")(handle, uplo, n, A, lda, tau, lwork);
        }

        /// <summary>
        /// Double size query for forming Q from the tridiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgtr_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDorgtr_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgtr_bufferSizeDelegate>("cusolver", "cusolverDnDorgtr_bufferSize")(handle, uplo, n, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex float size query for the unitary Q of a Hermitian reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungtr_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCungtr_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungtr_bufferSizeDelegate>("cusolver", "cusolverDnCungtr_bufferSize")(handle, uplo, n, A, lda, tau, lwork);
        }

        /// <summary>
        /// Complex double size query for the unitary Q of a Hermitian reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungtr_bufferSizeDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* tau, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZungtr_bufferSize(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* tau, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungtr_bufferSizeDelegate>("cusolver", "cusolverDnZungtr_bufferSize")(handle, uplo, n, A, lda, tau, lwork);
        }

        /// <summary>
        /// Overwrites A with the explicit orthogonal Q from the reflectors and tau left by sytrd;
        /// the info output reports argument errors.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSorgtrDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* tau, float* work, int lwork, int* info);

        /// <summary>
        /// After this call A no longer holds the reflectors, so ormtr can no longer be used on it.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSorgtr(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* tau, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSorgtrDelegate>("cusolver", "cusolverDnSorgtr")(handle, uplo, n, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Double formation of Q from the tridiagonal reduction.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDorgtrDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* tau, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDorgtr(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* tau, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDorgtrDelegate>("cusolver", "cusolverDnDorgtr")(handle, uplo, n, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex float formation of the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCungtrDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* tau, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCungtr(cusolverDnContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* tau, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCungtrDelegate>("cusolver", "cusolverDnCungtr")(handle, uplo, n, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Complex double formation of the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZungtrDelegate(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* tau, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZungtr(cusolverDnContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* tau, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZungtrDelegate>("cusolver", "cusolverDnZungtr")(handle, uplo, n, A, lda, tau, work, lwork, info);
        }

        /// <summary>
        /// Queries the workspace for applying the sytrd Q to a matrix C; side, uplo and trans must
        /// match the later cusolverDnSormtr call.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSormtr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float* A, int lda, float* tau, float* C, int ldc, int* lwork);

        /// <summary>
        /// C is m-by-n; A is m-by-m for side left and n-by-n for side right, because Q's order
        /// equals the reduced matrix's.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSormtr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float* A, int lda, float* tau, float* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSormtr_bufferSizeDelegate>("cusolver", "cusolverDnSormtr_bufferSize")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Double size query for applying the tridiagonal Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDormtr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double* A, int lda, double* tau, double* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDormtr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double* A, int lda, double* tau, double* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDormtr_bufferSizeDelegate>("cusolver", "cusolverDnDormtr_bufferSize")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Complex float size query for applying the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCunmtr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float2* A, int lda, float2* tau, float2* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCunmtr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float2* A, int lda, float2* tau, float2* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCunmtr_bufferSizeDelegate>("cusolver", "cusolverDnCunmtr_bufferSize")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Complex double size query for applying the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZunmtr_bufferSizeDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double2* A, int lda, double2* tau, double2* C, int ldc, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZunmtr_bufferSize(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double2* A, int lda, double2* tau, double2* C, int ldc, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZunmtr_bufferSizeDelegate>("cusolver", "cusolverDnZunmtr_bufferSize")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, lwork);
        }

        /// <summary>
        /// Computes op(Q) * C or C * op(Q) in place in C without forming Q, for example to turn
        /// eigenvectors of the tridiagonal matrix into eigenvectors of the original.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSormtrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float* A, int lda, float* tau, float* C, int ldc, float* work, int lwork, int* info);

        /// <summary>
        /// A and tau are only read; work must hold lwork floats from the size query.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSormtr(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float* A, int lda, float* tau, float* C, int ldc, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSormtrDelegate>("cusolver", "cusolverDnSormtr")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, work, lwork, info);
        }

        /// <summary>
        /// Double application of the tridiagonal Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDormtrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double* A, int lda, double* tau, double* C, int ldc, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDormtr(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double* A, int lda, double* tau, double* C, int ldc, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDormtrDelegate>("cusolver", "cusolverDnDormtr")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, work, lwork, info);
        }

        /// <summary>
        /// Complex float application of the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCunmtrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float2* A, int lda, float2* tau, float2* C, int ldc, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCunmtr(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, float2* A, int lda, float2* tau, float2* C, int ldc, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCunmtrDelegate>("cusolver", "cusolverDnCunmtr")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, work, lwork, info);
        }

        /// <summary>
        /// Complex double application of the unitary Q.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZunmtrDelegate(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double2* A, int lda, double2* tau, double2* C, int ldc, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZunmtr(cusolverDnContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, int m, int n, double2* A, int lda, double2* tau, double2* C, int ldc, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZunmtrDelegate>("cusolver", "cusolverDnZunmtr")(handle, side, uplo, trans, m, n, A, lda, tau, C, ldc, work, lwork, info);
        }

        /// <summary>
        /// Queries the SVD workspace from the dimensions only; no matrix or job options are passed.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgesvd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* lwork);

        /// <summary>
        /// lwork counts floats for the work buffer of cusolverDnSgesvd.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgesvd_bufferSize(cusolverDnContext* handle, int m, int n, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgesvd_bufferSizeDelegate>("cusolver", "cusolverDnSgesvd_bufferSize")(handle, m, n, lwork);
        }

        /// <summary>
        /// Double SVD size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgesvd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDgesvd_bufferSize(cusolverDnContext* handle, int m, int n, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgesvd_bufferSizeDelegate>("cusolver", "cusolverDnDgesvd_bufferSize")(handle, m, n, lwork);
        }

        /// <summary>
        /// Complex float SVD size query; lwork counts float2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgesvd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCgesvd_bufferSize(cusolverDnContext* handle, int m, int n, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgesvd_bufferSizeDelegate>("cusolver", "cusolverDnCgesvd_bufferSize")(handle, m, n, lwork);
        }

        /// <summary>
        /// Complex double SVD size query; lwork counts double2 elements.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgesvd_bufferSizeDelegate(cusolverDnContext* handle, int m, int n, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZgesvd_bufferSize(cusolverDnContext* handle, int m, int n, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgesvd_bufferSizeDelegate>("cusolver", "cusolverDnZgesvd_bufferSize")(handle, m, n, lwork);
        }

        /// <summary>
        /// Singular value decomposition A = U * S * V^T. jobu and jobvt are single C characters
        /// carried as sbyte, so callers cast an ASCII letter, for example (sbyte)'A'. S receives
        /// min(m, n) values, U and VT are written per the job codes with leading dimensions ldu and
        /// ldvt, and A is overwritten.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSgesvdDelegate(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, float* A, int lda, float* S, float* U, int ldu, float* VT, int ldvt, float* work, int lwork, float* rwork, int* info);

        /// <summary>
        /// rwork is a real buffer used for superdiagonal values that did not converge; a positive
        /// info reports how many did not converge.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSgesvd(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, float* A, int lda, float* S, float* U, int ldu, float* VT, int ldvt, float* work, int lwork, float* rwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSgesvdDelegate>("cusolver", "cusolverDnSgesvd")(handle, jobu, jobvt, m, n, A, lda, S, U, ldu, VT, ldvt, work, lwork, rwork, info);
        }

        /// <summary>
        /// Double SVD; rwork is a double buffer.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDgesvdDelegate(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, double* A, int lda, double* S, double* U, int ldu, double* VT, int ldvt, double* work, int lwork, double* rwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDgesvd(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, double* A, int lda, double* S, double* U, int ldu, double* VT, int ldvt, double* work, int lwork, double* rwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDgesvdDelegate>("cusolver", "cusolverDnDgesvd")(handle, jobu, jobvt, m, n, A, lda, S, U, ldu, VT, ldvt, work, lwork, rwork, info);
        }

        /// <summary>
        /// Complex float SVD; S and rwork are real float arrays while A, U, VT and work are float2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCgesvdDelegate(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, float2* A, int lda, float* S, float2* U, int ldu, float2* VT, int ldvt, float2* work, int lwork, float* rwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCgesvd(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, float2* A, int lda, float* S, float2* U, int ldu, float2* VT, int ldvt, float2* work, int lwork, float* rwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCgesvdDelegate>("cusolver", "cusolverDnCgesvd")(handle, jobu, jobvt, m, n, A, lda, S, U, ldu, VT, ldvt, work, lwork, rwork, info);
        }

        /// <summary>
        /// Complex double SVD; S and rwork are real doubles, the rest double2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZgesvdDelegate(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, double2* A, int lda, double* S, double2* U, int ldu, double2* VT, int ldvt, double2* work, int lwork, double* rwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZgesvd(cusolverDnContext* handle, sbyte jobu, sbyte jobvt, int m, int n, double2* A, int lda, double* S, double2* U, int ldu, double2* VT, int ldvt, double2* work, int lwork, double* rwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZgesvdDelegate>("cusolver", "cusolverDnZgesvd")(handle, jobu, jobvt, m, n, A, lda, S, U, ldu, VT, ldvt, work, lwork, rwork, info);
        }

        /// <summary>
        /// Queries the workspace for the symmetric eigensolver; jobz says whether eigenvectors are
        /// wanted, which changes the size, so use the same jobz for the solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsyevd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* W, int* lwork);

        /// <summary>
        /// W is passed because the query mirrors the solver's signature; it should be the n-element
        /// buffer later used for eigenvalues.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsyevd_bufferSize(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsyevd_bufferSizeDelegate>("cusolver", "cusolverDnSsyevd_bufferSize")(handle, jobz, uplo, n, A, lda, W, lwork);
        }

        /// <summary>
        /// Double size query for the symmetric eigensolver.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsyevd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDsyevd_bufferSize(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsyevd_bufferSizeDelegate>("cusolver", "cusolverDnDsyevd_bufferSize")(handle, jobz, uplo, n, A, lda, W, lwork);
        }

        /// <summary>
        /// Complex float size query for the Hermitian eigensolver; W is real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCheevd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnCheevd_bufferSize(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCheevd_bufferSizeDelegate>("cusolver", "cusolverDnCheevd_bufferSize")(handle, jobz, uplo, n, A, lda, W, lwork);
        }

        /// <summary>
        /// Complex double size query for the Hermitian eigensolver; W is real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZheevd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZheevd_bufferSize(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZheevd_bufferSizeDelegate>("cusolver", "cusolverDnZheevd_bufferSize")(handle, jobz, uplo, n, A, lda, W, lwork);
        }

        /// <summary>
        /// Eigenvalues, and optionally eigenvectors, of a symmetric matrix using the triangle
        /// chosen by uplo: W receives n eigenvalues in ascending order, and when vectors are
        /// requested A is overwritten by them as orthonormal columns. A positive info means the
        /// algorithm did not converge.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsyevdDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* W, float* work, int lwork, int* info);

        /// <summary>
        /// Because A is overwritten whether or not vectors are requested, keep a copy if the
        /// original matrix is still needed.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsyevd(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* W, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsyevdDelegate>("cusolver", "cusolverDnSsyevd")(handle, jobz, uplo, n, A, lda, W, work, lwork, info);
        }

        /// <summary>
        /// Double symmetric eigensolver.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsyevdDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* W, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDsyevd(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* W, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsyevdDelegate>("cusolver", "cusolverDnDsyevd")(handle, jobz, uplo, n, A, lda, W, work, lwork, info);
        }

        /// <summary>
        /// Complex float Hermitian eigensolver; eigenvalues are real, so W is float while A and
        /// work are float2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnCheevdDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float* W, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnCheevd(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float* W, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnCheevdDelegate>("cusolver", "cusolverDnCheevd")(handle, jobz, uplo, n, A, lda, W, work, lwork, info);
        }

        /// <summary>
        /// Complex double Hermitian eigensolver; W is real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZheevdDelegate(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double* W, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZheevd(cusolverDnContext* handle, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double* W, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZheevdDelegate>("cusolver", "cusolverDnZheevd")(handle, jobz, uplo, n, A, lda, W, work, lwork, info);
        }

        /// <summary>
        /// Queries the workspace for the generalized symmetric-definite eigenproblem; itype, jobz,
        /// uplo and both matrices must match the later solve call.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsygvd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* B, int ldb, float* W, int* lwork);

        /// <summary>
        /// itype chooses the problem form: 1 for A*x = lambda*B*x, 2 for A*B*x = lambda*x, 3 for
        /// B*A*x = lambda*x.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsygvd_bufferSize(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* B, int ldb, float* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsygvd_bufferSizeDelegate>("cusolver", "cusolverDnSsygvd_bufferSize")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, lwork);
        }

        /// <summary>
        /// Double size query for the generalized eigenproblem.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsygvd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* B, int ldb, double* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnDsygvd_bufferSize(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* B, int ldb, double* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsygvd_bufferSizeDelegate>("cusolver", "cusolverDnDsygvd_bufferSize")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, lwork);
        }

        /// <summary>
        /// Complex float size query for the generalized Hermitian-definite problem.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnChegvd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float2* B, int ldb, float* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnChegvd_bufferSize(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float2* B, int ldb, float* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnChegvd_bufferSizeDelegate>("cusolver", "cusolverDnChegvd_bufferSize")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, lwork);
        }

        /// <summary>
        /// Complex double size query for the generalized Hermitian-definite problem.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZhegvd_bufferSizeDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double2* B, int ldb, double* W, int* lwork);

        public static unsafe cusolverStatus_t cusolverDnZhegvd_bufferSize(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double2* B, int ldb, double* W, int* lwork)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZhegvd_bufferSizeDelegate>("cusolver", "cusolverDnZhegvd_bufferSize")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, lwork);
        }

        /// <summary>
        /// Solves the generalized problem by factoring B with Cholesky and reducing to a standard
        /// eigenproblem: B must be positive definite and is overwritten by its factor, W gets n
        /// ascending eigenvalues, and A receives eigenvectors when jobz requests them.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnSsygvdDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* B, int ldb, float* W, float* work, int lwork, int* info);

        /// <summary>
        /// A positive info reports failure; values above n mean B was not positive definite,
        /// otherwise the reduced problem did not converge.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverDnSsygvd(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float* A, int lda, float* B, int ldb, float* W, float* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnSsygvdDelegate>("cusolver", "cusolverDnSsygvd")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, work, lwork, info);
        }

        /// <summary>
        /// Double generalized symmetric-definite eigensolver.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnDsygvdDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* B, int ldb, double* W, double* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnDsygvd(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double* A, int lda, double* B, int ldb, double* W, double* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnDsygvdDelegate>("cusolver", "cusolverDnDsygvd")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, work, lwork, info);
        }

        /// <summary>
        /// Complex float generalized Hermitian-definite eigensolver; W is real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnChegvdDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float2* B, int ldb, float* W, float2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnChegvd(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, float2* A, int lda, float2* B, int ldb, float* W, float2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnChegvdDelegate>("cusolver", "cusolverDnChegvd")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, work, lwork, info);
        }

        /// <summary>
        /// Complex double generalized Hermitian-definite eigensolver; W is real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverDnZhegvdDelegate(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double2* B, int ldb, double* W, double2* work, int lwork, int* info);

        public static unsafe cusolverStatus_t cusolverDnZhegvd(cusolverDnContext* handle, cusolverEigType_t itype, cusolverEigMode_t jobz, cublasFillMode_t uplo, int n, double2* A, int lda, double2* B, int ldb, double* W, double2* work, int lwork, int* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverDnZhegvdDelegate>("cusolver", "cusolverDnZhegvd")(handle, itype, jobz, uplo, n, A, lda, B, ldb, W, work, lwork, info);
        }

        /// <summary>
        /// Reads one property of the loaded library, such as its major, minor or patch number
        /// selected by type, into *value.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverGetPropertyDelegate(libraryPropertyType_t type, int* value);

        /// <summary>
        /// Needs no handle, so it can be called before any context exists to check which library
        /// build was loaded.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverGetProperty(libraryPropertyType_t type, int* value)
        {
            return ModuleLoader.LoadAsDelegate<cusolverGetPropertyDelegate>("cusolver", "cusolverGetProperty")(type, value);
        }

        /// <summary>
        /// Creates a refactorization context, writing its address into *handle; the Rf routines
        /// work on a sequence of sparse matrices that share one sparsity pattern.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfCreateDelegate(cusolverRfCommon** handle);

        /// <summary>
        /// The Rf workflow is create, set options, set up with A, L, U and the permutations,
        /// analyze, refactor, then solve; for later matrices with the same pattern, reset values,
        /// refactor and solve again.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfCreate(cusolverRfCommon** handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfCreateDelegate>("cusolver", "cusolverRfCreate")(handle);
        }

        /// <summary>
        /// Releases the refactorization context and the internal storage it holds.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfDestroyDelegate(cusolverRfCommon* handle);

        /// <summary>
        /// Any pointers obtained from cusolverRfAccessBundledFactorsDevice point into this
        /// context's storage and should not be used after this call.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfDestroy(cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfDestroyDelegate>("cusolver", "cusolverRfDestroy")(handle);
        }

        /// <summary>
        /// Reads the current matrix format and unit-diagonal setting through the two output
        /// pointers.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfGetMatrixFormatDelegate(cusolverRfCommon* handle, cusolverRfMatrixFormat_t* format, cusolverRfUnitDiagonal_t* diag);

        /// <summary>
        /// Both outputs are written, so both pointers must refer to writable storage.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfGetMatrixFormat(cusolverRfCommon* handle, cusolverRfMatrixFormat_t* format, cusolverRfUnitDiagonal_t* diag)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfGetMatrixFormatDelegate>("cusolver", "cusolverRfGetMatrixFormat")(handle, format, diag);
        }

        /// <summary>
        /// Sets the format of the input matrices and whether the L and/or U factors carry an
        /// implied unit diagonal; the setting must describe the CSR arrays given to setup.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetMatrixFormatDelegate(cusolverRfCommon* handle, cusolverRfMatrixFormat_t format, cusolverRfUnitDiagonal_t diag);

        /// <summary>
        /// Set this before setup, since it controls how the passed factor arrays are read.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetMatrixFormat(cusolverRfCommon* handle, cusolverRfMatrixFormat_t format, cusolverRfUnitDiagonal_t diag)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetMatrixFormatDelegate>("cusolver", "cusolverRfSetMatrixFormat")(handle, format, diag);
        }

        /// <summary>
        /// Sets two numeric controls: zero is the threshold below which a pivot counts as zero, and
        /// boost is the value used to replace such pivots when boosting is on.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetNumericPropertiesDelegate(cusolverRfCommon* handle, double zero, double boost);

        /// <summary>
        /// Both values are doubles regardless of precision, since Rf works on double data only, as
        /// the other signatures show.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetNumericProperties(cusolverRfCommon* handle, double zero, double boost)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetNumericPropertiesDelegate>("cusolver", "cusolverRfSetNumericProperties")(handle, zero, boost);
        }

        /// <summary>
        /// Reads the zero-pivot threshold and boost value back through two double pointers.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfGetNumericPropertiesDelegate(cusolverRfCommon* handle, double* zero, double* boost);

        /// <summary>
        /// Useful to confirm defaults before relying on boosting.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfGetNumericProperties(cusolverRfCommon* handle, double* zero, double* boost)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfGetNumericPropertiesDelegate>("cusolver", "cusolverRfGetNumericProperties")(handle, zero, boost);
        }

        /// <summary>
        /// Writes whether pivot boosting was applied during the last refactorization into *report.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfGetNumericBoostReportDelegate(cusolverRfCommon* handle, cusolverRfNumericBoostReport_t* report);

        /// <summary>
        /// A boosted factorization is only approximate, so check this after refactor before
        /// trusting solve results.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfGetNumericBoostReport(cusolverRfCommon* handle, cusolverRfNumericBoostReport_t* report)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfGetNumericBoostReportDelegate>("cusolver", "cusolverRfGetNumericBoostReport")(handle, report);
        }

        /// <summary>
        /// Chooses the algorithms used for refactorization (factAlg) and for the triangular solves
        /// (solveAlg).
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetAlgsDelegate(cusolverRfCommon* handle, cusolverRfFactorization_t factAlg, cusolverRfTriangularSolve_t solveAlg);

        /// <summary>
        /// Set before analysis, since the analysis prepares data for the chosen algorithms.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetAlgs(cusolverRfCommon* handle, cusolverRfFactorization_t factAlg, cusolverRfTriangularSolve_t solveAlg)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetAlgsDelegate>("cusolver", "cusolverRfSetAlgs")(handle, factAlg, solveAlg);
        }

        /// <summary>
        /// Reads the selected factorization and triangular-solve algorithms through two output
        /// pointers.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfGetAlgsDelegate(cusolverRfCommon* handle, cusolverRfFactorization_t* factAlg, cusolverRfTriangularSolve_t* solveAlg);

        /// <summary>
        /// Both outputs are written into caller-provided storage.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfGetAlgs(cusolverRfCommon* handle, cusolverRfFactorization_t* factAlg, cusolverRfTriangularSolve_t* solveAlg)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfGetAlgsDelegate>("cusolver", "cusolverRfGetAlgs")(handle, factAlg, solveAlg);
        }

        /// <summary>
        /// Reads whether the fast mode for resetting values is enabled.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfGetResetValuesFastModeDelegate(cusolverRfCommon* handle, cusolverRfResetValuesFastMode_t* fastMode);

        /// <summary>
        /// The mode is written through fastMode.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfGetResetValuesFastMode(cusolverRfCommon* handle, cusolverRfResetValuesFastMode_t* fastMode)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfGetResetValuesFastModeDelegate>("cusolver", "cusolverRfGetResetValuesFastMode")(handle, fastMode);
        }

        /// <summary>
        /// Enables or disables a faster path for cusolverRfResetValues, trading extra memory for
        /// speed.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetResetValuesFastModeDelegate(cusolverRfCommon* handle, cusolverRfResetValuesFastMode_t fastMode);

        /// <summary>
        /// Changes the behaviour of later value resets on this handle only.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetResetValuesFastMode(cusolverRfCommon* handle, cusolverRfResetValuesFastMode_t fastMode)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetResetValuesFastModeDelegate>("cusolver", "cusolverRfSetResetValuesFastMode")(handle, fastMode);
        }

        /// <summary>
        /// Loads the problem from host memory: the CSR matrix A (n rows, nnzA nonzeros), the
        /// already computed L and U factors in CSR, and the row and column permutations P and Q.
        /// Unlike most calls here, the handle is the last argument, so argument order must follow
        /// this signature.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetupHostDelegate(int n, int nnzA, int* h_csrRowPtrA, int* h_csrColIndA, double* h_csrValA, int nnzL, int* h_csrRowPtrL, int* h_csrColIndL, double* h_csrValL, int nnzU, int* h_csrRowPtrU, int* h_csrColIndU, double* h_csrValU, int* h_P, int* h_Q, cusolverRfCommon* handle);

        /// <summary>
        /// The h_ prefix marks host arrays; the library copies what it needs, and the factors must
        /// come from an earlier LU factorization of A with the same P and Q.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetupHost(int n, int nnzA, int* h_csrRowPtrA, int* h_csrColIndA, double* h_csrValA, int nnzL, int* h_csrRowPtrL, int* h_csrColIndL, double* h_csrValL, int nnzU, int* h_csrRowPtrU, int* h_csrColIndU, double* h_csrValU, int* h_P, int* h_Q, cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetupHostDelegate>("cusolver", "cusolverRfSetupHost")(n, nnzA, h_csrRowPtrA, h_csrColIndA, h_csrValA, nnzL, h_csrRowPtrL, h_csrColIndL, h_csrValL, nnzU, h_csrRowPtrU, h_csrColIndU, h_csrValU, h_P, h_Q, handle);
        }

        /// <summary>
        /// Same setup as the host variant, but every array, including P and Q, is in device memory;
        /// the handle is again last.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSetupDeviceDelegate(int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double* csrValA, int nnzL, int* csrRowPtrL, int* csrColIndL, double* csrValL, int nnzU, int* csrRowPtrU, int* csrColIndU, double* csrValU, int* P, int* Q, cusolverRfCommon* handle);

        /// <summary>
        /// CSR row pointer arrays have n + 1 entries; for n = 3 with 4 nonzeros, csrRowPtrA could
        /// be {0, 1, 3, 4}.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSetupDevice(int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double* csrValA, int nnzL, int* csrRowPtrL, int* csrColIndL, double* csrValL, int nnzU, int* csrRowPtrU, int* csrColIndU, double* csrValU, int* P, int* Q, cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSetupDeviceDelegate>("cusolver", "cusolverRfSetupDevice")(n, nnzA, csrRowPtrA, csrColIndA, csrValA, nnzL, csrRowPtrL, csrColIndL, csrValL, nnzU, csrRowPtrU, csrColIndU, csrValU, P, Q, handle);
        }

        /// <summary>
        /// Replaces the values of A with those of a new matrix that has exactly the same sparsity
        /// pattern, permutations and sizes as at setup; arrays are in device memory and the handle
        /// comes last.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfResetValuesDelegate(int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double* csrValA, int* P, int* Q, cusolverRfCommon* handle);

        /// <summary>
        /// Call this before each cusolverRfRefactor for a new matrix; a changed pattern requires a
        /// fresh setup instead.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfResetValues(int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double* csrValA, int* P, int* Q, cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfResetValuesDelegate>("cusolver", "cusolverRfResetValues")(n, nnzA, csrRowPtrA, csrColIndA, csrValA, P, Q, handle);
        }

        /// <summary>
        /// Analyzes the sparsity structure set up earlier so refactorization can be parallelized;
        /// it runs once per pattern, after setup and before the first refactor.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfAnalyzeDelegate(cusolverRfCommon* handle);

        /// <summary>
        /// Analysis depends only on the pattern, so values can change through reset without
        /// repeating it.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfAnalyze(cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfAnalyzeDelegate>("cusolver", "cusolverRfAnalyze")(handle);
        }

        /// <summary>
        /// Recomputes the LU factors for the current values of A using the structure from analysis.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfRefactorDelegate(cusolverRfCommon* handle);

        /// <summary>
        /// After a refactor, check cusolverRfGetNumericBoostReport if boosting is enabled, then
        /// solve.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfRefactor(cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfRefactorDelegate>("cusolver", "cusolverRfRefactor")(handle);
        }

        /// <summary>
        /// Gives device pointers to the combined L and U factors held by the handle, in CSR form:
        /// *nnzM receives the nonzero count and *Mp, *Mi and *Mx the row pointers, column indices
        /// and values.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfAccessBundledFactorsDeviceDelegate(cusolverRfCommon* handle, int* nnzM, int** Mp, int** Mi, double** Mx);

        /// <summary>
        /// The pointers refer to the handle's storage, so their contents change with each refactor
        /// and are only meaningful while the handle exists.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfAccessBundledFactorsDevice(cusolverRfCommon* handle, int* nnzM, int** Mp, int** Mi, double** Mx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfAccessBundledFactorsDeviceDelegate>("cusolver", "cusolverRfAccessBundledFactorsDevice")(handle, nnzM, Mp, Mi, Mx);
        }

        /// <summary>
        /// Copies the combined L and U factors to host memory, writing the count and the three host
        /// array pointers through the outputs.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfExtractBundledFactorsHostDelegate(cusolverRfCommon* handle, int* h_nnzM, int** h_Mp, int** h_Mi, double** h_Mx);

        /// <summary>
        /// The h_ prefix marks host results; the arrays are returned through the double pointers
        /// rather than filled into caller buffers.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfExtractBundledFactorsHost(cusolverRfCommon* handle, int* h_nnzM, int** h_Mp, int** h_Mi, double** h_Mx)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfExtractBundledFactorsHostDelegate>("cusolver", "cusolverRfExtractBundledFactorsHost")(handle, h_nnzM, h_Mp, h_Mi, h_Mx);
        }

        /// <summary>
        /// Copies L and U to host memory as two separate CSR matrices, each with its own nonzero
        /// count, row pointers, column indices and values.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfExtractSplitFactorsHostDelegate(cusolverRfCommon* handle, int* h_nnzL, int** h_csrRowPtrL, int** h_csrColIndL, double** h_csrValL, int* h_nnzU, int** h_csrRowPtrU, int** h_csrColIndU, double** h_csrValU);

        /// <summary>
        /// Nine outputs are written, so every pointer must refer to valid storage.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfExtractSplitFactorsHost(cusolverRfCommon* handle, int* h_nnzL, int** h_csrRowPtrL, int** h_csrColIndL, double** h_csrValL, int* h_nnzU, int** h_csrRowPtrU, int** h_csrColIndU, double** h_csrValU)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfExtractSplitFactorsHostDelegate>("cusolver", "cusolverRfExtractSplitFactorsHost")(handle, h_nnzL, h_csrRowPtrL, h_csrColIndL, h_csrValL, h_nnzU, h_csrRowPtrU, h_csrColIndU, h_csrValU);
        }

        /// <summary>
        /// Solves with the current factors, applying the permutations P and Q: XF holds the
        /// right-hand side on entry and the solution on exit, with leading dimension ldxf, and Temp
        /// is scratch with leading dimension ldt.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfSolveDelegate(cusolverRfCommon* handle, int* P, int* Q, int nrhs, double* Temp, int ldt, double* XF, int ldxf);

        /// <summary>
        /// Temp and XF are device arrays; ldt and ldxf must be at least n.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfSolve(cusolverRfCommon* handle, int* P, int* Q, int nrhs, double* Temp, int ldt, double* XF, int ldxf)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfSolveDelegate>("cusolver", "cusolverRfSolve")(handle, P, Q, nrhs, Temp, ldt, XF, ldxf);
        }

        /// <summary>
        /// Batched host setup: batchSize matrices share one pattern, so only the value arrays
        /// differ and h_csrValA_array holds one host pointer per matrix, while a single set of L
        /// and U factors and permutations is given.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchSetupHostDelegate(int batchSize, int n, int nnzA, int* h_csrRowPtrA, int* h_csrColIndA, double*[] h_csrValA_array, int nnzL, int* h_csrRowPtrL, int* h_csrColIndL, double* h_csrValL, int nnzU, int* h_csrRowPtrU, int* h_csrColIndU, double* h_csrValU, int* h_P, int* h_Q, cusolverRfCommon* handle);

        /// <summary>
        /// The managed pointer array is marshalled as a contiguous array of pointers for the call,
        /// so it needs batchSize entries; the handle is last here too.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchSetupHost(int batchSize, int n, int nnzA, int* h_csrRowPtrA, int* h_csrColIndA, double*[] h_csrValA_array, int nnzL, int* h_csrRowPtrL, int* h_csrColIndL, double* h_csrValL, int nnzU, int* h_csrRowPtrU, int* h_csrColIndU, double* h_csrValU, int* h_P, int* h_Q, cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchSetupHostDelegate>("cusolver", "cusolverRfBatchSetupHost")(batchSize, n, nnzA, h_csrRowPtrA, h_csrColIndA, h_csrValA_array, nnzL, h_csrRowPtrL, h_csrColIndL, h_csrValL, nnzU, h_csrRowPtrU, h_csrColIndU, h_csrValU, h_P, h_Q, handle);
        }

        /// <summary>
        /// Batched value reset: each pointer in csrValA_array gives new values for one matrix with
        /// the unchanged pattern.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchResetValuesDelegate(int batchSize, int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double*[] csrValA_array, int* P, int* Q, cusolverRfCommon* handle);

        /// <summary>
        /// csrValA_array should have batchSize entries, one per matrix in the batch.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchResetValues(int batchSize, int n, int nnzA, int* csrRowPtrA, int* csrColIndA, double*[] csrValA_array, int* P, int* Q, cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchResetValuesDelegate>("cusolver", "cusolverRfBatchResetValues")(batchSize, n, nnzA, csrRowPtrA, csrColIndA, csrValA_array, P, Q, handle);
        }

        /// <summary>
        /// Analyzes the shared pattern for batched refactorization; run once after batch setup.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchAnalyzeDelegate(cusolverRfCommon* handle);

        /// <summary>
        /// Batched analysis is needed before the first cusolverRfBatchRefactor.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchAnalyze(cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchAnalyzeDelegate>("cusolver", "cusolverRfBatchAnalyze")(handle);
        }

        /// <summary>
        /// Refactors every matrix in the batch with its current values.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchRefactorDelegate(cusolverRfCommon* handle);

        /// <summary>
        /// After this, cusolverRfBatchZeroPivot reports whether any matrix hit a zero pivot.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchRefactor(cusolverRfCommon* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchRefactorDelegate>("cusolver", "cusolverRfBatchRefactor")(handle);
        }

        /// <summary>
        /// Solves one system per batch member: XF_array holds a pointer per matrix, each right-hand
        /// side overwritten with its solution, and Temp is shared scratch.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchSolveDelegate(cusolverRfCommon* handle, int* P, int* Q, int nrhs, double* Temp, int ldt, double*[] XF_array, int ldxf);

        /// <summary>
        /// All systems use the same permutations P and Q, as they share one pattern.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchSolve(cusolverRfCommon* handle, int* P, int* Q, int nrhs, double* Temp, int ldt, double*[] XF_array, int ldxf)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchSolveDelegate>("cusolver", "cusolverRfBatchSolve")(handle, P, Q, nrhs, Temp, ldt, XF_array, ldxf);
        }

        /// <summary>
        /// Reports, for each matrix of the batch, the position of a zero pivot found during
        /// refactorization, written into the position array.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverRfBatchZeroPivotDelegate(cusolverRfCommon* handle, int* position);

        /// <summary>
        /// position needs one entry per batch member; the returned status tells whether any zero
        /// pivot was found.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverRfBatchZeroPivot(cusolverRfCommon* handle, int* position)
        {
            return ModuleLoader.LoadAsDelegate<cusolverRfBatchZeroPivotDelegate>("cusolver", "cusolverRfBatchZeroPivot")(handle, position);
        }

        /// <summary>
        /// Creates a sparse-solver context, writing its address into *handle; the Sp routines below
        /// all take it.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCreateDelegate(cusolverSpContext** handle);

        /// <summary>
        /// The Sp context is distinct from the dense and Rf handles, so each family needs its own
        /// create and destroy calls.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpCreate(cusolverSpContext** handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCreateDelegate>("cusolver", "cusolverSpCreate")(handle);
        }

        /// <summary>
        /// Releases the sparse-solver context.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDestroyDelegate(cusolverSpContext* handle);

        /// <summary>
        /// Does not free any CSR arrays, info objects or buffers owned by the caller.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpDestroy(cusolverSpContext* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDestroyDelegate>("cusolver", "cusolverSpDestroy")(handle);
        }

        /// <summary>
        /// Binds a CUDA stream to the sparse-solver context so its device work runs on that stream.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpSetStreamDelegate(cusolverSpContext* handle, CUstream_st* streamId);

        /// <summary>
        /// Results written to device memory are ready only after that stream completes.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpSetStream(cusolverSpContext* handle, CUstream_st* streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpSetStreamDelegate>("cusolver", "cusolverSpSetStream")(handle, streamId);
        }

        /// <summary>
        /// Reads the stream bound to the sparse-solver context.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpGetStreamDelegate(cusolverSpContext* handle, CUstream_st** streamId);

        /// <summary>
        /// The stream pointer is written into *streamId.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpGetStream(cusolverSpContext* handle, CUstream_st** streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpGetStreamDelegate>("cusolver", "cusolverSpGetStream")(handle, streamId);
        }

        /// <summary>
        /// Checks on the host whether the sparsity pattern of an m-row CSR matrix is symmetric,
        /// writing a nonzero into *issym if so; csrEndPtrA gives each row's end separately from
        /// csrRowPtrA.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrissymHostDelegate(cusolverSpContext* handle, int m, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrEndPtrA, int* csrColIndA, int* issym);

        /// <summary>
        /// Only the pattern is inspected, not the values, so a pattern-symmetric matrix with
        /// unequal values still reports symmetric.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrissymHost(cusolverSpContext* handle, int m, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrEndPtrA, int* csrColIndA, int* issym)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrissymHostDelegate>("cusolver", "cusolverSpXcsrissymHost")(handle, m, nnzA, descrA, csrRowPtrA, csrEndPtrA, csrColIndA, issym);
        }

        /// <summary>
        /// Solves A * x = b on the host with a sparse LU factorization: tol decides when a pivot
        /// counts as zero, a nonzero reorder applies a fill-reducing ordering, and singularity
        /// receives -1 if no small pivot was found or the index of the first one.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsvluHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int reorder, float* x, int* singularity);

        /// <summary>
        /// All arrays are host memory; x receives the solution and b is only read.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsvluHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int reorder, float* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsvluHostDelegate>("cusolver", "cusolverSpScsrlsvluHost")(handle, n, nnzA, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Double host LU solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsvluHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int reorder, double* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsvluHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int reorder, double* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsvluHostDelegate>("cusolver", "cusolverSpDcsrlsvluHost")(handle, n, nnzA, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex float host LU solve; tol is a real float.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsvluHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int reorder, float2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsvluHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int reorder, float2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsvluHostDelegate>("cusolver", "cusolverSpCcsrlsvluHost")(handle, n, nnzA, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex double host LU solve; tol is a real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsvluHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int reorder, double2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsvluHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int reorder, double2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsvluHostDelegate>("cusolver", "cusolverSpZcsrlsvluHost")(handle, n, nnzA, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Solves a square sparse system A * x = b with QR factorization on the device: the CSR
        /// arrays, b and x are device memory, and singularity reports -1 or the index of the first
        /// diagonal of R below tol.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsvqrDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity);

        /// <summary>
        /// Here m is the order of the square system and nnz its nonzero count; descrA describes
        /// index base and matrix type.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsvqr(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsvqrDelegate>("cusolver", "cusolverSpScsrlsvqr")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Double device QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsvqrDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsvqr(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsvqrDelegate>("cusolver", "cusolverSpDcsrlsvqr")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex float device QR solve; tol is real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsvqrDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsvqr(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsvqrDelegate>("cusolver", "cusolverSpCcsrlsvqr")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex double device QR solve; tol is real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsvqrDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsvqr(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsvqrDelegate>("cusolver", "cusolverSpZcsrlsvqr")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Host version of the sparse QR solve; all arrays are in host memory.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsvqrHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int reorder, float* x, int* singularity);

        /// <summary>
        /// Use the device or host variant to match where the data lives; passing a device pointer
        /// here would make the host code read an address it cannot use.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsvqrHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int reorder, float* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsvqrHostDelegate>("cusolver", "cusolverSpScsrlsvqrHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Double host QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsvqrHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int reorder, double* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsvqrHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int reorder, double* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsvqrHostDelegate>("cusolver", "cusolverSpDcsrlsvqrHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex float host QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsvqrHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int reorder, float2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsvqrHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int reorder, float2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsvqrHostDelegate>("cusolver", "cusolverSpCcsrlsvqrHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex double host QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsvqrHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int reorder, double2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsvqrHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int reorder, double2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsvqrHostDelegate>("cusolver", "cusolverSpZcsrlsvqrHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Solves A * x = b on the host with sparse Cholesky, so A must be symmetric positive
        /// definite (Hermitian for complex types); singularity reports -1 or the index where
        /// factorization broke down.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsvcholHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity);

        /// <summary>
        /// Only one triangle of A is used as described by descrA, and the factorization needs no
        /// pivoting.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsvcholHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsvcholHostDelegate>("cusolver", "cusolverSpScsrlsvcholHost")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Double host Cholesky solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsvcholHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsvcholHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsvcholHostDelegate>("cusolver", "cusolverSpDcsrlsvcholHost")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex float host Cholesky solve for Hermitian positive definite matrices.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsvcholHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsvcholHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsvcholHostDelegate>("cusolver", "cusolverSpCcsrlsvcholHost")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex double host Cholesky solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsvcholHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsvcholHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsvcholHostDelegate>("cusolver", "cusolverSpZcsrlsvcholHost")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Device version of the sparse Cholesky solve; the CSR arrays, b and x live in device
        /// memory.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsvcholDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity);

        /// <summary>
        /// singularity is written by the library and read on the host through this pointer.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsvchol(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, float* b, float tol, int reorder, float* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsvcholDelegate>("cusolver", "cusolverSpScsrlsvchol")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Double device Cholesky solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsvcholDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsvchol(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, double* b, double tol, int reorder, double* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsvcholDelegate>("cusolver", "cusolverSpDcsrlsvchol")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex float device Cholesky solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsvcholDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsvchol(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, float2* b, float tol, int reorder, float2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsvcholDelegate>("cusolver", "cusolverSpCcsrlsvchol")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Complex double device Cholesky solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsvcholDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsvchol(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, double2* b, double tol, int reorder, double2* x, int* singularity)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsvcholDelegate>("cusolver", "cusolverSpZcsrlsvchol")(handle, m, nnz, descrA, csrVal, csrRowPtr, csrColInd, b, tol, reorder, x, singularity);
        }

        /// <summary>
        /// Least-squares solve of an m-by-n sparse system on the host with QR: rankA receives the
        /// numerical rank under tol, x the solution, p the column permutation, and min_norm the
        /// residual norm of A * x - b.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrlsqvqrHostDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int* rankA, float* x, int* p, float* min_norm);

        /// <summary>
        /// Handles rectangular and rank-deficient matrices; x has n entries and b has m.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrlsqvqrHost(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float tol, int* rankA, float* x, int* p, float* min_norm)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrlsqvqrHostDelegate>("cusolver", "cusolverSpScsrlsqvqrHost")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, rankA, x, p, min_norm);
        }

        /// <summary>
        /// Double host least-squares solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrlsqvqrHostDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int* rankA, double* x, int* p, double* min_norm);

        public static unsafe cusolverStatus_t cusolverSpDcsrlsqvqrHost(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double tol, int* rankA, double* x, int* p, double* min_norm)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrlsqvqrHostDelegate>("cusolver", "cusolverSpDcsrlsqvqrHost")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, rankA, x, p, min_norm);
        }

        /// <summary>
        /// Complex float host least-squares solve; min_norm is a real float.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrlsqvqrHostDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int* rankA, float2* x, int* p, float* min_norm);

        public static unsafe cusolverStatus_t cusolverSpCcsrlsqvqrHost(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float tol, int* rankA, float2* x, int* p, float* min_norm)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrlsqvqrHostDelegate>("cusolver", "cusolverSpCcsrlsqvqrHost")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, rankA, x, p, min_norm);
        }

        /// <summary>
        /// Complex double host least-squares solve; min_norm is a real double.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrlsqvqrHostDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int* rankA, double2* x, int* p, double* min_norm);

        public static unsafe cusolverStatus_t cusolverSpZcsrlsqvqrHost(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double tol, int* rankA, double2* x, int* p, double* min_norm)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrlsqvqrHostDelegate>("cusolver", "cusolverSpZcsrlsqvqrHost")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, tol, rankA, x, p, min_norm);
        }

        /// <summary>
        /// Finds on the host the eigenvalue nearest the shift mu0 and its eigenvector by
        /// shift-inverse power iteration, starting from x0, stopping after maxite iterations or
        /// when tol is met; mu receives the eigenvalue and x the vector.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsreigvsiHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float mu0, float* x0, int maxite, float tol, float* mu, float* x);

        /// <summary>
        /// A shift close to the wanted eigenvalue speeds convergence; x0 must be nonzero for the
        /// iteration to start.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsreigvsiHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float mu0, float* x0, int maxite, float tol, float* mu, float* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsreigvsiHostDelegate>("cusolver", "cusolverSpScsreigvsiHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, tol, mu, x);
        }

        /// <summary>
        /// Double host shift-inverse eigen solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsreigvsiHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double mu0, double* x0, int maxite, double tol, double* mu, double* x);

        public static unsafe cusolverStatus_t cusolverSpDcsreigvsiHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double mu0, double* x0, int maxite, double tol, double* mu, double* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsreigvsiHostDelegate>("cusolver", "cusolverSpDcsreigvsiHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, tol, mu, x);
        }

        /// <summary>
        /// Complex float host version; mu0, mu and x are complex, tol is real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsreigvsiHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 mu0, float2* x0, int maxite, float tol, float2* mu, float2* x);

        public static unsafe cusolverStatus_t cusolverSpCcsreigvsiHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 mu0, float2* x0, int maxite, float tol, float2* mu, float2* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsreigvsiHostDelegate>("cusolver", "cusolverSpCcsreigvsiHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, tol, mu, x);
        }

        /// <summary>
        /// Complex double host version; mu0, mu and x are complex double, tol real.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsreigvsiHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 mu0, double2* x0, int maxite, double tol, double2* mu, double2* x);

        public static unsafe cusolverStatus_t cusolverSpZcsreigvsiHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 mu0, double2* x0, int maxite, double tol, double2* mu, double2* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsreigvsiHostDelegate>("cusolver", "cusolverSpZcsreigvsiHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, tol, mu, x);
        }

        /// <summary>
        /// Device version of the shift-inverse eigen solve; the tolerance parameter is named eps
        /// here but plays the role of tol, and the arrays are device memory.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsreigvsiDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float mu0, float* x0, int maxite, float eps, float* mu, float* x);

        /// <summary>
        /// mu and x are written to device memory, so read them only after the bound stream
        /// completes.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsreigvsi(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float mu0, float* x0, int maxite, float eps, float* mu, float* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsreigvsiDelegate>("cusolver", "cusolverSpScsreigvsi")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, eps, mu, x);
        }

        /// <summary>
        /// Double device shift-inverse eigen solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsreigvsiDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double mu0, double* x0, int maxite, double eps, double* mu, double* x);

        public static unsafe cusolverStatus_t cusolverSpDcsreigvsi(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double mu0, double* x0, int maxite, double eps, double* mu, double* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsreigvsiDelegate>("cusolver", "cusolverSpDcsreigvsi")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, eps, mu, x);
        }

        /// <summary>
        /// Complex float device version.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsreigvsiDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 mu0, float2* x0, int maxite, float eps, float2* mu, float2* x);

        public static unsafe cusolverStatus_t cusolverSpCcsreigvsi(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 mu0, float2* x0, int maxite, float eps, float2* mu, float2* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsreigvsiDelegate>("cusolver", "cusolverSpCcsreigvsi")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, eps, mu, x);
        }

        /// <summary>
        /// Complex double device version.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsreigvsiDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 mu0, double2* x0, int maxite, double eps, double2* mu, double2* x);

        public static unsafe cusolverStatus_t cusolverSpZcsreigvsi(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 mu0, double2* x0, int maxite, double eps, double2* mu, double2* x)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsreigvsiDelegate>("cusolver", "cusolverSpZcsreigvsi")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, mu0, x0, maxite, eps, mu, x);
        }

        /// <summary>
        /// Counts on the host the eigenvalues of A inside a box in the complex plane given by its
        /// lower-left and upper-right corners, writing the count into *num_eigs. The corners are
        /// float2 (real, imaginary) even for this real-matrix version, since eigenvalues of a real
        /// nonsymmetric matrix can be complex.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsreigsHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float2 left_bottom_corner, float2 right_upper_corner, int* num_eigs);

        /// <summary>
        /// For example, corners (-1, -1) and (1, 1) count the eigenvalues with real and imaginary
        /// parts both in [-1, 1].
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsreigsHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float2 left_bottom_corner, float2 right_upper_corner, int* num_eigs)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsreigsHostDelegate>("cusolver", "cusolverSpScsreigsHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, left_bottom_corner, right_upper_corner, num_eigs);
        }

        /// <summary>
        /// Double host eigenvalue count; the corners are double2.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsreigsHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double2 left_bottom_corner, double2 right_upper_corner, int* num_eigs);

        public static unsafe cusolverStatus_t cusolverSpDcsreigsHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double2 left_bottom_corner, double2 right_upper_corner, int* num_eigs)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsreigsHostDelegate>("cusolver", "cusolverSpDcsreigsHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, left_bottom_corner, right_upper_corner, num_eigs);
        }

        /// <summary>
        /// Complex float host eigenvalue count.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsreigsHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 left_bottom_corner, float2 right_upper_corner, int* num_eigs);

        public static unsafe cusolverStatus_t cusolverSpCcsreigsHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2 left_bottom_corner, float2 right_upper_corner, int* num_eigs)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsreigsHostDelegate>("cusolver", "cusolverSpCcsreigsHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, left_bottom_corner, right_upper_corner, num_eigs);
        }

        /// <summary>
        /// Complex double host eigenvalue count.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsreigsHostDelegate(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 left_bottom_corner, double2 right_upper_corner, int* num_eigs);

        public static unsafe cusolverStatus_t cusolverSpZcsreigsHost(cusolverSpContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2 left_bottom_corner, double2 right_upper_corner, int* num_eigs)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsreigsHostDelegate>("cusolver", "cusolverSpZcsreigsHost")(handle, m, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, left_bottom_corner, right_upper_corner, num_eigs);
        }

        /// <summary>
        /// Computes on the host a symmetric reverse Cuthill-McKee ordering of the pattern, writing
        /// n entries into p; the ordering tends to reduce bandwidth.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrsymrcmHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p);

        /// <summary>
        /// Only the pattern is read; p can then be given to cusolverSpXcsrpermHost to reorder the
        /// matrix.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrsymrcmHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrsymrcmHostDelegate>("cusolver", "cusolverSpXcsrsymrcmHost")(handle, n, nnzA, descrA, csrRowPtrA, csrColIndA, p);
        }

        /// <summary>
        /// Computes on the host a symmetric minimum-degree ordering into p, aimed at reducing
        /// fill-in during factorization.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrsymmdqHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p);

        /// <summary>
        /// Works on the pattern only; values are not passed.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrsymmdqHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrsymmdqHostDelegate>("cusolver", "cusolverSpXcsrsymmdqHost")(handle, n, nnzA, descrA, csrRowPtrA, csrColIndA, p);
        }

        /// <summary>
        /// Computes on the host a symmetric approximate minimum-degree ordering into p, also aimed
        /// at reducing fill-in.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrsymamdHostDelegate(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p);

        /// <summary>
        /// Like the other ordering routines, the result is a permutation of 0 to n - 1 whose base
        /// follows descrA.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrsymamdHost(cusolverSpContext* handle, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrsymamdHostDelegate>("cusolver", "cusolverSpXcsrsymamdHost")(handle, n, nnzA, descrA, csrRowPtrA, csrColIndA, p);
        }

        /// <summary>
        /// Queries the host buffer, in bytes, needed to permute an m-by-n CSR matrix by row
        /// permutation p and column permutation q; the count is returned as a 64-bit unsigned
        /// value.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrperm_bufferSizeHostDelegate(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p, int* q, ulong* bufferSizeInBytes);

        /// <summary>
        /// Unlike the dense queries, this size is already in bytes, so it is used directly as the
        /// allocation size.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrperm_bufferSizeHost(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p, int* q, ulong* bufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrperm_bufferSizeHostDelegate>("cusolver", "cusolverSpXcsrperm_bufferSizeHost")(handle, m, n, nnzA, descrA, csrRowPtrA, csrColIndA, p, q, bufferSizeInBytes);
        }

        /// <summary>
        /// Permutes the CSR pattern in place on the host, rewriting csrRowPtrA and csrColIndA for B
        /// = A(p, q), and permutes map alongside. If map starts as 0, 1, ..., nnzA - 1, the new
        /// values are gathered afterwards as valB[k] = valA[map[k]].
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrpermHostDelegate(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p, int* q, int* map, IntPtr pBuffer);

        /// <summary>
        /// pBuffer must hold the number of bytes from the size query; the values array is not
        /// passed, which is why map is needed to move values.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrpermHost(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* p, int* q, int* map, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrpermHostDelegate>("cusolver", "cusolverSpXcsrpermHost")(handle, m, n, nnzA, descrA, csrRowPtrA, csrColIndA, p, q, map, pBuffer);
        }

        /// <summary>
        /// Creates an info object that carries analysis and internal data between the batched
        /// sparse QR calls.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCreateCsrqrInfoDelegate(csrqrInfo** info);

        /// <summary>
        /// The info object is written into *info and must be released with
        /// cusolverSpDestroyCsrqrInfo.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpCreateCsrqrInfo(csrqrInfo** info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCreateCsrqrInfoDelegate>("cusolver", "cusolverSpCreateCsrqrInfo")(info);
        }

        /// <summary>
        /// Releases a batched QR info object.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDestroyCsrqrInfoDelegate(csrqrInfo* info);

        /// <summary>
        /// Destroy only after the last batched solve that uses it.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpDestroyCsrqrInfo(csrqrInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDestroyCsrqrInfoDelegate>("cusolver", "cusolverSpDestroyCsrqrInfo")(info);
        }

        /// <summary>
        /// Analyzes the shared sparsity pattern for batched QR and stores the result in info; this
        /// is done once before buffer sizing and solving.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpXcsrqrAnalysisBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, csrqrInfo* info);

        /// <summary>
        /// Only the pattern is passed, since every matrix in the batch must share it.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpXcsrqrAnalysisBatched(cusolverSpContext* handle, int m, int n, int nnzA, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, csrqrInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpXcsrqrAnalysisBatchedDelegate>("cusolver", "cusolverSpXcsrqrAnalysisBatched")(handle, m, n, nnzA, descrA, csrRowPtrA, csrColIndA, info);
        }

        /// <summary>
        /// Reports two byte sizes for batchSize matrices: internalDataInBytes, memory the info
        /// object will hold, and workspaceInBytes, the size of pBuffer for the solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrqrBufferInfoBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes);

        /// <summary>
        /// Call after analysis and before cusolverSpScsrqrsvBatched; both outputs are byte counts.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrqrBufferInfoBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrqrBufferInfoBatchedDelegate>("cusolver", "cusolverSpScsrqrBufferInfoBatched")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, batchSize, info, internalDataInBytes, workspaceInBytes);
        }

        /// <summary>
        /// Double batched QR size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrqrBufferInfoBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes);

        public static unsafe cusolverStatus_t cusolverSpDcsrqrBufferInfoBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrqrBufferInfoBatchedDelegate>("cusolver", "cusolverSpDcsrqrBufferInfoBatched")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, batchSize, info, internalDataInBytes, workspaceInBytes);
        }

        /// <summary>
        /// Complex float batched QR size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrqrBufferInfoBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes);

        public static unsafe cusolverStatus_t cusolverSpCcsrqrBufferInfoBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrqrBufferInfoBatchedDelegate>("cusolver", "cusolverSpCcsrqrBufferInfoBatched")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, batchSize, info, internalDataInBytes, workspaceInBytes);
        }

        /// <summary>
        /// Complex double batched QR size query.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrqrBufferInfoBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes);

        public static unsafe cusolverStatus_t cusolverSpZcsrqrBufferInfoBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, int batchSize, csrqrInfo* info, ulong* internalDataInBytes, ulong* workspaceInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrqrBufferInfoBatchedDelegate>("cusolver", "cusolverSpZcsrqrBufferInfoBatched")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, batchSize, info, internalDataInBytes, workspaceInBytes);
        }

        /// <summary>
        /// Solves batchSize sparse systems that share one pattern with QR: csrValA holds all
        /// matrices' values back to back (batchSize * nnz entries), and b and x hold the right-hand
        /// sides and solutions the same way.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpScsrqrsvBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float* x, int batchSize, csrqrInfo* info, IntPtr pBuffer);

        /// <summary>
        /// pBuffer must hold at least workspaceInBytes from the buffer-info call; for example m =
        /// 100, nnz = 500 and batchSize = 10 mean 5000 values and 1000 right-hand-side entries.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpScsrqrsvBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrValA, int* csrRowPtrA, int* csrColIndA, float* b, float* x, int batchSize, csrqrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpScsrqrsvBatchedDelegate>("cusolver", "cusolverSpScsrqrsvBatched")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, x, batchSize, info, pBuffer);
        }

        /// <summary>
        /// Double batched QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpDcsrqrsvBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double* x, int batchSize, csrqrInfo* info, IntPtr pBuffer);

        public static unsafe cusolverStatus_t cusolverSpDcsrqrsvBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrValA, int* csrRowPtrA, int* csrColIndA, double* b, double* x, int batchSize, csrqrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpDcsrqrsvBatchedDelegate>("cusolver", "cusolverSpDcsrqrsvBatched")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, x, batchSize, info, pBuffer);
        }

        /// <summary>
        /// Complex float batched QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpCcsrqrsvBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float2* x, int batchSize, csrqrInfo* info, IntPtr pBuffer);

        public static unsafe cusolverStatus_t cusolverSpCcsrqrsvBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrValA, int* csrRowPtrA, int* csrColIndA, float2* b, float2* x, int batchSize, csrqrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpCcsrqrsvBatchedDelegate>("cusolver", "cusolverSpCcsrqrsvBatched")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, x, batchSize, info, pBuffer);
        }

        /// <summary>
        /// Complex double batched QR solve.
        /// </summary>
        private unsafe delegate cusolverStatus_t cusolverSpZcsrqrsvBatchedDelegate(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double2* x, int batchSize, csrqrInfo* info, IntPtr pBuffer);

        /// <summary>
        /// Uses the same info object and buffer sizes as the other batched QR calls; info must have
        /// been analyzed first.
        /// </summary>
        public static unsafe cusolverStatus_t cusolverSpZcsrqrsvBatched(cusolverSpContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrValA, int* csrRowPtrA, int* csrColIndA, double2* b, double2* x, int batchSize, csrqrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusolverSpZcsrqrsvBatchedDelegate>("cusolver", "cusolverSpZcsrqrsvBatched")(handle, m, n, nnz, descrA, csrValA, csrRowPtrA, csrColIndA, b, x, batchSize, info, pBuffer);
        }
    }
}
