/*
 * Exercises the CUDA driver API bindings: device queries, context creation, allocating, copying
 * and setting device memory, error text lookup, and the layout of a texture descriptor's address
 * modes. Every call result passes through Ok, which fails the test on any code other than
 * CUDA_SUCCESS.
 */
using System;
using System.Text;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class DriverTests
    {
        [Fact]
        public void ContextAllocatesCopiesAndSetsMemory()
        {
            int device, major;
            ulong total, dptr;
            CUctx_st* context;
            CUctx_st* current;
            var name = new StringBuilder(64);
            // Capacity 13 fits the 12 characters of the expected bus id plus a terminator.
            var busId = new StringBuilder(13);
            var values = new uint[] { 1, 2, 3, 4, 5, 6 };
            Ok(Cuda.cuInit(0));
            Ok(Cuda.cuDeviceGet(&device, 0));
            Ok(Cuda.cuDeviceGetName(name, name.Capacity, device));
            Ok(Cuda.cuDeviceGetPCIBusId(busId, busId.Capacity, device));
            Ok(Cuda.cuDeviceTotalMem_v2(&total, device));
            var attribute = CUdevice_attribute_enum.CU_DEVICE_ATTRIBUTE_COMPUTE_CAPABILITY_MAJOR;
            Ok(Cuda.cuDeviceGetAttribute(&major, attribute, device));
            Assert.Equal("Host memory stand-in device", name.ToString());
            Assert.Equal("0000:00:00.0", busId.ToString());
            Assert.True(total > 0);
            Assert.Equal(6, major);
            Ok(Cuda.cuCtxCreate_v2(&context, 0, device));
            Ok(Cuda.cuCtxGetCurrent(&current));
            Assert.True(current == context);
            // Six uints take 24 bytes.
            Ok(Cuda.cuMemAlloc_v2(&dptr, 6 * sizeof(uint)));
            // fixed pins the array so the host pointer stays valid across both copies.
            fixed (uint* host = values)
            {
                Ok(Cuda.cuMemcpyHtoD_v2(dptr, new IntPtr(host), 6 * sizeof(uint)));
                // The offset of 8 bytes skips two elements, and three 32-bit words are set to 9,
                // so {1,2,3,4,5,6} becomes {1,2,9,9,9,6}.
                Ok(Cuda.cuMemsetD32_v2(dptr + 2 * sizeof(uint), 9, 3));
                // Synchronizing before the copy back makes sure the memset is done.
                Ok(Cuda.cuCtxSynchronize());
                Ok(Cuda.cuMemcpyDtoH_v2(new IntPtr(host), dptr, 6 * sizeof(uint)));
            }
            Assert.Equal(new uint[] { 1, 2, 9, 9, 9, 6 }, values);
            // Memory is freed while its context still exists, and the context is destroyed last.
            Ok(Cuda.cuMemFree_v2(dptr));
            Ok(Cuda.cuCtxDestroy_v2(context));
        }

        [Fact]
        public void BadDeviceOrdinalHasItsText()
        {
            int device;
            var text = new StringBuilder();
            var name = new string[1];
            // Ordinal 1 is expected to be invalid, which gives a known error to look up.
            var error = Cuda.cuDeviceGet(&device, 1);
            Ok(Cuda.cuGetErrorString(error, text));
            Ok(Cuda.cuGetErrorName(error, name));
            Assert.Equal(cudaError_enum.CUDA_ERROR_INVALID_DEVICE, error);
            Assert.Equal("invalid device ordinal", text.ToString());
            Assert.Equal("CUDA_ERROR_INVALID_DEVICE", name[0]);
        }

        [Fact]
        public void TextureAddressModesAreReadAndWrittenInPlace()
        {
            var desc = new CUDA_TEXTURE_DESC_st();
            desc.addressMode[1] = CUaddress_mode_enum.CU_TR_ADDRESS_MODE_MIRROR;
            desc.addressMode[2] = CUaddress_mode_enum.CU_TR_ADDRESS_MODE_BORDER;
            // Casting the struct's address shows that addressMode sits at the start of the struct,
            // so modes[1] reads the same slot that was written through desc.addressMode[1].
            var modes = (CUaddress_mode_enum*)&desc;
            Assert.Equal(CUaddress_mode_enum.CU_TR_ADDRESS_MODE_WRAP, desc.addressMode[0]);
            Assert.Equal(CUaddress_mode_enum.CU_TR_ADDRESS_MODE_MIRROR, modes[1]);
            Assert.Equal(CUaddress_mode_enum.CU_TR_ADDRESS_MODE_BORDER, desc.addressMode[2]);
        }

        private static void Ok(cudaError_enum error)
        {
            Assert.Equal(cudaError_enum.CUDA_SUCCESS, error);
        }
    }
}
