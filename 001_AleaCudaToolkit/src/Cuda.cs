/*
 * Gives managed code direct access to the CUDA runtime library ("cudart") and the driver library
 * ("nvcuda"), plus host-side versions of the complex-number and vector constructors from the CUDA
 * headers. The complex and vector helpers at the top run entirely in C# and make no native call.
 * Most native wrappers ask ModuleLoader for a delegate bound to one named export, invoke it at
 * once with the caller's arguments, and return the native status unchanged. Failures therefore
 * arrive as cudaError or cudaError_enum values rather than exceptions. The private delegate types
 * near the end fix the exact signature each export is called through. Both API families use the
 * same CUstream_st, CUevent_st and CUctx_st pointer types for their handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using ModuleLoader = Alea.Interop.ModuleLoader;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// Exposes the CUDA runtime and the NVIDIA driver API.
    /// </summary>
    public static class Cuda
    {
        #region math_functions.hpp Complex

        /// <summary>
        /// A float2 holds a single-precision complex number, with the real part in x and the
        /// imaginary part in y. The float helpers below read the parts through this accessor and
        /// cuCimagf instead of touching the fields directly.
        /// </summary>
        public static float cuCrealf(float2 x) { return x.x; }

        public static float cuCimagf(float2 x) { return x.y; }

        /// <summary>
        /// Builds the value in an unassigned struct local. C# definite assignment requires both x
        /// and y to be set before the local can be returned, so a field added to float2 would also
        /// have to be assigned here before this compiles.
        /// </summary>
        public static float2 make_cuFloatComplex(float r, float i)
        {
            float2 res;
            res.x = r;
            res.y = i;
            return res;
        }

        /// <summary>
        /// Negates only the imaginary part, so (3, 4) becomes (3, -4). A zero imaginary part
        /// becomes -0.0f, which compares equal to 0 but keeps its sign bit.
        /// </summary>
        public static float2 cuConjf(float2 x)
        {
            return make_cuFloatComplex(cuCrealf(x), -cuCimagf(x));
        }

        /// <summary>
        /// Adds the parts independently, with no rounding beyond the two float additions: (1, 2) +
        /// (3, 4) gives (4, 6).
        /// </summary>
        public static float2 cuCaddf(float2 x, float2 y)
        {
            return make_cuFloatComplex(cuCrealf(x) + cuCrealf(y), cuCimagf(x) + cuCimagf(y));
        }

        /// <summary>
        /// Subtracts part by part, so (1, 2) - (3, 4) gives (-2, -2). Operand order matters, and
        /// swapping x and y negates both parts of the result.
        /// </summary>
        public static float2 cuCsubf(float2 x, float2 y)
        {
            return make_cuFloatComplex(cuCrealf(x) - cuCrealf(y), cuCimagf(x) - cuCimagf(y));
        }

        /// <summary>
        /// Uses the textbook product (a + bi)(c + di) = (ac - bd) + (ad + bc)i with four multiplies
        /// and no scaling, so very large parts can reach infinity even when the true product would
        /// fit. Example: (1, 2) * (3, 4) gives (3 - 8, 4 + 6) = (-5, 10).
        /// </summary>
        public static float2 cuCmulf(float2 x, float2 y)
        {
            return make_cuFloatComplex(cuCrealf(x)*cuCrealf(y) - cuCimagf(x)*cuCimagf(y),
                cuCrealf(x)*cuCimagf(y) + cuCimagf(x)*cuCrealf(y));
        }

        /// <summary>
        /// Divides x by y without squaring the divisor's raw parts. Both operands are first scaled
        /// by the sum of the divisor's absolute parts, then x is multiplied by the conjugate of the
        /// scaled divisor and divided by its squared magnitude.
        /// </summary>
        public static float2 cuCdivf(float2 x, float2 y)
        {
            // s = |Re y| + |Im y| is the scale factor. After dividing by it, the divisor's parts
            // have absolute values summing to 1, so squaring them cannot overflow or underflow the
            // way squaring huge or tiny raw parts could.
            var s = Math.Abs(cuCrealf(y)) + Math.Abs(cuCimagf(y));
            // Takes the reciprocal once and then multiplies four times. If y is (0, 0), s is 0 and
            // oors becomes +Infinity, because float division never throws. The scaled divisor
            // parts then become NaN (0 times infinity), so both parts of the quotient come out
            // NaN.
            var oors = 1/s;
            var ars = cuCrealf(x)*oors;
            var ais = cuCimagf(x)*oors;
            var brs = cuCrealf(y)*oors;
            var bis = cuCimagf(y)*oors;
            // Reuses s for the squared magnitude of the scaled divisor. Because |brs| + |bis| = 1,
            // this value lies between 0.5, when the parts are equal, and 1, when one part is zero.
            s = brs*brs + bis*bis;
            oors = 1/s;
            // Real part (ars*brs + ais*bis) and imaginary part (ais*brs - ars*bis) are the product
            // with the conjugate. Example: (1, 2) / (3, 4) gives s = 7, scaled parts 1/7, 2/7, 3/7
            // and 4/7, and squared magnitude 25/49. The result is (11/49 * 49/25, 2/49 * 49/25) =
            // (0.44, 0.08), matching (1 + 2i)(3 - 4i) / 25.
            return make_cuFloatComplex((ars*brs + ais*bis)*oors, (ais*brs - ars*bis)*oors);
        }

        /// <summary>
        /// Computes the modulus sqrt(a² + b²) as large * sqrt(1 + (small/large)²), so neither raw
        /// part is squared. A magnitude near float.MaxValue therefore does not overflow in an
        /// intermediate square.
        /// </summary>
        public static float cuCabsf(float2 x)
        {
            // Reads both parts before taking absolute values, so the sign of the input has no
            // effect on the result.
            var a = cuCrealf(x);
            var b = cuCimagf(x);
            // Signs are dropped first so that the comparison below orders magnitudes, not signed
            // values; without this, (-10, 1) would pick 1 as the larger part.
            a = Math.Abs(a);
            b = Math.Abs(b);
            float large, small;
            // Equal magnitudes fall to the else branch, which gives the same pair either way
            // because large and small are then equal.
            if (a > b)
            {
                large = a;
                small = b;
            }
            else
            {
                large = b;
                small = a;
            }
            // For finite, nonzero input the ratio lies in [0, 1], so its square stays small. Both
            // parts zero gives 0/0 = NaN, and both parts infinite gives infinity/infinity = NaN;
            // the check two lines down replaces both cases.
            var x1 = small/large;
            x1 = 1 + x1*x1;
            // Example (3, -4): large 4, small 3, ratio 0.75, 1 + 0.5625 = 1.5625, root 1.25, and 4
            // * 1.25 = 5. Math.Sqrt works in double, so the cast rounds the root to float once
            // before the final multiply.
            x1 = large*(float) Math.Sqrt(x1);
            // After Math.Abs, a value greater than float.MaxValue can only be positive infinity.
            // This branch therefore covers a zero input, giving 0 instead of NaN, and any infinite
            // part, giving infinity. small exceeds the maximum only when large does too.
            if (large == 0 || large > float.MaxValue || small > float.MaxValue) x1 = large + small;
            return x1;
        }

        /// <summary>
        /// Double-precision counterpart of cuCrealf. double2 keeps the same layout, with the real
        /// part in x and the imaginary part in y, and the double helpers below reuse the float
        /// algorithms with double arithmetic.
        /// </summary>
        public static double cuCreal(double2 x)
        {
            return x.x;
        }

        /// <summary>
        /// Imaginary-part accessor for double2, used by every double helper that needs the y field.
        /// </summary>
        public static double cuCimag(double2 x)
        {
            return x.y;
        }

        /// <summary>
        /// Struct is filled field by field from an unassigned local, as in make_cuFloatComplex, so
        /// both fields must be assigned before it is returned.
        /// </summary>
        public static double2 make_cuDoubleComplex(double r, double i)
        {
            double2 res;
            res.x = r;
            res.y = i;
            return res;
        }

        /// <summary>
        /// Conjugate in double precision; as with the float version, a zero imaginary part turns
        /// into negative zero.
        /// </summary>
        public static double2 cuConj(double2 x)
        {
            return make_cuDoubleComplex(cuCreal(x), -cuCimag(x));
        }

        /// <summary>
        /// Part-wise sum in double precision, e.g. (0.5, -1) + (0.25, 3) gives (0.75, 2).
        /// </summary>
        public static double2 cuCadd(double2 x, double2 y)
        {
            return make_cuDoubleComplex(cuCreal(x) + cuCreal(y), cuCimag(x) + cuCimag(y));
        }

        /// <summary>
        /// Part-wise difference, first operand minus second.
        /// </summary>
        public static double2 cuCsub(double2 x, double2 y)
        {
            return make_cuDoubleComplex(cuCreal(x) - cuCreal(y), cuCimag(x) - cuCimag(y));
        }

        /// <summary>
        /// Same four-multiply form as cuCmulf. Example: (0.5, 1) * (2, -2) gives (1 + 2, -1 + 2) =
        /// (3, 1).
        /// </summary>
        public static double2 cuCmul(double2 x, double2 y)
        {
            return make_cuDoubleComplex(cuCreal(x)*cuCreal(y) - cuCimag(x)*cuCimag(y),
                cuCreal(x)*cuCimag(y) + cuCimag(x)*cuCreal(y));
        }


        /// <summary>
        /// Scaled division as in cuCdivf. A zero divisor makes 1/s double infinity rather than a
        /// DivideByZeroException, because floating-point division in C# does not throw, and the
        /// quotient ends up NaN.
        /// </summary>
        public static double2 cuCdiv(double2 x, double2 y)
        {
            var s = Math.Abs(cuCreal(y)) + Math.Abs(cuCimag(y));
            var oors = 1/s;
            var ars = cuCreal(x)*oors;
            var ais = cuCimag(x)*oors;
            var brs = cuCreal(y)*oors;
            var bis = cuCimag(y)*oors;
            // Example (2, 0) / (0, 2): s = 2, scaled dividend (1, 0), scaled divisor (0, 1),
            // squared magnitude 1. The result is ((0 + 0) * 1, (0 - 1) * 1) = (0, -1), which is 2
            // / 2i = -i.
            s = brs*brs + bis*bis;
            oors = 1/s;
            return make_cuDoubleComplex((ars*brs + ais*bis)*oors, (ais*brs - ars*bis)*oors);
        }

        /// <summary>
        /// Same overflow-avoiding modulus as cuCabsf. Here Math.Sqrt already returns double, so
        /// there is no narrowing cast before the multiply.
        /// </summary>
        public static double cuCabs(double2 x)
        {
            var a = cuCreal(x);
            var b = cuCimag(x);
            // Absolute values come first so that large and small are chosen by magnitude.
            a = Math.Abs(a);
            b = Math.Abs(b);
            double large, small;
            if (a > b)
            {
                large = a;
                small = b;
            }
            else
            {
                large = b;
                small = a;
            }
            // Example (5, 12): the ratio is 5/12, 1 + 25/144 = 169/144, the root is 13/12, and 12
            // * 13/12 gives 13.
            var x1 = small/large;
            x1 = 1 + x1*x1;
            x1 = large*Math.Sqrt(x1);
            // Same fallback as cuCabsf. For zero input the result is exactly 0, and when a part is
            // infinite the result is the plain sum large + small instead of the ratio form.
            if (large == 0 || large > double.MaxValue || small > double.MaxValue) x1 = large + small;
            return x1;
        }

        #endregion

        #region vector_functions.h Complex

        /// <summary>
        /// Alias that forwards to make_cuFloatComplex, so the unqualified complex type in this
        /// section is single precision.
        /// </summary>
        public static float2 make_cuComplex(float x, float y)
        {
            return make_cuFloatComplex(x, y);
        }

        /// <summary>
        /// Widening float to double is exact, so each part keeps its value and the result can be
        /// narrowed back without loss.
        /// </summary>
        public static double2 cuComplexFloatToDouble(float2 c)
        {
            return make_cuDoubleComplex(cuCrealf(c), cuCimagf(c));
        }

        /// <summary>
        /// Each part is narrowed with an unchecked cast that rounds to the nearest float. A part
        /// beyond float.MaxValue becomes infinity, and a very small one can become 0.
        /// </summary>
        public static float2 cuComplexDoubleToFloat(double2 c)
        {
            return make_cuFloatComplex((float) cuCreal(c), (float) cuCimag(c));
        }

        /// <summary>
        /// Computes x * y + d. d is folded into the first product of each part, and the second
        /// product is added after that. Example: x = (1, 2), y = (3, 4), d = (1, 1). Real: 3 + 1 =
        /// 4, then -8 + 4 = -4. Imaginary: 4 + 1 = 5, then 6 + 5 = 11. Result: (-4, 11), which
        /// equals (-5, 10) + (1, 1).
        /// </summary>
        public static float2 cuCfmaf(float2 x, float2 y, float2 d)
        {
            // First half of each part: the products of x's real part, with d's matching part added
            // right away.
            var real_res = cuCrealf(x)*cuCrealf(y) + cuCrealf(d);
            var imag_res = cuCrealf(x)*cuCimagf(y) + cuCimagf(d);

            // The unary minus applies to x's imaginary part before the multiply, so this line
            // subtracts the product of the two imaginary parts from the running real sum.
            real_res = -cuCimagf(x)*cuCimagf(y) + real_res;
            imag_res = cuCimagf(x)*cuCrealf(y) + imag_res;

            // Built through make_cuComplex, which forwards to make_cuFloatComplex.
            return make_cuComplex(real_res, imag_res);
        }

        /// <summary>
        /// Double version of cuCfmaf with the same evaluation order. Each partial sum is stored in
        /// a local, so the real and imaginary parts are each formed in two rounded steps.
        /// </summary>
        public static double2 cuCfma(double2 x, double2 y, double2 d)
        {
            var real_res = cuCreal(x)*cuCreal(y) + cuCreal(d);
            var imag_res = cuCreal(x)*cuCimag(y) + cuCimag(d);

            real_res = -cuCimag(x)*cuCimag(y) + real_res;
            imag_res = cuCimag(x)*cuCreal(y) + imag_res;

            return make_cuDoubleComplex(real_res, imag_res);
        }

        #endregion

        #region Compatibility wrappers

        /// <summary>
        /// Two-argument overload that forwards to cudaEventCreateWithFlags with the same arguments.
        /// The one-argument cudaEventCreate further down calls the runtime's own cudaEventCreate
        /// export instead.
        /// </summary>
        public static unsafe cudaError cudaEventCreate(CUevent_st** @event, uint flags)
        {
            return cudaEventCreateWithFlags(@event, flags);
        }

        /// <summary>
        /// Three-argument overload that forwards to cudaHostAlloc unchanged. ptr must therefore be
        /// the address of a pointer-sized slot that receives the page-locked host address. The
        /// two-argument overload below calls the runtime's cudaMallocHost export directly.
        /// </summary>
        public static cudaError cudaMallocHost(IntPtr ptr, ulong size, uint flags)
        {
            return cudaHostAlloc(ptr, size, flags);
        }

        /// <summary>
        /// Describes one 16-bit channel of kind float, the layout of a half-precision texel. The
        /// descriptor itself comes from the native runtime through the five-argument
        /// cudaCreateChannelDesc.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDescHalf()
        {
            return cudaCreateChannelDesc(16, 0, 0, 0, cudaChannelFormatKind.cudaChannelFormatKindFloat);
        }

        /// <summary>
        /// Builds the same one-channel, 16-bit float descriptor as cudaCreateChannelDescHalf.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDescHalf1()
        {
            return cudaCreateChannelDesc(16, 0, 0, 0, cudaChannelFormatKind.cudaChannelFormatKindFloat);
        }

        /// <summary>
        /// Two 16-bit float channels in x and y. A zero bit count for z and w marks those channels
        /// as absent.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDescHalf2()
        {
            return cudaCreateChannelDesc(16, 16, 0, 0, cudaChannelFormatKind.cudaChannelFormatKindFloat);
        }

        /// <summary>
        /// Four 16-bit float channels, 64 bits per element in total.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDescHalf4()
        {
            return cudaCreateChannelDesc(16, 16, 16, 16, cudaChannelFormatKind.cudaChannelFormatKindFloat);
        }

        /// <summary>
        /// Parameterless overload that returns the generic descriptor: no channels, of no kind. It is
        /// resolved separately from the five-argument cudaCreateChannelDesc that it calls.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDesc()
        {
            // Even this empty descriptor is produced by the native runtime rather than built in
            // C#, so calling it still needs "cudart" to resolve.
            return cudaCreateChannelDesc(0, 0, 0, 0, cudaChannelFormatKind.cudaChannelFormatKindNone);
        }

        #endregion

        #region Runtime API

        /// <summary>
        /// Resets all resources allocated by the Cuda driver. All data allocated will be lost.
        /// </summary>
        public static cudaError cudaDeviceReset()
        {
            // Resets all resources allocated by the Cuda driver. All data allocated will be lost.
            return ModuleLoader.LoadAsDelegate<cudaDeviceResetDelegate>("cudart", "cudaDeviceReset")();
        }

        /// <summary>
        /// Waits until all operations (kernel launches, memory transfer) issued to the CUDA context are finished.
        /// </summary>
        public static cudaError cudaDeviceSynchronize()
        {
            // Waits until all operations (kernel launches, memory transfer) issued to the CUDA context are finished. 
            return ModuleLoader.LoadAsDelegate<cudaDeviceSynchronizeDelegate>("cudart", "cudaDeviceSynchronize")();
        }

        /// <summary>
        /// Sets resource limits for the global CUDA context. Limits are per context.
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="value"></param>
        public static cudaError cudaDeviceSetLimit(cudaLimit limit, ulong value)
        {
            // Like the other runtime wrappers, this resolves the export from "cudart" through
            // ModuleLoader, calls it with the arguments in the same order, and returns its
            // cudaError as is. A failing status raises no exception, so callers must check the
            // value.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceSetLimitDelegate>("cudart", "cudaDeviceSetLimit")(limit, value);
        }

        /// <summary>
        /// Gets resource limits for the CUDA context. Limits are per context.
        /// </summary>
        public static unsafe cudaError cudaDeviceGetLimit(ulong* pValue, cudaLimit limit)
        {
            // pValue must point to writable memory for one ulong, which receives the current value
            // of the limit. The output pointer comes first and the limit second, the reverse of
            // the setter.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetLimitDelegate>("cudart", "cudaDeviceGetLimit")(pValue, limit);
        }

        /// <summary>
        /// Gets memory cache preferences for the current context.
        /// </summary>
        public static unsafe cudaError cudaDeviceGetCacheConfig(cudaFuncCache* pCacheConfig)
        {
            // pCacheConfig must point to one cudaFuncCache that receives the context's preferred
            // split between L1 cache and shared memory.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetCacheConfigDelegate>("cudart", "cudaDeviceGetCacheConfig")(
                    pCacheConfig);
        }

        /// <summary>
        /// Returns numerical values that correspond to the least and greatest stream priority.
        /// </summary>
        /// <param name="leastPriority"></param>
        /// <param name="greatestPriority"></param>
        /// <returns></returns>
        public static unsafe cudaError cudaDeviceGetStreamPriorityRange(int* leastPriority, int* greatestPriority)
        {
            // Both pointers receive ints. Lower numbers mean higher priority, so greatestPriority
            // is the numerically smaller of the two, and valid stream priorities lie between them.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetStreamPriorityRangeDelegate>(
                    "cudart", "cudaDeviceGetStreamPriorityRange")(leastPriority, greatestPriority);
        }

        /// <summary>
        /// Sets the preferred cache configuration for the current context.
        /// </summary>
        public static cudaError cudaDeviceSetCacheConfig(cudaFuncCache cacheConfig)
        {
            // Takes the cudaFuncCache value by value and returns only a status. The stored
            // preference can be read back with cudaDeviceGetCacheConfig.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceSetCacheConfigDelegate>("cudart", "cudaDeviceSetCacheConfig")(
                    cacheConfig);
        }

        /// <summary>
        /// Returns the shared memory configuration for the device.
        /// </summary>
        public static unsafe cudaError cudaDeviceGetSharedMemConfig(cudaSharedMemConfig* pConfig)
        {
            // pConfig receives one cudaSharedMemConfig value describing the shared memory bank
            // setting of the current device.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetSharedMemConfigDelegate>(
                    "cudart", "cudaDeviceGetSharedMemConfig")(pConfig);
        }

        /// <summary>
        /// Sets the shared memory configuration for the current context.
        /// </summary>
        public static cudaError cudaDeviceSetSharedMemConfig(cudaSharedMemConfig config)
        {
            // Counterpart of cudaDeviceGetSharedMemConfig; a value set here can be read back
            // through that call.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceSetSharedMemConfigDelegate>(
                    "cudart", "cudaDeviceSetSharedMemConfig")(config);
        }

        /// <summary>
        /// Return a handle to a compute device.
        /// </summary>
        /// <param name="device">Returned device handle for the given PCI bus ID.</param>
        /// <param name="pciBusId">String in one of the following forms: [domain]:[bus]:[device].[function]
        /// [domain]:[device] [bus]:[device].[function] Where [domain], [bus], [device], and [function] are all hexadecimal values.</param>
        public static unsafe cudaError cudaDeviceGetByPCIBusId(int* device, string pciBusId)
        {
            // The managed string is marshaled to a native character string for the call only.
            // device receives the ordinal of the device whose bus identifier matches.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetByPCIBusIdDelegate>("cudart", "cudaDeviceGetByPCIBusId")(
                    device, pciBusId);
        }

        /// <summary>
        /// Returns a PCI Bus Id string for the device.
        /// </summary>
        /// <param name="pciBusId">
        /// Returned identifier string for the device in the following format [domain]:[bus]:[device].[function] 
        /// where domain, bus, device, and function are all hexadecimal values. 
        /// pciBusId should be large enough to store 13 characters including the NULL-terminator.</param>
        /// <param name="len">Maximum length of string used to store the device name</param>
        /// <param name="device">Device to get identifier string for</param>
        /// <returns></returns>
        public static cudaError cudaDeviceGetPCIBusId(StringBuilder pciBusId, int len, int device)
        {
            // pciBusId must have a capacity of at least len characters. The marshaler passes the
            // builder's buffer to native code and copies the written text back into the builder
            // after the call.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetPCIBusIdDelegate>(
                    "cudart", "cudaDeviceGetPCIBusId")(pciBusId, len, device);
        }

        /// <summary>
        /// Gets an interprocess handle for a previously allocated event
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="event"></param>
        public static unsafe cudaError cudaIpcGetEventHandle(cudaIpcEventHandle_st* handle, CUevent_st* @event)
        {
            // handle must point to a cudaIpcEventHandle_st that the runtime fills. The filled
            // struct is what another process passes, by value, to cudaIpcOpenEventHandle.
            return
                ModuleLoader.LoadAsDelegate<cudaIpcGetEventHandleDelegate>("cudart", "cudaIpcGetEventHandle")(handle,
                    @event);
        }

        /// <summary>
        /// Opens an interprocess event handle for use in the current process
        /// </summary>
        /// <param name="event"></param>
        /// <param name="handle"></param>
        public static unsafe cudaError cudaIpcOpenEventHandle(CUevent_st** @event, cudaIpcEventHandle_st handle)
        {
            // The handle struct is copied by value onto the native call, and the opened event
            // handle is written through the event double pointer.
            return
                ModuleLoader.LoadAsDelegate<cudaIpcOpenEventHandleDelegate>("cudart", "cudaIpcOpenEventHandle")(
                    @event, handle);
        }

        /// <summary>
        /// Gets an interprocess memory handle for an existing device memory allocation
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="devPtr"></param>
        public static unsafe cudaError cudaIpcGetMemHandle(cudaIpcMemHandle_st* handle, IntPtr devPtr)
        {
            // handle receives the exported handle for the allocation that devPtr points into.
            // devPtr here is the device address itself, passed as IntPtr.
            return
                ModuleLoader.LoadAsDelegate<cudaIpcGetMemHandleDelegate>("cudart", "cudaIpcGetMemHandle")(handle,
                    devPtr);
        }

        /// <summary>
        /// Opens an interprocess memory handle exported from another process and returns a device pointer usable in the local process.
        /// </summary>
        /// <param name="devPtr"></param>
        /// <param name="handle"></param>
        /// <param name="flags"></param>
        public static cudaError cudaIpcOpenMemHandle(IntPtr devPtr, cudaIpcMemHandle_st handle, uint flags)
        {
            // devPtr is the address of a pointer-sized slot that receives the mapped device
            // pointer. The handle struct is copied by value, as in cudaIpcOpenEventHandle.
            return
                ModuleLoader.LoadAsDelegate<cudaIpcOpenMemHandleDelegate>("cudart", "cudaIpcOpenMemHandle")(
                    devPtr, handle, flags);
        }

        /// <summary>
        /// Close memory mapped with cudaIpcOpenMemHandle
        /// </summary>
        /// <param name="devPtr"></param>
        public static cudaError cudaIpcCloseMemHandle(IntPtr devPtr)
        {
            // Takes the pointer value that cudaIpcOpenMemHandle stored, not the slot address that
            // was passed to it.
            return ModuleLoader.LoadAsDelegate<cudaIpcCloseMemHandleDelegate>("cudart", "cudaIpcCloseMemHandle")(devPtr);
        }

        /// <summary>
        /// Exit and clean up from CUDA launches
        /// </summary> 
        public static cudaError cudaThreadExit()
        {
            // Takes no arguments, like cudaDeviceReset, and reports its result only through the
            // returned status.
            return ModuleLoader.LoadAsDelegate<cudaThreadExitDelegate>("cudart", "cudaThreadExit")();
        }

        /// <summary>
        /// Wait for compute device to finish
        /// </summary> 
        public static cudaError cudaThreadSynchronize()
        {
            // Same empty signature as cudaDeviceSynchronize. The calling host thread stays inside
            // this call until the native function returns.
            return ModuleLoader.LoadAsDelegate<cudaThreadSynchronizeDelegate>("cudart", "cudaThreadSynchronize")();
        }

        /// <summary>
        /// Set resource limits
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="value"></param>
        public static cudaError cudaThreadSetLimit(cudaLimit limit, ulong value)
        {
            // Same parameter order as cudaDeviceSetLimit: limit first, then the new value as
            // ulong.
            return ModuleLoader.LoadAsDelegate<cudaThreadSetLimitDelegate>("cudart", "cudaThreadSetLimit")(limit, value);
        }

        /// <summary>
        /// Returns resource limits
        /// </summary> 
        public static unsafe cudaError cudaThreadGetLimit(ulong* pValue, cudaLimit limit)
        {
            // The output pointer comes first and the limit second, the reverse of
            // cudaThreadSetLimit.
            return
                ModuleLoader.LoadAsDelegate<cudaThreadGetLimitDelegate>("cudart", "cudaThreadGetLimit")(pValue, limit);
        }

        /// <summary>
        /// Returns the preferred cache configuration for the current device.
        /// </summary>
        public static unsafe cudaError cudaThreadGetCacheConfig(cudaFuncCache* pCacheConfig)
        {
            // pCacheConfig receives one cudaFuncCache value, as with cudaDeviceGetCacheConfig.
            return
                ModuleLoader.LoadAsDelegate<cudaThreadGetCacheConfigDelegate>("cudart", "cudaThreadGetCacheConfig")(
                    pCacheConfig);
        }

        /// <summary>
        /// Sets the preferred cache configuration for the current device.
        /// </summary>
        public static cudaError cudaThreadSetCacheConfig(cudaFuncCache cacheConfig)
        {
            // Takes the cache preference by value and returns only a status.
            return
                ModuleLoader.LoadAsDelegate<cudaThreadSetCacheConfigDelegate>("cudart", "cudaThreadSetCacheConfig")(
                    cacheConfig);
        }

        /// <summary>
        /// Returns the last error from a runtime call.
        /// </summary>
        public static cudaError cudaGetLastError()
        {
            // Reads the runtime's last error, and the runtime also resets it to success. Two
            // consecutive calls can therefore return different values, unlike cudaPeekAtLastError
            // below.
            return ModuleLoader.LoadAsDelegate<cudaGetLastErrorDelegate>("cudart", "cudaGetLastError")();
        }

        /// <summary>
        /// Returns the last error from a runtime call.
        /// </summary>
        public static cudaError cudaPeekAtLastError()
        {
            // Returns the same last error without clearing it, so it can be called repeatedly
            // while a failure is inspected.
            return ModuleLoader.LoadAsDelegate<cudaPeekAtLastErrorDelegate>("cudart", "cudaPeekAtLastError")();
        }

        /// <summary>
        /// Returns the string representation of an error code enum name.
        /// </summary>
        /// <param name="error"></param>
        public static string cudaGetErrorName(cudaError error)
        {
            // The native return is a C string owned by the runtime; it is copied, never freed.
            return Marshal.PtrToStringAnsi(
                ModuleLoader.LoadAsDelegate<cudaGetErrorNameDelegate>("cudart", "cudaGetErrorName")(error));
        }

        /// <summary>
        /// Returns the description string for an error code.
        /// </summary>
        /// <param name="error"></param>
        public static string cudaGetErrorString(cudaError error)
        {
            // Same pointer-to-string conversion as cudaGetErrorName, but the text is the
            // descriptive sentence for the code rather than its enum name.
            return Marshal.PtrToStringAnsi(
                ModuleLoader.LoadAsDelegate<cudaGetErrorStringDelegate>("cudart", "cudaGetErrorString")(error));
        }

        /// <summary>
        /// Returns the number of compute-capable devices.
        /// </summary>
        /// <param name="count"></param>
        public static unsafe cudaError cudaGetDeviceCount(int* count)
        {
            // count must point to an int that receives the number of devices. Read it only after
            // checking the returned status.
            return ModuleLoader.LoadAsDelegate<cudaGetDeviceCountDelegate>("cudart", "cudaGetDeviceCount")(count);
        }

        /// <summary>
        /// Returns information about the compute-device.
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="device"></param>
        public static unsafe cudaError cudaGetDeviceProperties(cudaDeviceProp* prop, int device)
        {
            // prop must point to a caller-allocated cudaDeviceProp whose layout matches the native
            // struct. The runtime fills it for the device with the given ordinal.
            return
                ModuleLoader.LoadAsDelegate<cudaGetDevicePropertiesDelegate>("cudart", "cudaGetDeviceProperties")(
                    prop, device);
        }

        /// <summary>
        /// Returns information about the device.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="attr"></param>
        /// <param name="device"></param>
        public static unsafe cudaError cudaDeviceGetAttribute(int* value, cudaDeviceAttr attr, int device)
        {
            // Reads one property instead of the whole cudaDeviceProp: value receives a single int
            // for attribute attr of the given device.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetAttributeDelegate>("cudart", "cudaDeviceGetAttribute")(value,
                    attr, device);
        }

        /// <summary>
        /// Queries attributes of the link between two devices.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="attr"></param>
        /// <param name="srcDevice"></param>
        /// <param name="dstDevice"></param>
        public static unsafe cudaError cudaDeviceGetP2PAttribute(int* value, cudaDeviceP2PAttr attr, int srcDevice,
            int dstDevice)
        {
            // value receives one int describing the link. srcDevice comes before dstDevice,
            // matching the native parameter order.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceGetP2PAttributeDelegate>("cudart", "cudaDeviceGetP2PAttribute")
                    (value, attr, srcDevice, dstDevice);
        }

        /// <summary>
        /// Select compute-device which best matches criteria.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="prop"></param>
        public static unsafe cudaError cudaChooseDevice(int* device, cudaDeviceProp* prop)
        {
            // prop is read, not written: it holds the criteria, and device receives the ordinal of
            // the closest matching device.
            return ModuleLoader.LoadAsDelegate<cudaChooseDeviceDelegate>("cudart", "cudaChooseDevice")(device, prop);
        }

        /// <summary>
        /// Set device to be used for GPU executions.
        /// <para>Sets device as the current device for the calling host thread.</para>
        /// </summary>
        /// <param name="device"></param>
        public static cudaError cudaSetDevice(int device)
        {
            // Later runtime calls from this thread, including allocations and launches, target the
            // chosen device until it is changed again.
            return ModuleLoader.LoadAsDelegate<cudaSetDeviceDelegate>("cudart", "cudaSetDevice")(device);
        }

        /// <summary>
        /// Returns which device is currently being used.
        /// </summary>
        /// <param name="device"></param>
        public static unsafe cudaError cudaGetDevice(int* device)
        {
            // device receives the ordinal currently selected for this thread.
            return ModuleLoader.LoadAsDelegate<cudaGetDeviceDelegate>("cudart", "cudaGetDevice")(device);
        }

        /// <summary>
        /// Set a list of devices that can be used for CUDA.
        /// </summary>
        /// <param name="device_arr"></param>
        /// <param name="len"></param>
        public static unsafe cudaError cudaSetValidDevices(int* device_arr, int len)
        {
            // device_arr must point to len ints, each a device ordinal, listed in the order the
            // runtime should try them.
            return
                ModuleLoader.LoadAsDelegate<cudaSetValidDevicesDelegate>("cudart", "cudaSetValidDevices")(device_arr,
                    len);
        }

        /// <summary>
        /// Sets flags to be used for device executions 
        /// </summary>
        /// <param name="flags">Parameters for device operation</param>
        public static cudaError cudaSetDeviceFlags(uint flags)
        {
            // flags is a bit mask passed unchanged, so combine several options with bitwise OR
            // before the call.
            return ModuleLoader.LoadAsDelegate<cudaSetDeviceFlagsDelegate>("cudart", "cudaSetDeviceFlags")(flags);
        }

        /// <summary>
        /// Gets the flags for the current device.
        /// </summary>
        /// <param name="flags"></param>
        public static unsafe cudaError cudaGetDeviceFlags(uint* flags)
        {
            // flags receives the bit mask currently in effect for the device.
            return ModuleLoader.LoadAsDelegate<cudaGetDeviceFlagsDelegate>("cudart", "cudaGetDeviceFlags")(flags);
        }

        /// <summary>
        /// Create an asynchronous stream.
        /// </summary>
        /// <param name="pStream">
        /// Pointer to new stream identifier
        /// </param>
        public static unsafe cudaError cudaStreamCreate(CUstream_st** pStream)
        {
            // pStream receives the new stream handle. Release it with cudaStreamDestroy once its
            // work is no longer needed.
            return ModuleLoader.LoadAsDelegate<cudaStreamCreateDelegate>("cudart", "cudaStreamCreate")(pStream);
        }

        /// <summary>
        /// Create an asynchronous stream.
        /// </summary>
        /// <param name="pStream">
        /// Pointer to new stream identifier
        /// </param>
        /// <param name="flags">
        /// Parameters for stream creation
        /// </param>
        /// <remarks>
        /// Flags include:
        /// cudaStreamDefault: Default stream creation flag.
        /// cudaStreamNonBlocking: Specifies that work running in the created stream may run concurrently with work in stream 0 (the NULL stream), and that the created stream should perform no implicit synchronization with stream 0.
        /// </remarks>
        public static unsafe cudaError cudaStreamCreateWithFlags(CUstream_st** pStream, uint flags)
        {
            // Same output slot as cudaStreamCreate, with the flags word passed unchanged beside
            // it.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamCreateWithFlagsDelegate>("cudart", "cudaStreamCreateWithFlags")(
                    pStream, flags);
        }

        /// <summary>
        /// Create an asynchronous stream.
        /// </summary>
        /// <param name="pStream">
        /// Pointer to new stream identifier
        /// </param>
        /// <param name="flags">
        /// Parameters for stream creation
        /// </param>
        /// <param name="priority">
        /// Stream priority. Lower numbers represent higher priorities.
        /// </param>
        public static unsafe cudaError cudaStreamCreateWithPriority(CUstream_st** pStream, uint flags, int priority)
        {
            // priority should lie in the range reported by cudaDeviceGetStreamPriorityRange, where
            // lower numbers mean higher priority.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamCreateWithPriorityDelegate>("cudart",
                    "cudaStreamCreateWithPriority")(pStream, flags, priority);
        }

        /// <summary>
        /// Query the priority of a stream
        /// </summary>
        public static unsafe cudaError cudaStreamGetPriority(CUstream_st* hStream, int* priority)
        {
            // hStream is an existing handle. priority receives the int it was created with.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamGetPriorityDelegate>("cudart", "cudaStreamGetPriority")(hStream,
                    priority);
        }

        /// <summary>
        /// Query the flags of a stream
        /// </summary>
        public static unsafe cudaError cudaStreamGetFlags(CUstream_st* hStream, uint* flags)
        {
            // flags receives the creation flags of hStream as a bit mask.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamGetFlagsDelegate>("cudart", "cudaStreamGetFlags")(hStream, flags);
        }

        /// <summary>
        /// Destroys and cleans up an asynchronous stream.
        /// </summary>
        /// <param name="stream">
        /// Stream identifier
        /// </param>
        public static unsafe cudaError cudaStreamDestroy(CUstream_st* stream)
        {
            // The handle must not be used after this call. Work already queued on it is left to
            // finish.
            return ModuleLoader.LoadAsDelegate<cudaStreamDestroyDelegate>("cudart", "cudaStreamDestroy")(stream);
        }

        /// <summary>
        /// Make a compute stream wait on an event.
        /// </summary>
        /// <param name="stream">
        /// Stream to wait
        /// </param>
        /// <param name="event">
        /// Event to wait on
        /// </param>
        /// <param name="flags">
        /// Parameters for operation
        /// </param>
        public static unsafe cudaError cudaStreamWaitEvent(CUstream_st* stream, CUevent_st* @event, uint flags)
        {
            // Work queued on stream after this call waits for the most recent record of event. The
            // host thread itself does not block.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamWaitEventDelegate>("cudart", "cudaStreamWaitEvent")(stream,
                    @event, flags);
        }

        /// <summary>
        /// Add a callback to a compute stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="callback">
        /// The function to call once preceding stream operations are complete
        /// </param>
        /// <param name="userData">
        /// User specified data to be passed to the callback function
        /// </param>
        /// <param name="flags">
        /// Reserved for future use, must be 0
        /// </param>
        public static unsafe cudaError cudaStreamAddCallback(CUstream_st* stream,
            [In, MarshalAs(UnmanagedType.FunctionPtr)] cudaStreamCallback_t callback, IntPtr userData, uint flags)
        {
            // The callback is marshaled to a native function pointer for this call. The runtime
            // can invoke it after this method returns, so the caller must keep the delegate
            // instance referenced until then, or the collector may reclaim it. userData is passed
            // back unchanged as the callback's third argument.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamAddCallbackDelegate>("cudart", "cudaStreamAddCallback")(stream,
                    callback, userData, flags);
        }

        /// <summary>
        /// Waits for stream tasks to complete.
        /// </summary>
        /// <param name="stream">
        /// Stream identifier
        /// </param>
        public static unsafe cudaError cudaStreamSynchronize(CUstream_st* stream)
        {
            // Blocks the host thread until all work queued on stream has finished. A null stream
            // pointer selects the default stream.
            return ModuleLoader.LoadAsDelegate<cudaStreamSynchronizeDelegate>("cudart", "cudaStreamSynchronize")(stream);
        }

        /// <summary>
        /// Queries an asynchronous stream for completion status.
        /// </summary>
        /// <param name="stream">
        /// Stream identifier
        /// </param>
        public static unsafe cudaError cudaStreamQuery(CUstream_st* stream)
        {
            // Does not block: it returns success when the stream's work is done and a not-ready
            // code otherwise, so a loop can poll it.
            return ModuleLoader.LoadAsDelegate<cudaStreamQueryDelegate>("cudart", "cudaStreamQuery")(stream);
        }

        /// <summary>
        /// Attach memory to a stream asynchronously.
        /// </summary>
        /// <param name="stream">
        /// Stream in which to enqueue the attach operation
        /// </param>
        /// <param name="devPtr">
        /// Pointer to memory (must be a pointer to managed memory or to a valid host-accessible region of system-allocated memory)
        /// </param>
        /// <param name="length">
        /// Length of memory (defaults to zero)
        /// </param>
        /// <param name="flags">
        /// Must be one of cudaMemAttachGlobal, cudaMemAttachHost or cudaMemAttachSingle (defaults to cudaMemAttachSingle)
        /// </param>
        public static unsafe cudaError cudaStreamAttachMemAsync(CUstream_st* stream, IntPtr devPtr, ulong length,
            uint flags)
        {
            // Only queues the attach. The new association takes effect in stream order, not when
            // this method returns.
            return
                ModuleLoader.LoadAsDelegate<cudaStreamAttachMemAsyncDelegate>("cudart", "cudaStreamAttachMemAsync")(
                    stream, devPtr, length, flags);
        }

        /// <summary>
        /// Creates an event object for the current device.
        /// </summary>
        /// <param name="event">
        /// Pointer to event object
        /// </param>
        public static unsafe cudaError cudaEventCreate(CUevent_st** @event)
        {
            // One-argument form bound to the runtime's own cudaEventCreate export. It creates the
            // event with default flags.
            return ModuleLoader.LoadAsDelegate<cudaEventCreateDelegate>("cudart", "cudaEventCreate")(@event);
        }

        /// <summary>
        /// Creates an event object with the specified flags.
        /// </summary>
        /// <param name="event">
        /// Pointer to event object
        /// </param>
        /// <param name="flags">
        /// Flags for new event
        /// </param>
        /// <remarks>
        /// Flags include:
        /// cudaEventDefault: Default event creation flag.
        /// cudaEventBlockingSync: Specifies that event should use blocking synchronization.<para />
        /// A host thread that uses cudaEventSynchronize() to wait on an event created with this flag will block until the event has actually been recorded.<para />
        /// cudaEventDisableTiming: Specifies that the created event does not need to record timing data.<para />
        /// Events created with this flag specified and the cudaEventBlockingSync flag not specified will provide the best performance when used with cudaStreamWaitEvent() and cudaEventQuery().
        /// </remarks>
        public static unsafe cudaError cudaEventCreateWithFlags(CUevent_st** @event, uint flags)
        {
            // Also reached through the two-argument cudaEventCreate overload near the top, which
            // passes its arguments through unchanged.
            return
                ModuleLoader.LoadAsDelegate<cudaEventCreateWithFlagsDelegate>("cudart", "cudaEventCreateWithFlags")(
                    @event, flags);
        }

        /// <summary>
        /// Records an event.
        /// </summary>
        /// <param name="event">
        /// Event to record
        /// </param>
        /// <param name="stream">
        /// Stream in which to record event
        /// </param>
        public static unsafe cudaError cudaEventRecord(CUevent_st* @event, CUstream_st* stream)
        {
            // Queues the record on stream, and a null stream records on the default stream. The
            // event completes once the work queued on that stream before it is done.
            return ModuleLoader.LoadAsDelegate<cudaEventRecordDelegate>("cudart", "cudaEventRecord")(@event, stream);
        }

        /// <summary>
        /// Queries an event's status.
        /// </summary>
        /// <param name="event">
        /// Event to query
        /// </param>
        public static unsafe cudaError cudaEventQuery(CUevent_st* @event)
        {
            // Does not block: it reports a not-ready code while the recorded work is still pending
            // and success once it is done.
            return ModuleLoader.LoadAsDelegate<cudaEventQueryDelegate>("cudart", "cudaEventQuery")(@event);
        }

        /// <summary>
        /// Waits for an event to complete.
        /// </summary>
        /// <param name="event">
        /// Event to wait for
        /// </param>
        public static unsafe cudaError cudaEventSynchronize(CUevent_st* @event)
        {
            // Blocks the host thread until the work captured by the most recent record of the
            // event completes.
            return ModuleLoader.LoadAsDelegate<cudaEventSynchronizeDelegate>("cudart", "cudaEventSynchronize")(@event);
        }

        /// <summary>
        /// Destroys an event object.
        /// </summary>
        /// <param name="event">
        /// Event to destroy
        /// </param>
        public static unsafe cudaError cudaEventDestroy(CUevent_st* @event)
        {
            // The handle must not be used after this returns.
            return ModuleLoader.LoadAsDelegate<cudaEventDestroyDelegate>("cudart", "cudaEventDestroy")(@event);
        }

        /// <summary>
        /// Computes the elapsed time between events.
        /// </summary>
        /// <param name="ms">
        /// Time between start and end in ms
        /// </param>
        /// <param name="start">
        /// Starting event
        /// </param>
        /// <param name="end">
        /// Ending event
        /// </param>
        public static unsafe cudaError cudaEventElapsedTime(float* ms, CUevent_st* start, CUevent_st* end)
        {
            // ms receives a float in milliseconds. Both events must have been recorded and
            // completed before the call.
            return
                ModuleLoader.LoadAsDelegate<cudaEventElapsedTimeDelegate>("cudart", "cudaEventElapsedTime")(ms, start,
                    end);
        }

        /// <summary>
        /// Launches a device function
        /// </summary>
        /// <param name="func">Device function symbol</param>
        /// <param name="gridDim">Grid dimentions</param>
        /// <param name="blockDim">Block dimentions</param>
        /// <param name="args">Arguments</param>
        /// <param name="sharedMem">Shared memory</param>
        /// <param name="stream">Stream identifier</param>
        public static unsafe cudaError cudaLaunchKernel(IntPtr func, dim3 gridDim, dim3 blockDim, IntPtr args,
            ulong sharedMem, CUstream_st* stream)
        {
            // func is the host-side address that identifies the kernel. args points to an array of
            // pointers, one per kernel parameter, each pointing at that argument's value. gridDim
            // and blockDim are dim3 structs passed by value.
            return
                ModuleLoader.LoadAsDelegate<cudaLaunchKernelDelegate>("cudart", "cudaLaunchKernel")(func, gridDim,
                    blockDim, args, sharedMem, stream);
        }

        /// <summary>
        /// On devices where the L1 cache and shared memory use the same hardware resources, this sets through cacheConfig the preferred cache configuration for the function specified via func. 
        /// </summary>
        /// <param name="func">
        /// device function pointer
        /// </param>
        /// <param name="cacheConfig">
        /// Requested cache configuration
        /// </param>
        public static cudaError cudaFuncSetCacheConfig(IntPtr func, cudaFuncCache cacheConfig)
        {
            // func identifies the kernel, as in cudaLaunchKernel, and the cache preference is
            // passed by value.
            return
                ModuleLoader.LoadAsDelegate<cudaFuncSetCacheConfigDelegate>("cudart", "cudaFuncSetCacheConfig")(func,
                    cacheConfig);
        }


        /// <summary>
        /// On devices with configurable shared memory banks, this function will force all subsequent launches of the specified device function to have the given shared memory bank size configuration.  
        /// </summary>
        /// <param name="func">
        /// device function symbol
        /// </param>
        /// <param name="config">
        /// Requested shared memory configuration
        /// </param>
        public static cudaError cudaFuncSetSharedMemConfig(IntPtr func, cudaSharedMemConfig config)
        {
            // The shared memory bank setting applies to later launches of func.
            return
                ModuleLoader.LoadAsDelegate<cudaFuncSetSharedMemConfigDelegate>("cudart",
                    "cudaFuncSetSharedMemConfig")(
                        func, config);
        }

        /// <summary>
        /// Find out attributes for a given function.
        /// </summary>
        /// <param name="attr">
        /// Return pointer to function's attributes
        /// </param>
        /// <param name="func">
        /// Device function symbol
        /// </param>
        public static unsafe cudaError cudaFuncGetAttributes(cudaFuncAttributes* attr, IntPtr func)
        {
            // attr must point to a caller-allocated cudaFuncAttributes, which the runtime fills
            // for func.
            return
                ModuleLoader.LoadAsDelegate<cudaFuncGetAttributesDelegate>("cudart", "cudaFuncGetAttributes")(attr,
                    func);
        }

        /// <summary>
        /// Converts a double argument to be executed on a device.
        /// </summary>
        /// <param name="d">
        /// Double to convert
        /// </param>
        public static unsafe cudaError cudaSetDoubleForDevice(double* d)
        {
            // d points to the double to convert. The runtime works through the pointer, so the
            // caller's value is changed in place.
            return
                ModuleLoader.LoadAsDelegate<cudaSetDoubleForDeviceDelegate>("cudart", "cudaSetDoubleForDevice")(d);
        }

        /// <summary>
        /// Conversion in the opposite direction from cudaSetDoubleForDevice, through the same kind
        /// of in-place double pointer.
        /// </summary>
        public static unsafe cudaError cudaSetDoubleForHost(double* d)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaSetDoubleForHostDelegate>("cudart", "cudaSetDoubleForHost")(d);
        }

        /// <summary>
        /// numBlocks receives the maximum number of blocks of func that can be resident on one
        /// multiprocessor when each block has blockSize threads and dynamicSMemSize bytes of
        /// dynamic shared memory.
        /// </summary>
        public static unsafe cudaError cudaOccupancyMaxActiveBlocksPerMultiprocessor(int* numBlocks, IntPtr func,
            int blockSize, ulong dynamicSMemSize)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaOccupancyMaxActiveBlocksPerMultiprocessorDelegate>("cudart",
                    "cudaOccupancyMaxActiveBlocksPerMultiprocessor")
                    (numBlocks, func, blockSize, dynamicSMemSize);
        }

        /// <summary>
        /// Returns in *numBlocks the maximum number of active blocks per streaming multiprocessor for the device function based on compile-time flags.
        /// </summary>
        public static unsafe cudaError cudaOccupancyMaxActiveBlocksPerMultiprocessorWithFlags(int* numBlocks,
            IntPtr func, int blockSize, ulong dynamicSMemSize, uint flags)
        {
            // Same calculation as the overload above, with an extra flags word passed last.
            return
                ModuleLoader.LoadAsDelegate<cudaOccupancyMaxActiveBlocksPerMultiprocessorWithFlagsDelegate>("cudart",
                    "cudaOccupancyMaxActiveBlocksPerMultiprocessorWithFlags")(numBlocks, func,
                        blockSize, dynamicSMemSize, flags);
        }

        /// <summary>
        /// First step of the three-call launch sequence. cudaConfigureCall sets the grid, block,
        /// shared memory and stream; cudaSetupArgument then places each argument; cudaLaunch starts
        /// func. The calls must be made in that order.
        /// </summary>
        public static unsafe cudaError cudaConfigureCall(dim3 gridDim, dim3 blockDim, ulong sharedMem,
            CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaConfigureCallDelegate>("cudart", "cudaConfigureCall")(gridDim,
                    blockDim, sharedMem, stream);
        }

        public static cudaError cudaSetupArgument(IntPtr arg, ulong size, ulong offset)
        {
            // arg points to size bytes, which are copied into the pending argument block at byte
            // offset. Each offset must respect that parameter's alignment, e.g. an int at 0
            // followed by a double at 8.
            return
                ModuleLoader.LoadAsDelegate<cudaSetupArgumentDelegate>("cudart", "cudaSetupArgument")(arg, size,
                    offset);
        }

        public static cudaError cudaLaunch(IntPtr func)
        {
            // Starts func with the configuration and arguments set up by the two calls above.
            return ModuleLoader.LoadAsDelegate<cudaLaunchDelegate>("cudart", "cudaLaunch")(func);
        }

        /// <summary>
        /// Allocates memory that will be automatically managed by the Unified Memory system
        /// </summary> 
        public static cudaError cudaMallocManaged(IntPtr devPtr, ulong size, uint flags)
        {
            // devPtr is the address of a pointer-sized slot that receives the allocation. The
            // returned pointer can be used from both host and device code.
            return ModuleLoader.LoadAsDelegate<cudaMallocManagedDelegate>("cudart", "cudaMallocManaged")(devPtr, size, flags);
        }

        /// <summary>
        /// Allocate memory on the device
        /// </summary>
        /// <param name="devPtr"></param>
        /// <param name="size"></param>
        public static cudaError cudaMalloc(IntPtr devPtr, ulong size)
        {
            // devPtr is not the allocation but the address of a pointer-sized slot that receives
            // it, matching the native void** parameter. size is in bytes. Release the memory with
            // cudaFree, passing the pointer value itself.
            return ModuleLoader.LoadAsDelegate<cudaMallocDelegate>("cudart", "cudaMalloc")(devPtr, size);
        }

        /// <summary>
        /// Allocates page-locked memory on the host.
        /// </summary>
        public static cudaError cudaMallocHost(IntPtr ptr, ulong size)
        {
            // Two-argument form bound to the runtime's own cudaMallocHost export. Memory obtained
            // here is released with cudaFreeHost, not cudaFree.
            return ModuleLoader.LoadAsDelegate<cudaMallocHostDelegate>("cudart", "cudaMallocHost")(ptr, size);
        }

        /// <summary>
        /// Allocates pitched memory on the device
        /// </summary>
        public static unsafe cudaError cudaMallocPitch(IntPtr devPtr, ulong* pitch, ulong width, ulong height)
        {
            // pitch receives the row stride in bytes, which can be larger than width for
            // alignment. Element (row r, byte c) is at base + r * pitch + c.
            return ModuleLoader.LoadAsDelegate<cudaMallocPitchDelegate>("cudart", "cudaMallocPitch")
            (devPtr, pitch, width, height);
        }

        /// <summary>
        /// Allocate an array on the device
        /// </summary>
        public static unsafe cudaError cudaMallocArray(cudaArray** array, cudaChannelFormatDesc* desc, ulong width,
            ulong height, uint flags)
        {
            // array receives the new handle, and desc is read for the element format. width and
            // height count elements, not bytes.
            return
                ModuleLoader.LoadAsDelegate<cudaMallocArrayDelegate>("cudart", "cudaMallocArray")(array, desc,
                    width, height, flags);
        }

        /// <summary>
        /// Frees memory on the device
        /// </summary>
        /// <param name="devPtr"></param>
        public static cudaError cudaFree(IntPtr devPtr)
        {
            // Takes the device pointer value itself, unlike cudaMalloc, which takes the address of
            // the slot that holds it.
            return ModuleLoader.LoadAsDelegate<cudaFreeDelegate>("cudart", "cudaFree")(devPtr);
        }

        /// <summary>
        /// Frees page-locked memory.
        /// </summary> 
        public static cudaError cudaFreeHost(IntPtr ptr)
        {
            // Releases memory from cudaMallocHost or cudaHostAlloc, given the host pointer value.
            return ModuleLoader.LoadAsDelegate<cudaFreeHostDelegate>("cudart", "cudaFreeHost")(ptr);
        }

        /// <summary>
        /// Frees an array on the device
        /// </summary> 
        public static unsafe cudaError cudaFreeArray(cudaArray* array)
        {
            // Releases an array created by cudaMallocArray or cudaMalloc3DArray.
            return ModuleLoader.LoadAsDelegate<cudaFreeArrayDelegate>("cudart", "cudaFreeArray")(array);
        }

        /// <summary>
        /// Frees a mipmapped array on the device
        /// </summary>
        public static unsafe cudaError cudaFreeMipmappedArray(cudaMipmappedArray* mipmappedArray)
        {
            // Releases a mipmapped array together with all of its levels.
            return
                ModuleLoader.LoadAsDelegate<cudaFreeMipmappedArrayDelegate>("cudart", "cudaFreeMipmappedArray")(
                    mipmappedArray);
        }

        /// <summary>
        /// Allocates page-locked memory on the host.
        /// </summary> 
        public static cudaError cudaHostAlloc(IntPtr pHost, ulong size, uint flags)
        {
            // pHost is the slot that receives the host pointer. flags select options such as
            // mapping the memory into the device address space, and memory obtained here is freed
            // with cudaFreeHost.
            return ModuleLoader.LoadAsDelegate<cudaHostAllocDelegate>("cudart", "cudaHostAlloc")(pHost, size, flags);
        }

        /// <summary>
        /// Registers an existing host memory range for use by CUDA
        /// </summary> 
        public static cudaError cudaHostRegister(IntPtr ptr, ulong size, uint flags)
        {
            // ptr and size describe host memory that the caller already owns. It stays owned by
            // the caller and must stay allocated until cudaHostUnregister is called with the same
            // ptr.
            return ModuleLoader.LoadAsDelegate<cudaHostRegisterDelegate>("cudart", "cudaHostRegister")(ptr, size, flags);
        }

        /// <summary>
        /// Unregisters a memory range that was registered with cudaHostRegister.
        /// </summary> 
        public static cudaError cudaHostUnregister(IntPtr ptr)
        {
            // Pass the same start address that was given to cudaHostRegister.
            return ModuleLoader.LoadAsDelegate<cudaHostUnregisterDelegate>("cudart", "cudaHostUnregister")(ptr);
        }

        /// <summary>
        /// Passes back device pointer of mapped host memory allocated by cudaHostAlloc or registered by cudaHostRegister.
        /// </summary> 
        /// <param name="pDevice"></param>
        /// <param name="pHost"></param>
        /// <param name="flags"></param>
        public static cudaError cudaHostGetDevicePointer(IntPtr pDevice, IntPtr pHost, uint flags)
        {
            // pDevice is the slot that receives the device-side address, and pHost is the host
            // address itself. flags are passed as given.
            return
                ModuleLoader.LoadAsDelegate<cudaHostGetDevicePointerDelegate>("cudart", "cudaHostGetDevicePointer")(
                    pDevice, pHost, flags);
        }

        /// <summary>
        /// Passes back flags that were used for a pinned allocation
        /// </summary> 
        public static unsafe cudaError cudaHostGetFlags(uint* pFlags, IntPtr pHost)
        {
            // pFlags receives the flags used when pHost was allocated or registered.
            return ModuleLoader.LoadAsDelegate<cudaHostGetFlagsDelegate>("cudart", "cudaHostGetFlags")(pFlags, pHost);
        }

        /// <summary>
        /// Allocates logical 1D, 2D, or 3D memory objects on the device.
        /// </summary>
        public static unsafe cudaError cudaMalloc3D(cudaPitchedPtr* pitchedDevPtr, cudaExtent extent)
        {
            // pitchedDevPtr receives pointer, pitch and logical sizes in one struct. extent
            // describes the requested width, height and depth.
            return ModuleLoader.LoadAsDelegate<cudaMalloc3DDelegate>("cudart", "cudaMalloc3D")(pitchedDevPtr, extent);
        }

        /// <summary>
        /// Allocate an array on the device
        /// </summary>
        public static unsafe cudaError cudaMalloc3DArray(cudaArray** array, cudaChannelFormatDesc* desc,
            cudaExtent extent, uint flags)
        {
            // array receives the new handle. desc gives the element format, and extent gives the
            // size.
            return
                ModuleLoader.LoadAsDelegate<cudaMalloc3DArrayDelegate>("cudart", "cudaMalloc3DArray")(array,
                    desc, extent, flags);
        }

        /// <summary>
        /// Creates a CUDA mipmapped array on the device
        /// </summary>
        public static unsafe cudaError cudaMallocMipmappedArray(cudaMipmappedArray** mipmappedArray,
            cudaChannelFormatDesc* desc, cudaExtent extent, uint numLevels, uint flags)
        {
            // numLevels sets how many mipmap levels are allocated in the mipmapped array.
            return
                ModuleLoader.LoadAsDelegate<cudaMallocMipmappedArrayDelegate>("cudart", "cudaMallocMipmappedArray")(
                    mipmappedArray, desc, extent, numLevels, flags);
        }

        /// <summary>
        /// Gets a CUDA array that represents a single mipmap level of a CUDA mipmapped array
        /// </summary>
        public static unsafe cudaError cudaGetMipmappedArrayLevel(cudaArray** levelArray,
            cudaMipmappedArray* mipmappedArray, uint level)
        {
            // levelArray receives the array for one level. It belongs to the mipmapped array and
            // is released along with it.
            return
                ModuleLoader.LoadAsDelegate<cudaGetMipmappedArrayLevelDelegate>("cudart", "cudaGetMipmappedArrayLevel")
                    (levelArray, mipmappedArray, level);
        }

        /// <summary>
        /// Copies data to and from 1D, 2D, or 3D objects on the device or host.
        /// </summary>
        public static unsafe cudaError cudaMemcpy3D(cudaMemcpy3DParms* p)
        {
            // Every copy setting lives in the cudaMemcpy3DParms struct the caller fills, and only
            // its address crosses the call.
            return ModuleLoader.LoadAsDelegate<cudaMemcpy3DDelegate>("cudart", "cudaMemcpy3D")(p);
        }

        /// <summary>
        /// Copies memory between devices.
        /// </summary>
        public static unsafe cudaError cudaMemcpy3DPeer(cudaMemcpy3DPeerParms* p)
        {
            // Peer form of cudaMemcpy3D: the parameter struct also names the source and
            // destination devices.
            return ModuleLoader.LoadAsDelegate<cudaMemcpy3DPeerDelegate>("cudart", "cudaMemcpy3DPeer")(p);
        }

        /// <summary>
        /// Copies data to and from 1D, 2D, or 3D objects on the device or host.
        /// </summary>
        public static unsafe cudaError cudaMemcpy3DAsync(cudaMemcpy3DParms* p, CUstream_st* stream)
        {
            // Same parameter struct as cudaMemcpy3D, plus the stream the copy is queued on.
            return ModuleLoader.LoadAsDelegate<cudaMemcpy3DAsyncDelegate>("cudart", "cudaMemcpy3DAsync")(p, stream);
        }

        /// <summary>
        /// Copies memory between devices asynchronously.
        /// </summary>
        public static unsafe cudaError cudaMemcpy3DPeerAsync(cudaMemcpy3DPeerParms* p, CUstream_st* stream)
        {
            // Queued on stream, with both devices named in the parameter struct.
            return ModuleLoader.LoadAsDelegate<cudaMemcpy3DPeerAsyncDelegate>("cudart", "cudaMemcpy3DPeerAsync")(p, stream);
        }

        /// <summary>
        /// Gets free and total device memory
        /// </summary>
        public static unsafe cudaError cudaMemGetInfo(ulong* free, ulong* total)
        {
            // Both outputs are in bytes and describe the current device. free is at most total.
            return ModuleLoader.LoadAsDelegate<cudaMemGetInfoDelegate>("cudart", "cudaMemGetInfo")(free, total);
        }

        /// <summary>
        /// Gets info about the specified cudaArray
        /// </summary>
        public static unsafe cudaError cudaArrayGetInfo(cudaChannelFormatDesc* desc, cudaExtent* extent, uint* flags,
            cudaArray* array)
        {
            // Three outputs, the descriptor, extent and flags, are filled for array. Each pointer
            // must reference caller-owned storage.
            return ModuleLoader.LoadAsDelegate<cudaArrayGetInfoDelegate>("cudart", "cudaArrayGetInfo")(desc, extent,
                flags, array);
        }

        /// <summary>
        /// Copies data between host and device.
        /// </summary>
        public static cudaError cudaMemcpy(IntPtr dst, IntPtr src, ulong count, cudaMemcpyKind kind)
        {
            // count is in bytes, and dst comes before src as in C memcpy. kind states the
            // direction of the copy.
            return ModuleLoader.LoadAsDelegate<cudaMemcpyDelegate>("cudart", "cudaMemcpy")(dst, src, count, kind);
        }

        /// <summary>
        /// Copies memory between two devices.
        /// </summary>
        public static cudaError cudaMemcpyPeer(IntPtr dst, int dstDevice, IntPtr src, int srcDevice, ulong count)
        {
            // Copies count bytes from memory on srcDevice to memory on dstDevice. Each pointer
            // belongs to the device named after it.
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyPeerDelegate>("cudart", "cudaMemcpyPeer")(dst, dstDevice, src,
                    srcDevice, count);
        }

        /// <summary>
        /// Copies data between host and device.
        /// </summary>
        public static unsafe cudaError cudaMemcpyToArray(cudaArray* dst, ulong wOffset, ulong hOffset, IntPtr src,
            ulong count, cudaMemcpyKind kind)
        {
            // wOffset is a byte offset into the destination row, and hOffset is the starting row.
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyToArrayDelegate>("cudart", "cudaMemcpyToArray")(dst, wOffset,
                    hOffset, src, count, kind);
        }

        /// <summary>
        /// Reads from array src starting at byte column wOffset of row hOffset and writes count
        /// bytes to dst.
        /// </summary>
        public static unsafe cudaError cudaMemcpyFromArray(IntPtr dst, cudaArray* src, ulong wOffset, ulong hOffset,
            ulong count, cudaMemcpyKind kind)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyFromArrayDelegate>("cudart", "cudaMemcpyFromArray")(
                    dst, src, wOffset, hOffset, count, kind);
        }

        /// <summary>
        /// Both arrays use their own byte and row offsets, and count bytes are moved.
        /// </summary>
        public static unsafe cudaError cudaMemcpyArrayToArray(cudaArray* dst, ulong wOffsetDst, ulong hOffsetDst,
            cudaArray* src, ulong wOffsetSrc, ulong hOffsetSrc, ulong count, cudaMemcpyKind kind)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyArrayToArrayDelegate>("cudart", "cudaMemcpyArrayToArray")(dst,
                    wOffsetDst, hOffsetDst, src, wOffsetSrc, hOffsetSrc, count, kind);
        }

        /// <summary>
        /// dpitch and spitch are the row strides of destination and source in bytes, and width is
        /// the bytes copied per row, so width must not exceed either pitch. Example: copying 3 rows
        /// of 64 bytes from a source with spitch 256 reads bytes 0-63, 256-319 and 512-575.
        /// </summary>
        public static cudaError cudaMemcpy2D(IntPtr dst, ulong dpitch, IntPtr src, ulong spitch, ulong width,
            ulong height, cudaMemcpyKind kind)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemcpy2DDelegate>("cudart", "cudaMemcpy2D")
            (dst, dpitch, src, spitch, width, height, kind);
        }

        /// <summary>
        /// Source rows are spitch bytes apart. Each row contributes width bytes starting at the
        /// array's byte column wOffset and row hOffset.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DToArray(cudaArray* dst, ulong wOffset, ulong hOffset, IntPtr src,
            ulong spitch, ulong width, ulong height, cudaMemcpyKind kind)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DToArrayDelegate>("cudart", "cudaMemcpy2DToArray")(dst,
                    wOffset, hOffset, src, spitch, width, height, kind);
        }

        /// <summary>
        /// Destination rows are dpitch bytes apart. The block read from the array is width bytes by
        /// height rows.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DFromArray(IntPtr dst, ulong dpitch, cudaArray* src, ulong wOffset,
            ulong hOffset, ulong width, ulong height, cudaMemcpyKind kind)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DFromArrayDelegate>("cudart", "cudaMemcpy2DFromArray")(
                    dst, dpitch, src, wOffset, hOffset,
                    width, height, kind);
        }

        /// <summary>
        /// Copies a width-by-height block between two arrays, each with its own starting offsets.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DArrayToArray(cudaArray* dst, ulong wOffsetDst, ulong hOffsetDst,
            cudaArray* src, ulong wOffsetSrc, ulong hOffsetSrc, ulong width, ulong height, cudaMemcpyKind kind)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DArrayToArrayDelegate>("cudart", "cudaMemcpy2DArrayToArray")(
                    dst, wOffsetDst,
                    hOffsetDst, src, wOffsetSrc, hOffsetSrc, width, height, kind);
        }

        /// <summary>
        /// symbol is the host-side address that identifies a device variable, and offset counts
        /// bytes from that variable's start. count bytes are copied from src.
        /// </summary>
        public static cudaError cudaMemcpyToSymbol(IntPtr symbol, IntPtr src, ulong count, ulong offset,
            cudaMemcpyKind kind)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemcpyToSymbolDelegate>("cudart", "cudaMemcpyToSymbol")
            (symbol, src, count, offset, kind);
        }

        /// <summary>
        /// Reverse of cudaMemcpyToSymbol: count bytes starting offset bytes into the device
        /// variable are copied to dst.
        /// </summary>
        public static cudaError cudaMemcpyFromSymbol(IntPtr dst, IntPtr symbol, ulong count, ulong offset,
            cudaMemcpyKind kind)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemcpyFromSymbolDelegate>("cudart", "cudaMemcpyFromSymbol")
            (dst, symbol, count, offset, kind);
        }

        /// <summary>
        /// Queued on stream and returns before the copy is done, so src must stay valid, and dst
        /// must not be read, until the stream reaches this copy.
        /// </summary>
        public static unsafe cudaError cudaMemcpyAsync(IntPtr dst, IntPtr src, ulong count, cudaMemcpyKind kind,
            CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyAsyncDelegate>("cudart", "cudaMemcpyAsync")(dst, src, count,
                    kind, stream);
        }

        /// <summary>
        /// Peer copy queued on stream. Both buffers must stay valid until the copy runs.
        /// </summary>
        public static unsafe cudaError cudaMemcpyPeerAsync(IntPtr dst, int dstDevice, IntPtr src, int srcDevice,
            ulong count, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyPeerAsyncDelegate>("cudart", "cudaMemcpyPeerAsync")(dst,
                    dstDevice, src, srcDevice, count, stream);
        }

        /// <summary>
        /// Asynchronous form of cudaMemcpyToArray with the stream passed last.
        /// </summary>
        public static unsafe cudaError cudaMemcpyToArrayAsync(cudaArray* dst, ulong wOffset, ulong hOffset, IntPtr src,
            ulong count, cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyToArrayAsyncDelegate>("cudart", "cudaMemcpyToArrayAsync")(dst,
                    wOffset, hOffset, src, count, kind, stream);
        }

        /// <summary>
        /// Asynchronous form of cudaMemcpyFromArray with the stream passed last.
        /// </summary>
        public static unsafe cudaError cudaMemcpyFromArrayAsync(IntPtr dst, cudaArray* src, ulong wOffset,
            ulong hOffset, ulong count, cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyFromArrayAsyncDelegate>("cudart", "cudaMemcpyFromArrayAsync")
                    (dst,
                        src, wOffset, hOffset, count, kind, stream);
        }

        /// <summary>
        /// Pitched copy queued on stream, using the same dpitch, spitch and width rules as
        /// cudaMemcpy2D.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DAsync(IntPtr dst, ulong dpitch, IntPtr src, ulong spitch,
            ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DAsyncDelegate>("cudart", "cudaMemcpy2DAsync")(dst, dpitch,
                    src, spitch, width, height,
                    kind, stream);
        }

        /// <summary>
        /// Asynchronous 2D copy into an array, with the stream passed last.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DToArrayAsync(cudaArray* dst, ulong wOffset, ulong hOffset, IntPtr src,
            ulong spitch, ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DToArrayAsyncDelegate>("cudart", "cudaMemcpy2DToArrayAsync")(
                    dst, wOffset, hOffset,
                    src, spitch, width, height, kind, stream);
        }

        /// <summary>
        /// Asynchronous 2D copy out of an array, with the stream passed last.
        /// </summary>
        public static unsafe cudaError cudaMemcpy2DFromArrayAsync(IntPtr dst, ulong dpitch, cudaArray* src,
            ulong wOffset, ulong hOffset, ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpy2DFromArrayAsyncDelegate>("cudart", "cudaMemcpy2DFromArrayAsync")(
                    dst, dpitch, src, wOffset,
                    hOffset, width, height, kind, stream);
        }

        /// <summary>
        /// Queued on stream. The source buffer must stay valid until the copy runs.
        /// </summary>
        public static unsafe cudaError cudaMemcpyToSymbolAsync(IntPtr symbol, IntPtr src, ulong count, ulong offset,
            cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyToSymbolAsyncDelegate>("cudart", "cudaMemcpyToSymbolAsync")
                    (symbol, src, count, offset, kind, stream);
        }

        /// <summary>
        /// Queued on stream. The destination must not be read before the stream reaches this copy.
        /// </summary>
        public static unsafe cudaError cudaMemcpyFromSymbolAsync(IntPtr dst, IntPtr symbol, ulong count, ulong offset,
            cudaMemcpyKind kind, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemcpyFromSymbolAsyncDelegate>("cudart", "cudaMemcpyFromSymbolAsync")(
                    dst, symbol,
                    count, offset, kind, stream);
        }

        /// <summary>
        /// value is an int, but only its low byte is written into each of the count bytes; value
        /// 0x1FF, for example, fills with 0xFF.
        /// </summary>
        public static cudaError cudaMemset(IntPtr devPtr, int value, ulong count)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemsetDelegate>("cudart", "cudaMemset")(devPtr, value, count);
        }

        /// <summary>
        /// Sets width bytes in each of height rows, with rows pitch bytes apart. The padding
        /// between width and pitch is left untouched.
        /// </summary>
        public static cudaError cudaMemset2D(IntPtr devPtr, ulong pitch, int value, ulong width, ulong height)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemset2DDelegate>("cudart", "cudaMemset2D")
            (devPtr, pitch, value, width, height);
        }

        /// <summary>
        /// Takes the pitched pointer and extent by value. The same low-byte rule as cudaMemset
        /// applies to value.
        /// </summary>
        public static cudaError cudaMemset3D(cudaPitchedPtr pitchedDevPtr, int value, cudaExtent extent)
        {
            return ModuleLoader.LoadAsDelegate<cudaMemset3DDelegate>("cudart", "cudaMemset3D")(pitchedDevPtr, value,
                extent);
        }

        /// <summary>
        /// Queued on stream. It returns before the memory is actually set.
        /// </summary>
        public static unsafe cudaError cudaMemsetAsync(IntPtr devPtr, int value, ulong count, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemsetAsyncDelegate>("cudart", "cudaMemsetAsync")(devPtr, value,
                    count, stream);
        }

        /// <summary>
        /// 2D fill queued on stream, with the same width, height and pitch rules as cudaMemset2D.
        /// </summary>
        public static unsafe cudaError cudaMemset2DAsync(IntPtr devPtr, ulong pitch, int value, ulong width,
            ulong height, CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemset2DAsyncDelegate>("cudart", "cudaMemset2DAsync")
                    (devPtr, pitch, value, width, height, stream);
        }

        /// <summary>
        /// 3D fill queued on stream, with both structs passed by value.
        /// </summary>
        public static unsafe cudaError cudaMemset3DAsync(cudaPitchedPtr pitchedDevPtr, int value, cudaExtent extent,
            CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemset3DAsyncDelegate>("cudart", "cudaMemset3DAsync")(
                    pitchedDevPtr, value, extent, stream);
        }

        /// <summary>
        /// devPtr is the slot that receives the device address of the variable identified by
        /// symbol.
        /// </summary>
        public static cudaError cudaGetSymbolAddress(IntPtr devPtr, IntPtr symbol)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaGetSymbolAddressDelegate>("cudart", "cudaGetSymbolAddress")(devPtr,
                    symbol);
        }

        /// <summary>
        /// size receives the variable's size in bytes.
        /// </summary>
        public static unsafe cudaError cudaGetSymbolSize(ulong* size, IntPtr symbol)
        {
            return ModuleLoader.LoadAsDelegate<cudaGetSymbolSizeDelegate>("cudart", "cudaGetSymbolSize")(size, symbol);
        }

        /// <summary>
        /// Queues a migration of count bytes of managed memory starting at devPtr toward dstDevice,
        /// in stream order.
        /// </summary>
        public static unsafe cudaError cudaMemPrefetchAsync(IntPtr devPtr, ulong count, int dstDevice,
            CUstream_st* stream)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemPrefetchAsyncDelegate>("cudart", "cudaMemPrefetchAsync")(
                    devPtr, count, dstDevice, stream);
        }

        /// <summary>
        /// Gives the runtime a usage hint for the managed range of count bytes at devPtr. The
        /// range's contents stay unchanged.
        /// </summary>
        public static cudaError cudaMemAdvise(IntPtr devPtr, ulong count, cudaMemoryAdvise advice, int device)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemAdviseDelegate>("cudart", "cudaMemAdvise")(devPtr, count, advice,
                    device);
        }

        /// <summary>
        /// data points to dataSize bytes that receive one attribute of the managed range of count
        /// bytes starting at devPtr.
        /// </summary>
        public static cudaError cudaMemRangeGetAttribute(IntPtr data, ulong dataSize, cudaMemRangeAttribute attribute,
            IntPtr devPtr, ulong count)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemRangeGetAttributeDelegate>("cudart", "cudaMemRangeGetAttribute")(
                    data, dataSize, attribute,
                    devPtr, count);
        }

        /// <summary>
        /// dataSizes and attributes are parallel arrays of numAttributes entries. data is an array
        /// of that many pointers, each to a buffer of the matching size.
        /// </summary>
        public static unsafe cudaError cudaMemRangeGetAttributes(IntPtr data, ulong* dataSizes,
            cudaMemRangeAttribute* attributes, ulong numAttributes, IntPtr devPtr, ulong count)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaMemRangeGetAttributesDelegate>("cudart", "cudaMemRangeGetAttributes")(
                    data, dataSizes, attributes,
                    numAttributes, devPtr, count);
        }

        /// <summary>
        /// Return information about the pointer
        /// </summary>
        public static unsafe cudaError cudaPointerGetAttributes(cudaPointerAttributes* attributes, IntPtr ptr)
        {
            // attributes must point to a caller-allocated cudaPointerAttributes, which the runtime
            // fills for ptr.
            return
                ModuleLoader.LoadAsDelegate<cudaPointerGetAttributesDelegate>("cudart", "cudaPointerGetAttributes")
                    (attributes, ptr);
        }

        public static unsafe cudaError cudaDeviceCanAccessPeer(int* canAccessPeer, int device, int peerDevice)
        {
            // canAccessPeer receives 1 when device can address memory on peerDevice and 0 when it
            // cannot. Checking it before cudaDeviceEnablePeerAccess avoids an error status.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceCanAccessPeerDelegate>("cudart", "cudaDeviceCanAccessPeer")
                    (canAccessPeer, device, peerDevice);
        }

        /// <summary>
        /// Enables direct access to memory allocations in a peer context.
        /// </summary>
        /// <param name="peerDevice">
        /// Peer device to enable direct access to from the current context
        /// </param>
        /// <param name="flags">
        /// Reserved for future use and must be set to 0.
        /// </param>
        public static cudaError cudaDeviceEnablePeerAccess(int peerDevice, uint flags)
        {
            // Applies to the current device's context, and flags are passed through unchanged.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceEnablePeerAccessDelegate>("cudart", "cudaDeviceEnablePeerAccess")
                    (peerDevice, flags);
        }

        /// <summary>
        /// Disables direct access to memory allocations in a peer context and unregisters any registered allocations.
        /// </summary>
        public static cudaError cudaDeviceDisablePeerAccess(int peerDevice)
        {
            // Undoes cudaDeviceEnablePeerAccess for peerDevice.
            return
                ModuleLoader.LoadAsDelegate<cudaDeviceDisablePeerAccessDelegate>("cudart", "cudaDeviceDisablePeerAccess")
                    (peerDevice);
        }

        /// <summary>
        /// Unregisters a graphics resource for access by CUDA
        /// </summary>
        /// <param name="resource">
        /// Resource to unregister
        /// </param>
        public static unsafe cudaError cudaGraphicsUnregisterResource(cudaGraphicsResource* resource)
        {
            // After this call, the resource handle must not be used with the other graphics calls.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsUnregisterResourceDelegate>("cudart",
                    "cudaGraphicsUnregisterResource")(resource);
        }

        /// <summary>
        /// Set usage flags for mapping a graphics resource
        /// </summary>
        public static unsafe cudaError cudaGraphicsResourceSetMapFlags(cudaGraphicsResource* resource, uint flags)
        {
            // flags take effect the next time the resource is mapped.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsResourceSetMapFlagsDelegate>("cudart",
                    "cudaGraphicsResourceSetMapFlags")(resource, flags);
        }

        /// <summary>
        /// Map graphics resources for access by CUDA
        /// </summary>
        public static unsafe cudaError cudaGraphicsMapResources(int count, cudaGraphicsResource** resources,
            CUstream_st* stream)
        {
            // resources points to count handles, which are mapped together. The mapping is ordered
            // after prior work on stream.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsMapResourcesDelegate>("cudart", "cudaGraphicsMapResources")
                    (count, resources, stream);
        }

        /// <summary>
        /// Unmap graphics resources.
        /// </summary>
        public static unsafe cudaError cudaGraphicsUnmapResources(int count, cudaGraphicsResource** resources,
            CUstream_st* stream)
        {
            // Unmaps the same count handles. Pointers obtained while they were mapped must not be
            // used afterwards.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsUnmapResourcesDelegate>("cudart", "cudaGraphicsUnmapResources")
                    (count, resources, stream);
        }

        /// <summary>
        /// Get an device pointer through which to access a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError cudaGraphicsResourceGetMappedPointer(IntPtr devPtr, ulong* size,
            cudaGraphicsResource* resource)
        {
            // devPtr is the slot that receives the device pointer, and size receives the mapped
            // length in bytes. The resource must currently be mapped.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsResourceGetMappedPointerDelegate>("cudart",
                    "cudaGraphicsResourceGetMappedPointer")(devPtr, size, resource);
        }

        /// <summary>
        /// Get an array through which to access a subresource of a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError cudaGraphicsSubResourceGetMappedArray(cudaArray** array,
            cudaGraphicsResource* resource, uint arrayIndex, uint mipLevel)
        {
            // array receives the array for one array index and mip level of a mapped resource.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsSubResourceGetMappedArrayDelegate>("cudart",
                    "cudaGraphicsSubResourceGetMappedArray")(array, resource, arrayIndex, mipLevel);
        }

        /// <summary>
        /// Get a mipmapped array through which to access a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError cudaGraphicsResourceGetMappedMipmappedArray(
            cudaMipmappedArray** mipmappedArray, cudaGraphicsResource* resource)
        {
            // mipmappedArray receives the mipmapped view of a mapped resource.
            return
                ModuleLoader.LoadAsDelegate<cudaGraphicsResourceGetMappedMipmappedArrayDelegate>("cudart",
                    "cudaGraphicsResourceGetMappedMipmappedArray")(mipmappedArray, resource);
        }

        /// <summary>
        /// Gets the channel descriptor for an array.        
        /// </summary>
        public static unsafe cudaError cudaGetChannelDesc(cudaChannelFormatDesc* desc, cudaArray* array)
        {
            // desc must point to caller storage that receives the array's channel format.
            return
                ModuleLoader.LoadAsDelegate<cudaGetChannelDescDelegate>("cudart", "cudaGetChannelDesc")(desc, array);
        }

        /// <summary>
        /// Returns a channel descriptor using the specified format.
        /// </summary>
        public static cudaChannelFormatDesc cudaCreateChannelDesc(int x, int y, int z, int w,
            cudaChannelFormatKind f)
        {
            // Returns the descriptor struct by value straight from the native call. The
            // half-precision helpers and the parameterless overload above all route through here.
            return
                ModuleLoader.LoadAsDelegate<cudaCreateChannelDescDelegate>("cudart", "cudaCreateChannelDesc")(x, y,
                    z, w, f);
        }

        /// <summary>
        /// offset receives a byte offset that kernels add when fetching, because the bound address
        /// may be aligned down. size is in bytes.
        /// </summary>
        public static unsafe cudaError cudaBindTexture(ulong* offset, textureReference* texref, IntPtr devPtr,
            cudaChannelFormatDesc* desc, ulong size)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaBindTextureDelegate>("cudart", "cudaBindTexture")(offset, texref,
                    devPtr, desc, size);
        }

        /// <summary>
        /// Binds pitched 2D memory: width and height are in elements, and pitch is the row stride
        /// in bytes.
        /// </summary>
        public static unsafe cudaError cudaBindTexture2D(ulong* offset, textureReference* texref, IntPtr devPtr,
            cudaChannelFormatDesc* desc, ulong width, ulong height, ulong pitch)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaBindTexture2DDelegate>("cudart", "cudaBindTexture2D")(offset, texref,
                    devPtr, desc, width, height,
                    pitch);
        }

        /// <summary>
        /// desc gives the format the texture reads with, and array supplies the data.
        /// </summary>
        public static unsafe cudaError cudaBindTextureToArray(textureReference* texref, cudaArray* array,
            cudaChannelFormatDesc* desc)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaBindTextureToArrayDelegate>("cudart", "cudaBindTextureToArray")(
                    texref, array, desc);
        }

        /// <summary>
        /// Binds every level of the mipmapped array to texref.
        /// </summary>
        public static unsafe cudaError cudaBindTextureToMipmappedArray(textureReference* texref,
            cudaMipmappedArray* mipmappedArray, cudaChannelFormatDesc* desc)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaBindTextureToMipmappedArrayDelegate>("cudart",
                    "cudaBindTextureToMipmappedArray")(texref, mipmappedArray,
                        desc);
        }

        /// <summary>
        /// After unbinding, fetches through texref are no longer backed by memory.
        /// </summary>
        public static unsafe cudaError cudaUnbindTexture(textureReference* texref)
        {
            return ModuleLoader.LoadAsDelegate<cudaUnbindTextureDelegate>("cudart", "cudaUnbindTexture")(texref);
        }

        /// <summary>
        /// offset receives the byte offset recorded by the last cudaBindTexture on texref.
        /// </summary>
        public static unsafe cudaError cudaGetTextureAlignmentOffset(ulong* offset, textureReference* texref)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaGetTextureAlignmentOffsetDelegate>("cudart",
                    "cudaGetTextureAlignmentOffset")(offset, texref);
        }

        /// <summary>
        /// texref receives the reference object identified by the host-side symbol.
        /// </summary>
        public static unsafe cudaError cudaGetTextureReference(textureReference** texref, IntPtr symbol)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaGetTextureReferenceDelegate>("cudart", "cudaGetTextureReference")(
                    texref, symbol);
        }

        /// <summary>
        /// Binds surfref to array with the given channel format.
        /// </summary>
        public static unsafe cudaError cudaBindSurfaceToArray(surfaceReference* surfref, cudaArray* array,
            cudaChannelFormatDesc* desc)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaBindSurfaceToArrayDelegate>("cudart", "cudaBindSurfaceToArray")(
                    surfref, array, desc);
        }

        /// <summary>
        /// surfref receives the surface reference identified by symbol.
        /// </summary>
        public static unsafe cudaError cudaGetSurfaceReference(surfaceReference** surfref, IntPtr symbol)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaGetSurfaceReferenceDelegate>("cudart", "cudaGetSurfaceReference")(
                    surfref, symbol);
        }

        public static unsafe cudaError cudaCreateTextureObject(ulong* pTexObject, cudaResourceDesc* pResDesc,
            cudaTextureDesc* pTexDesc, cudaResourceViewDesc* pResViewDesc)
        {
            // pTexObject receives a 64-bit handle, which is later given to
            // cudaDestroyTextureObject.
            return
                ModuleLoader.LoadAsDelegate<cudaCreateTextureObjectDelegate>("cudart", "cudaCreateTextureObject")(
                    pTexObject, pResDesc, pTexDesc, pResViewDesc);
        }

        /// <summary>
        /// Destroys a texture object
        /// </summary>
        /// <param name="texObject">
        /// Texture object to destroy
        /// </param>
        public static cudaError cudaDestroyTextureObject(ulong texObject)
        {
            // Takes the 64-bit handle by value.
            return
                ModuleLoader.LoadAsDelegate<cudaDestroyTextureObjectDelegate>("cudart", "cudaDestroyTextureObject")(
                    texObject);
        }

        /// <summary>
        /// Returns a texture object's resource descriptor.        
        /// </summary>
        public static unsafe cudaError cudaGetTextureObjectResourceDesc(cudaResourceDesc* pResDesc, ulong texObject)
        {
            // pResDesc receives the resource description the object was created with.
            return
                ModuleLoader.LoadAsDelegate<cudaGetTextureObjectResourceDescDelegate>("cudart",
                    "cudaGetTextureObjectResourceDesc")(pResDesc, texObject);
        }

        /// <summary>
        /// Returns a texture object's texture descriptor.        
        /// </summary>
        public static unsafe cudaError cudaGetTextureObjectTextureDesc(cudaTextureDesc* pTexDesc, ulong texObject)
        {
            // pTexDesc receives the sampling settings the object was created with.
            return
                ModuleLoader.LoadAsDelegate<cudaGetTextureObjectTextureDescDelegate>("cudart",
                    "cudaGetTextureObjectTextureDesc")(pTexDesc, texObject);
        }

        /// <summary>
        /// Returns a texture object's resource view descriptor        
        /// </summary>
        public static unsafe cudaError cudaGetTextureObjectResourceViewDesc(cudaResourceViewDesc* pResViewDesc,
            ulong texObject)
        {
            // pResViewDesc receives the view description the object was created with.
            return
                ModuleLoader.LoadAsDelegate<cudaGetTextureObjectResourceViewDescDelegate>("cudart",
                    "cudaGetTextureObjectResourceViewDesc")(pResViewDesc, texObject);
        }

        /// <summary>
        /// Creates a surface object
        /// </summary>
        public static unsafe cudaError cudaCreateSurfaceObject(ulong* pSurfObject, cudaResourceDesc* pResDesc)
        {
            // pSurfObject receives a 64-bit handle, which is later passed to
            // cudaDestroySurfaceObject.
            return
                ModuleLoader.LoadAsDelegate<cudaCreateSurfaceObjectDelegate>("cudart", "cudaCreateSurfaceObject")(
                    pSurfObject, pResDesc);
        }

        /// <summary>
        /// Destroys a surface object
        /// </summary>
        public static cudaError cudaDestroySurfaceObject(ulong surfObject)
        {
            // Takes the 64-bit surface handle by value.
            return
                ModuleLoader.LoadAsDelegate<cudaDestroySurfaceObjectDelegate>("cudart", "cudaDestroySurfaceObject")(
                    surfObject);
        }

        /// <summary>
        /// Returns a surface object's resource descriptor
        /// </summary>
        public static unsafe cudaError cudaGetSurfaceObjectResourceDesc(cudaResourceDesc* pResDesc, ulong surfObject)
        {
            // pResDesc receives the resource description of the surface object.
            return
                ModuleLoader.LoadAsDelegate<cudaGetSurfaceObjectResourceDescDelegate>("cudart",
                    "cudaGetSurfaceObjectResourceDesc")(pResDesc, surfObject);
        }

        /// <summary>
        /// Asks through the runtime library; cuDriverGetVersion further down asks the driver
        /// library directly. driverVersion receives an int version number.
        /// </summary>
        public static unsafe cudaError cudaDriverGetVersion(int* driverVersion)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaDriverGetVersionDelegate>("cudart", "cudaDriverGetVersion")(
                    driverVersion);
        }

        /// <summary>
        /// runtimeVersion receives the version of the loaded runtime library as an int.
        /// </summary>
        public static unsafe cudaError cudaRuntimeGetVersion(int* runtimeVersion)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaRuntimeGetVersionDelegate>("cudart", "cudaRuntimeGetVersion")(
                    runtimeVersion);
        }

        /// <summary>
        /// ppExportTable is the slot that receives a table pointer, and the CUuuid_st struct
        /// selects which table.
        /// </summary>
        public static unsafe cudaError cudaGetExportTable(IntPtr ppExportTable, CUuuid_st* pExportTableId)
        {
            return
                ModuleLoader.LoadAsDelegate<cudaGetExportTableDelegate>("cudart", "cudaGetExportTable")(
                    ppExportTable, pExportTableId);
        }

        /// <summary>
        /// Fills all four fields of a fresh struct; C# requires each to be assigned before s is
        /// returned. p is the row stride in bytes, and xsz and ysz are the logical width and
        /// height.
        /// </summary>
        public static cudaPitchedPtr make_cudaPitchedPtr(IntPtr d, ulong p, ulong xsz, ulong ysz)
        {
            cudaPitchedPtr s;
            s.ptr = d;
            s.pitch = p;
            s.xsize = xsz;
            s.ysize = ysz;
            return s;
        }

        /// <summary>
        /// Builds a 3D position with x, y and z in that order.
        /// </summary>
        public static cudaPos make_cudaPos(ulong x, ulong y, ulong z)
        {
            cudaPos p;
            p.x = x;
            p.y = y;
            p.z = z;
            return p;
        }

        /// <summary>
        /// Builds an extent with width first, then height and depth. It is passed by value to
        /// cudaMalloc3D, cudaMemset3D and the other extent-taking calls.
        /// </summary>
        public static cudaExtent make_cudaExtent(ulong w, ulong h, ulong d)
        {
            cudaExtent e;
            e.width = w;
            e.height = h;
            e.depth = d;
            return e;
        }

        #endregion

        #region vector_functions.h

        /// <summary>
        /// char1 maps C's signed char to sbyte, while the uchar types use byte. Each make_ helper
        /// in this region fills every field of a fresh struct and returns it by value.
        /// </summary>
        public static char1 make_char1(sbyte x)
        {
            char1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Unsigned counterpart of make_char1.
        /// </summary>
        public static uchar1 make_uchar1(byte x)
        {
            uchar1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Two signed bytes in x then y.
        /// </summary>
        public static char2 make_char2(sbyte x, sbyte y)
        {
            char2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Two unsigned bytes in x then y.
        /// </summary>
        public static uchar2 make_uchar2(byte x, byte y)
        {
            uchar2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three signed bytes in x, y and z.
        /// </summary>
        public static char3 make_char3(sbyte x, sbyte y, sbyte z)
        {
            char3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Three unsigned bytes in x, y and z.
        /// </summary>
        public static uchar3 make_uchar3(byte x, byte y, byte z)
        {
            uchar3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four signed bytes, with w last.
        /// </summary>
        public static char4 make_char4(sbyte x, sbyte y, sbyte z, sbyte w)
        {
            char4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Four unsigned bytes, with w last.
        /// </summary>
        public static uchar4 make_uchar4(byte x, byte y, byte z, byte w)
        {
            uchar4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// 16-bit signed vector types start here.
        /// </summary>
        public static short1 make_short1(short x)
        {
            short1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// 16-bit unsigned counterpart of make_short1.
        /// </summary>
        public static ushort1 make_ushort1(ushort x)
        {
            ushort1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Two shorts in x then y.
        /// </summary>
        public static short2 make_short2(short x, short y)
        {
            short2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Two ushorts in x then y.
        /// </summary>
        public static ushort2 make_ushort2(ushort x, ushort y)
        {
            ushort2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three shorts in x, y and z.
        /// </summary>
        public static short3 make_short3(short x, short y, short z)
        {
            short3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Three ushorts in x, y and z.
        /// </summary>
        public static ushort3 make_ushort3(ushort x, ushort y, ushort z)
        {
            ushort3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four shorts, with w last.
        /// </summary>
        public static short4 make_short4(short x, short y, short z, short w)
        {
            short4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Four ushorts, with w last.
        /// </summary>
        public static ushort4 make_ushort4(ushort x, ushort y, ushort z, ushort w)
        {
            ushort4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// 32-bit int vector types start here.
        /// </summary>
        public static int1 make_int1(int x)
        {
            int1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Unsigned 32-bit counterpart of make_int1.
        /// </summary>
        public static uint1 make_uint1(uint x)
        {
            uint1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Two ints in x then y.
        /// </summary>
        public static int2 make_int2(int x, int y)
        {
            int2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Two uints in x then y.
        /// </summary>
        public static uint2 make_uint2(uint x, uint y)
        {
            uint2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three ints in x, y and z.
        /// </summary>
        public static int3 make_int3(int x, int y, int z)
        {
            int3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Three uints in x, y and z.
        /// </summary>
        public static uint3 make_uint3(uint x, uint y, uint z)
        {
            uint3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four ints, with w last.
        /// </summary>
        public static int4 make_int4(int x, int y, int z, int w)
        {
            int4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Four uints, with w last.
        /// </summary>
        public static uint4 make_uint4(uint x, uint y, uint z, uint w)
        {
            uint4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// The long vector types take C# long, which is 64 bits wide.
        /// </summary>
        public static long1 make_long1(long x)
        {
            long1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// The ulong vector types take 64-bit unsigned values.
        /// </summary>
        public static ulong1 make_ulong1(ulong x)
        {
            ulong1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Two 64-bit longs in x then y.
        /// </summary>
        public static long2 make_long2(long x, long y)
        {
            long2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Two 64-bit ulongs in x then y.
        /// </summary>
        public static ulong2 make_ulong2(ulong x, ulong y)
        {
            ulong2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three longs in x, y and z.
        /// </summary>
        public static long3 make_long3(long x, long y, long z)
        {
            long3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Three ulongs in x, y and z.
        /// </summary>
        public static ulong3 make_ulong3(ulong x, ulong y, ulong z)
        {
            ulong3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four longs, with w last.
        /// </summary>
        public static long4 make_long4(long x, long y, long z, long w)
        {
            long4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Four ulongs, with w last.
        /// </summary>
        public static ulong4 make_ulong4(ulong x, ulong y, ulong z, ulong w)
        {
            ulong4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Single-precision vector types start here.
        /// </summary>
        public static float1 make_float1(float x)
        {
            float1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Builds the same float2 layout that the complex helpers above treat as real and imaginary
        /// parts.
        /// </summary>
        public static float2 make_float2(float x, float y)
        {
            float2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three floats in x, y and z.
        /// </summary>
        public static float3 make_float3(float x, float y, float z)
        {
            float3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four floats, with w last.
        /// </summary>
        public static float4 make_float4(float x, float y, float z, float w)
        {
            float4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// The longlong types also take 64-bit long, so they hold the same range as the long types
        /// above.
        /// </summary>
        public static longlong1 make_longlong1(long x)
        {
            longlong1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Unsigned 64-bit counterpart of make_longlong1.
        /// </summary>
        public static ulonglong1 make_ulonglong1(ulong x)
        {
            ulonglong1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Two 64-bit values in x then y.
        /// </summary>
        public static longlong2 make_longlong2(long x, long y)
        {
            longlong2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Two unsigned 64-bit values in x then y.
        /// </summary>
        public static ulonglong2 make_ulonglong2(ulong x, ulong y)
        {
            ulonglong2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three 64-bit values in x, y and z.
        /// </summary>
        public static longlong3 make_longlong3(long x, long y, long z)
        {
            longlong3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Three unsigned 64-bit values in x, y and z.
        /// </summary>
        public static ulonglong3 make_ulonglong3(ulong x, ulong y, ulong z)
        {
            ulonglong3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four 64-bit values, with w last.
        /// </summary>
        public static longlong4 make_longlong4(long x, long y, long z, long w)
        {
            longlong4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Four unsigned 64-bit values, with w last.
        /// </summary>
        public static ulonglong4 make_ulonglong4(ulong x, ulong y, ulong z, ulong w)
        {
            ulonglong4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        /// <summary>
        /// Double-precision vector types start here.
        /// </summary>
        public static double1 make_double1(double x)
        {
            double1 t;
            t.x = x;
            return t;
        }

        /// <summary>
        /// Builds the same double2 layout that the double complex helpers use.
        /// </summary>
        public static double2 make_double2(double x, double y)
        {
            double2 t;
            t.x = x;
            t.y = y;
            return t;
        }

        /// <summary>
        /// Three doubles in x, y and z.
        /// </summary>
        public static double3 make_double3(double x, double y, double z)
        {
            double3 t;
            t.x = x;
            t.y = y;
            t.z = z;
            return t;
        }

        /// <summary>
        /// Four doubles, with w last.
        /// </summary>
        public static double4 make_double4(double x, double y, double z, double w)
        {
            double4 t;
            t.x = x;
            t.y = y;
            t.z = z;
            t.w = w;
            return t;
        }

        #endregion

        #region Driver API

        public static cudaError_enum cuGetErrorString(cudaError_enum error, StringBuilder pStr)
        {
            // Driver API calls resolve from the "nvcuda" library and return cudaError_enum rather
            // than cudaError. cuInit must succeed before most other driver calls are used. The
            // native call hands back a pointer to its own constant text, which is appended to pStr.
            IntPtr text;
            // The out parameter receives a pointer to text owned by the driver. The wrapper copies
            // it before returning and does not free it.
            var result =
                ModuleLoader.LoadAsDelegate<cuGetErrorStringDelegate>("nvcuda", "cuGetErrorString")(error, out text);
            // Append adds to whatever pStr already holds, so reusing one builder concatenates
            // messages. A zero pointer converts to null, which Append skips. A null builder throws
            // here, after the native call has already run.
            pStr.Append(Marshal.PtrToStringAnsi(text));
            // The driver's status is returned separately from the text, so the caller can tell
            // whether the code was recognised.
            return result;
        }

        /// <summary>
        /// The native call hands back a pointer to its own constant name, which is stored in
        /// pStr[0].
        /// </summary>
        public static cudaError_enum cuGetErrorName(cudaError_enum error, string[] pStr)
        {
            // Receives a pointer to the driver's own constant name.
            IntPtr text;
            var result =
                ModuleLoader.LoadAsDelegate<cuGetErrorNameDelegate>("nvcuda", "cuGetErrorName")(error, out text);
            // pStr must have at least one element. A null array throws NullReferenceException and
            // an empty one IndexOutOfRangeException, in both cases after the native call has run.
            pStr[0] = Marshal.PtrToStringAnsi(text);
            return result;
        }

        /// <summary>
        /// Flags is passed through unchanged and must be 0. Call this once before other driver
        /// calls that need an initialised driver.
        /// </summary>
        public static cudaError_enum cuInit(uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuInitDelegate>("nvcuda", "cuInit")(Flags);
        }

        /// <summary>
        /// Reads the version from the driver library itself and can be called before cuInit.
        /// driverVersion receives an int.
        /// </summary>
        public static unsafe cudaError_enum cuDriverGetVersion(int* driverVersion)
        {
            return ModuleLoader.LoadAsDelegate<cuDriverGetVersionDelegate>("nvcuda", "cuDriverGetVersion")(
                driverVersion);
        }

        /// <summary>
        /// device receives an int handle for the given ordinal. In this binding, a driver device
        /// handle is a plain int, the same type the ordinal-based calls below take as dev.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceGet(int* device, int ordinal)
        {
            return ModuleLoader.LoadAsDelegate<cuDeviceGetDelegate>("nvcuda", "cuDeviceGet")(device, ordinal);
        }

        /// <summary>
        /// count receives the number of devices the driver sees.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceGetCount(int* count)
        {
            return ModuleLoader.LoadAsDelegate<cuDeviceGetCountDelegate>("nvcuda", "cuDeviceGetCount")(count);
        }

        /// <summary>
        /// name needs capacity for at least len characters. The marshaler copies the text the
        /// driver writes back into the builder.
        /// </summary>
        public static cudaError_enum cuDeviceGetName(StringBuilder name, int len, int dev)
        {
            return ModuleLoader.LoadAsDelegate<cuDeviceGetNameDelegate>("nvcuda", "cuDeviceGetName")(name, len, dev);
        }

        /// <summary>
        /// bytes receives the device's total memory as a 64-bit count.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceTotalMem_v2(ulong* bytes, int dev)
        {
            return ModuleLoader.LoadAsDelegate<cuDeviceTotalMem_v2Delegate>("nvcuda", "cuDeviceTotalMem_v2")(bytes, dev);
        }

        /// <summary>
        /// pi receives one int for attribute attrib of device dev.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceGetAttribute(int* pi, CUdevice_attribute_enum attrib, int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDeviceGetAttributeDelegate>("nvcuda", "cuDeviceGetAttribute")(pi, attrib,
                    dev);
        }

        /// <summary>
        /// prop must point to caller-owned CUdevprop_st storage, which the driver fills.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceGetProperties(CUdevprop_st* prop, int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDeviceGetPropertiesDelegate>("nvcuda", "cuDeviceGetProperties")(prop,
                    dev);
        }

        /// <summary>
        /// major and minor receive the two parts of the compute capability, e.g. 3 and 5 for
        /// capability 3.5.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceComputeCapability(int* major, int* minor, int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDeviceComputeCapabilityDelegate>("nvcuda", "cuDeviceComputeCapability")
                    (major, minor, dev);
        }

        /// <summary>
        /// Each successful retain adds a reference to the device's primary context, which must be
        /// balanced by cuDevicePrimaryCtxRelease on the same dev.
        /// </summary>
        public static unsafe cudaError_enum cuDevicePrimaryCtxRetain(CUctx_st** pctx, int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDevicePrimaryCtxRetainDelegate>("nvcuda", "cuDevicePrimaryCtxRetain")
                    (pctx, dev);
        }

        /// <summary>
        /// Drops one reference taken by cuDevicePrimaryCtxRetain.
        /// </summary>
        public static cudaError_enum cuDevicePrimaryCtxRelease(int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDevicePrimaryCtxReleaseDelegate>("nvcuda", "cuDevicePrimaryCtxRelease")
                    (dev);
        }

        /// <summary>
        /// Flags for the primary context of dev, passed unchanged.
        /// </summary>
        public static cudaError_enum cuDevicePrimaryCtxSetFlags(int dev, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDevicePrimaryCtxSetFlagsDelegate>("nvcuda", "cuDevicePrimaryCtxSetFlags")
                    (dev, flags);
        }

        /// <summary>
        /// flags receives the primary context's flags, and active receives a nonzero value when the
        /// context is active.
        /// </summary>
        public static unsafe cudaError_enum cuDevicePrimaryCtxGetState(int dev, uint* flags, int* active)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDevicePrimaryCtxGetStateDelegate>("nvcuda", "cuDevicePrimaryCtxGetState")
                    (dev, flags, active);
        }

        /// <summary>
        /// Resets the primary context of dev. Allocations made in it become invalid.
        /// </summary>
        public static cudaError_enum cuDevicePrimaryCtxReset(int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDevicePrimaryCtxResetDelegate>("nvcuda", "cuDevicePrimaryCtxReset")(dev);
        }

        /// <summary>
        /// pctx receives the new context, which also becomes current on the calling thread. Destroy
        /// it with cuCtxDestroy_v2.
        /// </summary>
        public static unsafe cudaError_enum cuCtxCreate_v2(CUctx_st** pctx, uint flags, int dev)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxCreate_v2Delegate>("nvcuda", "cuCtxCreate_v2")(pctx, flags, dev);
        }

        /// <summary>
        /// Destroys ctx; handles created in it must not be used afterwards.
        /// </summary>
        public static unsafe cudaError_enum cuCtxDestroy_v2(CUctx_st* ctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxDestroy_v2Delegate>("nvcuda", "cuCtxDestroy_v2")(ctx);
        }

        /// <summary>
        /// Pushes ctx onto the calling thread's context stack. cuCtxPopCurrent_v2 removes it again
        /// and hands it back through pctx.
        /// </summary>
        public static unsafe cudaError_enum cuCtxPushCurrent_v2(CUctx_st* ctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxPushCurrent_v2Delegate>("nvcuda", "cuCtxPushCurrent_v2")(ctx);
        }

        /// <summary>
        /// pctx receives the context that was popped, and the one below it becomes current.
        /// </summary>
        public static unsafe cudaError_enum cuCtxPopCurrent_v2(CUctx_st** pctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxPopCurrent_v2Delegate>("nvcuda", "cuCtxPopCurrent_v2")(pctx);
        }

        /// <summary>
        /// Replaces the top of the calling thread's stack instead of pushing, so it does not need a
        /// matching pop.
        /// </summary>
        public static unsafe cudaError_enum cuCtxSetCurrent(CUctx_st* ctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxSetCurrentDelegate>("nvcuda", "cuCtxSetCurrent")(ctx);
        }

        /// <summary>
        /// pctx receives the current context, or null when none is bound to this thread.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetCurrent(CUctx_st** pctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetCurrentDelegate>("nvcuda", "cuCtxGetCurrent")(pctx);
        }

        /// <summary>
        /// device receives the int handle of the current context's device.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetDevice(int* device)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetDeviceDelegate>("nvcuda", "cuCtxGetDevice")(device);
        }

        /// <summary>
        /// flags receives the current context's creation flags.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetFlags(uint* flags)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetFlagsDelegate>("nvcuda", "cuCtxGetFlags")(flags);
        }

        /// <summary>
        /// Blocks the host thread until all work in the current context has finished.
        /// </summary>
        public static cudaError_enum cuCtxSynchronize()
        {
            return ModuleLoader.LoadAsDelegate<cuCtxSynchronizeDelegate>("nvcuda", "cuCtxSynchronize")();
        }

        /// <summary>
        /// Driver counterpart of cudaDeviceSetLimit, taking the limit first and the value second.
        /// </summary>
        public static cudaError_enum cuCtxSetLimit(CUlimit_enum limit, ulong value)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxSetLimitDelegate>("nvcuda", "cuCtxSetLimit")(limit, value);
        }

        /// <summary>
        /// Output pointer first and limit second, the reverse of cuCtxSetLimit.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetLimit(ulong* pvalue, CUlimit_enum limit)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetLimitDelegate>("nvcuda", "cuCtxGetLimit")(pvalue, limit);
        }

        /// <summary>
        /// pconfig receives the current context's cache preference.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetCacheConfig(CUfunc_cache_enum* pconfig)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetCacheConfigDelegate>("nvcuda", "cuCtxGetCacheConfig")(pconfig);
        }

        /// <summary>
        /// Sets the cache preference that cuCtxGetCacheConfig reads back.
        /// </summary>
        public static cudaError_enum cuCtxSetCacheConfig(CUfunc_cache_enum config)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxSetCacheConfigDelegate>("nvcuda", "cuCtxSetCacheConfig")(config);
        }

        /// <summary>
        /// pConfig receives the current context's shared memory bank setting.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetSharedMemConfig(CUsharedconfig_enum* pConfig)
        {
            return
                ModuleLoader.LoadAsDelegate<cuCtxGetSharedMemConfigDelegate>("nvcuda", "cuCtxGetSharedMemConfig")(
                    pConfig);
        }

        /// <summary>
        /// Sets the value that cuCtxGetSharedMemConfig reads back.
        /// </summary>
        public static cudaError_enum cuCtxSetSharedMemConfig(CUsharedconfig_enum config)
        {
            return
                ModuleLoader.LoadAsDelegate<cuCtxSetSharedMemConfigDelegate>("nvcuda", "cuCtxSetSharedMemConfig")(
                    config);
        }

        /// <summary>
        /// version receives the API version of ctx as a uint.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetApiVersion(CUctx_st* ctx, uint* version)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxGetApiVersionDelegate>("nvcuda", "cuCtxGetApiVersion")(ctx, version);
        }

        /// <summary>
        /// Same output meaning as cudaDeviceGetStreamPriorityRange: greatestPriority is the
        /// numerically smaller value.
        /// </summary>
        public static unsafe cudaError_enum cuCtxGetStreamPriorityRange(int* leastPriority, int* greatestPriority)
        {
            return
                ModuleLoader.LoadAsDelegate<cuCtxGetStreamPriorityRangeDelegate>("nvcuda",
                    "cuCtxGetStreamPriorityRange")(leastPriority, greatestPriority);
        }

        /// <summary>
        /// pctx receives the current context, and its usage count grows by one; cuCtxDetach undoes
        /// that.
        /// </summary>
        public static unsafe cudaError_enum cuCtxAttach(CUctx_st** pctx, uint flags)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxAttachDelegate>("nvcuda", "cuCtxAttach")(pctx, flags);
        }

        /// <summary>
        /// Balances one cuCtxAttach on ctx.
        /// </summary>
        public static unsafe cudaError_enum cuCtxDetach(CUctx_st* ctx)
        {
            return ModuleLoader.LoadAsDelegate<cuCtxDetachDelegate>("nvcuda", "cuCtxDetach")(ctx);
        }

        /// <summary>
        /// fname is marshaled to a native string naming the module file. module receives the
        /// handle, which is later released with cuModuleUnload.
        /// </summary>
        public static unsafe cudaError_enum cuModuleLoad(CUmod_st** module, string fname)
        {
            return ModuleLoader.LoadAsDelegate<cuModuleLoadDelegate>("nvcuda", "cuModuleLoad")(module, fname);
        }

        /// <summary>
        /// image points to module contents already in memory.
        /// </summary>
        public static unsafe cudaError_enum cuModuleLoadData(CUmod_st** module, IntPtr image)
        {
            return ModuleLoader.LoadAsDelegate<cuModuleLoadDataDelegate>("nvcuda", "cuModuleLoadData")(module, image);
        }

        /// <summary>
        /// options and optionValues are parallel. options lists numOptions enum values, and
        /// optionValues points to an array of numOptions pointer-sized entries, one per option.
        /// </summary>
        public static unsafe cudaError_enum cuModuleLoadDataEx(CUmod_st** module, IntPtr image, uint numOptions,
            CUjit_option_enum* options, IntPtr optionValues)
        {
            return
                ModuleLoader.LoadAsDelegate<cuModuleLoadDataExDelegate>("nvcuda", "cuModuleLoadDataEx")(module, image,
                    numOptions, options,
                    optionValues);
        }

        /// <summary>
        /// fatCubin points to a fat binary image in memory, and module receives the loaded module.
        /// </summary>
        public static unsafe cudaError_enum cuModuleLoadFatBinary(CUmod_st** module, IntPtr fatCubin)
        {
            return
                ModuleLoader.LoadAsDelegate<cuModuleLoadFatBinaryDelegate>("nvcuda", "cuModuleLoadFatBinary")(module,
                    fatCubin);
        }

        /// <summary>
        /// Functions, globals and references obtained from hmod must not be used after unloading.
        /// </summary>
        public static unsafe cudaError_enum cuModuleUnload(CUmod_st* hmod)
        {
            return ModuleLoader.LoadAsDelegate<cuModuleUnloadDelegate>("nvcuda", "cuModuleUnload")(hmod);
        }

        /// <summary>
        /// name is the kernel's entry name as stored in the module. hfunc receives the function
        /// handle that cuLaunchKernel takes.
        /// </summary>
        public static unsafe cudaError_enum cuModuleGetFunction(CUfunc_st** hfunc, CUmod_st* hmod, string name)
        {
            return ModuleLoader.LoadAsDelegate<cuModuleGetFunctionDelegate>("nvcuda", "cuModuleGetFunction")(hfunc,
                hmod, name);
        }

        /// <summary>
        /// dptr receives the global's device address and bytes its size, both as 64-bit values.
        /// </summary>
        public static unsafe cudaError_enum cuModuleGetGlobal_v2(ulong* dptr, ulong* bytes, CUmod_st* hmod, string name)
        {
            return
                ModuleLoader.LoadAsDelegate<cuModuleGetGlobal_v2Delegate>("nvcuda", "cuModuleGetGlobal_v2")(dptr,
                    bytes, hmod, name);
        }

        /// <summary>
        /// pTexRef receives the texture reference named name in hmod.
        /// </summary>
        public static unsafe cudaError_enum cuModuleGetTexRef(CUtexref_st** pTexRef, CUmod_st* hmod, string name)
        {
            return
                ModuleLoader.LoadAsDelegate<cuModuleGetTexRefDelegate>("nvcuda", "cuModuleGetTexRef")(pTexRef, hmod,
                    name);
        }

        /// <summary>
        /// pSurfRef receives the surface reference named name in hmod.
        /// </summary>
        public static unsafe cudaError_enum cuModuleGetSurfRef(CUsurfref_st** pSurfRef, CUmod_st* hmod, string name)
        {
            return
                ModuleLoader.LoadAsDelegate<cuModuleGetSurfRefDelegate>("nvcuda", "cuModuleGetSurfRef")(pSurfRef, hmod,
                    name);
        }

        /// <summary>
        /// Link sequence: cuLinkCreate_v2 opens a state, cuLinkAddData_v2 or cuLinkAddFile_v2 add
        /// inputs, cuLinkComplete produces the image, and cuLinkDestroy releases the state. options
        /// and optionValues follow the same parallel-array rule as cuModuleLoadDataEx.
        /// </summary>
        public static unsafe cudaError_enum cuLinkCreate_v2(uint numOptions, CUjit_option_enum* options,
            IntPtr optionValues, CUlinkState_st** stateOut)
        {
            return
                ModuleLoader.LoadAsDelegate<cuLinkCreate_v2Delegate>("nvcuda", "cuLinkCreate_v2")(numOptions,
                    options,
                    optionValues, stateOut);
        }

        /// <summary>
        /// Adds size bytes at data as one input of the given type. name labels the input, and the
        /// per-input options use the parallel-array rule.
        /// </summary>
        public static unsafe cudaError_enum cuLinkAddData_v2(CUlinkState_st* state, CUjitInputType_enum type,
            IntPtr data, ulong size, string name, uint numOptions, CUjit_option_enum* options, IntPtr optionValues)
        {
            return
                ModuleLoader.LoadAsDelegate<cuLinkAddData_v2Delegate>("nvcuda", "cuLinkAddData_v2")(state, type,
                    data, size, name,
                    numOptions, options, optionValues);
        }

        /// <summary>
        /// Adds the file at path as one input of the given type.
        /// </summary>
        public static unsafe cudaError_enum cuLinkAddFile_v2(CUlinkState_st* state, CUjitInputType_enum type,
            string path, uint numOptions,
            CUjit_option_enum* options, IntPtr optionValues)
        {
            return
                ModuleLoader.LoadAsDelegate<cuLinkAddFile_v2Delegate>("nvcuda", "cuLinkAddFile_v2")(state, type,
                    path, numOptions,
                    options, optionValues);
        }

        /// <summary>
        /// cubinOut is the slot that receives a pointer to the linked image, and sizeOut receives
        /// its size in bytes. The image belongs to the link state, so load or copy it before
        /// cuLinkDestroy.
        /// </summary>
        public static unsafe cudaError_enum cuLinkComplete(CUlinkState_st* state, IntPtr cubinOut, ulong* sizeOut)
        {
            return
                ModuleLoader.LoadAsDelegate<cuLinkCompleteDelegate>("nvcuda", "cuLinkComplete")(state, cubinOut,
                    sizeOut);
        }

        /// <summary>
        /// Releases the link state and the image it produced.
        /// </summary>
        public static unsafe cudaError_enum cuLinkDestroy(CUlinkState_st* state)
        {
            return ModuleLoader.LoadAsDelegate<cuLinkDestroyDelegate>("nvcuda", "cuLinkDestroy")(state);
        }

        /// <summary>
        /// Driver counterpart of cudaMemGetInfo. Both values are byte counts for the current
        /// context's device.
        /// </summary>
        public static unsafe cudaError_enum cuMemGetInfo_v2(ulong* free, ulong* total)
        {
            return ModuleLoader.LoadAsDelegate<cuMemGetInfo_v2Delegate>("nvcuda", "cuMemGetInfo_v2")(free, total);
        }

        /// <summary>
        /// Driver allocations are 64-bit device addresses written through dptr, unlike cudaMalloc,
        /// which writes through an IntPtr slot. Release them with cuMemFree_v2.
        /// </summary>
        public static unsafe cudaError_enum cuMemAlloc_v2(ulong* dptr, ulong bytesize)
        {
            return ModuleLoader.LoadAsDelegate<cuMemAlloc_v2Delegate>("nvcuda", "cuMemAlloc_v2")(dptr, bytesize);
        }

        /// <summary>
        /// pPitch receives the chosen row stride in bytes. WidthInBytes and Height give the
        /// requested size, and ElementSizeBytes the access width the rows are laid out for.
        /// </summary>
        public static unsafe cudaError_enum cuMemAllocPitch_v2(ulong* dptr, ulong* pPitch, ulong WidthInBytes,
            ulong Height, uint ElementSizeBytes)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemAllocPitch_v2Delegate>("nvcuda", "cuMemAllocPitch_v2")(dptr,
                    pPitch, WidthInBytes,
                    Height, ElementSizeBytes);
        }

        /// <summary>
        /// Takes the 64-bit address value, not a pointer to it.
        /// </summary>
        public static cudaError_enum cuMemFree_v2(ulong dptr)
        {
            return ModuleLoader.LoadAsDelegate<cuMemFree_v2Delegate>("nvcuda", "cuMemFree_v2")(dptr);
        }

        /// <summary>
        /// pbase and psize receive the start and length of the allocation that contains dptr, which
        /// need not be its base address.
        /// </summary>
        public static unsafe cudaError_enum cuMemGetAddressRange_v2(ulong* pbase, ulong* psize, ulong dptr)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemGetAddressRange_v2Delegate>("nvcuda", "cuMemGetAddressRange_v2")(
                    pbase, psize, dptr);
        }

        /// <summary>
        /// pp is the slot that receives the page-locked host pointer. Free it with cuMemFreeHost.
        /// </summary>
        public static cudaError_enum cuMemAllocHost_v2(IntPtr pp, ulong bytesize)
        {
            return ModuleLoader.LoadAsDelegate<cuMemAllocHost_v2Delegate>("nvcuda", "cuMemAllocHost_v2")(pp, bytesize);
        }

        /// <summary>
        /// Releases host memory obtained from cuMemAllocHost_v2 or cuMemHostAlloc.
        /// </summary>
        public static cudaError_enum cuMemFreeHost(IntPtr p)
        {
            return ModuleLoader.LoadAsDelegate<cuMemFreeHostDelegate>("nvcuda", "cuMemFreeHost")(p);
        }

        /// <summary>
        /// pp is the slot that receives the host pointer, and Flags select options such as device
        /// mapping.
        /// </summary>
        public static cudaError_enum cuMemHostAlloc(IntPtr pp, ulong bytesize, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuMemHostAllocDelegate>("nvcuda", "cuMemHostAlloc")(pp, bytesize, Flags);
        }

        /// <summary>
        /// pdptr receives the device address that corresponds to host pointer p. Flags are passed
        /// through.
        /// </summary>
        public static unsafe cudaError_enum cuMemHostGetDevicePointer_v2(ulong* pdptr, IntPtr p, uint Flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemHostGetDevicePointer_v2Delegate>("nvcuda",
                    "cuMemHostGetDevicePointer_v2")(pdptr, p, Flags);
        }

        /// <summary>
        /// pFlags receives the flags p was allocated with.
        /// </summary>
        public static unsafe cudaError_enum cuMemHostGetFlags(uint* pFlags, IntPtr p)
        {
            return ModuleLoader.LoadAsDelegate<cuMemHostGetFlagsDelegate>("nvcuda", "cuMemHostGetFlags")(pFlags, p);
        }

        /// <summary>
        /// dptr receives a managed address that both host and device can use.
        /// </summary>
        public static unsafe cudaError_enum cuMemAllocManaged(ulong* dptr, ulong bytesize, uint flags)
        {
            return ModuleLoader.LoadAsDelegate<cuMemAllocManagedDelegate>("nvcuda", "cuMemAllocManaged")(dptr, bytesize,
                flags);
        }

        /// <summary>
        /// Driver counterpart of cudaDeviceGetByPCIBusId. dev receives an int device handle.
        /// </summary>
        public static unsafe cudaError_enum cuDeviceGetByPCIBusId(int* dev, string pciBusId)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDeviceGetByPCIBusIdDelegate>("nvcuda", "cuDeviceGetByPCIBusId")(dev,
                    pciBusId);
        }

        /// <summary>
        /// pciBusId needs capacity for at least len characters, as with the runtime form.
        /// </summary>
        public static cudaError_enum cuDeviceGetPCIBusId(StringBuilder pciBusId, int len, int dev)
        {
            return
                ModuleLoader.LoadAsDelegate<cuDeviceGetPCIBusIdDelegate>("nvcuda", "cuDeviceGetPCIBusId")(pciBusId,
                    len, dev);
        }

        /// <summary>
        /// pHandle receives a handle that another process passes by value to cuIpcOpenEventHandle.
        /// </summary>
        public static unsafe cudaError_enum cuIpcGetEventHandle(CUipcEventHandle_st* pHandle, CUevent_st* @event)
        {
            return
                ModuleLoader.LoadAsDelegate<cuIpcGetEventHandleDelegate>("nvcuda", "cuIpcGetEventHandle")(pHandle,
                    @event);
        }

        /// <summary>
        /// The handle struct is copied onto the call, and phEvent receives the local event.
        /// </summary>
        public static unsafe cudaError_enum cuIpcOpenEventHandle(CUevent_st** phEvent, CUipcEventHandle_st handle)
        {
            return
                ModuleLoader.LoadAsDelegate<cuIpcOpenEventHandleDelegate>("nvcuda", "cuIpcOpenEventHandle")(phEvent,
                    handle);
        }

        /// <summary>
        /// Exports the allocation at the 64-bit address dptr.
        /// </summary>
        public static unsafe cudaError_enum cuIpcGetMemHandle(CUipcMemHandle_st* pHandle, ulong dptr)
        {
            return
                ModuleLoader.LoadAsDelegate<cuIpcGetMemHandleDelegate>("nvcuda", "cuIpcGetMemHandle")(pHandle, dptr);
        }

        /// <summary>
        /// pdptr receives the mapped 64-bit address. Close it with cuIpcCloseMemHandle, passing
        /// that value.
        /// </summary>
        public static unsafe cudaError_enum cuIpcOpenMemHandle(ulong* pdptr, CUipcMemHandle_st handle, uint Flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuIpcOpenMemHandleDelegate>("nvcuda", "cuIpcOpenMemHandle")(pdptr, handle,
                    Flags);
        }

        /// <summary>
        /// Takes the address produced by cuIpcOpenMemHandle.
        /// </summary>
        public static cudaError_enum cuIpcCloseMemHandle(ulong dptr)
        {
            return ModuleLoader.LoadAsDelegate<cuIpcCloseMemHandleDelegate>("nvcuda", "cuIpcCloseMemHandle")(dptr);
        }

        /// <summary>
        /// Registers bytesize bytes of existing host memory at p. The caller keeps ownership and
        /// must unregister before freeing it.
        /// </summary>
        public static cudaError_enum cuMemHostRegister_v2(IntPtr p, ulong bytesize, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuMemHostRegister_v2Delegate>("nvcuda", "cuMemHostRegister_v2")(p,
                bytesize, Flags);
        }

        /// <summary>
        /// Pass the same p that was registered.
        /// </summary>
        public static cudaError_enum cuMemHostUnregister(IntPtr p)
        {
            return ModuleLoader.LoadAsDelegate<cuMemHostUnregisterDelegate>("nvcuda", "cuMemHostUnregister")(p);
        }

        /// <summary>
        /// Copies ByteCount bytes between two addresses in the unified address space, with the
        /// direction taken from the addresses themselves.
        /// </summary>
        public static cudaError_enum cuMemcpy(ulong dst, ulong src, ulong ByteCount)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpyDelegate>("nvcuda", "cuMemcpy")(dst, src, ByteCount);
        }

        /// <summary>
        /// Copies between two contexts, and each device address is paired with the context that
        /// owns it.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyPeer(ulong dstDevice, CUctx_st* dstContext, ulong srcDevice,
            CUctx_st* srcContext, ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyPeerDelegate>("nvcuda", "cuMemcpyPeer")(dstDevice, dstContext,
                    srcDevice, srcContext,
                    ByteCount);
        }

        /// <summary>
        /// The suffix names the direction, with H for host, D for device and A for array. Here the
        /// destination is a device address and the source a host pointer.
        /// </summary>
        public static cudaError_enum cuMemcpyHtoD_v2(ulong dstDevice, IntPtr srcHost, ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyHtoD_v2Delegate>("nvcuda", "cuMemcpyHtoD_v2")(dstDevice, srcHost,
                    ByteCount);
        }

        /// <summary>
        /// Device-to-host copy. Blocks until ByteCount bytes are in dstHost.
        /// </summary>
        public static cudaError_enum cuMemcpyDtoH_v2(IntPtr dstHost, ulong srcDevice, ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyDtoH_v2Delegate>("nvcuda", "cuMemcpyDtoH_v2")(dstHost, srcDevice,
                    ByteCount);
        }

        /// <summary>
        /// Device-to-device copy of ByteCount bytes.
        /// </summary>
        public static cudaError_enum cuMemcpyDtoD_v2(ulong dstDevice, ulong srcDevice, ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyDtoD_v2Delegate>("nvcuda", "cuMemcpyDtoD_v2")(dstDevice, srcDevice,
                    ByteCount);
        }

        /// <summary>
        /// dstOffset counts bytes into the destination array.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyDtoA_v2(CUarray_st* dstArray, ulong dstOffset, ulong srcDevice,
            ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyDtoA_v2Delegate>("nvcuda", "cuMemcpyDtoA_v2")(dstArray, dstOffset,
                    srcDevice, ByteCount);
        }

        /// <summary>
        /// srcOffset counts bytes into the source array.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyAtoD_v2(ulong dstDevice, CUarray_st* srcArray, ulong srcOffset,
            ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyAtoD_v2Delegate>("nvcuda", "cuMemcpyAtoD_v2")(dstDevice, srcArray,
                    srcOffset, ByteCount);
        }

        /// <summary>
        /// Host pointer to array, starting dstOffset bytes in.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyHtoA_v2(CUarray_st* dstArray, ulong dstOffset, IntPtr srcHost,
            ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyHtoA_v2Delegate>("nvcuda", "cuMemcpyHtoA_v2")(dstArray, dstOffset,
                    srcHost, ByteCount);
        }

        /// <summary>
        /// Array to host pointer, starting srcOffset bytes in.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyAtoH_v2(IntPtr dstHost, CUarray_st* srcArray, ulong srcOffset,
            ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyAtoH_v2Delegate>("nvcuda", "cuMemcpyAtoH_v2")(dstHost, srcArray,
                    srcOffset, ByteCount);
        }

        /// <summary>
        /// Array-to-array copy with a byte offset on each side.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyAtoA_v2(CUarray_st* dstArray, ulong dstOffset, CUarray_st* srcArray,
            ulong srcOffset, ulong ByteCount)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyAtoA_v2Delegate>("nvcuda", "cuMemcpyAtoA_v2")(dstArray, dstOffset,
                    srcArray, srcOffset,
                    ByteCount);
        }

        /// <summary>
        /// The CUDA_MEMCPY2D_st struct carries both endpoints, the pitches and the sizes, and only
        /// its address is passed.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy2D_v2(CUDA_MEMCPY2D_st* pCopy)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpy2D_v2Delegate>("nvcuda", "cuMemcpy2D_v2")(pCopy);
        }

        /// <summary>
        /// Takes the same CUDA_MEMCPY2D_st struct as cuMemcpy2D_v2.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy2DUnaligned_v2(CUDA_MEMCPY2D_st* pCopy)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpy2DUnaligned_v2Delegate>("nvcuda", "cuMemcpy2DUnaligned_v2")(
                pCopy);
        }

        /// <summary>
        /// The 3D copy description lives in the struct, and only its address is passed.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy3D_v2(CUDA_MEMCPY3D_st* pCopy)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpy3D_v2Delegate>("nvcuda", "cuMemcpy3D_v2")(pCopy);
        }

        /// <summary>
        /// Peer 3D copy: the struct names the context on each side.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy3DPeer(CUDA_MEMCPY3D_PEER_st* pCopy)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpy3DPeerDelegate>("nvcuda", "cuMemcpy3DPeer")(pCopy);
        }

        /// <summary>
        /// Queued on hStream. It returns before the bytes move, so the buffers must stay valid
        /// until the stream reaches the copy.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyAsync(ulong dst, ulong src, ulong ByteCount, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyAsyncDelegate>("nvcuda", "cuMemcpyAsync")(dst, src, ByteCount,
                    hStream);
        }

        /// <summary>
        /// Peer copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyPeerAsync(ulong dstDevice, CUctx_st* dstContext, ulong srcDevice,
            CUctx_st* srcContext, ulong ByteCount,
            CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyPeerAsyncDelegate>("nvcuda", "cuMemcpyPeerAsync")(dstDevice,
                    dstContext, srcDevice,
                    srcContext, ByteCount, hStream);
        }

        /// <summary>
        /// Host source queued on hStream, so srcHost must stay unchanged until the copy runs.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyHtoDAsync_v2(ulong dstDevice, IntPtr srcHost, ulong ByteCount,
            CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyHtoDAsync_v2Delegate>("nvcuda", "cuMemcpyHtoDAsync_v2")(dstDevice,
                    srcHost, ByteCount,
                    hStream);
        }

        /// <summary>
        /// Queued on hStream. Read dstHost only after synchronizing the stream or an event recorded
        /// after the copy.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyDtoHAsync_v2(IntPtr dstHost, ulong srcDevice, ulong ByteCount,
            CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyDtoHAsync_v2Delegate>("nvcuda", "cuMemcpyDtoHAsync_v2")(dstHost,
                    srcDevice, ByteCount,
                    hStream);
        }

        /// <summary>
        /// Device-to-device copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyDtoDAsync_v2(ulong dstDevice, ulong srcDevice, ulong ByteCount,
            CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyDtoDAsync_v2Delegate>("nvcuda", "cuMemcpyDtoDAsync_v2")
                    (dstDevice, srcDevice, ByteCount,
                        hStream);
        }

        /// <summary>
        /// Host-to-array copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyHtoAAsync_v2(CUarray_st* dstArray, ulong dstOffset, IntPtr srcHost,
            ulong ByteCount, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyHtoAAsync_v2Delegate>("nvcuda", "cuMemcpyHtoAAsync_v2")(dstArray,
                    dstOffset, srcHost,
                    ByteCount, hStream);
        }

        /// <summary>
        /// Array-to-host copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpyAtoHAsync_v2(IntPtr dstHost, CUarray_st* srcArray, ulong srcOffset,
            ulong ByteCount, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpyAtoHAsync_v2Delegate>("nvcuda", "cuMemcpyAtoHAsync_v2")(dstHost,
                    srcArray, srcOffset,
                    ByteCount, hStream);
        }

        /// <summary>
        /// 2D copy queued on hStream. The struct is passed by address.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy2DAsync_v2(CUDA_MEMCPY2D_st* pCopy, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpy2DAsync_v2Delegate>("nvcuda", "cuMemcpy2DAsync_v2")(pCopy,
                    hStream);
        }

        /// <summary>
        /// 3D copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy3DAsync_v2(CUDA_MEMCPY3D_st* pCopy, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemcpy3DAsync_v2Delegate>("nvcuda", "cuMemcpy3DAsync_v2")(pCopy,
                    hStream);
        }

        /// <summary>
        /// Peer 3D copy queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemcpy3DPeerAsync(CUDA_MEMCPY3D_PEER_st* pCopy, CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuMemcpy3DPeerAsyncDelegate>("nvcuda", "cuMemcpy3DPeerAsync")(pCopy,
                hStream);
        }

        /// <summary>
        /// N counts elements, not bytes. The D8 form writes N bytes, the D16 form N 16-bit values,
        /// and the D32 form N 32-bit values, so cuMemsetD32_v2(p, 7, 4) fills 16 bytes with four
        /// copies of 7.
        /// </summary>
        public static cudaError_enum cuMemsetD8_v2(ulong dstDevice, byte uc, ulong N)
        {
            return ModuleLoader.LoadAsDelegate<cuMemsetD8_v2Delegate>("nvcuda", "cuMemsetD8_v2")(dstDevice, uc, N);
        }

        /// <summary>
        /// Writes N copies of the 16-bit value us.
        /// </summary>
        public static cudaError_enum cuMemsetD16_v2(ulong dstDevice, ushort us, ulong N)
        {
            return ModuleLoader.LoadAsDelegate<cuMemsetD16_v2Delegate>("nvcuda", "cuMemsetD16_v2")(dstDevice, us, N);
        }

        /// <summary>
        /// Writes N copies of the 32-bit value ui.
        /// </summary>
        public static cudaError_enum cuMemsetD32_v2(ulong dstDevice, uint ui, ulong N)
        {
            return ModuleLoader.LoadAsDelegate<cuMemsetD32_v2Delegate>("nvcuda", "cuMemsetD32_v2")(dstDevice, ui, N);
        }

        /// <summary>
        /// Width is in elements and Height in rows. dstPitch is the byte stride between rows, so
        /// row r starts at dstDevice + r * dstPitch.
        /// </summary>
        public static cudaError_enum cuMemsetD2D8_v2(ulong dstDevice, ulong dstPitch, byte uc, ulong Width, ulong Height)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D8_v2Delegate>("nvcuda", "cuMemsetD2D8_v2")(dstDevice, dstPitch,
                    uc, Width, Height);
        }

        /// <summary>
        /// Same row rule with 16-bit elements: each row gets Width values of us.
        /// </summary>
        public static cudaError_enum cuMemsetD2D16_v2(ulong dstDevice, ulong dstPitch, ushort us, ulong Width,
            ulong Height)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D16_v2Delegate>("nvcuda", "cuMemsetD2D16_v2")(dstDevice,
                    dstPitch, us, Width, Height);
        }

        /// <summary>
        /// Same row rule with 32-bit elements.
        /// </summary>
        public static cudaError_enum cuMemsetD2D32_v2(ulong dstDevice, ulong dstPitch, uint ui, ulong Width,
            ulong Height)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D32_v2Delegate>("nvcuda", "cuMemsetD2D32_v2")(dstDevice,
                    dstPitch, ui, Width, Height);
        }

        /// <summary>
        /// Byte fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD8Async(ulong dstDevice, byte uc, ulong N, CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuMemsetD8AsyncDelegate>("nvcuda", "cuMemsetD8Async")(dstDevice, uc, N,
                hStream);
        }

        /// <summary>
        /// 16-bit fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD16Async(ulong dstDevice, ushort us, ulong N, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD16AsyncDelegate>("nvcuda", "cuMemsetD16Async")(dstDevice, us, N,
                    hStream);
        }

        /// <summary>
        /// 32-bit fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD32Async(ulong dstDevice, uint ui, ulong N, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD32AsyncDelegate>("nvcuda", "cuMemsetD32Async")
                    (dstDevice, ui, N, hStream);
        }

        /// <summary>
        /// Pitched byte fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD2D8Async(ulong dstDevice, ulong dstPitch, byte uc, ulong Width,
            ulong Height, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D8AsyncDelegate>("nvcuda", "cuMemsetD2D8Async")(dstDevice,
                    dstPitch, uc, Width, Height,
                    hStream);
        }

        /// <summary>
        /// Pitched 16-bit fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD2D16Async(ulong dstDevice, ulong dstPitch, ushort us, ulong Width,
            ulong Height, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D16AsyncDelegate>("nvcuda", "cuMemsetD2D16Async")(dstDevice,
                    dstPitch, us, Width, Height, hStream);
        }

        /// <summary>
        /// Pitched 32-bit fill queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuMemsetD2D32Async(ulong dstDevice, ulong dstPitch, uint ui, ulong Width,
            ulong Height, CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemsetD2D32AsyncDelegate>("nvcuda", "cuMemsetD2D32Async")
                    (dstDevice, dstPitch, ui, Width, Height, hStream);
        }

        /// <summary>
        /// pAllocateArray is read for format, channel count and size, and pHandle receives the
        /// array. Release it with cuArrayDestroy.
        /// </summary>
        public static unsafe cudaError_enum cuArrayCreate_v2(CUarray_st** pHandle,
            CUDA_ARRAY_DESCRIPTOR_st* pAllocateArray)
        {
            return
                ModuleLoader.LoadAsDelegate<cuArrayCreate_v2Delegate>("nvcuda", "cuArrayCreate_v2")(pHandle,
                    pAllocateArray);
        }

        /// <summary>
        /// pArrayDescriptor receives the 2D descriptor of hArray.
        /// </summary>
        public static unsafe cudaError_enum cuArrayGetDescriptor_v2(CUDA_ARRAY_DESCRIPTOR_st* pArrayDescriptor,
            CUarray_st* hArray)
        {
            return
                ModuleLoader.LoadAsDelegate<cuArrayGetDescriptor_v2Delegate>("nvcuda", "cuArrayGetDescriptor_v2")
                    (pArrayDescriptor, hArray);
        }

        /// <summary>
        /// Releases an array from cuArrayCreate_v2 or cuArray3DCreate_v2.
        /// </summary>
        public static unsafe cudaError_enum cuArrayDestroy(CUarray_st* hArray)
        {
            return ModuleLoader.LoadAsDelegate<cuArrayDestroyDelegate>("nvcuda", "cuArrayDestroy")(hArray);
        }

        /// <summary>
        /// Same pattern as cuArrayCreate_v2 with a 3D descriptor.
        /// </summary>
        public static unsafe cudaError_enum cuArray3DCreate_v2(CUarray_st** pHandle,
            CUDA_ARRAY3D_DESCRIPTOR_st* pAllocateArray)
        {
            return
                ModuleLoader.LoadAsDelegate<cuArray3DCreate_v2Delegate>("nvcuda", "cuArray3DCreate_v2")(pHandle,
                    pAllocateArray);
        }

        /// <summary>
        /// pArrayDescriptor receives the 3D descriptor of hArray.
        /// </summary>
        public static unsafe cudaError_enum cuArray3DGetDescriptor_v2(CUDA_ARRAY3D_DESCRIPTOR_st* pArrayDescriptor,
            CUarray_st* hArray)
        {
            return
                ModuleLoader.LoadAsDelegate<cuArray3DGetDescriptor_v2Delegate>("nvcuda", "cuArray3DGetDescriptor_v2")
                    (pArrayDescriptor, hArray);
        }

        /// <summary>
        /// numMipmapLevels sets how many levels are allocated. pHandle receives the mipmapped
        /// array.
        /// </summary>
        public static unsafe cudaError_enum cuMipmappedArrayCreate(CUmipmappedArray_st** pHandle,
            CUDA_ARRAY3D_DESCRIPTOR_st* pMipmappedArrayDesc, uint numMipmapLevels)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMipmappedArrayCreateDelegate>("nvcuda", "cuMipmappedArrayCreate")
                    (pHandle, pMipmappedArrayDesc,
                        numMipmapLevels);
        }

        /// <summary>
        /// pLevelArray receives the array for one level, which belongs to hMipmappedArray.
        /// </summary>
        public static unsafe cudaError_enum cuMipmappedArrayGetLevel(CUarray_st** pLevelArray,
            CUmipmappedArray_st* hMipmappedArray, uint level)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMipmappedArrayGetLevelDelegate>("nvcuda", "cuMipmappedArrayGetLevel")(
                    pLevelArray, hMipmappedArray,
                    level);
        }

        /// <summary>
        /// Releases the mipmapped array and its levels.
        /// </summary>
        public static unsafe cudaError_enum cuMipmappedArrayDestroy(CUmipmappedArray_st* hMipmappedArray)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMipmappedArrayDestroyDelegate>("nvcuda", "cuMipmappedArrayDestroy")(
                    hMipmappedArray);
        }

        /// <summary>
        /// data must point to storage sized for the chosen attribute, which is read for the address
        /// ptr.
        /// </summary>
        public static cudaError_enum cuPointerGetAttribute(IntPtr data, CUpointer_attribute_enum attribute, ulong ptr)
        {
            return
                ModuleLoader.LoadAsDelegate<cuPointerGetAttributeDelegate>("nvcuda", "cuPointerGetAttribute")
                    (data, attribute, ptr);
        }

        /// <summary>
        /// Driver counterpart of cudaMemPrefetchAsync, using a 64-bit address.
        /// </summary>
        public static unsafe cudaError_enum cuMemPrefetchAsync(ulong devPtr, ulong count, int dstDevice,
            CUstream_st* hStream)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemPrefetchAsyncDelegate>("nvcuda", "cuMemPrefetchAsync")(devPtr,
                    count, dstDevice, hStream);
        }

        /// <summary>
        /// Usage hint for count bytes of managed memory at devPtr.
        /// </summary>
        public static cudaError_enum cuMemAdvise(ulong devPtr, ulong count, CUmem_advise_enum advice, int device)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemAdviseDelegate>("nvcuda", "cuMemAdvise")(devPtr, count, advice,
                    device);
        }

        /// <summary>
        /// data receives dataSize bytes describing one attribute of the range.
        /// </summary>
        public static cudaError_enum cuMemRangeGetAttribute(IntPtr data, ulong dataSize,
            CUmem_range_attribute_enum attribute, ulong devPtr, ulong count)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemRangeGetAttributeDelegate>("nvcuda", "cuMemRangeGetAttribute")
                    (data, dataSize, attribute, devPtr, count);
        }

        /// <summary>
        /// Parallel arrays as in cudaMemRangeGetAttributes, with a 64-bit start address.
        /// </summary>
        public static unsafe cudaError_enum cuMemRangeGetAttributes(IntPtr data, ulong* dataSizes,
            CUmem_range_attribute_enum* attributes, ulong numAttributes,
            ulong devPtr, ulong count)
        {
            return
                ModuleLoader.LoadAsDelegate<cuMemRangeGetAttributesDelegate>("nvcuda", "cuMemRangeGetAttributes")(
                    data, dataSizes, attributes, numAttributes, devPtr, count);
        }

        /// <summary>
        /// value points to the new setting for attribute on the address ptr.
        /// </summary>
        public static cudaError_enum cuPointerSetAttribute(IntPtr value, CUpointer_attribute_enum attribute, ulong ptr)
        {
            return
                ModuleLoader.LoadAsDelegate<cuPointerSetAttributeDelegate>("nvcuda", "cuPointerSetAttribute")(value,
                    attribute, ptr);
        }

        /// <summary>
        /// attributes lists numAttributes entries, and data is an array of that many pointers, one
        /// output per attribute.
        /// </summary>
        public static unsafe cudaError_enum cuPointerGetAttributes(uint numAttributes,
            CUpointer_attribute_enum* attributes,
            IntPtr data, ulong ptr)
        {
            return
                ModuleLoader.LoadAsDelegate<cuPointerGetAttributesDelegate>("nvcuda", "cuPointerGetAttributes")(
                    numAttributes, attributes,
                    data, ptr);
        }

        /// <summary>
        /// phStream receives the new stream, and Flags are passed unchanged. The handle type is the
        /// same CUstream_st the runtime wrappers use.
        /// </summary>
        public static unsafe cudaError_enum cuStreamCreate(CUstream_st** phStream, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuStreamCreateDelegate>("nvcuda", "cuStreamCreate")(phStream, Flags);
        }

        /// <summary>
        /// priority should lie in the range from cuCtxGetStreamPriorityRange.
        /// </summary>
        public static unsafe cudaError_enum cuStreamCreateWithPriority(CUstream_st** phStream, uint flags, int priority)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamCreateWithPriorityDelegate>("nvcuda",
                    "cuStreamCreateWithPriority")(phStream, flags, priority);
        }

        /// <summary>
        /// priority receives the stream's priority.
        /// </summary>
        public static unsafe cudaError_enum cuStreamGetPriority(CUstream_st* hStream, int* priority)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamGetPriorityDelegate>("nvcuda", "cuStreamGetPriority")(hStream,
                    priority);
        }

        /// <summary>
        /// flags receives the stream's creation flags.
        /// </summary>
        public static unsafe cudaError_enum cuStreamGetFlags(CUstream_st* hStream, uint* flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamGetFlagsDelegate>("nvcuda", "cuStreamGetFlags")(hStream, flags);
        }

        /// <summary>
        /// Work queued on hStream after this call waits for hEvent. The host does not block.
        /// </summary>
        public static unsafe cudaError_enum cuStreamWaitEvent(CUstream_st* hStream, CUevent_st* hEvent, uint Flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamWaitEventDelegate>("nvcuda", "cuStreamWaitEvent")(hStream, hEvent,
                    Flags);
        }

        /// <summary>
        /// Same lifetime rule as cudaStreamAddCallback: keep the CUstreamCallback instance
        /// referenced until the driver has invoked it, because only a function pointer is handed
        /// over.
        /// </summary>
        public static unsafe cudaError_enum cuStreamAddCallback(CUstream_st* hStream,
            [In, MarshalAs(UnmanagedType.FunctionPtr)] CUstreamCallback callback, IntPtr userData, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamAddCallbackDelegate>("nvcuda", "cuStreamAddCallback")(hStream,
                    callback, userData, flags);
        }

        /// <summary>
        /// Queues an attach of length bytes at dptr to hStream.
        /// </summary>
        public static unsafe cudaError_enum cuStreamAttachMemAsync(CUstream_st* hStream, ulong dptr, ulong length,
            uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamAttachMemAsyncDelegate>("nvcuda", "cuStreamAttachMemAsync")
                    (hStream, dptr, length, flags);
        }

        /// <summary>
        /// Does not block; it returns a not-ready code while work is pending.
        /// </summary>
        public static unsafe cudaError_enum cuStreamQuery(CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuStreamQueryDelegate>("nvcuda", "cuStreamQuery")(hStream);
        }

        /// <summary>
        /// Blocks until the work queued on hStream has finished.
        /// </summary>
        public static unsafe cudaError_enum cuStreamSynchronize(CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuStreamSynchronizeDelegate>("nvcuda", "cuStreamSynchronize")(hStream);
        }

        /// <summary>
        /// The handle must not be used after this call.
        /// </summary>
        public static unsafe cudaError_enum cuStreamDestroy_v2(CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuStreamDestroy_v2Delegate>("nvcuda", "cuStreamDestroy_v2")(hStream);
        }

        /// <summary>
        /// phEvent receives the new event, and Flags are passed unchanged.
        /// </summary>
        public static unsafe cudaError_enum cuEventCreate(CUevent_st** phEvent, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuEventCreateDelegate>("nvcuda", "cuEventCreate")(phEvent, Flags);
        }

        /// <summary>
        /// Records hEvent in hStream's order.
        /// </summary>
        public static unsafe cudaError_enum cuEventRecord(CUevent_st* hEvent, CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuEventRecordDelegate>("nvcuda", "cuEventRecord")(hEvent, hStream);
        }

        /// <summary>
        /// Does not block; it reports a not-ready code until the recorded work is done.
        /// </summary>
        public static unsafe cudaError_enum cuEventQuery(CUevent_st* hEvent)
        {
            return ModuleLoader.LoadAsDelegate<cuEventQueryDelegate>("nvcuda", "cuEventQuery")(hEvent);
        }

        /// <summary>
        /// Blocks until the recorded work completes.
        /// </summary>
        public static unsafe cudaError_enum cuEventSynchronize(CUevent_st* hEvent)
        {
            return ModuleLoader.LoadAsDelegate<cuEventSynchronizeDelegate>("nvcuda", "cuEventSynchronize")(hEvent);
        }

        /// <summary>
        /// The event handle must not be used after this call.
        /// </summary>
        public static unsafe cudaError_enum cuEventDestroy_v2(CUevent_st* hEvent)
        {
            return ModuleLoader.LoadAsDelegate<cuEventDestroy_v2Delegate>("nvcuda", "cuEventDestroy_v2")(hEvent);
        }

        /// <summary>
        /// pMilliseconds receives the time between the two recorded events.
        /// </summary>
        public static unsafe cudaError_enum cuEventElapsedTime(float* pMilliseconds, CUevent_st* hStart, CUevent_st* hEnd)
        {
            return
                ModuleLoader.LoadAsDelegate<cuEventElapsedTimeDelegate>("nvcuda", "cuEventElapsedTime")(pMilliseconds,
                    hStart, hEnd);
        }

        /// <summary>
        /// Queues a wait on the stream until the 32-bit word at device address addr satisfies the
        /// comparison with value that flags select.
        /// </summary>
        public static unsafe cudaError_enum cuStreamWaitValue32(CUstream_st* stream, ulong addr, uint value, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamWaitValue32Delegate>("nvcuda", "cuStreamWaitValue32")(stream, addr,
                    value, flags);
        }

        /// <summary>
        /// Queues a write of the 32-bit value to device address addr in stream order.
        /// </summary>
        public static unsafe cudaError_enum cuStreamWriteValue32(CUstream_st* stream, ulong addr, uint value, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamWriteValue32Delegate>("nvcuda", "cuStreamWriteValue32")(stream,
                    addr, value, flags);
        }

        /// <summary>
        /// paramArray points to count union entries, each describing one wait or write operation.
        /// </summary>
        public static unsafe cudaError_enum cuStreamBatchMemOp(CUstream_st* stream, uint count,
            CUstreamBatchMemOpParams_union* paramArray, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuStreamBatchMemOpDelegate>("nvcuda", "cuStreamBatchMemOp")(stream, count,
                    paramArray, flags);
        }

        /// <summary>
        /// pi receives one int attribute of hfunc, such as its register or thread limit.
        /// </summary>
        public static unsafe cudaError_enum cuFuncGetAttribute(int* pi, CUfunction_attribute_enum attrib,
            CUfunc_st* hfunc)
        {
            return
                ModuleLoader.LoadAsDelegate<cuFuncGetAttributeDelegate>("nvcuda", "cuFuncGetAttribute")(pi, attrib,
                    hfunc);
        }

        /// <summary>
        /// Cache preference for one function. It overrides the context setting for that function.
        /// </summary>
        public static unsafe cudaError_enum cuFuncSetCacheConfig(CUfunc_st* hfunc, CUfunc_cache_enum config)
        {
            return
                ModuleLoader.LoadAsDelegate<cuFuncSetCacheConfigDelegate>("nvcuda", "cuFuncSetCacheConfig")(hfunc,
                    config);
        }

        /// <summary>
        /// Shared memory bank setting for one function.
        /// </summary>
        public static unsafe cudaError_enum cuFuncSetSharedMemConfig(CUfunc_st* hfunc, CUsharedconfig_enum config)
        {
            return
                ModuleLoader.LoadAsDelegate<cuFuncSetSharedMemConfigDelegate>("nvcuda", "cuFuncSetSharedMemConfig")
                    (hfunc, config);
        }

        /// <summary>
        /// Grid and block sizes are six separate uints. kernelParams points to an array of
        /// pointers, one per kernel parameter, and extra is an alternative packed-argument list;
        /// supply one or the other. For 1024 elements with 256 threads per block, use gridDimX 4,
        /// blockDimX 256, and 1 for the other four dimensions.
        /// </summary>
        public static unsafe cudaError_enum cuLaunchKernel(CUfunc_st* f, uint gridDimX, uint gridDimY, uint gridDimZ,
            uint blockDimX, uint blockDimY, uint blockDimZ, uint sharedMemBytes, CUstream_st* hStream, IntPtr kernelParams,
            IntPtr extra)
        {
            return
                ModuleLoader.LoadAsDelegate<cuLaunchKernelDelegate>("nvcuda", "cuLaunchKernel")(f, gridDimX, gridDimY,
                    gridDimZ, blockDimX,
                    blockDimY, blockDimZ, sharedMemBytes, hStream, kernelParams, extra);
        }

        /// <summary>
        /// cuFuncSetBlockShape, cuFuncSetSharedSize, the cuParamSet calls and cuLaunch or
        /// cuLaunchGrid form a stepwise launch in which shape and arguments are stored on hfunc
        /// before the launch. cuLaunchKernel takes all of that in one call.
        /// </summary>
        public static unsafe cudaError_enum cuFuncSetBlockShape(CUfunc_st* hfunc, int x, int y, int z)
        {
            return ModuleLoader.LoadAsDelegate<cuFuncSetBlockShapeDelegate>("nvcuda", "cuFuncSetBlockShape")(hfunc, x, y,
                z);
        }

        /// <summary>
        /// Sets the dynamic shared memory bytes used by the next stepwise launch of hfunc.
        /// </summary>
        public static unsafe cudaError_enum cuFuncSetSharedSize(CUfunc_st* hfunc, uint bytes)
        {
            return ModuleLoader.LoadAsDelegate<cuFuncSetSharedSizeDelegate>("nvcuda", "cuFuncSetSharedSize")(hfunc,
                bytes);
        }

        /// <summary>
        /// numbytes is the total size of the argument block that cuParamSeti, cuParamSetf and
        /// cuParamSetv fill at byte offsets.
        /// </summary>
        public static unsafe cudaError_enum cuParamSetSize(CUfunc_st* hfunc, uint numbytes)
        {
            return ModuleLoader.LoadAsDelegate<cuParamSetSizeDelegate>("nvcuda", "cuParamSetSize")(hfunc, numbytes);
        }

        /// <summary>
        /// Writes a 32-bit value at byte offset, so two int parameters go at offsets 0 and 4.
        /// </summary>
        public static unsafe cudaError_enum cuParamSeti(CUfunc_st* hfunc, int offset, uint value)
        {
            return ModuleLoader.LoadAsDelegate<cuParamSetiDelegate>("nvcuda", "cuParamSeti")(hfunc, offset, value);
        }

        /// <summary>
        /// Writes a float at byte offset in the argument block.
        /// </summary>
        public static unsafe cudaError_enum cuParamSetf(CUfunc_st* hfunc, int offset, float value)
        {
            return ModuleLoader.LoadAsDelegate<cuParamSetfDelegate>("nvcuda", "cuParamSetf")(hfunc, offset, value);
        }

        /// <summary>
        /// Copies numbytes bytes from ptr into the argument block at offset.
        /// </summary>
        public static unsafe cudaError_enum cuParamSetv(CUfunc_st* hfunc, int offset, IntPtr ptr, uint numbytes)
        {
            return ModuleLoader.LoadAsDelegate<cuParamSetvDelegate>("nvcuda", "cuParamSetv")(hfunc, offset, ptr,
                numbytes);
        }

        /// <summary>
        /// Launches hfunc as a single block, using the shape and arguments stored by the calls
        /// above.
        /// </summary>
        public static unsafe cudaError_enum cuLaunch(CUfunc_st* f)
        {
            return ModuleLoader.LoadAsDelegate<cuLaunchDelegate>("nvcuda", "cuLaunch")(f);
        }

        /// <summary>
        /// Grid width and height are given here. The block shape comes from cuFuncSetBlockShape.
        /// </summary>
        public static unsafe cudaError_enum cuLaunchGrid(CUfunc_st* f, int grid_width, int grid_height)
        {
            return ModuleLoader.LoadAsDelegate<cuLaunchGridDelegate>("nvcuda", "cuLaunchGrid")(f, grid_width,
                grid_height);
        }

        /// <summary>
        /// Same as cuLaunchGrid, queued on hStream.
        /// </summary>
        public static unsafe cudaError_enum cuLaunchGridAsync(CUfunc_st* f, int grid_width, int grid_height,
            CUstream_st* hStream)
        {
            return ModuleLoader.LoadAsDelegate<cuLaunchGridAsyncDelegate>("nvcuda", "cuLaunchGridAsync")(f, grid_width,
                grid_height, hStream);
        }

        /// <summary>
        /// Binds a texture reference to a texture unit of the stepwise launch.
        /// </summary>
        public static unsafe cudaError_enum cuParamSetTexRef(CUfunc_st* hfunc, int texunit, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuParamSetTexRefDelegate>("nvcuda", "cuParamSetTexRef")(hfunc, texunit,
                    hTexRef);
        }

        /// <summary>
        /// Driver counterpart of cudaOccupancyMaxActiveBlocksPerMultiprocessor, taking a function
        /// handle instead of a host address.
        /// </summary>
        public static unsafe cudaError_enum cuOccupancyMaxActiveBlocksPerMultiprocessor(int* numBlocks, CUfunc_st* func,
            int blockSize,
            ulong dynamicSMemSize)
        {
            return
                ModuleLoader.LoadAsDelegate<cuOccupancyMaxActiveBlocksPerMultiprocessorDelegate>("nvcuda",
                    "cuOccupancyMaxActiveBlocksPerMultiprocessor")(numBlocks, func, blockSize,
                        dynamicSMemSize);
        }

        /// <summary>
        /// Same calculation with an extra flags word passed last.
        /// </summary>
        public static unsafe cudaError_enum cuOccupancyMaxActiveBlocksPerMultiprocessorWithFlags(int* numBlocks,
            CUfunc_st* func,
            int blockSize, ulong dynamicSMemSize, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuOccupancyMaxActiveBlocksPerMultiprocessorWithFlagsDelegate>("nvcuda",
                    "cuOccupancyMaxActiveBlocksPerMultiprocessorWithFlags")
                    (numBlocks, func, blockSize, dynamicSMemSize, flags);
        }

        /// <summary>
        /// blockSizeToDynamicSMemSize maps a candidate block size to the dynamic shared memory
        /// bytes it needs. A null delegate marshals as a null pointer, and dynamicSMemSize then
        /// applies. minGridSize and blockSize receive the suggested launch shape.
        /// </summary>
        public static unsafe cudaError_enum cuOccupancyMaxPotentialBlockSize(int* minGridSize, int* blockSize,
            CUfunc_st* func, [In, MarshalAs(UnmanagedType.FunctionPtr)] CUoccupancyB2DSize blockSizeToDynamicSMemSize,
            ulong dynamicSMemSize, int blockSizeLimit)
        {
            return
                ModuleLoader.LoadAsDelegate<cuOccupancyMaxPotentialBlockSizeDelegate>("nvcuda",
                    "cuOccupancyMaxPotentialBlockSize")(minGridSize, blockSize, func, blockSizeToDynamicSMemSize,
                        dynamicSMemSize, blockSizeLimit);
        }

        /// <summary>
        /// Same as cuOccupancyMaxPotentialBlockSize with a flags word passed last.
        /// </summary>
        public static unsafe cudaError_enum cuOccupancyMaxPotentialBlockSizeWithFlags(int* minGridSize, int* blockSize,
            CUfunc_st* func, [In, MarshalAs(UnmanagedType.FunctionPtr)] CUoccupancyB2DSize blockSizeToDynamicSMemSize,
            ulong dynamicSMemSize, int blockSizeLimit, uint flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuOccupancyMaxPotentialBlockSizeWithFlagsDelegate>("nvcuda",
                    "cuOccupancyMaxPotentialBlockSizeWithFlags")(minGridSize, blockSize, func,
                        blockSizeToDynamicSMemSize,
                        dynamicSMemSize, blockSizeLimit, flags);
        }

        /// <summary>
        /// Binds array hArray to hTexRef. Flags are passed unchanged.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetArray(CUtexref_st* hTexRef, CUarray_st* hArray, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefSetArrayDelegate>("nvcuda", "cuTexRefSetArray")(hTexRef, hArray,
                Flags);
        }

        /// <summary>
        /// Binds a mipmapped array to hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetMipmappedArray(CUtexref_st* hTexRef,
            CUmipmappedArray_st* hMipmappedArray, uint Flags)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetMipmappedArrayDelegate>("nvcuda", "cuTexRefSetMipmappedArray")
                    (hTexRef, hMipmappedArray, Flags);
        }

        /// <summary>
        /// ByteOffset receives the offset that kernels apply when fetching through hTexRef. bytes
        /// is the size of the bound range.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetAddress_v2(ulong* ByteOffset, CUtexref_st* hTexRef, ulong dptr,
            ulong bytes)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetAddress_v2Delegate>("nvcuda", "cuTexRefSetAddress_v2")(
                    ByteOffset, hTexRef, dptr, bytes);
        }

        /// <summary>
        /// desc gives format and size, and Pitch is the row stride in bytes of the bound 2D memory.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetAddress2D_v3(CUtexref_st* hTexRef,
            CUDA_ARRAY_DESCRIPTOR_st* desc, ulong dptr,
            ulong Pitch)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetAddress2D_v3Delegate>("nvcuda", "cuTexRefSetAddress2D_v3")
                    (hTexRef, desc, dptr, Pitch);
        }

        /// <summary>
        /// NumPackedComponents is the channel count per element.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetFormat(CUtexref_st* hTexRef, CUarray_format_enum fmt,
            int NumPackedComponents)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetFormatDelegate>("nvcuda", "cuTexRefSetFormat")(hTexRef, fmt,
                    NumPackedComponents);
        }

        /// <summary>
        /// dim selects which coordinate the address mode applies to.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetAddressMode(CUtexref_st* hTexRef, int dim,
            CUaddress_mode_enum am)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetAddressModeDelegate>("nvcuda", "cuTexRefSetAddressMode")(hTexRef,
                    dim, am);
        }

        /// <summary>
        /// Filter mode for reads through hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetFilterMode(CUtexref_st* hTexRef, CUfilter_mode_enum fm)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetFilterModeDelegate>("nvcuda", "cuTexRefSetFilterMode")(hTexRef,
                    fm);
        }

        /// <summary>
        /// Filter mode used between mipmap levels.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetMipmapFilterMode(CUtexref_st* hTexRef, CUfilter_mode_enum fm)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetMipmapFilterModeDelegate>("nvcuda", "cuTexRefSetMipmapFilterMode")
                    (hTexRef, fm);
        }

        /// <summary>
        /// bias is added to the computed mipmap level.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetMipmapLevelBias(CUtexref_st* hTexRef, float bias)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefSetMipmapLevelBiasDelegate>("nvcuda", "cuTexRefSetMipmapLevelBias")
                (hTexRef, bias);
        }

        /// <summary>
        /// The level used is kept between the two clamp values.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetMipmapLevelClamp(CUtexref_st* hTexRef, float minMipmapLevelClamp,
            float maxMipmapLevelClamp)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetMipmapLevelClampDelegate>("nvcuda", "cuTexRefSetMipmapLevelClamp")
                    (hTexRef, minMipmapLevelClamp, maxMipmapLevelClamp);
        }

        /// <summary>
        /// Upper bound on anisotropic filtering.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetMaxAnisotropy(CUtexref_st* hTexRef, uint maxAniso)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetMaxAnisotropyDelegate>("nvcuda", "cuTexRefSetMaxAnisotropy")
                    (hTexRef, maxAniso);
        }

        /// <summary>
        /// pBorderColor points to the color components.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetBorderColor(CUtexref_st* hTexRef, float* pBorderColor)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefSetBorderColorDelegate>("nvcuda", "cuTexRefSetBorderColor")(hTexRef,
                    pBorderColor);
        }

        /// <summary>
        /// Flags are passed unchanged.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefSetFlags(CUtexref_st* hTexRef, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefSetFlagsDelegate>("nvcuda", "cuTexRefSetFlags")(hTexRef, Flags);
        }

        /// <summary>
        /// pdptr receives the device address bound to hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetAddress_v2(ulong* pdptr, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetAddress_v2Delegate>("nvcuda", "cuTexRefGetAddress_v2")(pdptr,
                    hTexRef);
        }

        /// <summary>
        /// phArray receives the array bound to hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetArray(CUarray_st** phArray, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetArrayDelegate>("nvcuda", "cuTexRefGetArray")(phArray, hTexRef);
        }

        /// <summary>
        /// phMipmappedArray receives the mipmapped array bound to hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetMipmappedArray(CUmipmappedArray_st** phMipmappedArray,
            CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetMipmappedArrayDelegate>("nvcuda", "cuTexRefGetMipmappedArray")
                    (phMipmappedArray, hTexRef);
        }

        /// <summary>
        /// pam receives the address mode for coordinate dim.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetAddressMode(CUaddress_mode_enum* pam, CUtexref_st* hTexRef,
            int dim)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetAddressModeDelegate>("nvcuda", "cuTexRefGetAddressMode")(pam,
                    hTexRef, dim);
        }

        /// <summary>
        /// pfm receives the filter mode.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetFilterMode(CUfilter_mode_enum* pfm, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetFilterModeDelegate>("nvcuda", "cuTexRefGetFilterMode")(pfm,
                    hTexRef);
        }

        /// <summary>
        /// pFormat receives the element format and pNumChannels the channel count.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetFormat(CUarray_format_enum* pFormat, int* pNumChannels,
            CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetFormatDelegate>("nvcuda", "cuTexRefGetFormat")(pFormat,
                    pNumChannels, hTexRef);
        }

        /// <summary>
        /// pfm receives the mipmap filter mode.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetMipmapFilterMode(CUfilter_mode_enum* pfm, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetMipmapFilterModeDelegate>("nvcuda", "cuTexRefGetMipmapFilterMode")
                    (pfm, hTexRef);
        }

        /// <summary>
        /// pbias receives the mipmap level bias.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetMipmapLevelBias(float* pbias, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetMipmapLevelBiasDelegate>("nvcuda", "cuTexRefGetMipmapLevelBias")(
                    pbias, hTexRef);
        }

        /// <summary>
        /// The two outputs receive the minimum and maximum level clamps.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetMipmapLevelClamp(float* pminMipmapLevelClamp,
            float* pmaxMipmapLevelClamp, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetMipmapLevelClampDelegate>("nvcuda", "cuTexRefGetMipmapLevelClamp")
                    (pminMipmapLevelClamp, pmaxMipmapLevelClamp, hTexRef);
        }

        /// <summary>
        /// pmaxAniso receives the anisotropy limit.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetMaxAnisotropy(int* pmaxAniso, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetMaxAnisotropyDelegate>("nvcuda", "cuTexRefGetMaxAnisotropy")(
                    pmaxAniso, hTexRef);
        }

        /// <summary>
        /// pBorderColor must point to room for the color components.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetBorderColor(float* pBorderColor, CUtexref_st* hTexRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexRefGetBorderColorDelegate>("nvcuda", "cuTexRefGetBorderColor")(
                    pBorderColor, hTexRef);
        }

        /// <summary>
        /// pFlags receives the flags of hTexRef.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefGetFlags(uint* pFlags, CUtexref_st* hTexRef)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefGetFlagsDelegate>("nvcuda", "cuTexRefGetFlags")(pFlags, hTexRef);
        }

        /// <summary>
        /// pTexRef receives a new texture reference. Release it with cuTexRefDestroy.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefCreate(CUtexref_st** pTexRef)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefCreateDelegate>("nvcuda", "cuTexRefCreate")(pTexRef);
        }

        /// <summary>
        /// Releases a reference from cuTexRefCreate.
        /// </summary>
        public static unsafe cudaError_enum cuTexRefDestroy(CUtexref_st* hTexRef)
        {
            return ModuleLoader.LoadAsDelegate<cuTexRefDestroyDelegate>("nvcuda", "cuTexRefDestroy")(hTexRef);
        }

        /// <summary>
        /// Binds hArray to the surface reference. Flags are passed unchanged.
        /// </summary>
        public static unsafe cudaError_enum cuSurfRefSetArray(CUsurfref_st* hSurfRef, CUarray_st* hArray, uint Flags)
        {
            return ModuleLoader.LoadAsDelegate<cuSurfRefSetArrayDelegate>("nvcuda", "cuSurfRefSetArray")(hSurfRef,
                hArray, Flags);
        }

        /// <summary>
        /// phArray receives the array bound to hSurfRef.
        /// </summary>
        public static unsafe cudaError_enum cuSurfRefGetArray(CUarray_st** phArray, CUsurfref_st* hSurfRef)
        {
            return
                ModuleLoader.LoadAsDelegate<cuSurfRefGetArrayDelegate>("nvcuda", "cuSurfRefGetArray")(phArray,
                    hSurfRef);
        }

        /// <summary>
        /// pTexObject receives a 64-bit handle. Release it with cuTexObjectDestroy.
        /// </summary>
        public static unsafe cudaError_enum cuTexObjectCreate(ulong* pTexObject, CUDA_RESOURCE_DESC_st* pResDesc,
            CUDA_TEXTURE_DESC_st* pTexDesc,
            CUDA_RESOURCE_VIEW_DESC_st* pResViewDesc)
        {
            return
                ModuleLoader.LoadAsDelegate<cuTexObjectCreateDelegate>("nvcuda", "cuTexObjectCreate")(pTexObject,
                    pResDesc, pTexDesc,
                    pResViewDesc);
        }

        /// <summary>
        /// Destroys a texture object
        /// </summary>
        public static cudaError_enum cuTexObjectDestroy(ulong texObject)
        {
            // Takes the 64-bit handle by value.
            return ModuleLoader.LoadAsDelegate<cuTexObjectDestroyDelegate>("nvcuda", "cuTexObjectDestroy")(texObject);
        }

        /// <summary>
        /// Returns a texture object's resource descriptor
        /// </summary>
        public static unsafe cudaError_enum cuTexObjectGetResourceDesc(CUDA_RESOURCE_DESC_st* pResDesc, ulong texObject)
        {
            // pResDesc receives the resource description of the texture object.
            return
                ModuleLoader.LoadAsDelegate<cuTexObjectGetResourceDescDelegate>("nvcuda", "cuTexObjectGetResourceDesc")
                    (pResDesc, texObject);
        }

        /// <summary>
        /// Returns a texture object's texture descriptor
        /// </summary>
        public static unsafe cudaError_enum cuTexObjectGetTextureDesc(CUDA_TEXTURE_DESC_st* pTexDesc, ulong texObject)
        {
            // pTexDesc receives the texture description of the texture object.
            return
                ModuleLoader.LoadAsDelegate<cuTexObjectGetTextureDescDelegate>("nvcuda", "cuTexObjectGetTextureDesc")
                    (pTexDesc, texObject);
        }

        /// <summary>
        /// Returns a texture object's resource view descriptor
        /// </summary>
        public static unsafe cudaError_enum cuTexObjectGetResourceViewDesc(CUDA_RESOURCE_VIEW_DESC_st* pResViewDesc,
            ulong texObject)
        {
            // pResViewDesc receives the view description of the texture object.
            return
                ModuleLoader.LoadAsDelegate<cuTexObjectGetResourceViewDescDelegate>("nvcuda",
                    "cuTexObjectGetResourceViewDesc")(pResViewDesc, texObject);
        }

        /// <summary>
        /// Creates a surface object
        /// </summary>
        public static unsafe cudaError_enum cuSurfObjectCreate(ulong* pSurfObject, CUDA_RESOURCE_DESC_st* pResDesc)
        {
            // pSurfObject receives a 64-bit handle. Release it with cuSurfObjectDestroy.
            return ModuleLoader.LoadAsDelegate<cuSurfObjectCreateDelegate>("nvcuda", "cuSurfObjectCreate")(pSurfObject,
                pResDesc);
        }

        /// <summary>
        /// Destroys a surface object
        /// </summary>
        public static cudaError_enum cuSurfObjectDestroy(ulong surfObject)
        {
            // Takes the 64-bit handle by value.
            return ModuleLoader.LoadAsDelegate<cuSurfObjectDestroyDelegate>("nvcuda", "cuSurfObjectDestroy")(surfObject);
        }

        /// <summary>
        /// Returns a surface object's resource descriptor
        /// </summary>
        public static unsafe cudaError_enum cuSurfObjectGetResourceDesc(CUDA_RESOURCE_DESC_st* pResDesc,
            ulong surfObject)
        {
            // pResDesc receives the surface object's resource description.
            return
                ModuleLoader.LoadAsDelegate<cuSurfObjectGetResourceDescDelegate>("nvcuda", "cuSurfObjectGetResourceDesc")
                    (pResDesc, surfObject);
        }

        public static unsafe cudaError_enum cuDeviceCanAccessPeer(int* canAccessPeer, int dev, int peerDev)
        {
            // canAccessPeer receives 1 when dev can address memory on peerDev and 0 when it
            // cannot.
            return
                ModuleLoader.LoadAsDelegate<cuDeviceCanAccessPeerDelegate>("nvcuda", "cuDeviceCanAccessPeer")
                    (canAccessPeer, dev, peerDev);
        }

        /// <summary>
        /// Gets information about the interconnect between two devices.
        /// </summary>
        /// <param name="value">
        /// Returned value of the requested attribute
        /// </param>
        /// <param name="attrib">
        /// The requested attribute of the link between srcDevice and dstDevice.
        /// </param>
        /// <param name="srcDevice">
        /// Source device of the target link
        /// </param>
        /// <param name="dstDevice">
        /// Destination device of the target link
        /// </param>
        public static unsafe cudaError_enum cuDeviceGetP2PAttribute(int* value,
            CUdevice_P2PAttribute_enum attrib, int srcDevice, int dstDevice)
        {
            // Same attribute query as cudaDeviceGetP2PAttribute, taking driver device handles.
            return
                ModuleLoader.LoadAsDelegate<cuDeviceGetP2PAttributeDelegate>("nvcuda", "cuDeviceGetP2PAttribute")
                    (value, attrib, srcDevice, dstDevice);
        }

        /// <summary>
        /// Enables direct access to memory allocations in a peer context.
        /// </summary>
        /// <param name="peerContext">
        /// Peer context to enable direct access to from the current context
        /// </param>
        /// <param name="Flags"></param>
        public static unsafe cudaError_enum cuCtxEnablePeerAccess(CUctx_st* peerContext, uint Flags)
        {
            // Unlike the runtime form, which takes a device ordinal, this takes the peer context.
            return
                ModuleLoader.LoadAsDelegate<cuCtxEnablePeerAccessDelegate>("nvcuda", "cuCtxEnablePeerAccess")
                    (peerContext, Flags);
        }

        /// <summary>
        /// Disables direct access to memory allocations in a peer context and unregisters any registered allocations.
        /// </summary>
        /// <param name="peerContext">
        /// Peer context to disable direct access to
        /// </param>
        public static unsafe cudaError_enum cuCtxDisablePeerAccess(CUctx_st* peerContext)
        {
            // Undoes cuCtxEnablePeerAccess for peerContext.
            return
                ModuleLoader.LoadAsDelegate<cuCtxDisablePeerAccessDelegate>("nvcuda", "cuCtxDisablePeerAccess")
                    (peerContext);
        }

        /// <summary>
        /// Unregisters a graphics resource for access by CUDA
        /// </summary>
        /// <param name="resource">
        /// Resource to unregister
        /// </param>
        public static unsafe cudaError_enum cuGraphicsUnregisterResource(CUgraphicsResource_st* resource)
        {
            // The resource handle must not be used after this call.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsUnregisterResourceDelegate>("nvcuda",
                    "cuGraphicsUnregisterResource")(resource);
        }

        /// <summary>
        /// Get an array through which to access a subresource of a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsSubResourceGetMappedArray(CUarray_st** pArray,
            CUgraphicsResource_st* resource,
            uint arrayIndex, uint mipLevel)
        {
            // pArray receives the array for one array index and mip level.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsSubResourceGetMappedArrayDelegate>("nvcuda",
                    "cuGraphicsSubResourceGetMappedArray")(pArray, resource, arrayIndex, mipLevel);
        }

        /// <summary>
        /// Get a mipmapped array through which to access a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsResourceGetMappedMipmappedArray(
            CUmipmappedArray_st** pMipmappedArray,
            CUgraphicsResource_st* resource)
        {
            // pMipmappedArray receives the mipmapped view of the mapped resource.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsResourceGetMappedMipmappedArrayDelegate>("nvcuda",
                    "cuGraphicsResourceGetMappedMipmappedArray")(pMipmappedArray, resource);
        }

        /// <summary>
        /// Get an device pointer through which to access a mapped graphics resource.
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsResourceGetMappedPointer_v2(ulong* pDevPtr, ulong* pSize,
            CUgraphicsResource_st* resource)
        {
            // pDevPtr receives a 64-bit address and pSize the mapped length.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsResourceGetMappedPointer_v2Delegate>("nvcuda",
                    "cuGraphicsResourceGetMappedPointer_v2")(pDevPtr, pSize, resource);
        }

        /// <summary>
        /// Set usage flags for mapping a graphics resource
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsResourceSetMapFlags_v2(CUgraphicsResource_st* resource, uint flags)
        {
            // flags take effect the next time the resource is mapped.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsResourceSetMapFlags_v2Delegate>("nvcuda",
                    "cuGraphicsResourceSetMapFlags_v2")(resource, flags);
        }

        /// <summary>
        /// Map graphics resources for access by CUDA
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsMapResources(uint count, CUgraphicsResource_st** resources,
            CUstream_st* hStream)
        {
            // resources points to count handles, mapped in order with hStream.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsMapResourcesDelegate>("nvcuda", "cuGraphicsMapResources")(
                    count, resources, hStream);
        }

        /// <summary>
        /// Unmap graphics resources.
        /// </summary>
        public static unsafe cudaError_enum cuGraphicsUnmapResources(uint count, CUgraphicsResource_st** resources,
            CUstream_st* hStream)
        {
            // Unmaps the same handles. Addresses obtained while they were mapped must not be used
            // afterwards.
            return
                ModuleLoader.LoadAsDelegate<cuGraphicsUnmapResourcesDelegate>("nvcuda", "cuGraphicsUnmapResources")
                    (count, resources, hStream);
        }

        public static unsafe cudaError_enum cuGetExportTable(IntPtr ppExportTable, CUuuid_st* pExportTableId)
        {
            // ppExportTable is the slot that receives the table, and the id struct selects it.
            return
                ModuleLoader.LoadAsDelegate<cuGetExportTableDelegate>("nvcuda", "cuGetExportTable")(ppExportTable,
                    pExportTableId);
        }

        /// <summary>
        /// Managed shape of the driver stream callback: the driver passes the stream, the status of
        /// the preceding work and the userData given at registration. It is public because callers
        /// construct it for cuStreamAddCallback.
        /// </summary>
        public unsafe delegate void CUstreamCallback(CUstream_st* hStream, cudaError_enum status, IntPtr userData);

        /// <summary>
        /// Maps a block size to the dynamic shared memory it needs in bytes; returning blockSize *
        /// 4, for example, reserves one float per thread.
        /// </summary>
        public delegate ulong CUoccupancyB2DSize(int blockSize);

        /// <summary>
        /// From here on, each private delegate type gives one native export its exact parameter
        /// list. LoadAsDelegate binds the export to that shape, so parameter order, widths and
        /// pointer levels must match the native prototype, because the interop marshaler does not
        /// compare them with the native code.
        /// </summary>
        private unsafe delegate cudaError_enum cuArray3DCreate_v2Delegate(CUarray_st** pHandle,
            CUDA_ARRAY3D_DESCRIPTOR_st* pAllocateArray);

        /// <summary>
        /// Output struct pointer first, array handle second, matching the wrapper.
        /// </summary>
        private unsafe delegate cudaError_enum cuArray3DGetDescriptor_v2Delegate(
            CUDA_ARRAY3D_DESCRIPTOR_st* pArrayDescriptor, CUarray_st* hArray);

        private unsafe delegate cudaError_enum cuArrayCreate_v2Delegate(CUarray_st** pHandle,
            CUDA_ARRAY_DESCRIPTOR_st* pAllocateArray);

        private unsafe delegate cudaError_enum cuArrayDestroyDelegate(CUarray_st* hArray);

        private unsafe delegate cudaError_enum cuArrayGetDescriptor_v2Delegate(
            CUDA_ARRAY_DESCRIPTOR_st* pArrayDescriptor, CUarray_st* hArray);

        /// <summary>
        /// Driver delegates return cudaError_enum, the driver status type.
        /// </summary>
        private unsafe delegate cudaError_enum cuCtxAttachDelegate(CUctx_st** pctx, uint flags);

        private unsafe delegate cudaError_enum cuCtxCreate_v2Delegate(CUctx_st** pctx, uint flags, int dev);

        private unsafe delegate cudaError_enum cuCtxDestroy_v2Delegate(CUctx_st* ctx);

        private unsafe delegate cudaError_enum cuCtxDetachDelegate(CUctx_st* ctx);

        private unsafe delegate cudaError_enum cuCtxDisablePeerAccessDelegate(CUctx_st* peerContext);

        private unsafe delegate cudaError_enum cuCtxEnablePeerAccessDelegate(CUctx_st* peerContext, uint Flags);

        private unsafe delegate cudaError_enum cuCtxGetApiVersionDelegate(CUctx_st* ctx, uint* version);

        private unsafe delegate cudaError_enum cuCtxGetCacheConfigDelegate(CUfunc_cache_enum* pconfig);

        private unsafe delegate cudaError_enum cuCtxGetCurrentDelegate(CUctx_st** pctx);

        private unsafe delegate cudaError_enum cuCtxGetDeviceDelegate(int* device);

        private unsafe delegate cudaError_enum cuCtxGetFlagsDelegate(uint* flags);

        private unsafe delegate cudaError_enum cuCtxGetLimitDelegate(ulong* pvalue, CUlimit_enum limit);

        private unsafe delegate cudaError_enum cuCtxGetSharedMemConfigDelegate(CUsharedconfig_enum* pConfig);

        private unsafe delegate cudaError_enum cuCtxGetStreamPriorityRangeDelegate(int* leastPriority,
            int* greatestPriority);

        private unsafe delegate cudaError_enum cuCtxPopCurrent_v2Delegate(CUctx_st** pctx);

        private unsafe delegate cudaError_enum cuCtxPushCurrent_v2Delegate(CUctx_st* ctx);

        /// <summary>
        /// No unsafe modifier is needed because every parameter is an enum.
        /// </summary>
        private delegate cudaError_enum cuCtxSetCacheConfigDelegate(CUfunc_cache_enum config);

        private unsafe delegate cudaError_enum cuCtxSetCurrentDelegate(CUctx_st* ctx);

        private delegate cudaError_enum cuCtxSetLimitDelegate(CUlimit_enum limit, ulong value);

        private delegate cudaError_enum cuCtxSetSharedMemConfigDelegate(CUsharedconfig_enum config);

        /// <summary>
        /// Empty parameter list, as the native export takes none.
        /// </summary>
        private delegate cudaError_enum cuCtxSynchronizeDelegate();

        private unsafe delegate cudaError_enum cuDeviceCanAccessPeerDelegate(int* canAccessPeer, int dev,
            int peerDev);

        private unsafe delegate cudaError_enum cuDeviceComputeCapabilityDelegate(int* major, int* minor, int dev);

        private unsafe delegate cudaError_enum cuDeviceGetAttributeDelegate(int* pi,
            CUdevice_attribute_enum attrib, int dev);

        /// <summary>
        /// The string parameter is marshaled to a native character string for the call.
        /// </summary>
        private unsafe delegate cudaError_enum cuDeviceGetByPCIBusIdDelegate(int* dev, string pciBusId);

        private unsafe delegate cudaError_enum cuDeviceGetCountDelegate(int* count);

        private unsafe delegate cudaError_enum cuDeviceGetDelegate(int* device, int ordinal);

        /// <summary>
        /// StringBuilder lets native code write into a managed-owned buffer that is copied back
        /// after the call.
        /// </summary>
        private delegate cudaError_enum cuDeviceGetNameDelegate(StringBuilder name, int len, int dev);

        private unsafe delegate cudaError_enum cuDeviceGetP2PAttributeDelegate(int* value,
            CUdevice_P2PAttribute_enum attrib, int srcDevice, int dstDevice);

        private delegate cudaError_enum cuDeviceGetPCIBusIdDelegate(StringBuilder pciBusId, int len, int dev);

        private unsafe delegate cudaError_enum cuDeviceGetPropertiesDelegate(CUdevprop_st* prop, int dev);

        private unsafe delegate cudaError_enum cuDevicePrimaryCtxGetStateDelegate(int dev, uint* flags, int* active);

        private delegate cudaError_enum cuDevicePrimaryCtxReleaseDelegate(int dev);

        private delegate cudaError_enum cuDevicePrimaryCtxResetDelegate(int dev);

        private unsafe delegate cudaError_enum cuDevicePrimaryCtxRetainDelegate(CUctx_st** pctx, int dev);

        private delegate cudaError_enum cuDevicePrimaryCtxSetFlagsDelegate(int dev, uint flags);

        private unsafe delegate cudaError_enum cuDeviceTotalMem_v2Delegate(ulong* bytes, int dev);

        private unsafe delegate cudaError_enum cuDriverGetVersionDelegate(int* driverVersion);

        private unsafe delegate cudaError_enum cuEventCreateDelegate(CUevent_st** phEvent, uint Flags);

        private unsafe delegate cudaError_enum cuEventDestroy_v2Delegate(CUevent_st* hEvent);

        private unsafe delegate cudaError_enum cuEventElapsedTimeDelegate(float* pMilliseconds, CUevent_st* hStart,
            CUevent_st* hEnd);

        private unsafe delegate cudaError_enum cuEventQueryDelegate(CUevent_st* hEvent);

        private unsafe delegate cudaError_enum cuEventRecordDelegate(CUevent_st* hEvent, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuEventSynchronizeDelegate(CUevent_st* hEvent);

        private unsafe delegate cudaError_enum cuFuncGetAttributeDelegate(int* pi,
            CUfunction_attribute_enum attrib, CUfunc_st* hfunc);

        private unsafe delegate cudaError_enum cuFuncSetBlockShapeDelegate(CUfunc_st* hfunc, int x, int y, int z);

        private unsafe delegate cudaError_enum cuFuncSetCacheConfigDelegate(CUfunc_st* hfunc,
            CUfunc_cache_enum config);

        private unsafe delegate cudaError_enum cuFuncSetSharedMemConfigDelegate(CUfunc_st* hfunc,
            CUsharedconfig_enum config);

        private unsafe delegate cudaError_enum cuFuncSetSharedSizeDelegate(CUfunc_st* hfunc, uint bytes);

        /// <summary>
        /// out IntPtr lets the native call write a pointer that the wrapper then converts with
        /// Marshal.PtrToStringAnsi.
        /// </summary>
        private delegate cudaError_enum cuGetErrorNameDelegate(cudaError_enum error, out IntPtr pStr);

        /// <summary>
        /// Same out-pointer shape as cuGetErrorNameDelegate.
        /// </summary>
        private delegate cudaError_enum cuGetErrorStringDelegate(cudaError_enum error, out IntPtr pStr);

        private unsafe delegate cudaError_enum cuGetExportTableDelegate(IntPtr ppExportTable,
            CUuuid_st* pExportTableId);

        private unsafe delegate cudaError_enum cuGraphicsMapResourcesDelegate(uint count,
            CUgraphicsResource_st** resources, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuGraphicsResourceGetMappedMipmappedArrayDelegate(
            CUmipmappedArray_st** pMipmappedArray, CUgraphicsResource_st* resource);

        private unsafe delegate cudaError_enum cuGraphicsResourceGetMappedPointer_v2Delegate(ulong* pDevPtr,
            ulong* pSize, CUgraphicsResource_st* resource);

        private unsafe delegate cudaError_enum cuGraphicsResourceSetMapFlags_v2Delegate(
            CUgraphicsResource_st* resource, uint flags);

        private unsafe delegate cudaError_enum cuGraphicsSubResourceGetMappedArrayDelegate(CUarray_st** pArray,
            CUgraphicsResource_st* resource, uint arrayIndex, uint mipLevel);

        private unsafe delegate cudaError_enum cuGraphicsUnmapResourcesDelegate(uint count,
            CUgraphicsResource_st** resources, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuGraphicsUnregisterResourceDelegate(CUgraphicsResource_st* resource);

        /// <summary>
        /// Single uint parameter, matching cuInit's Flags.
        /// </summary>
        private delegate cudaError_enum cuInitDelegate(uint Flags);

        private delegate cudaError_enum cuIpcCloseMemHandleDelegate(ulong dptr);

        private unsafe delegate cudaError_enum cuIpcGetEventHandleDelegate(CUipcEventHandle_st* pHandle,
            CUevent_st* hEvent);

        private unsafe delegate cudaError_enum cuIpcGetMemHandleDelegate(CUipcMemHandle_st* pHandle, ulong dptr);

        private unsafe delegate cudaError_enum cuIpcOpenEventHandleDelegate(CUevent_st** phEvent,
            CUipcEventHandle_st handle);

        private unsafe delegate cudaError_enum cuIpcOpenMemHandleDelegate(ulong* pdptr, CUipcMemHandle_st handle,
            uint Flags);

        private unsafe delegate cudaError_enum cuLaunchDelegate(CUfunc_st* f);

        private unsafe delegate cudaError_enum cuLaunchGridAsyncDelegate(CUfunc_st* f, int grid_width, int grid_height,
            CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuLaunchGridDelegate(CUfunc_st* f, int grid_width, int grid_height);

        /// <summary>
        /// Eleven parameters in the native order: function, three grid sizes, three block sizes,
        /// shared bytes, stream, kernel parameter array and extra list.
        /// </summary>
        private unsafe delegate cudaError_enum cuLaunchKernelDelegate(CUfunc_st* f, uint gridDimX, uint gridDimY,
            uint gridDimZ, uint blockDimX, uint blockDimY, uint blockDimZ, uint sharedMemBytes, CUstream_st* hStream,
            IntPtr kernelParams, IntPtr extra);

        /// <summary>
        /// Eight parameters: state, input type, data pointer, size, name, then the parallel option
        /// count, options and values.
        /// </summary>
        private unsafe delegate cudaError_enum cuLinkAddData_v2Delegate(CUlinkState_st* state,
            CUjitInputType_enum type, IntPtr data, ulong size, string name, uint numOptions, CUjit_option_enum* options,
            IntPtr optionValues);

        private unsafe delegate cudaError_enum cuLinkAddFile_v2Delegate(CUlinkState_st* state,
            CUjitInputType_enum type, string path, uint numOptions, CUjit_option_enum* options, IntPtr optionValues);

        private unsafe delegate cudaError_enum cuLinkCompleteDelegate(CUlinkState_st* state, IntPtr cubinOut,
            ulong* sizeOut);

        private unsafe delegate cudaError_enum cuLinkCreate_v2Delegate(uint numOptions, CUjit_option_enum* options,
            IntPtr optionValues, CUlinkState_st** stateOut);

        private unsafe delegate cudaError_enum cuLinkDestroyDelegate(CUlinkState_st* state);

        private delegate cudaError_enum cuMemAdviseDelegate(ulong devPtr, ulong count, CUmem_advise_enum advice,
            int device);

        /// <summary>
        /// IntPtr here stands for the native slot that receives the host pointer.
        /// </summary>
        private delegate cudaError_enum cuMemAllocHost_v2Delegate(IntPtr pp, ulong bytesize);

        private unsafe delegate cudaError_enum cuMemAllocManagedDelegate(ulong* dptr, ulong bytesize, uint flags);

        private unsafe delegate cudaError_enum cuMemAllocPitch_v2Delegate(ulong* dptr, ulong* pPitch,
            ulong WidthInBytes, ulong Height, uint ElementSizeBytes);

        /// <summary>
        /// ulong* receives the 64-bit device address.
        /// </summary>
        private unsafe delegate cudaError_enum cuMemAlloc_v2Delegate(ulong* dptr, ulong bytesize);

        private delegate cudaError_enum cuMemFreeHostDelegate(IntPtr p);

        private delegate cudaError_enum cuMemFree_v2Delegate(ulong dptr);

        private unsafe delegate cudaError_enum cuMemGetAddressRange_v2Delegate(ulong* pbase, ulong* psize,
            ulong dptr);

        private unsafe delegate cudaError_enum cuMemGetInfo_v2Delegate(ulong* free, ulong* total);

        private delegate cudaError_enum cuMemHostAllocDelegate(IntPtr pp, ulong bytesize, uint Flags);

        private unsafe delegate cudaError_enum cuMemHostGetDevicePointer_v2Delegate(ulong* pdptr, IntPtr p,
            uint Flags);

        private unsafe delegate cudaError_enum cuMemHostGetFlagsDelegate(uint* pFlags, IntPtr p);

        private delegate cudaError_enum cuMemHostRegister_v2Delegate(IntPtr p, ulong bytesize, uint Flags);

        private delegate cudaError_enum cuMemHostUnregisterDelegate(IntPtr p);

        private unsafe delegate cudaError_enum cuMemPrefetchAsyncDelegate(ulong devPtr, ulong count, int dstDevice,
            CUstream_st* hStream);

        private delegate cudaError_enum cuMemRangeGetAttributeDelegate(IntPtr data, ulong dataSize,
            CUmem_range_attribute_enum attribute, ulong devPtr, ulong count);

        private unsafe delegate cudaError_enum cuMemRangeGetAttributesDelegate(IntPtr data, ulong* dataSizes,
            CUmem_range_attribute_enum* attributes, ulong numAttributes, ulong devPtr, ulong count);

        private unsafe delegate cudaError_enum cuMemcpy2DAsync_v2Delegate(CUDA_MEMCPY2D_st* pCopy, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpy2DUnaligned_v2Delegate(CUDA_MEMCPY2D_st* pCopy);

        private unsafe delegate cudaError_enum cuMemcpy2D_v2Delegate(CUDA_MEMCPY2D_st* pCopy);

        private unsafe delegate cudaError_enum cuMemcpy3DAsync_v2Delegate(CUDA_MEMCPY3D_st* pCopy, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpy3DPeerAsyncDelegate(CUDA_MEMCPY3D_PEER_st* pCopy,
            CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpy3DPeerDelegate(CUDA_MEMCPY3D_PEER_st* pCopy);

        private unsafe delegate cudaError_enum cuMemcpy3D_v2Delegate(CUDA_MEMCPY3D_st* pCopy);

        private unsafe delegate cudaError_enum cuMemcpyAsyncDelegate(ulong dst, ulong src, ulong ByteCount,
            CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpyAtoA_v2Delegate(CUarray_st* dstArray, ulong dstOffset,
            CUarray_st* srcArray, ulong srcOffset, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyAtoD_v2Delegate(ulong dstDevice, CUarray_st* srcArray,
            ulong srcOffset, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyAtoHAsync_v2Delegate(IntPtr dstHost, CUarray_st* srcArray,
            ulong srcOffset, ulong ByteCount, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpyAtoH_v2Delegate(IntPtr dstHost, CUarray_st* srcArray,
            ulong srcOffset, ulong ByteCount);

        /// <summary>
        /// Plain 64-bit addresses with no pointer types, so the delegate needs no unsafe modifier.
        /// </summary>
        private delegate cudaError_enum cuMemcpyDelegate(ulong dst, ulong src, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyDtoA_v2Delegate(CUarray_st* dstArray, ulong dstOffset,
            ulong srcDevice, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyDtoDAsync_v2Delegate(ulong dstDevice, ulong srcDevice,
            ulong ByteCount, CUstream_st* hStream);

        private delegate cudaError_enum cuMemcpyDtoD_v2Delegate(ulong dstDevice, ulong srcDevice, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyDtoHAsync_v2Delegate(IntPtr dstHost, ulong srcDevice,
            ulong ByteCount, CUstream_st* hStream);

        private delegate cudaError_enum cuMemcpyDtoH_v2Delegate(IntPtr dstHost, ulong srcDevice, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyHtoAAsync_v2Delegate(CUarray_st* dstArray, ulong dstOffset,
            IntPtr srcHost, ulong ByteCount, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpyHtoA_v2Delegate(CUarray_st* dstArray, ulong dstOffset,
            IntPtr srcHost, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyHtoDAsync_v2Delegate(ulong dstDevice, IntPtr srcHost,
            ulong ByteCount, CUstream_st* hStream);

        private delegate cudaError_enum cuMemcpyHtoD_v2Delegate(ulong dstDevice, IntPtr srcHost, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemcpyPeerAsyncDelegate(ulong dstDevice, CUctx_st* dstContext,
            ulong srcDevice, CUctx_st* srcContext, ulong ByteCount, CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuMemcpyPeerDelegate(ulong dstDevice, CUctx_st* dstContext,
            ulong srcDevice, CUctx_st* srcContext, ulong ByteCount);

        private unsafe delegate cudaError_enum cuMemsetD16AsyncDelegate(ulong dstDevice, ushort us, ulong N,
            CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD16_v2Delegate(ulong dstDevice, ushort us, ulong N);

        private unsafe delegate cudaError_enum cuMemsetD2D16AsyncDelegate(ulong dstDevice, ulong dstPitch, ushort us,
            ulong Width, ulong Height, CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD2D16_v2Delegate(ulong dstDevice, ulong dstPitch, ushort us,
            ulong Width,
            ulong Height);

        private unsafe delegate cudaError_enum cuMemsetD2D32AsyncDelegate(ulong dstDevice, ulong dstPitch, uint ui,
            ulong Width, ulong Height, CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD2D32_v2Delegate(ulong dstDevice, ulong dstPitch, uint ui, ulong Width,
            ulong Height);

        private unsafe delegate cudaError_enum cuMemsetD2D8AsyncDelegate(ulong dstDevice, ulong dstPitch, byte uc,
            ulong Width, ulong Height, CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD2D8_v2Delegate(ulong dstDevice, ulong dstPitch, byte uc, ulong Width,
            ulong Height);

        private unsafe delegate cudaError_enum cuMemsetD32AsyncDelegate(ulong dstDevice, uint ui, ulong N,
            CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD32_v2Delegate(ulong dstDevice, uint ui, ulong N);

        private unsafe delegate cudaError_enum cuMemsetD8AsyncDelegate(ulong dstDevice, byte uc, ulong N,
            CUstream_st* hStream);

        private delegate cudaError_enum cuMemsetD8_v2Delegate(ulong dstDevice, byte uc, ulong N);

        private unsafe delegate cudaError_enum cuMipmappedArrayCreateDelegate(CUmipmappedArray_st** pHandle,
            CUDA_ARRAY3D_DESCRIPTOR_st* pMipmappedArrayDesc, uint numMipmapLevels);

        private unsafe delegate cudaError_enum cuMipmappedArrayDestroyDelegate(CUmipmappedArray_st* hMipmappedArray);

        private unsafe delegate cudaError_enum cuMipmappedArrayGetLevelDelegate(CUarray_st** pLevelArray,
            CUmipmappedArray_st* hMipmappedArray, uint level);

        private unsafe delegate cudaError_enum cuModuleGetFunctionDelegate(CUfunc_st** hfunc, CUmod_st* hmod,
            string name);

        private unsafe delegate cudaError_enum cuModuleGetGlobal_v2Delegate(ulong* dptr, ulong* bytes, CUmod_st* hmod,
            string name);

        private unsafe delegate cudaError_enum cuModuleGetSurfRefDelegate(CUsurfref_st** pSurfRef, CUmod_st* hmod,
            string name);

        private unsafe delegate cudaError_enum cuModuleGetTexRefDelegate(CUtexref_st** pTexRef, CUmod_st* hmod,
            string name);

        private unsafe delegate cudaError_enum cuModuleLoadDataDelegate(CUmod_st** module, IntPtr image);

        private unsafe delegate cudaError_enum cuModuleLoadDataExDelegate(CUmod_st** module, IntPtr image,
            uint numOptions, CUjit_option_enum* options, IntPtr optionValues);

        private unsafe delegate cudaError_enum cuModuleLoadDelegate(CUmod_st** module, string fname);

        private unsafe delegate cudaError_enum cuModuleLoadFatBinaryDelegate(CUmod_st** module, IntPtr fatCubin);

        private unsafe delegate cudaError_enum cuModuleUnloadDelegate(CUmod_st* hmod);

        private unsafe delegate cudaError_enum cuOccupancyMaxActiveBlocksPerMultiprocessorDelegate(int* numBlocks,
            CUfunc_st* func, int blockSize, ulong dynamicSMemSize);

        private unsafe delegate cudaError_enum cuOccupancyMaxActiveBlocksPerMultiprocessorWithFlagsDelegate(
            int* numBlocks, CUfunc_st* func, int blockSize, ulong dynamicSMemSize, uint flags);

        /// <summary>
        /// The callback parameter carries the same FunctionPtr marshaling as the public wrapper, so
        /// the delegate reaches native code as a function pointer.
        /// </summary>
        private unsafe delegate cudaError_enum cuOccupancyMaxPotentialBlockSizeDelegate(int* minGridSize,
            int* blockSize, CUfunc_st* func, [In, MarshalAs(UnmanagedType.FunctionPtr)] CUoccupancyB2DSize blockSizeToDynamicSMemSize,
            ulong dynamicSMemSize, int blockSizeLimit);

        private unsafe delegate cudaError_enum cuOccupancyMaxPotentialBlockSizeWithFlagsDelegate(int* minGridSize,
            int* blockSize, CUfunc_st* func, [In, MarshalAs(UnmanagedType.FunctionPtr)] CUoccupancyB2DSize blockSizeToDynamicSMemSize,
            ulong dynamicSMemSize, int blockSizeLimit, uint flags);

        private unsafe delegate cudaError_enum cuParamSetSizeDelegate(CUfunc_st* hfunc, uint numbytes);

        private unsafe delegate cudaError_enum cuParamSetTexRefDelegate(CUfunc_st* hfunc, int texunit,
            CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuParamSetfDelegate(CUfunc_st* hfunc, int offset, float value);

        private unsafe delegate cudaError_enum cuParamSetiDelegate(CUfunc_st* hfunc, int offset, uint value);

        private unsafe delegate cudaError_enum cuParamSetvDelegate(CUfunc_st* hfunc, int offset, IntPtr ptr,
            uint numbytes);

        private delegate cudaError_enum cuPointerGetAttributeDelegate(IntPtr data, CUpointer_attribute_enum attribute,
            ulong ptr);

        private unsafe delegate cudaError_enum cuPointerGetAttributesDelegate(uint numAttributes,
            CUpointer_attribute_enum* attributes, IntPtr data, ulong ptr);

        private delegate cudaError_enum cuPointerSetAttributeDelegate(IntPtr value, CUpointer_attribute_enum attribute,
            ulong ptr);

        /// <summary>
        /// FunctionPtr marshaling turns the managed callback into a native function pointer for
        /// this parameter.
        /// </summary>
        private unsafe delegate cudaError_enum cuStreamAddCallbackDelegate(CUstream_st* hStream,
            [In, MarshalAs(UnmanagedType.FunctionPtr)] CUstreamCallback callback, IntPtr userData, uint flags);

        private unsafe delegate cudaError_enum cuStreamAttachMemAsyncDelegate(CUstream_st* hStream, ulong dptr,
            ulong length, uint flags);

        private unsafe delegate cudaError_enum cuStreamBatchMemOpDelegate(CUstream_st* stream, uint count,
            CUstreamBatchMemOpParams_union* paramArray, uint flags);

        private unsafe delegate cudaError_enum cuStreamCreateDelegate(CUstream_st** phStream, uint Flags);

        private unsafe delegate cudaError_enum cuStreamCreateWithPriorityDelegate(CUstream_st** phStream, uint flags,
            int priority);

        private unsafe delegate cudaError_enum cuStreamDestroy_v2Delegate(CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuStreamGetFlagsDelegate(CUstream_st* hStream, uint* flags);

        private unsafe delegate cudaError_enum cuStreamGetPriorityDelegate(CUstream_st* hStream, int* priority);

        private unsafe delegate cudaError_enum cuStreamQueryDelegate(CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuStreamSynchronizeDelegate(CUstream_st* hStream);

        private unsafe delegate cudaError_enum cuStreamWaitEventDelegate(CUstream_st* hStream, CUevent_st* hEvent,
            uint Flags);

        private unsafe delegate cudaError_enum cuStreamWaitValue32Delegate(CUstream_st* stream, ulong addr, uint value,
            uint flags);

        private unsafe delegate cudaError_enum cuStreamWriteValue32Delegate(CUstream_st* stream, ulong addr, uint value,
            uint flags);

        private unsafe delegate cudaError_enum cuSurfObjectCreateDelegate(ulong* pSurfObject,
            CUDA_RESOURCE_DESC_st* pResDesc);

        private delegate cudaError_enum cuSurfObjectDestroyDelegate(ulong surfObject);

        private unsafe delegate cudaError_enum cuSurfObjectGetResourceDescDelegate(CUDA_RESOURCE_DESC_st* pResDesc,
            ulong surfObject);

        private unsafe delegate cudaError_enum cuSurfRefGetArrayDelegate(CUarray_st** phArray, CUsurfref_st* hSurfRef);

        private unsafe delegate cudaError_enum cuSurfRefSetArrayDelegate(CUsurfref_st* hSurfRef, CUarray_st* hArray,
            uint Flags);

        /// <summary>
        /// Four struct pointers, matching cuTexObjectCreate.
        /// </summary>
        private unsafe delegate cudaError_enum cuTexObjectCreateDelegate(ulong* pTexObject,
            CUDA_RESOURCE_DESC_st* pResDesc, CUDA_TEXTURE_DESC_st* pTexDesc, CUDA_RESOURCE_VIEW_DESC_st* pResViewDesc);

        private delegate cudaError_enum cuTexObjectDestroyDelegate(ulong texObject);

        private unsafe delegate cudaError_enum cuTexObjectGetResourceDescDelegate(CUDA_RESOURCE_DESC_st* pResDesc,
            ulong texObject);

        private unsafe delegate cudaError_enum cuTexObjectGetResourceViewDescDelegate(
            CUDA_RESOURCE_VIEW_DESC_st* pResViewDesc, ulong texObject);

        private unsafe delegate cudaError_enum cuTexObjectGetTextureDescDelegate(CUDA_TEXTURE_DESC_st* pTexDesc,
            ulong texObject);

        private unsafe delegate cudaError_enum cuTexRefCreateDelegate(CUtexref_st** pTexRef);

        private unsafe delegate cudaError_enum cuTexRefDestroyDelegate(CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetAddressModeDelegate(CUaddress_mode_enum* pam,
            CUtexref_st* hTexRef, int dim);

        private unsafe delegate cudaError_enum cuTexRefGetAddress_v2Delegate(ulong* pdptr, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetArrayDelegate(CUarray_st** phArray, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetBorderColorDelegate(float* pBorderColor, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetFilterModeDelegate(CUfilter_mode_enum* pfm,
            CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetFlagsDelegate(uint* pFlags, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetFormatDelegate(CUarray_format_enum* pFormat,
            int* pNumChannels, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetMaxAnisotropyDelegate(int* pmaxAniso, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetMipmapFilterModeDelegate(CUfilter_mode_enum* pfm,
            CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetMipmapLevelBiasDelegate(float* pbias, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetMipmapLevelClampDelegate(float* pminMipmapLevelClamp,
            float* pmaxMipmapLevelClamp, CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefGetMipmappedArrayDelegate(CUmipmappedArray_st** phMipmappedArray,
            CUtexref_st* hTexRef);

        private unsafe delegate cudaError_enum cuTexRefSetAddress2D_v3Delegate(CUtexref_st* hTexRef,
            CUDA_ARRAY_DESCRIPTOR_st* desc,
            ulong dptr, ulong Pitch);

        private unsafe delegate cudaError_enum cuTexRefSetAddressModeDelegate(CUtexref_st* hTexRef, int dim,
            CUaddress_mode_enum am);

        private unsafe delegate cudaError_enum cuTexRefSetAddress_v2Delegate(ulong* ByteOffset, CUtexref_st* hTexRef,
            ulong dptr, ulong bytes);

        private unsafe delegate cudaError_enum cuTexRefSetArrayDelegate(CUtexref_st* hTexRef, CUarray_st* hArray,
            uint Flags);

        private unsafe delegate cudaError_enum cuTexRefSetBorderColorDelegate(CUtexref_st* hTexRef,
            float* pBorderColor);

        private unsafe delegate cudaError_enum cuTexRefSetFilterModeDelegate(CUtexref_st* hTexRef,
            CUfilter_mode_enum fm);

        private unsafe delegate cudaError_enum cuTexRefSetFlagsDelegate(CUtexref_st* hTexRef, uint Flags);

        private unsafe delegate cudaError_enum cuTexRefSetFormatDelegate(CUtexref_st* hTexRef,
            CUarray_format_enum fmt, int NumPackedComponents);

        private unsafe delegate cudaError_enum cuTexRefSetMaxAnisotropyDelegate(CUtexref_st* hTexRef, uint maxAniso);

        private unsafe delegate cudaError_enum cuTexRefSetMipmapFilterModeDelegate(CUtexref_st* hTexRef,
            CUfilter_mode_enum fm);

        private unsafe delegate cudaError_enum cuTexRefSetMipmapLevelBiasDelegate(CUtexref_st* hTexRef, float bias);

        private unsafe delegate cudaError_enum cuTexRefSetMipmapLevelClampDelegate(CUtexref_st* hTexRef,
            float minMipmapLevelClamp, float maxMipmapLevelClamp);

        private unsafe delegate cudaError_enum cuTexRefSetMipmappedArrayDelegate(CUtexref_st* hTexRef,
            CUmipmappedArray_st* hMipmappedArray, uint Flags);

        /// <summary>
        /// Runtime delegates start here. They return cudaError, the runtime status enum, instead of
        /// cudaError_enum.
        /// </summary>
        private unsafe delegate cudaError cudaArrayGetInfoDelegate(cudaChannelFormatDesc* desc,
            cudaExtent* extent, uint* flags, cudaArray* array);

        private unsafe delegate cudaError cudaBindSurfaceToArrayDelegate(surfaceReference* surfref, cudaArray* array,
            cudaChannelFormatDesc* desc);

        private unsafe delegate cudaError cudaBindTexture2DDelegate(ulong* offset, textureReference* texref,
            IntPtr devPtr,
            cudaChannelFormatDesc* desc, ulong width, ulong height, ulong pitch);

        private unsafe delegate cudaError cudaBindTextureDelegate(ulong* offset, textureReference* texref,
            IntPtr devPtr,
            cudaChannelFormatDesc* desc, ulong size);

        private unsafe delegate cudaError cudaBindTextureToArrayDelegate(textureReference* texref, cudaArray* array,
            cudaChannelFormatDesc* desc);

        private unsafe delegate cudaError cudaBindTextureToMipmappedArrayDelegate(textureReference* texref,
            cudaMipmappedArray* mipmappedArray, cudaChannelFormatDesc* desc);

        private unsafe delegate cudaError cudaChooseDeviceDelegate(int* device, cudaDeviceProp* prop);

        /// <summary>
        /// dim3 values are passed by value, so their managed layout must match the native dim3.
        /// </summary>
        private unsafe delegate cudaError cudaConfigureCallDelegate(dim3 gridDim, dim3 blockDim,
            ulong sharedMem, CUstream_st* stream);

        /// <summary>
        /// Returns the descriptor struct by value rather than a status.
        /// </summary>
        private delegate cudaChannelFormatDesc cudaCreateChannelDescDelegate(int x, int y, int z, int w,
            cudaChannelFormatKind f);

        private unsafe delegate cudaError cudaCreateSurfaceObjectDelegate(ulong* pSurfObject,
            cudaResourceDesc* pResDesc);

        private unsafe delegate cudaError cudaCreateTextureObjectDelegate(ulong* pTexObject, cudaResourceDesc* pResDesc,
            cudaTextureDesc* pTexDesc, cudaResourceViewDesc* pResViewDesc);

        private delegate cudaError cudaDestroySurfaceObjectDelegate(ulong surfObject);

        private delegate cudaError cudaDestroyTextureObjectDelegate(ulong texObject);

        private unsafe delegate cudaError cudaDeviceCanAccessPeerDelegate(int* canAccessPeer, int device,
            int peerDevice);

        private delegate cudaError cudaDeviceDisablePeerAccessDelegate(int peerDevice);

        private delegate cudaError cudaDeviceEnablePeerAccessDelegate(int peerDevice, uint flags);

        private unsafe delegate cudaError cudaDeviceGetAttributeDelegate(int* value, cudaDeviceAttr attr, int device);

        private unsafe delegate cudaError cudaDeviceGetByPCIBusIdDelegate(int* device, string pciBusId);

        private unsafe delegate cudaError cudaDeviceGetCacheConfigDelegate(cudaFuncCache* pCacheConfig);

        private unsafe delegate cudaError cudaDeviceGetLimitDelegate(ulong* pValue, cudaLimit limit);

        private unsafe delegate cudaError cudaDeviceGetP2PAttributeDelegate(int* value, cudaDeviceP2PAttr attr,
            int srcDevice, int dstDevice);

        private delegate cudaError cudaDeviceGetPCIBusIdDelegate(StringBuilder pciBusId, int len, int device);

        private unsafe delegate cudaError cudaDeviceGetSharedMemConfigDelegate(cudaSharedMemConfig* pConfig);

        private unsafe delegate cudaError cudaDeviceGetStreamPriorityRangeDelegate(int* leastPriority,
            int* greatestPriority);

        /// <summary>
        /// Empty parameter list, matching the native export.
        /// </summary>
        private delegate cudaError cudaDeviceResetDelegate();

        private delegate cudaError cudaDeviceSetCacheConfigDelegate(cudaFuncCache cacheConfig);

        private delegate cudaError cudaDeviceSetLimitDelegate(cudaLimit limit, ulong value);

        private delegate cudaError cudaDeviceSetSharedMemConfigDelegate(cudaSharedMemConfig config);

        private delegate cudaError cudaDeviceSynchronizeDelegate();

        private unsafe delegate cudaError cudaDriverGetVersionDelegate(int* driverVersion);

        private unsafe delegate cudaError cudaEventCreateDelegate(CUevent_st** @event);

        private unsafe delegate cudaError cudaEventCreateWithFlagsDelegate(CUevent_st** @event, uint flags);

        private unsafe delegate cudaError cudaEventDestroyDelegate(CUevent_st* @event);

        private unsafe delegate cudaError cudaEventElapsedTimeDelegate(float* ms, CUevent_st* start, CUevent_st* end);

        private unsafe delegate cudaError cudaEventQueryDelegate(CUevent_st* @event);

        private unsafe delegate cudaError cudaEventRecordDelegate(CUevent_st* @event, CUstream_st* stream);

        private unsafe delegate cudaError cudaEventSynchronizeDelegate(CUevent_st* @event);

        private unsafe delegate cudaError cudaFreeArrayDelegate(cudaArray* array);

        private delegate cudaError cudaFreeDelegate(IntPtr devPtr);

        private delegate cudaError cudaFreeHostDelegate(IntPtr ptr);

        private unsafe delegate cudaError cudaFreeMipmappedArrayDelegate(cudaMipmappedArray* mipmappedArray);

        private unsafe delegate cudaError cudaFuncGetAttributesDelegate(cudaFuncAttributes* attr, IntPtr func);

        private delegate cudaError cudaFuncSetCacheConfigDelegate(IntPtr func, cudaFuncCache cacheConfig);

        private delegate cudaError cudaFuncSetSharedMemConfigDelegate(IntPtr func, cudaSharedMemConfig config);

        private unsafe delegate cudaError cudaGetChannelDescDelegate(cudaChannelFormatDesc* desc, cudaArray* array);

        private unsafe delegate cudaError cudaGetDeviceCountDelegate(int* count);

        private unsafe delegate cudaError cudaGetDeviceDelegate(int* device);

        private unsafe delegate cudaError cudaGetDeviceFlagsDelegate(uint* flags);

        private unsafe delegate cudaError cudaGetDevicePropertiesDelegate(cudaDeviceProp* prop, int device);

        /// <summary>
        /// The native const char* return points at the runtime's own text, so it is taken as a pointer.
        /// </summary>
        private delegate IntPtr cudaGetErrorNameDelegate(cudaError error);

        private delegate IntPtr cudaGetErrorStringDelegate(cudaError error);

        private unsafe delegate cudaError cudaGetExportTableDelegate(IntPtr ppExportTable, CUuuid_st* pExportTableId);

        private delegate cudaError cudaGetLastErrorDelegate();

        private unsafe delegate cudaError cudaGetMipmappedArrayLevelDelegate(cudaArray** levelArray,
            cudaMipmappedArray* mipmappedArray, uint level);

        private unsafe delegate cudaError cudaGetSurfaceObjectResourceDescDelegate(cudaResourceDesc* pResDesc,
            ulong surfObject);

        private unsafe delegate cudaError cudaGetSurfaceReferenceDelegate(surfaceReference** surfref, IntPtr symbol);

        private delegate cudaError cudaGetSymbolAddressDelegate(IntPtr devPtr, IntPtr symbol);

        private unsafe delegate cudaError cudaGetSymbolSizeDelegate(ulong* size, IntPtr symbol);

        private unsafe delegate cudaError cudaGetTextureAlignmentOffsetDelegate(ulong* offset,
            textureReference* texref);

        private unsafe delegate cudaError cudaGetTextureObjectResourceDescDelegate(cudaResourceDesc* pResDesc,
            ulong texObject);

        private unsafe delegate cudaError cudaGetTextureObjectResourceViewDescDelegate(
            cudaResourceViewDesc* pResViewDesc, ulong texObject);

        private unsafe delegate cudaError cudaGetTextureObjectTextureDescDelegate(cudaTextureDesc* pTexDesc,
            ulong texObject);

        private unsafe delegate cudaError cudaGetTextureReferenceDelegate(textureReference** texref, IntPtr symbol);

        private unsafe delegate cudaError cudaGraphicsMapResourcesDelegate(int count, cudaGraphicsResource** resources,
            CUstream_st* stream);

        private unsafe delegate cudaError cudaGraphicsResourceGetMappedMipmappedArrayDelegate(
            cudaMipmappedArray** mipmappedArray, cudaGraphicsResource* resource);

        private unsafe delegate cudaError cudaGraphicsResourceGetMappedPointerDelegate(IntPtr devPtr, ulong* size,
            cudaGraphicsResource* resource);

        private unsafe delegate cudaError cudaGraphicsResourceSetMapFlagsDelegate(cudaGraphicsResource* resource,
            uint flags);

        private unsafe delegate cudaError cudaGraphicsSubResourceGetMappedArrayDelegate(cudaArray** array,
            cudaGraphicsResource* resource, uint arrayIndex, uint mipLevel);

        private unsafe delegate cudaError cudaGraphicsUnmapResourcesDelegate(int count, cudaGraphicsResource** resources,
            CUstream_st* stream);

        private unsafe delegate cudaError cudaGraphicsUnregisterResourceDelegate(cudaGraphicsResource* resource);

        private delegate cudaError cudaHostAllocDelegate(IntPtr pHost, ulong size, uint flags);

        private delegate cudaError cudaHostGetDevicePointerDelegate(IntPtr pDevice, IntPtr pHost, uint flags);

        private unsafe delegate cudaError cudaHostGetFlagsDelegate(uint* pFlags, IntPtr pHost);

        private delegate cudaError cudaHostRegisterDelegate(IntPtr ptr, ulong size, uint flags);

        private delegate cudaError cudaHostUnregisterDelegate(IntPtr ptr);

        private delegate cudaError cudaIpcCloseMemHandleDelegate(IntPtr devPtr);

        private unsafe delegate cudaError cudaIpcGetEventHandleDelegate(cudaIpcEventHandle_st* handle,
            CUevent_st* @event);

        private unsafe delegate cudaError cudaIpcGetMemHandleDelegate(cudaIpcMemHandle_st* handle, IntPtr devPtr);

        private unsafe delegate cudaError cudaIpcOpenEventHandleDelegate(CUevent_st** @event,
            cudaIpcEventHandle_st handle);

        private delegate cudaError cudaIpcOpenMemHandleDelegate(IntPtr devPtr, cudaIpcMemHandle_st handle, uint flags);

        /// <summary>
        /// Takes only the host-side function address; configuration and arguments come from earlier
        /// calls.
        /// </summary>
        private delegate cudaError cudaLaunchDelegate(IntPtr func);

        /// <summary>
        /// Same dim3 by-value rule as cudaConfigureCallDelegate.
        /// </summary>
        private unsafe delegate cudaError cudaLaunchKernelDelegate(IntPtr func, dim3 gridDim, dim3 blockDim, IntPtr args,
            ulong sharedMem, CUstream_st* stream);

        private unsafe delegate cudaError cudaMalloc3DArrayDelegate(cudaArray** array, cudaChannelFormatDesc* desc,
            cudaExtent extent, uint flags);

        private unsafe delegate cudaError cudaMalloc3DDelegate(cudaPitchedPtr* pitchedDevPtr, cudaExtent extent);

        private unsafe delegate cudaError cudaMallocArrayDelegate(cudaArray** array, cudaChannelFormatDesc* desc,
            ulong width, ulong height, uint flags);

        /// <summary>
        /// The IntPtr first parameter stands for the native void** slot that receives the
        /// allocation.
        /// </summary>
        private delegate cudaError cudaMallocDelegate(IntPtr devPtr, ulong size);

        /// <summary>
        /// Same slot meaning for the host pointer.
        /// </summary>
        private delegate cudaError cudaMallocHostDelegate(IntPtr ptr, ulong size);

        private delegate cudaError cudaMallocManagedDelegate(IntPtr devPtr, ulong size, uint flags);

        private unsafe delegate cudaError cudaMallocMipmappedArrayDelegate(cudaMipmappedArray** mipmappedArray,
            cudaChannelFormatDesc* desc, cudaExtent extent, uint numLevels, uint flags);

        private unsafe delegate cudaError cudaMallocPitchDelegate(IntPtr devPtr, ulong* pitch, ulong width,
            ulong height);

        private delegate cudaError cudaMemAdviseDelegate(IntPtr devPtr, ulong count, cudaMemoryAdvise advice,
            int device);

        private unsafe delegate cudaError cudaMemGetInfoDelegate(ulong* free, ulong* total);

        private unsafe delegate cudaError cudaMemPrefetchAsyncDelegate(IntPtr devPtr, ulong count, int dstDevice,
            CUstream_st* stream);

        private delegate cudaError cudaMemRangeGetAttributeDelegate(IntPtr data, ulong dataSize,
            cudaMemRangeAttribute attribute, IntPtr devPtr, ulong count);

        private unsafe delegate cudaError cudaMemRangeGetAttributesDelegate(IntPtr data, ulong* dataSizes,
            cudaMemRangeAttribute* attributes, ulong numAttributes, IntPtr devPtr, ulong count);

        private unsafe delegate cudaError cudaMemcpy2DArrayToArrayDelegate(cudaArray* dst, ulong wOffsetDst,
            ulong hOffsetDst, cudaArray* src, ulong wOffsetSrc, ulong hOffsetSrc, ulong width, ulong height,
            cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpy2DAsyncDelegate(IntPtr dst, ulong dpitch, IntPtr src, ulong spitch,
            ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream);

        private delegate cudaError cudaMemcpy2DDelegate(IntPtr dst, ulong dpitch, IntPtr src, ulong spitch, ulong width,
            ulong height, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpy2DFromArrayAsyncDelegate(IntPtr dst, ulong dpitch, cudaArray* src,
            ulong wOffset, ulong hOffset, ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpy2DFromArrayDelegate(IntPtr dst, ulong dpitch, cudaArray* src,
            ulong wOffset, ulong hOffset, ulong width, ulong height, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpy2DToArrayAsyncDelegate(cudaArray* dst, ulong wOffset, ulong hOffset,
            IntPtr src, ulong spitch, ulong width, ulong height, cudaMemcpyKind kind, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpy2DToArrayDelegate(cudaArray* dst, ulong wOffset, ulong hOffset,
            IntPtr src, ulong spitch, ulong width, ulong height, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpy3DAsyncDelegate(cudaMemcpy3DParms* p, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpy3DDelegate(cudaMemcpy3DParms* p);

        private unsafe delegate cudaError cudaMemcpy3DPeerAsyncDelegate(cudaMemcpy3DPeerParms* p, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpy3DPeerDelegate(cudaMemcpy3DPeerParms* p);

        private unsafe delegate cudaError cudaMemcpyArrayToArrayDelegate(cudaArray* dst, ulong wOffsetDst,
            ulong hOffsetDst, cudaArray* src, ulong wOffsetSrc, ulong hOffsetSrc, ulong count, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpyAsyncDelegate(IntPtr dst, IntPtr src, ulong count,
            cudaMemcpyKind kind, CUstream_st* stream);

        /// <summary>
        /// Source and destination are raw addresses, and kind selects the direction.
        /// </summary>
        private delegate cudaError cudaMemcpyDelegate(IntPtr dst, IntPtr src, ulong count, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpyFromArrayAsyncDelegate(IntPtr dst, cudaArray* src, ulong wOffset,
            ulong hOffset, ulong count, cudaMemcpyKind kind, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpyFromArrayDelegate(IntPtr dst, cudaArray* src, ulong wOffset,
            ulong hOffset, ulong count, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpyFromSymbolAsyncDelegate(IntPtr dst, IntPtr symbol, ulong count,
            ulong offset, cudaMemcpyKind kind, CUstream_st* stream);

        private delegate cudaError cudaMemcpyFromSymbolDelegate(IntPtr dst, IntPtr symbol, ulong count, ulong offset,
            cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpyPeerAsyncDelegate(IntPtr dst, int dstDevice, IntPtr src,
            int srcDevice, ulong count, CUstream_st* stream);

        private delegate cudaError cudaMemcpyPeerDelegate(IntPtr dst, int dstDevice, IntPtr src, int srcDevice,
            ulong count);

        private unsafe delegate cudaError cudaMemcpyToArrayAsyncDelegate(cudaArray* dst, ulong wOffset,
            ulong hOffset, IntPtr src, ulong count, cudaMemcpyKind kind, CUstream_st* stream);

        private unsafe delegate cudaError cudaMemcpyToArrayDelegate(cudaArray* dst, ulong wOffset, ulong hOffset,
            IntPtr src, ulong count, cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemcpyToSymbolAsyncDelegate(IntPtr symbol, IntPtr src, ulong count,
            ulong offset, cudaMemcpyKind kind, CUstream_st* stream);

        private delegate cudaError cudaMemcpyToSymbolDelegate(IntPtr symbol, IntPtr src, ulong count, ulong offset,
            cudaMemcpyKind kind);

        private unsafe delegate cudaError cudaMemset2DAsyncDelegate(IntPtr devPtr, ulong pitch, int value, ulong width,
            ulong height, CUstream_st* stream);

        private delegate cudaError cudaMemset2DDelegate(IntPtr devPtr, ulong pitch, int value, ulong width,
            ulong height);

        private unsafe delegate cudaError cudaMemset3DAsyncDelegate(cudaPitchedPtr pitchedDevPtr, int value,
            cudaExtent extent, CUstream_st* stream);

        private delegate cudaError cudaMemset3DDelegate(cudaPitchedPtr pitchedDevPtr, int value, cudaExtent extent);

        private unsafe delegate cudaError cudaMemsetAsyncDelegate(IntPtr devPtr, int value, ulong count,
            CUstream_st* stream);

        /// <summary>
        /// value is an int; the native call uses its low byte.
        /// </summary>
        private delegate cudaError cudaMemsetDelegate(IntPtr devPtr, int value, ulong count);

        private unsafe delegate cudaError
            cudaOccupancyMaxActiveBlocksPerMultiprocessorDelegate(int* numBlocks, IntPtr func, int blockSize,
                ulong dynamicSMemSize);

        private unsafe delegate cudaError
            cudaOccupancyMaxActiveBlocksPerMultiprocessorWithFlagsDelegate(int* numBlocks, IntPtr func, int blockSize,
                ulong dynamicSMemSize, uint flags);

        private delegate cudaError cudaPeekAtLastErrorDelegate();

        private unsafe delegate cudaError cudaPointerGetAttributesDelegate(cudaPointerAttributes* attributes,
            IntPtr ptr);

        private unsafe delegate cudaError cudaRuntimeGetVersionDelegate(int* runtimeVersion);

        private delegate cudaError cudaSetDeviceDelegate(int device);

        private delegate cudaError cudaSetDeviceFlagsDelegate(uint flags);

        private unsafe delegate cudaError cudaSetDoubleForDeviceDelegate(double* d);

        private unsafe delegate cudaError cudaSetDoubleForHostDelegate(double* d);

        private unsafe delegate cudaError cudaSetValidDevicesDelegate(int* device_arr, int len);

        private delegate cudaError cudaSetupArgumentDelegate(IntPtr arg, ulong size, ulong offset);

        /// <summary>
        /// FunctionPtr marshaling as in the public wrapper, so the runtime receives a native
        /// function pointer.
        /// </summary>
        private unsafe delegate cudaError cudaStreamAddCallbackDelegate(CUstream_st* stream,
            [In, MarshalAs(UnmanagedType.FunctionPtr)] cudaStreamCallback_t callback, IntPtr userData, uint flags);

        private unsafe delegate cudaError cudaStreamAttachMemAsyncDelegate(CUstream_st* stream, IntPtr devPtr,
            ulong length, uint flags);

        private unsafe delegate cudaError cudaStreamCreateDelegate(CUstream_st** pStream);

        private unsafe delegate cudaError cudaStreamCreateWithFlagsDelegate(CUstream_st** pStream, uint flags);

        private unsafe delegate cudaError cudaStreamCreateWithPriorityDelegate(CUstream_st** pStream, uint flags,
            int priority);

        private unsafe delegate cudaError cudaStreamDestroyDelegate(CUstream_st* stream);

        private unsafe delegate cudaError cudaStreamGetFlagsDelegate(CUstream_st* hStream, uint* flags);

        private unsafe delegate cudaError cudaStreamGetPriorityDelegate(CUstream_st* hStream, int* priority);

        private unsafe delegate cudaError cudaStreamQueryDelegate(CUstream_st* stream);

        private unsafe delegate cudaError cudaStreamSynchronizeDelegate(CUstream_st* stream);

        private unsafe delegate cudaError cudaStreamWaitEventDelegate(CUstream_st* stream, CUevent_st* @event,
            uint flags);


        /// <summary>
        /// Empty parameter list, as with cudaDeviceResetDelegate.
        /// </summary>
        private delegate cudaError cudaThreadExitDelegate();

        private unsafe delegate cudaError cudaThreadGetCacheConfigDelegate(cudaFuncCache* pCacheConfig);

        private unsafe delegate cudaError cudaThreadGetLimitDelegate(ulong* pValue, cudaLimit limit);

        private delegate cudaError cudaThreadSetCacheConfigDelegate(cudaFuncCache cacheConfig);

        private delegate cudaError cudaThreadSetLimitDelegate(cudaLimit limit, ulong value);

        private delegate cudaError cudaThreadSynchronizeDelegate();

        private unsafe delegate cudaError cudaUnbindTextureDelegate(textureReference* texref);

        /// <summary>
        /// Runtime counterpart of CUstreamCallback, with status as cudaError instead of
        /// cudaError_enum. It is public because callers build it for cudaStreamAddCallback.
        /// </summary>
        public unsafe delegate void cudaStreamCallback_t(CUstream_st* stream, cudaError status, IntPtr userData);

        #endregion
    }
}
