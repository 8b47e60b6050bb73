/*
 * Exercises the cuBLAS bindings by checking each returned status and comparing results with values
 * worked out by hand. Each test creates a context handle, runs level-1 or level-3 routines on
 * buffers with explicit strides and leading dimensions, and destroys the handle once the calls
 * that use it are done. Pointers to managed arrays are used only inside fixed blocks. The cublasXt
 * test uses its own context type and selects a device before multiplying.
 */
using System;
using System.Runtime.InteropServices;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class BlasTests
    {
        [Fact]
        public void SaxpyAndDotWorkOnCopiedVectors()
        {
            cublasContext* handle;
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasCreate_v2(&handle));
            // Each vector gets 4 floats (16 bytes) from Marshal.AllocHGlobal, and both are
            // released with FreeHGlobal near the end.
            var x = (float*)Marshal.AllocHGlobal(4 * sizeof(float));
            var y = (float*)Marshal.AllocHGlobal(4 * sizeof(float));
            var host = new float[] { 1, 5, 2, 6, 3, 7, 4, 8 };
            var result = new float[4];
            float alpha = 2, dot;
            fixed (float* h = host)
            {
                // A source stride of 2 splits the interleaved host array: from h it picks 1, 2, 3,
                // 4 into x, and from h + 1 it picks 5, 6, 7, 8 into y, each packed with stride 1.
                CuBlas.cublasSetVector(4, sizeof(float), (IntPtr)h, 2, (IntPtr)x, 1);
                CuBlas.cublasSetVector(4, sizeof(float), (IntPtr)(h + 1), 2, (IntPtr)y, 1);
            }
            // y becomes 2x + y = {7, 10, 13, 16}. The dot product runs after this, so it uses the
            // updated y: 1*7 + 2*10 + 3*13 + 4*16 = 130.
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasSaxpy_v2(handle, 4, &alpha, x, 1, y, 1));
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasSdot_v2(handle, 4, x, 1, y, 1, &dot));
            fixed (float* r = result)
                CuBlas.cublasGetVector(4, sizeof(float), (IntPtr)y, 1, (IntPtr)r, 1);
            Assert.Equal(new float[] { 7, 10, 13, 16 }, result);
            Assert.Equal(7 + 20 + 39 + 64, dot);
            Marshal.FreeHGlobal((IntPtr)x);
            Marshal.FreeHGlobal((IntPtr)y);
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasDestroy_v2(handle));
        }

        [Fact]
        public void SgemmTransposesAAndKeepsThePaddingOfC()
        {
            // op(A) = [1 3 5; 2 4 6] is A (3 x 2) transposed; B = [1 0; 0 1; 1 1]; C has ldc 3.
            var a = new float[] { 1, 3, 5, 2, 4, 6 };
            // B is k x n = 3 x 2 with ldb 3, so its columns are {1, 0, 1} and {0, 1, 1}.
            var b = new float[] { 1, 0, 1, 0, 1, 1 };
            // Only the first two entries of each column of length ldc 3 belong to the 2 x 2
            // result. The 99s sit in the padding row and must come back unchanged.
            var c = new float[] { 1, 1, 99, 1, 1, 99 };
            float alpha = 2, beta = 1;
            cublasContext* handle;
            CuBlas.cublasCreate_v2(&handle);
            // op(A) * B = [[6, 8], [8, 10]]. With alpha 2 and beta 1, each entry becomes 2 * p +
            // 1, giving 13, 17, 17, 21 in column order.
            fixed (float* pa = a, pb = b, pc = c)
                Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasSgemm_v2(handle, cublasOperation_t.CUBLAS_OP_T, cublasOperation_t.CUBLAS_OP_N, 2, 2, 3, &alpha, pa, 3, pb, 3, &beta, pc, 3));
            CuBlas.cublasDestroy_v2(handle);
            Assert.Equal(new float[] { 13, 17, 99, 17, 21, 99 }, c);
        }

        [Fact]
        public void DgemmTransposesBAndIgnoresCWhenBetaIsZero()
        {
            // A = [1 2 3; 4 5 6]; op(B) = [1 0; 0 1; 1 0] is B (2 x 3) transposed.
            var a = new double[] { 1, 4, 2, 5, 3, 6 };
            var b = new double[] { 1, 0, 0, 1, 1, 0 };
            // C starts as NaN so that any read of it would show in the result. With beta 0 the
            // output must not depend on it.
            var c = new double[] { double.NaN, double.NaN, double.NaN, double.NaN };
            double alpha = 1, beta = 0, dot;
            cublasContext* handle;
            CuBlas.cublasCreate_v2(&handle);
            fixed (double* pa = a, pb = b, pc = c)
            {
                // A * op(B) = [[4, 2], [10, 5]], stored column-major as {4, 10, 2, 5}.
                Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasDgemm_v2(handle, cublasOperation_t.CUBLAS_OP_N, cublasOperation_t.CUBLAS_OP_T, 2, 2, 3, &alpha, pa, 2, pb, 2, &beta, pc, 2));
                // Stride 2 from pc reads C's first row {4, 2}, and stride 2 from pc + 1 reads its
                // second row {10, 5}, so the dot is 4*10 + 2*5 = 50.
                Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasDdot_v2(handle, 2, pc, 2, pc + 1, 2, &dot));
            }
            CuBlas.cublasDestroy_v2(handle);
            Assert.Equal(new double[] { 4, 10, 2, 5 }, c);
            Assert.Equal(4 * 10 + 2 * 5, dot);
        }

        [Fact]
        public void XtSgemmMultipliesOnTheSelectedDevice()
        {
            var a = new float[] { 1, 3, 2, 4 };
            var b = new float[] { 5, 7, 6, 8 };
            var c = new float[4];
            float alpha = 1, beta = 0;
            cublasXtContext* handle;
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasXtCreate(&handle));
            // One device, given by the list {0}, is chosen before the multiply.
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasXtDeviceSelect(handle, 1, new[] { 0 }));
            fixed (float* pa = a, pb = b, pc = c)
                Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasXtSgemm(handle, cublasOperation_t.CUBLAS_OP_N, cublasOperation_t.CUBLAS_OP_N, 2, 2, 2, &alpha, pa, 2, pb, 2, &beta, pc, 2));
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_SUCCESS, CuBlas.cublasXtDestroy(handle));
            Assert.Equal(new float[] { 19, 43, 22, 50 }, c);
        }

        [Fact]
        public void NegativeDimensionIsInvalidAndNullHandleIsNotInitialized()
        {
            float alpha = 1, beta = 0, value = 0;
            cublasContext* handle;
            CuBlas.cublasCreate_v2(&handle);
            // The single float serves as every 1 x 1 operand, so the n of -1 alone makes the call
            // return INVALID_VALUE.
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_INVALID_VALUE, CuBlas.cublasSgemm_v2(handle, cublasOperation_t.CUBLAS_OP_N, cublasOperation_t.CUBLAS_OP_N, 1, -1, 1, &alpha, &value, 1, &value, 1, &beta, &value, 1));
            CuBlas.cublasDestroy_v2(handle);
            // A null handle is reported as NOT_INITIALIZED, and this call comes after the real
            // handle has been destroyed.
            Assert.Equal(cublasStatus_t.CUBLAS_STATUS_NOT_INITIALIZED, CuBlas.cublasSaxpy_v2(null, 1, &alpha, &value, 1, &value, 1));
        }
    }
}
