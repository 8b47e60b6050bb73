/*
 * Runs a fixed chain of CUDA runtime and cuBLAS calls, passing each returned status to a Check
 * overload that throws on anything but success, so Main stops at the first failing call. The host
 * vectors go to device buffers, cuBLAS updates the device copy of y in place, and the result is
 * copied back over the host array y before it is printed.
 */
using System;
using Alea.CudaToolkit;

namespace ToolkitExample
{
    /// <summary>
    /// Prints the device that the runtime reports, then computes y = alpha*x + y with CuBlas on
    /// device copies of two vectors and prints the result.
    /// </summary>
    internal static unsafe class Program
    {
        private static void Main()
        {
            cudaDeviceProp prop;
            Check(Cuda.cudaGetDeviceProperties(&prop, 0));
            Console.WriteLine("Device 0: " + new string(prop.name));

            const int n = 5;
            var x = new float[n];
            var y = new float[n];
            for (var i = 0; i < n; i++)
            {
                x[i] = i + 1;
                // With x = 1..5, y = 10..50 and alpha 2, the result printed is 12 24 36 48 60,
                // e.g. 2*1 + 10 = 12.
                y[i] = 10 * (i + 1);
            }

            Console.WriteLine("x = " + string.Join(" ", x));
            Console.WriteLine("y = " + string.Join(" ", y));

            IntPtr dx, dy;
            // cudaMalloc writes the device address into dx through its address; the size is in
            // bytes, 5 * 4 = 20.
            Check(Cuda.cudaMalloc((IntPtr)(&dx), n * sizeof(float)));
            Check(Cuda.cudaMalloc((IntPtr)(&dy), n * sizeof(float)));
            cublasContext* handle;
            Check(CuBlas.cublasCreate_v2(&handle));
            float alpha = 2;
            // fixed pins x and y so their addresses stay valid while cuBLAS copies to and from
            // them; the strides of 1 take every element.
            fixed (float* px = x, py = y)
            {
                Check(CuBlas.cublasSetVector(n, sizeof(float), (IntPtr)px, 1, dx, 1));
                Check(CuBlas.cublasSetVector(n, sizeof(float), (IntPtr)py, 1, dy, 1));
                Check(CuBlas.cublasSaxpy_v2(handle, n, &alpha, (float*)dx, 1, (float*)dy, 1));
                // Copies dy over the host y, so y itself holds alpha*x + y when printed below.
                Check(CuBlas.cublasGetVector(n, sizeof(float), dy, 1, (IntPtr)py, 1));
            }
            Check(CuBlas.cublasDestroy_v2(handle));
            Check(Cuda.cudaFree(dx));
            Check(Cuda.cudaFree(dy));
            Console.WriteLine("2*x + y = " + string.Join(" ", y));
        }

        private static void Check(cudaError error)
        {
            if (error != cudaError.cudaSuccess)
                throw new InvalidOperationException(error.ToString());
        }

        private static void Check(cublasStatus_t status)
        {
            if (status != cublasStatus_t.CUBLAS_STATUS_SUCCESS)
                throw new InvalidOperationException(status.ToString());
        }
    }
}
