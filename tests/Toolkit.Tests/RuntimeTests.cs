/*
 * Checks the CUDA runtime bindings: device queries, error reporting, and a copy through two device
 * buffers with a memset in between. The copies are timed by events recorded on a stream. Every
 * call that must succeed goes through Ok, so a failure shows the returned status in the assertion.
 */
using System;
using System.Text;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class RuntimeTests
    {
        [Fact]
        public void DeviceReportsCountAndProperties()
        {
            int count, device;
            cudaDeviceProp prop;
            // Capacity 13 fits the 12 characters of the expected bus id plus a terminating null.
            var busId = new StringBuilder(13);
            Ok(Cuda.cudaGetDeviceCount(&count));
            Ok(Cuda.cudaSetDevice(0));
            Ok(Cuda.cudaGetDevice(&device));
            Ok(Cuda.cudaGetDeviceProperties(&prop, device));
            // The length passed is the builder's capacity, and the id is written into the
            // StringBuilder.
            Ok(Cuda.cudaDeviceGetPCIBusId(busId, busId.Capacity, device));
            Assert.Equal(1, count);
            Assert.Equal("Host memory stand-in device", new string(prop.name));
            Assert.True(prop.totalGlobalMem > 0);
            Assert.Equal((6, 1), (prop.major, prop.minor));
            Assert.True(prop.multiProcessorCount > 0);
            Assert.Equal("0000:00:00.0", busId.ToString());
        }

        [Fact]
        public void ChannelDescriptorWithoutATypeIsTheGenericOne()
        {
            var desc = Cuda.cudaCreateChannelDesc();
            Assert.Equal((0, 0, 0, 0), (desc.x, desc.y, desc.z, desc.w));
            Assert.Equal(cudaChannelFormatKind.cudaChannelFormatKindNone, desc.f);
        }

        [Fact]
        public void DataMakesARoundTripThroughTheDevice()
        {
            var values = new[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            // The buffers hold 8 ints of 4 bytes each, 32 bytes in all.
            const ulong bytes = 8 * sizeof(int);
            IntPtr a, b;
            CUstream_st* stream;
            CUevent_st* start;
            CUevent_st* end;
            float ms;
            // The binding takes the address of the IntPtr variable and writes the new allocation
            // into it.
            Ok(Cuda.cudaMalloc(new IntPtr(&a), bytes));
            Ok(Cuda.cudaMalloc(new IntPtr(&b), bytes));
            Ok(Cuda.cudaStreamCreate(&stream));
            Ok(Cuda.cudaEventCreate(&start));
            Ok(Cuda.cudaEventCreate(&end));
            fixed (int* host = values)
            {
                Ok(Cuda.cudaEventRecord(start, stream));
                Ok(Cuda.cudaMemcpy(a, new IntPtr(host), bytes, cudaMemcpyKind.cudaMemcpyHostToDevice));
                Ok(Cuda.cudaMemcpy(b, a, bytes, cudaMemcpyKind.cudaMemcpyDeviceToDevice));
                Ok(Cuda.cudaEventRecord(end, stream));
                // Starting 8 bytes in (int index 2), 12 bytes (three ints) are set to 0xFF, so
                // each of those ints reads back as -1.
                Ok(Cuda.cudaMemset(b + 2 * sizeof(int), 0xFF, 3 * sizeof(int)));
                // Copying b back overwrites the host array, giving 1, 2, -1, -1, -1, 6, 7, 8.
                Ok(Cuda.cudaMemcpy(new IntPtr(host), b, bytes, cudaMemcpyKind.cudaMemcpyDeviceToHost));
            }
            Ok(Cuda.cudaStreamSynchronize(stream));
            Ok(Cuda.cudaEventSynchronize(end));
            // This is the elapsed time between the two events recorded around the copies, and only
            // its sign is checked.
            Ok(Cuda.cudaEventElapsedTime(&ms, start, end));
            Ok(Cuda.cudaDeviceSynchronize());
            Assert.Equal(new[] { 1, 2, -1, -1, -1, 6, 7, 8 }, values);
            Assert.True(ms >= 0);
            Ok(Cuda.cudaEventDestroy(start));
            Ok(Cuda.cudaEventDestroy(end));
            Ok(Cuda.cudaStreamDestroy(stream));
            Ok(Cuda.cudaFree(a));
            Ok(Cuda.cudaFree(b));
        }

        [Fact]
        public void FreeingAPointerNeverAllocatedIsReported()
        {
            var local = 0;
            // A stack address was never returned by cudaMalloc, so freeing it reports
            // InvalidDevicePointer.
            Assert.Equal(cudaError.cudaErrorInvalidDevicePointer, Cuda.cudaFree(new IntPtr(&local)));
            // cudaGetLastError returns the recorded error and resets it, so the next call sees
            // cudaSuccess.
            var error = Cuda.cudaGetLastError();
            Assert.Equal(cudaError.cudaSuccess, Cuda.cudaGetLastError());
            Assert.Equal("cudaErrorInvalidDevicePointer", Cuda.cudaGetErrorName(error));
            Assert.Equal("invalid device pointer", Cuda.cudaGetErrorString(error));
        }

        [Fact]
        public void OnlyDeviceZeroExists()
        {
            // The device count checked earlier is 1, so index 1 is out of range.
            Assert.Equal(cudaError.cudaErrorInvalidDevice, Cuda.cudaSetDevice(1));
        }

        private static void Ok(cudaError error)
        {
            Assert.Equal(cudaError.cudaSuccess, error);
        }
    }
}
