/*
 * Exposes the native cuFFT API to C# as static methods with the same names and argument order.
 * Each method asks ModuleLoader for a delegate of its own private delegate type, bound to the
 * export of the same name in the "cufft" module, and invokes it at once. The cufftResult_t status
 * is returned as is rather than turned into an exception, and this class keeps no state of its
 * own. Pointers pass straight through, so callers own every buffer, keep managed memory pinned for
 * the call, and supply device addresses where cuFFT expects them. A typical sequence is create or
 * plan, optionally size and attach a work area or stream, execute any number of times, then
 * destroy.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// FFT API function prefix: "cufft"
    /// </summary>
    public static class CuFFT
    {
  
        /// <summary>
        /// Creates and builds a plan in one step and writes its handle through plan, which must
        /// point at writable memory. It runs batch transforms of nx points over contiguous data: nx
        /// = 1024 with batch = 10 covers 10240 elements. The handle must later go to cufftDestroy.
        /// </summary>
        public static unsafe cufftResult_t cufftPlan1d(int* plan, int nx, cufftType_t type, int batch)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftPlan1dDelegate>("cufft", "cufftPlan1d")
                .Invoke(plan, nx, type, batch);
        }
        
        /// <summary>
        /// Each private delegate must match the native C signature in order and width, because the
        /// arguments reach native code through it. A mismatch such as int where the export takes a
        /// 64-bit value corrupts the call instead of failing at compile time.
        /// </summary>
        private unsafe delegate cufftResult_t cufftPlan1dDelegate(int* plan, int nx, cufftType_t type, int batch);

        /// <summary>
        /// Uses row-major layout with ny varying fastest. With nx = 4 and ny = 6, element (x, y)
        /// sits at x*6 + y among 24 values. An R2C plan of that shape produces 4*(6/2+1) = 16
        /// complex outputs.
        /// </summary>
        public static unsafe cufftResult_t cufftPlan2d(int* plan, int nx, int ny, cufftType_t type)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftPlan2dDelegate>("cufft", "cufftPlan2d")
                .Invoke(plan, nx, ny, type);
        }
        
        private unsafe delegate cufftResult_t cufftPlan2dDelegate(int* plan, int nx, int ny, cufftType_t type);

        /// <summary>
        /// Uses the same row-major rule as the 2D plan, with nz varying fastest and nx slowest.
        /// </summary>
        public static unsafe cufftResult_t cufftPlan3d(int* plan, int nx, int ny, int nz, cufftType_t type)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftPlan3dDelegate>("cufft", "cufftPlan3d")
                .Invoke(plan, nx, ny, nz, type);
        }
        
        private unsafe delegate cufftResult_t cufftPlan3dDelegate(int* plan, int nx, int ny, int nz, cufftType_t type);

        /// <summary>
        /// n holds rank sizes. When inembed and onembed are null the basic contiguous layout
        /// applies and the stride and distance arguments are ignored. Otherwise element x of batch
        /// b is read at b*idist + x*istride. With rank 1, n = {8}, istride 1, idist 8 and batch 4,
        /// the plan covers 32 consecutive values.
        /// </summary>
        public static unsafe cufftResult_t cufftPlanMany(int* plan, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftPlanManyDelegate>("cufft", "cufftPlanMany")
                .Invoke(plan, rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch);
        }
        
        private unsafe delegate cufftResult_t cufftPlanManyDelegate(int* plan, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch);

        /// <summary>
        /// Unlike cufftPlan1d, this takes an existing handle by value from cufftCreate and builds
        /// the plan into it. It writes the work-area size in bytes through workSize. Settings such
        /// as auto-allocation or GPU selection must be applied to the handle before this call.
        /// </summary>
        public static unsafe cufftResult_t cufftMakePlan1d(int plan, int nx, cufftType_t type, int batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftMakePlan1dDelegate>("cufft", "cufftMakePlan1d")
                .Invoke(plan, nx, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftMakePlan1dDelegate(int plan, int nx, cufftType_t type, int batch, ulong* workSize);

        public static unsafe cufftResult_t cufftMakePlan2d(int plan, int nx, int ny, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftMakePlan2dDelegate>("cufft", "cufftMakePlan2d")
                .Invoke(plan, nx, ny, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftMakePlan2dDelegate(int plan, int nx, int ny, cufftType_t type, ulong* workSize);

        public static unsafe cufftResult_t cufftMakePlan3d(int plan, int nx, int ny, int nz, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftMakePlan3dDelegate>("cufft", "cufftMakePlan3d")
                .Invoke(plan, nx, ny, nz, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftMakePlan3dDelegate(int plan, int nx, int ny, int nz, cufftType_t type, ulong* workSize);

        /// <summary>
        /// Follows the same layout rules as cufftPlanMany, but fills a handle made by cufftCreate
        /// and reports the work size.
        /// </summary>
        public static unsafe cufftResult_t cufftMakePlanMany(int plan, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftMakePlanManyDelegate>("cufft", "cufftMakePlanMany")
                .Invoke(plan, rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftMakePlanManyDelegate(int plan, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workSize);

        /// <summary>
        /// Uses 64-bit sizes, strides and batch so that transforms whose element counts exceed the
        /// int range can be described. The pointers therefore address long arrays, not int arrays.
        /// </summary>
        public static unsafe cufftResult_t cufftMakePlanMany64(int plan, int rank, long* n, long* inembed, long istride, long idist, long* onembed, long ostride, long odist, cufftType_t type, long batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftMakePlanMany64Delegate>("cufft", "cufftMakePlanMany64")
                .Invoke(plan, rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftMakePlanMany64Delegate(int plan, int rank, long* n, long* inembed, long istride, long idist, long* onembed, long ostride, long odist, cufftType_t type, long batch, ulong* workSize);

        /// <summary>
        /// Gives a work-size estimate for the 64-bit advanced layout on an existing handle without
        /// making the plan.
        /// </summary>
        public static unsafe cufftResult_t cufftGetSizeMany64(int plan, int rank, long* n, long* inembed, long istride, long idist, long* onembed, long ostride, long odist, cufftType_t type, long batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSizeMany64Delegate>("cufft", "cufftGetSizeMany64")
                .Invoke(plan, rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftGetSizeMany64Delegate(int plan, int rank, long* n, long* inembed, long istride, long idist, long* onembed, long ostride, long odist, cufftType_t type, long batch, ulong* workSize);

        /// <summary>
        /// Returns a work-size estimate in bytes without any handle. The figure can exceed what a
        /// made plan really needs; cufftGetSize gives the exact value afterwards.
        /// </summary>
        public static unsafe cufftResult_t cufftEstimate1d(int nx, cufftType_t type, int batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftEstimate1dDelegate>("cufft", "cufftEstimate1d")
                .Invoke(nx, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftEstimate1dDelegate(int nx, cufftType_t type, int batch, ulong* workSize);

        public static unsafe cufftResult_t cufftEstimate2d(int nx, int ny, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftEstimate2dDelegate>("cufft", "cufftEstimate2d")
                .Invoke(nx, ny, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftEstimate2dDelegate(int nx, int ny, cufftType_t type, ulong* workSize);

        public static unsafe cufftResult_t cufftEstimate3d(int nx, int ny, int nz, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftEstimate3dDelegate>("cufft", "cufftEstimate3d")
                .Invoke(nx, ny, nz, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftEstimate3dDelegate(int nx, int ny, int nz, cufftType_t type, ulong* workSize);

        /// <summary>
        /// Applies cufftPlanMany's layout rules, but only produces an estimate and needs no handle.
        /// </summary>
        public static unsafe cufftResult_t cufftEstimateMany(int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftEstimateManyDelegate>("cufft", "cufftEstimateMany")
                .Invoke(rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftEstimateManyDelegate(int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workSize);

        /// <summary>
        /// Writes a new, empty handle through handle. A plan only exists once a cufftMakePlan* call
        /// fills it, and the handle must eventually be passed to cufftDestroy.
        /// </summary>
        public static unsafe cufftResult_t cufftCreate(int* handle)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftCreateDelegate>("cufft", "cufftCreate")
                .Invoke(handle);
        }
        
        private unsafe delegate cufftResult_t cufftCreateDelegate(int* handle);

        /// <summary>
        /// Sizes the work area for a handle more precisely than cufftEstimate1d, before the plan is
        /// made.
        /// </summary>
        public static unsafe cufftResult_t cufftGetSize1d(int handle, int nx, cufftType_t type, int batch, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSize1dDelegate>("cufft", "cufftGetSize1d")
                .Invoke(handle, nx, type, batch, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftGetSize1dDelegate(int handle, int nx, cufftType_t type, int batch, ulong* workSize);

        public static unsafe cufftResult_t cufftGetSize2d(int handle, int nx, int ny, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSize2dDelegate>("cufft", "cufftGetSize2d")
                .Invoke(handle, nx, ny, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftGetSize2dDelegate(int handle, int nx, int ny, cufftType_t type, ulong* workSize);

        public static unsafe cufftResult_t cufftGetSize3d(int handle, int nx, int ny, int nz, cufftType_t type, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSize3dDelegate>("cufft", "cufftGetSize3d")
                .Invoke(handle, nx, ny, nz, type, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftGetSize3dDelegate(int handle, int nx, int ny, int nz, cufftType_t type, ulong* workSize);

        /// <summary>
        /// Sizes the work area for cufftPlanMany's layout on an existing handle, writing bytes
        /// through the last pointer.
        /// </summary>
        public static unsafe cufftResult_t cufftGetSizeMany(int handle, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workArea)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSizeManyDelegate>("cufft", "cufftGetSizeMany")
                .Invoke(handle, rank, n, inembed, istride, idist, onembed, ostride, odist, type, batch, workArea);
        }
        
        private unsafe delegate cufftResult_t cufftGetSizeManyDelegate(int handle, int rank, int* n, int* inembed, int istride, int idist, int* onembed, int ostride, int odist, cufftType_t type, int batch, ulong* workArea);

        /// <summary>
        /// Reports the exact work-area size of a plan that has already been made. This is the
        /// minimum a caller-supplied area must hold.
        /// </summary>
        public static unsafe cufftResult_t cufftGetSize(int handle, ulong* workSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetSizeDelegate>("cufft", "cufftGetSize")
                .Invoke(handle, workSize);
        }
        
        private unsafe delegate cufftResult_t cufftGetSizeDelegate(int handle, ulong* workSize);

        /// <summary>
        /// Attaches a caller-owned device buffer of at least cufftGetSize bytes. It must stay
        /// allocated for every later execution and is not released by cufftDestroy.
        /// </summary>
        public static cufftResult_t cufftSetWorkArea(int plan, System.IntPtr workArea)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftSetWorkAreaDelegate>("cufft", "cufftSetWorkArea")
                .Invoke(plan, workArea);
        }
        
        private delegate cufftResult_t cufftSetWorkAreaDelegate(int plan, System.IntPtr workArea);

        /// <summary>
        /// Passing 0 stops cuFFT from allocating the work area itself. This must happen between
        /// cufftCreate and cufftMakePlan*, and cufftSetWorkArea must then be called before any
        /// execution.
        /// </summary>
        public static cufftResult_t cufftSetAutoAllocation(int plan, int autoAllocate)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftSetAutoAllocationDelegate>("cufft", "cufftSetAutoAllocation")
                .Invoke(plan, autoAllocate);
        }
        
        private delegate cufftResult_t cufftSetAutoAllocationDelegate(int plan, int autoAllocate);

        /// <summary>
        /// direction is CUFFT_FORWARD (-1) or CUFFT_INVERSE (1). The inverse is unnormalized, so a
        /// forward then inverse pass over N points returns the input scaled by N. Passing the same
        /// pointer for idata and odata transforms in place.
        /// </summary>
        public static unsafe cufftResult_t cufftExecC2C(int plan, float2* idata, float2* odata, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecC2CDelegate>("cufft", "cufftExecC2C")
                .Invoke(plan, idata, odata, direction);
        }
        
        private unsafe delegate cufftResult_t cufftExecC2CDelegate(int plan, float2* idata, float2* odata, int direction);

        /// <summary>
        /// The direction is implicitly forward. Each transform of nx reals yields nx/2+1 complex
        /// values, so nx = 8 gives 5. In-place use needs the real input padded to 2*(nx/2+1)
        /// floats, which is 10 here.
        /// </summary>
        public static unsafe cufftResult_t cufftExecR2C(int plan, float* idata, float2* odata)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecR2CDelegate>("cufft", "cufftExecR2C")
                .Invoke(plan, idata, odata);
        }
        
        private unsafe delegate cufftResult_t cufftExecR2CDelegate(int plan, float* idata, float2* odata);

        /// <summary>
        /// The direction is implicitly inverse, reading nx/2+1 complex values per transform and
        /// writing nx reals. cuFFT may overwrite the complex input even when out of place.
        /// </summary>
        public static unsafe cufftResult_t cufftExecC2R(int plan, float2* idata, float* odata)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecC2RDelegate>("cufft", "cufftExecC2R")
                .Invoke(plan, idata, odata);
        }
        
        private unsafe delegate cufftResult_t cufftExecC2RDelegate(int plan, float2* idata, float* odata);

        /// <summary>
        /// The double-precision counterpart of cufftExecC2C. The plan must have been made with the
        /// matching double complex type.
        /// </summary>
        public static unsafe cufftResult_t cufftExecZ2Z(int plan, double2* idata, double2* odata, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecZ2ZDelegate>("cufft", "cufftExecZ2Z")
                .Invoke(plan, idata, odata, direction);
        }
        
        private unsafe delegate cufftResult_t cufftExecZ2ZDelegate(int plan, double2* idata, double2* odata, int direction);

        /// <summary>
        /// The double-precision counterpart of cufftExecR2C, with the same nx/2+1 output count.
        /// </summary>
        public static unsafe cufftResult_t cufftExecD2Z(int plan, double* idata, double2* odata)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecD2ZDelegate>("cufft", "cufftExecD2Z")
                .Invoke(plan, idata, odata);
        }
        
        private unsafe delegate cufftResult_t cufftExecD2ZDelegate(int plan, double* idata, double2* odata);

        /// <summary>
        /// The double-precision counterpart of cufftExecC2R. Its input may likewise be overwritten.
        /// </summary>
        public static unsafe cufftResult_t cufftExecZ2D(int plan, double2* idata, double* odata)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftExecZ2DDelegate>("cufft", "cufftExecZ2D")
                .Invoke(plan, idata, odata);
        }
        
        private unsafe delegate cufftResult_t cufftExecZ2DDelegate(int plan, double2* idata, double* odata);

        /// <summary>
        /// Later executions of this plan are queued on the given CUDA stream. They are asynchronous
        /// with respect to the host, so results must not be read before that stream is
        /// synchronized.
        /// </summary>
        public static unsafe cufftResult_t cufftSetStream(int plan, CUstream_st* stream)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftSetStreamDelegate>("cufft", "cufftSetStream")
                .Invoke(plan, stream);
        }
        
        private unsafe delegate cufftResult_t cufftSetStreamDelegate(int plan, CUstream_st* stream);

        /// <summary>
        /// Selects the FFTW-compatible data layout mode for the plan.
        /// </summary>
        public static cufftResult_t cufftSetCompatibilityMode(int plan, cufftCompatibility_t mode)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftSetCompatibilityModeDelegate>("cufft", "cufftSetCompatibilityMode")
                .Invoke(plan, mode);
        }
        
        private delegate cufftResult_t cufftSetCompatibilityModeDelegate(int plan, cufftCompatibility_t mode);

        /// <summary>
        /// Releases the plan and any work area cuFFT allocated for it. The handle must not be used
        /// afterwards.
        /// </summary>
        public static cufftResult_t cufftDestroy(int plan)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftDestroyDelegate>("cufft", "cufftDestroy")
                .Invoke(plan);
        }
        
        private delegate cufftResult_t cufftDestroyDelegate(int plan);

        /// <summary>
        /// Writes the library version as a single integer through version.
        /// </summary>
        public static unsafe cufftResult_t cufftGetVersion(int* version)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetVersionDelegate>("cufft", "cufftGetVersion")
                .Invoke(version);
        }
        
        private unsafe delegate cufftResult_t cufftGetVersionDelegate(int* version);

        /// <summary>
        /// Writes one part of the library version, chosen by type as major, minor or patch.
        /// </summary>
        public static unsafe cufftResult_t cufftGetProperty(libraryPropertyType_t type, int* value)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftGetPropertyDelegate>("cufft", "cufftGetProperty")
                .Invoke(type, value);
        }
        
        private unsafe delegate cufftResult_t cufftGetPropertyDelegate(libraryPropertyType_t type, int* value);

        /// <summary>
        /// Spreads the plan over nGPUs devices listed in whichGPUs. It must follow cufftCreate and
        /// precede cufftMakePlan*.
        /// </summary>
        public static unsafe cufftResult_t cufftXtSetGPUs(int handle, int nGPUs, int* whichGPUs)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtSetGPUsDelegate>("cufft", "cufftXtSetGPUs")
                .Invoke(handle, nGPUs, whichGPUs);
        }
        
        private unsafe delegate cufftResult_t cufftXtSetGPUsDelegate(int handle, int nGPUs, int* whichGPUs);

        /// <summary>
        /// Allocates device memory on every GPU of the plan and writes the new descriptor's address
        /// through descriptor. That descriptor is later released with cufftXtFree.
        /// </summary>
        public static unsafe cufftResult_t cufftXtMalloc(int plan, cudaLibXtDesc_t** descriptor, cufftXtSubFormat_t format)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtMallocDelegate>("cufft", "cufftXtMalloc")
                .Invoke(plan, descriptor, format);
        }
        
        private unsafe delegate cufftResult_t cufftXtMallocDelegate(int plan, cudaLibXtDesc_t** descriptor, cufftXtSubFormat_t format);

        /// <summary>
        /// The copy type decides whether each pointer is a host buffer or a descriptor. Copying
        /// device to host reorders the data back into natural order.
        /// </summary>
        public static cufftResult_t cufftXtMemcpy(int plan, System.IntPtr dstPointer, System.IntPtr srcPointer, cufftXtCopyType_t type)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtMemcpyDelegate>("cufft", "cufftXtMemcpy")
                .Invoke(plan, dstPointer, srcPointer, type);
        }
        
        private delegate cufftResult_t cufftXtMemcpyDelegate(int plan, System.IntPtr dstPointer, System.IntPtr srcPointer, cufftXtCopyType_t type);

        /// <summary>
        /// Frees the per-GPU memory and the descriptor that cufftXtMalloc produced.
        /// </summary>
        public static unsafe cufftResult_t cufftXtFree(cudaLibXtDesc_t* descriptor)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtFreeDelegate>("cufft", "cufftXtFree")
                .Invoke(descriptor);
        }
        
        private unsafe delegate cufftResult_t cufftXtFreeDelegate(cudaLibXtDesc_t* descriptor);

        /// <summary>
        /// For a multi-GPU plan, workArea points to an array holding one device pointer per GPU, in
        /// the plan's GPU order.
        /// </summary>
        public static cufftResult_t cufftXtSetWorkArea(int plan, System.IntPtr workArea)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtSetWorkAreaDelegate>("cufft", "cufftXtSetWorkArea")
                .Invoke(plan, workArea);
        }
        
        private delegate cufftResult_t cufftXtSetWorkAreaDelegate(int plan, System.IntPtr workArea);

        /// <summary>
        /// Transforms data held in descriptors across the plan's GPUs. The output can be left in a
        /// permuted order, which cufftXtMemcpy to the host undoes.
        /// </summary>
        public static unsafe cufftResult_t cufftXtExecDescriptorC2C(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorC2CDelegate>("cufft", "cufftXtExecDescriptorC2C")
                .Invoke(plan, input, output, direction);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorC2CDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction);

        /// <summary>
        /// Descriptor-based R2C. Like the other descriptor executions, it uses descriptors from
        /// cufftXtMalloc.
        /// </summary>
        public static unsafe cufftResult_t cufftXtExecDescriptorR2C(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorR2CDelegate>("cufft", "cufftXtExecDescriptorR2C")
                .Invoke(plan, input, output);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorR2CDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output);

        public static unsafe cufftResult_t cufftXtExecDescriptorC2R(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorC2RDelegate>("cufft", "cufftXtExecDescriptorC2R")
                .Invoke(plan, input, output);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorC2RDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output);

        public static unsafe cufftResult_t cufftXtExecDescriptorZ2Z(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorZ2ZDelegate>("cufft", "cufftXtExecDescriptorZ2Z")
                .Invoke(plan, input, output, direction);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorZ2ZDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction);

        public static unsafe cufftResult_t cufftXtExecDescriptorD2Z(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorD2ZDelegate>("cufft", "cufftXtExecDescriptorD2Z")
                .Invoke(plan, input, output);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorD2ZDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output);

        public static unsafe cufftResult_t cufftXtExecDescriptorZ2D(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorZ2DDelegate>("cufft", "cufftXtExecDescriptorZ2D")
                .Invoke(plan, input, output);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorZ2DDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output);

        /// <summary>
        /// queryStruct must point to memory of the structure that queryType selects. For the 1D
        /// factors query that memory is laid out as cufftXt1dFactors_t.
        /// </summary>
        public static cufftResult_t cufftXtQueryPlan(int plan, System.IntPtr queryStruct, cufftXtQueryType_t queryType)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtQueryPlanDelegate>("cufft", "cufftXtQueryPlan")
                .Invoke(plan, queryStruct, queryType);
        }
        
        private delegate cufftResult_t cufftXtQueryPlanDelegate(int plan, System.IntPtr queryStruct, cufftXtQueryType_t queryType);

        /// <summary>
        /// callback_routine and caller_info are addresses passed through unchanged. cbType selects
        /// which load or store point of the transform calls the routine.
        /// </summary>
        public static cufftResult_t cufftXtSetCallback(int plan, System.IntPtr callback_routine, cufftXtCallbackType_t cbType, System.IntPtr caller_info)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtSetCallbackDelegate>("cufft", "cufftXtSetCallback")
                .Invoke(plan, callback_routine, cbType, caller_info);
        }
        
        private delegate cufftResult_t cufftXtSetCallbackDelegate(int plan, System.IntPtr callback_routine, cufftXtCallbackType_t cbType, System.IntPtr caller_info);

        /// <summary>
        /// Removes the callback of that type that cufftXtSetCallback installed.
        /// </summary>
        public static cufftResult_t cufftXtClearCallback(int plan, cufftXtCallbackType_t cbType)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtClearCallbackDelegate>("cufft", "cufftXtClearCallback")
                .Invoke(plan, cbType);
        }
        
        private delegate cufftResult_t cufftXtClearCallbackDelegate(int plan, cufftXtCallbackType_t cbType);

        /// <summary>
        /// Reserves sharedSize bytes of shared memory for callbacks of that type.
        /// </summary>
        public static cufftResult_t cufftXtSetCallbackSharedSize(int plan, cufftXtCallbackType_t cbType, ulong sharedSize)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtSetCallbackSharedSizeDelegate>("cufft", "cufftXtSetCallbackSharedSize")
                .Invoke(plan, cbType, sharedSize);
        }
        
        private delegate cufftResult_t cufftXtSetCallbackSharedSizeDelegate(int plan, cufftXtCallbackType_t cbType, ulong sharedSize);

        /// <summary>
        /// Separate input, output and execution data types let one advanced-layout plan cover
        /// precisions that the fixed R2C, C2C and similar types do not. Layout follows
        /// cufftMakePlanMany64.
        /// </summary>
        public static unsafe cufftResult_t cufftXtMakePlanMany(int plan, int rank, long* n, long* inembed, long istride, long idist, cudaDataType_t inputtype, long* onembed, long ostride, long odist, cudaDataType_t outputtype, long batch, ulong* workSize, cudaDataType_t executiontype)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtMakePlanManyDelegate>("cufft", "cufftXtMakePlanMany")
                .Invoke(plan, rank, n, inembed, istride, idist, inputtype, onembed, ostride, odist, outputtype, batch, workSize, executiontype);
        }
        
        private unsafe delegate cufftResult_t cufftXtMakePlanManyDelegate(int plan, int rank, long* n, long* inembed, long istride, long idist, cudaDataType_t inputtype, long* onembed, long ostride, long odist, cudaDataType_t outputtype, long batch, ulong* workSize, cudaDataType_t executiontype);

        /// <summary>
        /// Estimates the work size for the same arguments cufftXtMakePlanMany takes, without making
        /// the plan.
        /// </summary>
        public static unsafe cufftResult_t cufftXtGetSizeMany(int plan, int rank, long* n, long* inembed, long istride, long idist, cudaDataType_t inputtype, long* onembed, long ostride, long odist, cudaDataType_t outputtype, long batch, ulong* workSize, cudaDataType_t executiontype)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtGetSizeManyDelegate>("cufft", "cufftXtGetSizeMany")
                .Invoke(plan, rank, n, inembed, istride, idist, inputtype, onembed, ostride, odist, outputtype, batch, workSize, executiontype);
        }
        
        private unsafe delegate cufftResult_t cufftXtGetSizeManyDelegate(int plan, int rank, long* n, long* inembed, long istride, long idist, cudaDataType_t inputtype, long* onembed, long ostride, long odist, cudaDataType_t outputtype, long batch, ulong* workSize, cudaDataType_t executiontype);

        /// <summary>
        /// Executes through untyped device pointers, so the plan's data types decide how memory is
        /// read. direction matters only for complex-to-complex plans.
        /// </summary>
        public static cufftResult_t cufftXtExec(int plan, System.IntPtr input, System.IntPtr output, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDelegate>("cufft", "cufftXtExec")
                .Invoke(plan, input, output, direction);
        }
        
        private delegate cufftResult_t cufftXtExecDelegate(int plan, System.IntPtr input, System.IntPtr output, int direction);

        /// <summary>
        /// The general descriptor execution, usable for whatever types the plan was made with.
        /// </summary>
        public static unsafe cufftResult_t cufftXtExecDescriptor(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction)
        {
            return ModuleLoader
                .LoadAsDelegate<cufftXtExecDescriptorDelegate>("cufft", "cufftXtExecDescriptor")
                .Invoke(plan, input, output, direction);
        }
        
        private unsafe delegate cufftResult_t cufftXtExecDescriptorDelegate(int plan, cudaLibXtDesc_t* input, cudaLibXtDesc_t* output, int direction);
    }
}
