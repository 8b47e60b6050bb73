/*
 * Binds cuBLAS diagonal-matrix multiplies (dgmm), conversions between packed and full triangular
 * storage (tpttr, trttp) and the setup calls of a cuBLAS Xt multi-GPU context to managed code.
 * Each function pairs a Cdecl delegate type with a static method. The method asks
 * Alea.Interop.ModuleLoader for that delegate bound to the same-named export of the "cublas"
 * module, then invokes it with its arguments in declared order. No argument is checked and the
 * native cublasStatus_t comes back unchanged, so callers must test it. The Xt calls share the
 * handle that cublasXtCreate writes out, and cublasXtDestroy ends its use.
 */
using System;
using System.Runtime.InteropServices;

namespace Alea.CudaToolkit
{
    public static partial class CuBlas
    {
        /// <summary>
        /// The marshaler builds the native call from this parameter list, so its order and types
        /// are the whole contract with the export. Binding by name cannot check the prototype, so a
        /// mismatch shifts arguments silently rather than failing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasSdgmmDelegate(cublasContext* handle, cublasSideMode_t mode, int m, int n, float* A, int lda, float* x, int incx, float* C, int ldc);

        /// <summary>
        /// Computes C = A·diag(x) when mode selects the right side, or diag(x)·A for the left side,
        /// with A and C m×n column-major of leading dimensions lda and ldc. x is read with stride
        /// incx and needs n entries on the right or m on the left. For m=3, n=2 on the right side,
        /// C[i,j] = A[i,j]·x[j·incx], so x[0] scales column 0 and x[incx] scales column 1.
        /// </summary>
        public static unsafe cublasStatus_t cublasSdgmm(cublasContext* handle, cublasSideMode_t mode, int m, int n, float* A, int lda, float* x, int incx, float* C, int ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasSdgmmDelegate>("cublas", "cublasSdgmm");
            // Nothing here inspects the status, so a non-success code reaches the caller only
            // through this return value.
            return loader.Invoke(handle, mode, m, n, A, lda, x, incx, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDdgmmDelegate(cublasContext* handle, cublasSideMode_t mode, int m, int n, double* A, int lda, double* x, int incx, double* C, int ldc);

        /// <summary>
        /// Double-precision form of cublasSdgmm, with the same side rule, shapes and stride.
        /// </summary>
        public static unsafe cublasStatus_t cublasDdgmm(cublasContext* handle, cublasSideMode_t mode, int m, int n, double* A, int lda, double* x, int incx, double* C, int ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDdgmmDelegate>("cublas", "cublasDdgmm");
            return loader.Invoke(handle, mode, m, n, A, lda, x, incx, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCdgmmDelegate(cublasContext* handle, cublasSideMode_t mode, int m, int n, float2* A, int lda, float2* x, int incx, float2* C, int ldc);

        /// <summary>
        /// Single-precision complex form: every element is a float2, and each entry of C is a
        /// complex product of an A entry and an x entry.
        /// </summary>
        public static unsafe cublasStatus_t cublasCdgmm(cublasContext* handle, cublasSideMode_t mode, int m, int n, float2* A, int lda, float2* x, int incx, float2* C, int ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCdgmmDelegate>("cublas", "cublasCdgmm");
            return loader.Invoke(handle, mode, m, n, A, lda, x, incx, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZdgmmDelegate(cublasContext* handle, cublasSideMode_t mode, int m, int n, double2* A, int lda, double2* x, int incx, double2* C, int ldc);

        /// <summary>
        /// Double-precision complex form with double2 elements and the same side and stride rules.
        /// </summary>
        public static unsafe cublasStatus_t cublasZdgmm(cublasContext* handle, cublasSideMode_t mode, int m, int n, double2* A, int lda, double2* x, int incx, double2* C, int ldc)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZdgmmDelegate>("cublas", "cublasZdgmm");
            return loader.Invoke(handle, mode, m, n, A, lda, x, incx, C, ldc);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasStpttrDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* AP, float* A, int lda);

        /// <summary>
        /// Unpacks the uplo triangle of an n×n matrix from packed storage AP into A, where lda must
        /// be at least n. AP holds n(n+1)/2 elements column by column. For n=4 that is 10 elements,
        /// and with the lower triangle, column 0 takes AP[0..3], column 1 AP[4..6], column 2
        /// AP[7..8] and column 3 AP[9].
        /// </summary>
        public static unsafe cublasStatus_t cublasStpttr(cublasContext* handle, cublasFillMode_t uplo, int n, float* AP, float* A, int lda)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasStpttrDelegate>("cublas", "cublasStpttr");
            return loader.Invoke(handle, uplo, n, AP, A, lda);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDtpttrDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* AP, double* A, int lda);

        /// <summary>
        /// Double-precision form; AP still needs n(n+1)/2 elements.
        /// </summary>
        public static unsafe cublasStatus_t cublasDtpttr(cublasContext* handle, cublasFillMode_t uplo, int n, double* AP, double* A, int lda)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDtpttrDelegate>("cublas", "cublasDtpttr");
            return loader.Invoke(handle, uplo, n, AP, A, lda);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCtpttrDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* AP, float2* A, int lda);

        public static unsafe cublasStatus_t cublasCtpttr(cublasContext* handle, cublasFillMode_t uplo, int n, float2* AP, float2* A, int lda)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCtpttrDelegate>("cublas", "cublasCtpttr");
            return loader.Invoke(handle, uplo, n, AP, A, lda);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZtpttrDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* AP, double2* A, int lda);

        public static unsafe cublasStatus_t cublasZtpttr(cublasContext* handle, cublasFillMode_t uplo, int n, double2* AP, double2* A, int lda)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZtpttrDelegate>("cublas", "cublasZtpttr");
            return loader.Invoke(handle, uplo, n, AP, A, lda);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasStrttpDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* AP);

        /// <summary>
        /// Reverse of cublasStpttr: packs the uplo triangle of A into AP, which needs room for
        /// n(n+1)/2 elements. Note that A and lda come before AP here, the opposite of the tpttr
        /// wrappers.
        /// </summary>
        public static unsafe cublasStatus_t cublasStrttp(cublasContext* handle, cublasFillMode_t uplo, int n, float* A, int lda, float* AP)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasStrttpDelegate>("cublas", "cublasStrttp");
            // Both A and AP are float*, so swapping them would still compile and would silently
            // exchange source and destination; the order must stay as in the delegate.
            return loader.Invoke(handle, uplo, n, A, lda, AP);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasDtrttpDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* AP);

        public static unsafe cublasStatus_t cublasDtrttp(cublasContext* handle, cublasFillMode_t uplo, int n, double* A, int lda, double* AP)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasDtrttpDelegate>("cublas", "cublasDtrttp");
            return loader.Invoke(handle, uplo, n, A, lda, AP);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasCtrttpDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* AP);

        public static unsafe cublasStatus_t cublasCtrttp(cublasContext* handle, cublasFillMode_t uplo, int n, float2* A, int lda, float2* AP)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasCtrttpDelegate>("cublas", "cublasCtrttp");
            return loader.Invoke(handle, uplo, n, A, lda, AP);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasZtrttpDelegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* AP);

        public static unsafe cublasStatus_t cublasZtrttp(cublasContext* handle, cublasFillMode_t uplo, int n, double2* A, int lda, double2* AP)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasZtrttpDelegate>("cublas", "cublasZtrttp");
            return loader.Invoke(handle, uplo, n, A, lda, AP);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtCreateDelegate(cublasXtContext** handle);

        /// <summary>
        /// Takes the address of a handle variable and writes the new context into it. That handle
        /// is the first argument of the other Xt wrappers, apart from cublasXtGetNumBoards and
        /// cublasXtMaxBoards, and its value is meaningful only when the status reports success.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtCreate(cublasXtContext** handle)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtCreateDelegate>("cublas", "cublasXtCreate");
            return loader.Invoke(handle);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtDestroyDelegate(cublasXtContext* handle);

        /// <summary>
        /// Ends the context from cublasXtCreate. After this the pointer must not reach any Xt
        /// wrapper, and each created handle is destroyed once.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDestroy(cublasXtContext* handle)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDestroyDelegate>("cublas", "cublasXtDestroy");
            return loader.Invoke(handle);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtGetNumBoardsDelegate(int nbDevices, int[] deviceId, int* nbBoards);

        /// <summary>
        /// Writes to nbBoards how many boards the nbDevices ids in deviceId span. The marshaler
        /// passes the int[] as a pointer to its elements without its length, so nbDevices must not
        /// exceed deviceId.Length; for example, deviceId = {0, 1} goes with nbDevices = 2.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtGetNumBoards(int nbDevices, int[] deviceId, int* nbBoards)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtGetNumBoardsDelegate>("cublas", "cublasXtGetNumBoards");
            return loader.Invoke(nbDevices, deviceId, nbBoards);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtMaxBoardsDelegate(int* nbGpuBoards);

        /// <summary>
        /// Needs no handle, so it can be called before cublasXtCreate; the result arrives through
        /// the int pointer.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtMaxBoards(int* nbGpuBoards)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtMaxBoardsDelegate>("cublas", "cublasXtMaxBoards");
            return loader.Invoke(nbGpuBoards);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtDeviceSelectDelegate(cublasXtContext* handle, int nbDevices, int[] deviceId);

        /// <summary>
        /// Chooses the GPUs the context spreads work over, with the same count-versus-array rule as
        /// cublasXtGetNumBoards. This runs after cublasXtCreate and before the Xt math routines use
        /// the handle.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtDeviceSelect(cublasXtContext* handle, int nbDevices, int[] deviceId)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtDeviceSelectDelegate>("cublas", "cublasXtDeviceSelect");
            return loader.Invoke(handle, nbDevices, deviceId);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSetBlockDimDelegate(cublasXtContext* handle, int blockDim);

        /// <summary>
        /// Sets the tile edge used to split matrices across devices. With blockDim 1024, a
        /// 4096×4096 C is cut into 4×4 = 16 tiles.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSetBlockDim(cublasXtContext* handle, int blockDim)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSetBlockDimDelegate>("cublas", "cublasXtSetBlockDim");
            return loader.Invoke(handle, blockDim);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtGetBlockDimDelegate(cublasXtContext* handle, int* blockDim);

        /// <summary>
        /// Reads the current tile edge back through blockDim.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtGetBlockDim(cublasXtContext* handle, int* blockDim)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtGetBlockDimDelegate>("cublas", "cublasXtGetBlockDim");
            return loader.Invoke(handle, blockDim);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtGetPinningMemModeDelegate(cublasXtContext* handle, cublasXtPinnedMemMode_t* mode);

        /// <summary>
        /// The pinning mode, which decides whether the library may pin host memory for transfers,
        /// is read through a pointer here and set by value in cublasXtSetPinningMemMode.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtGetPinningMemMode(cublasXtContext* handle, cublasXtPinnedMemMode_t* mode)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtGetPinningMemModeDelegate>("cublas", "cublasXtGetPinningMemMode");
            return loader.Invoke(handle, mode);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSetPinningMemModeDelegate(cublasXtContext* handle, cublasXtPinnedMemMode_t mode);

        public static unsafe cublasStatus_t cublasXtSetPinningMemMode(cublasXtContext* handle, cublasXtPinnedMemMode_t mode)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSetPinningMemModeDelegate>("cublas", "cublasXtSetPinningMemMode");
            return loader.Invoke(handle, mode);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSetCpuRoutineDelegate(cublasXtContext* handle, cublasXtBlasOp_t blasOp, cublasXtOpType_t type, IntPtr blasFunctor);

        /// <summary>
        /// blasFunctor is an unmanaged function pointer passed through as IntPtr. If it comes from
        /// Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced for as long as
        /// the context may call it, because the garbage collector does not track the raw pointer.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSetCpuRoutine(cublasXtContext* handle, cublasXtBlasOp_t blasOp, cublasXtOpType_t type, IntPtr blasFunctor)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSetCpuRoutineDelegate>("cublas", "cublasXtSetCpuRoutine");
            return loader.Invoke(handle, blasOp, type, blasFunctor);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate cublasStatus_t cublasXtSetCpuRatioDelegate(cublasXtContext* handle, cublasXtBlasOp_t blasOp, cublasXtOpType_t type, float ratio);

        /// <summary>
        /// ratio is the share of blasOp work of the given type handed to the CPU routine set above;
        /// 0.25 sends about a quarter of it to the host. Unlike the alpha and beta scalars
        /// elsewhere, it is passed by value.
        /// </summary>
        public static unsafe cublasStatus_t cublasXtSetCpuRatio(cublasXtContext* handle, cublasXtBlasOp_t blasOp, cublasXtOpType_t type, float ratio)
        {
            var loader = Alea.Interop.ModuleLoader.LoadAsDelegate<cublasXtSetCpuRatioDelegate>("cublas", "cublasXtSetCpuRatio");
            return loader.Invoke(handle, blasOp, type, ratio);
        }
    }
}
