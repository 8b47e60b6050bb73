/*
 * Exposes cuBLAS level-3 routines, which are matrix–matrix operations such as products, rank-k
 * updates, symmetric and Hermitian products, triangular solves and multiplies, batched products
 * and matrix addition, as static methods on CuBlas. Each routine comes as a pair: a delegate type
 * that copies the native signature, and a static method that asks ModuleLoader.LoadAsDelegate for
 * a delegate bound to the export of the same name in the "cublas" module and then invokes it at
 * once. The class keeps no state of its own. The handle, the device buffers and the handle's
 * pointer mode all belong to the caller, and every status is passed back as it is.
 */
namespace Alea.CudaToolkit
{
    using System;
    using Alea.Interop;
    using Alea.Interop.CUDA;
    public static partial class CuBlas
    {
        /// <summary>
        /// Every delegate in this class copies a native cuBLAS entry point parameter for parameter.
        /// The marshaller calls through it by position, so if any parameter is reordered, dropped
        /// or retyped, the values land in the wrong native arguments without any error being
        /// raised. Raw pointers such as double2* hold the addresses of matrices in column-major
        /// order. The int m, n and k give dimensions, and each ld value is a leading dimension,
        /// meaning the distance in elements between the starts of two columns.
        /// </summary>
        public unsafe delegate cublasStatus_t cublasZgemm_v2Delegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// Computes C = alpha·op(A)·op(B) + beta·C on double-precision complex data, where transa
        /// and transb each pick the identity, the transpose or the conjugate transpose. op(A) is
        /// m×k, op(B) is k×n and C is m×n. For example, with m=2, n=3, k=4 and no transposes, A
        /// needs lda≥2, B needs ldb≥4 and C needs ldc≥2. Element C(1,2) then sits at C[1+2·ldc],
        /// which is C[5] when ldc=2. If transa is a transpose, A is stored as 4×2, so lda must be
        /// at least 4.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgemm_v2(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            // The export name string must match the native symbol exactly, because it is the only
            // link between this method and the library. The method checks nothing, so callers must
            // test the returned cublasStatus_t themselves. In the usual BLAS convention, when beta
            // is zero C is not read, which means C may hold anything before the call. Whether
            // alpha and beta are read from host or device memory depends on the handle's pointer
            // mode, which nothing here sets.
            return ModuleLoader.LoadAsDelegate<cublasZgemm_v2Delegate>("cublas", "cublasZgemm_v2").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZgemm3mDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// Same operands, shapes and status handling as cublasZgemm_v2. The 3m routine computes
        /// complex products with three real matrix multiplications instead of four, which can
        /// change rounding slightly compared with the plain routine. Results from the two should
        /// therefore be compared within a tolerance, not bit for bit.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgemm3m(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZgemm3mDelegate>("cublas", "cublasZgemm3m").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasHgemmDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, __half* alpha, __half* A, int lda, __half* B, int ldb, __half* beta, __half* C, int ldc);
        /// <summary>
        /// Half-precision general product. Every operand, including the alpha and beta scalars, is
        /// a __half pointer, so the scalars must also be stored as 16-bit halves wherever the
        /// handle's pointer mode says to read them. Shapes follow the same m, n, k and
        /// leading-dimension rules as the complex double-precision product above.
        /// </summary>
        public static unsafe cublasStatus_t cublasHgemm(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, __half* alpha, __half* A, int lda, __half* B, int ldb, __half* beta, __half* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasHgemmDelegate>("cublas", "cublasHgemm").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasSgemmExDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// A mixed-type product. A, B and C are untyped IntPtr buffers, and Atype, Btype and Ctype
        /// tell the native side how to read each element. The scalars stay float*. The leading
        /// dimensions still count elements of the declared type, not bytes, so with Atype set to a
        /// 16-bit type and lda=8, two neighbouring columns of A start 16 bytes apart.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgemmEx(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasSgemmExDelegate>("cublas", "cublasSgemmEx").Invoke(handle, transa, transb, m, n, k, alpha, A, Atype, lda, B, Btype, ldb, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasGemmExDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, IntPtr alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, IntPtr beta, IntPtr C, cudaDataType_t Ctype, int ldc, cudaDataType_t computeType, cublasGemmAlgo_t algo);
        /// <summary>
        /// The most general product. The alpha and beta scalars are IntPtr because their element
        /// type depends on computeType. A scalar written in a type that differs from computeType
        /// would be misread rather than converted, so the caller must store them in matching
        /// precision. The algo argument picks the native algorithm and is passed through untouched.
        /// </summary>
        public static unsafe cublasStatus_t cublasGemmEx(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, IntPtr alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, IntPtr beta, IntPtr C, cudaDataType_t Ctype, int ldc, cudaDataType_t computeType, cublasGemmAlgo_t algo)
        {
            // The last two arguments, computeType and algo, sit after ldc. This order must match
            // cublasGemmExDelegate exactly, or the enums would be passed in each other's place.
            return ModuleLoader.LoadAsDelegate<cublasGemmExDelegate>("cublas", "cublasGemmEx").Invoke(handle, transa, transb, m, n, k, alpha, A, Atype, lda, B, Btype, ldb, beta, C, Ctype, ldc, computeType, algo);
        }

        public unsafe delegate cublasStatus_t cublasCgemmExDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// A complex single-precision product with typed matrix buffers. Unlike cublasSgemmEx, the
        /// scalars here are float2 pointers, each holding a real and an imaginary part. A real
        /// scaling factor therefore still needs its imaginary part set to zero. Matrix types come
        /// from Atype, Btype and Ctype as in the other Ex calls.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgemmEx(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, IntPtr B, cudaDataType_t Btype, int ldb, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemmExDelegate>("cublas", "cublasCgemmEx").Invoke(handle, transa, transb, m, n, k, alpha, A, Atype, lda, B, Btype, ldb, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasUint8gemmBiasDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, cublasOperation_t transc, int m, int n, int k, byte* A, int A_bias, int lda, byte* B, int B_bias, int ldb, byte* C, int C_bias, int ldc, int C_mult, int C_shift);
        /// <summary>
        /// An 8-bit unsigned product that takes no alpha or beta. Instead it carries an integer
        /// bias for each of A, B and C, a third operation flag transc for the output, and C_mult
        /// and C_shift values for the result. All matrix pointers are byte*, so each leading
        /// dimension is also a byte count here.
        /// </summary>
        public static unsafe cublasStatus_t cublasUint8gemmBias(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, cublasOperation_t transc, int m, int n, int k, byte* A, int A_bias, int lda, byte* B, int B_bias, int ldb, byte* C, int C_bias, int ldc, int C_mult, int C_shift)
        {
            // Eighteen arguments are forwarded in the native order, with transc placed before the
            // dimensions and each bias placed straight after its matrix pointer. Swapping an
            // adjacent bias and leading-dimension pair would still compile, because both are int.
            return ModuleLoader.LoadAsDelegate<cublasUint8gemmBiasDelegate>("cublas", "cublasUint8gemmBias").Invoke(handle, transa, transb, transc, m, n, k, A, A_bias, lda, B, B_bias, ldb, C, C_bias, ldc, C_mult, C_shift);
        }

        public unsafe delegate cublasStatus_t cublasSsyrk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* beta, float* C, int ldc);
        /// <summary>
        /// Symmetric rank-k update in single precision: C = alpha·op(A)·op(A)ᵀ + beta·C. C is n×n,
        /// and only the triangle named by uplo is read and written. With trans set to no-transpose,
        /// A is n×k. For example, n=3 and k=5 gives lda≥3, and with a lower fill only the 6 entries
        /// on or below the diagonal of the 3×3 C change. The other 3 entries keep whatever they
        /// held before.
        /// </summary>
        public static unsafe cublasStatus_t cublasSsyrk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* beta, float* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasSsyrk_v2Delegate>("cublas", "cublasSsyrk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDsyrk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* beta, double* C, int ldc);
        /// <summary>
        /// The double-precision counterpart of cublasSsyrk_v2. It has the same uplo rule: the
        /// triangle not named by uplo is left untouched, so any code that later reads the full C
        /// must mirror that triangle itself.
        /// </summary>
        public static unsafe cublasStatus_t cublasDsyrk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* beta, double* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasDsyrk_v2Delegate>("cublas", "cublasDsyrk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsyrk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* beta, float2* C, int ldc);
        /// <summary>
        /// Complex symmetric update. It uses the plain transpose, not the conjugate transpose, so
        /// alpha and beta are complex float2 values and the result is symmetric, not Hermitian. For
        /// a Hermitian result use cublasCherk_v2, which takes real scalars.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsyrk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsyrk_v2Delegate>("cublas", "cublasCsyrk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZsyrk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* beta, double2* C, int ldc);
        /// <summary>
        /// The double-complex counterpart of cublasCsyrk_v2, with double2 scalars and matrices and
        /// the same n, k and uplo rules.
        /// </summary>
        public static unsafe cublasStatus_t cublasZsyrk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZsyrk_v2Delegate>("cublas", "cublasZsyrk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsyrkExDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// Complex symmetric rank-k update with typed input. A's element type comes from Atype and
        /// C's from Ctype, while alpha and beta stay float2. As in the other Ex calls, lda and ldc
        /// count elements of the declared types.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsyrkEx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsyrkExDelegate>("cublas", "cublasCsyrkEx").Invoke(handle, uplo, trans, n, k, alpha, A, Atype, lda, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsyrk3mExDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// Same arguments as cublasCsyrkEx, but it selects the 3m complex multiplication path, so
        /// results may differ from cublasCsyrkEx in the last bits.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsyrk3mEx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, IntPtr A, cudaDataType_t Atype, int lda, float2* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsyrk3mExDelegate>("cublas", "cublasCsyrk3mEx").Invoke(handle, uplo, trans, n, k, alpha, A, Atype, lda, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCherk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float2* A, int lda, float* beta, float2* C, int ldc);
        /// <summary>
        /// Hermitian rank-k update: C = alpha·op(A)·op(A)ᴴ + beta·C. The signature shows that alpha
        /// and beta are real float pointers while A and C are complex float2. That keeps the result
        /// Hermitian, because a complex scale would break the symmetry. Only the uplo triangle of C
        /// is touched.
        /// </summary>
        public static unsafe cublasStatus_t cublasCherk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float2* A, int lda, float* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCherk_v2Delegate>("cublas", "cublasCherk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZherk_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double2* A, int lda, double* beta, double2* C, int ldc);
        /// <summary>
        /// The double-precision Hermitian update: real double scalars with double2 matrices, and
        /// the same triangle and shape rules as cublasCherk_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasZherk_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double2* A, int lda, double* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZherk_v2Delegate>("cublas", "cublasZherk_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCherkExDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// Hermitian rank-k update with typed matrices. The scalars remain real float pointers,
        /// while A and C are untyped IntPtr buffers read according to Atype and Ctype.
        /// </summary>
        public static unsafe cublasStatus_t cublasCherkEx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCherkExDelegate>("cublas", "cublasCherkEx").Invoke(handle, uplo, trans, n, k, alpha, A, Atype, lda, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCherk3mExDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc);
        /// <summary>
        /// Same as cublasCherkEx but on the 3m multiplication path, with the same real-scalar and
        /// typed-buffer rules.
        /// </summary>
        public static unsafe cublasStatus_t cublasCherk3mEx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, IntPtr A, cudaDataType_t Atype, int lda, float* beta, IntPtr C, cudaDataType_t Ctype, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCherk3mExDelegate>("cublas", "cublasCherk3mEx").Invoke(handle, uplo, trans, n, k, alpha, A, Atype, lda, beta, C, Ctype, ldc);
        }

        public unsafe delegate cublasStatus_t cublasSsyr2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc);
        /// <summary>
        /// Symmetric rank-2k update: C = alpha·(op(A)·op(B)ᵀ + op(B)·op(A)ᵀ) + beta·C. A and B must
        /// have the same shape, n×k when trans is no-transpose, and C is n×n with only the uplo
        /// triangle updated. Each lda and ldb is checked against that shared shape.
        /// </summary>
        public static unsafe cublasStatus_t cublasSsyr2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasSsyr2k_v2Delegate>("cublas", "cublasSsyr2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDsyr2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc);
        /// <summary>
        /// The double-precision version of cublasSsyr2k_v2. A and B share one shape, and C changes
        /// only in its uplo triangle.
        /// </summary>
        public static unsafe cublasStatus_t cublasDsyr2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasDsyr2k_v2Delegate>("cublas", "cublasDsyr2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsyr2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        /// <summary>
        /// Complex symmetric rank-2k update. Both products use the plain transpose, so alpha and
        /// beta are both complex float2.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsyr2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsyr2k_v2Delegate>("cublas", "cublasCsyr2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZsyr2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// The double-complex version of cublasCsyr2k_v2, with double2 scalars and the same shape
        /// rules.
        /// </summary>
        public static unsafe cublasStatus_t cublasZsyr2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZsyr2k_v2Delegate>("cublas", "cublasZsyr2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCher2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float* beta, float2* C, int ldc);
        /// <summary>
        /// Hermitian rank-2k update: C = alpha·op(A)·op(B)ᴴ + conj(alpha)·op(B)·op(A)ᴴ + beta·C. As
        /// the signature shows, alpha is complex (float2) but beta is real (float). Passing a
        /// complex value for beta would have only its real part read, so the imaginary part would
        /// be dropped.
        /// </summary>
        public static unsafe cublasStatus_t cublasCher2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCher2k_v2Delegate>("cublas", "cublasCher2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZher2k_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double* beta, double2* C, int ldc);
        /// <summary>
        /// The double-precision Hermitian rank-2k update, keeping the same split of a complex alpha
        /// (double2) and a real beta (double).
        /// </summary>
        public static unsafe cublasStatus_t cublasZher2k_v2(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZher2k_v2Delegate>("cublas", "cublasZher2k_v2").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasSsyrkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc);
        /// <summary>
        /// A variant of syrk with a second operand: C = alpha·op(A)·op(B)ᵀ + beta·C, with only the
        /// uplo triangle written. It gives the right answer only when that product is known to be
        /// symmetric. Otherwise the untouched triangle no longer mirrors the written one. Passing
        /// the same buffer as A and B reduces it to an ordinary syrk.
        /// </summary>
        public static unsafe cublasStatus_t cublasSsyrkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasSsyrkxDelegate>("cublas", "cublasSsyrkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDsyrkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc);
        /// <summary>
        /// The double-precision form of cublasSsyrkx, with the same symmetry precondition on
        /// op(A)·op(B)ᵀ.
        /// </summary>
        public static unsafe cublasStatus_t cublasDsyrkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasDsyrkxDelegate>("cublas", "cublasDsyrkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsyrkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        /// <summary>
        /// The complex single-precision form of syrkx, with complex scalars and the plain
        /// transpose.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsyrkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsyrkxDelegate>("cublas", "cublasCsyrkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZsyrkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// The double-complex form of syrkx, with the same arguments in double2.
        /// </summary>
        public static unsafe cublasStatus_t cublasZsyrkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZsyrkxDelegate>("cublas", "cublasZsyrkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCherkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float* beta, float2* C, int ldc);
        /// <summary>
        /// Hermitian variant of syrkx: C = alpha·op(A)·op(B)ᴴ + beta·C with a complex alpha and a
        /// real beta, as the signature shows. The product must itself be Hermitian for the
        /// untouched triangle to stay consistent.
        /// </summary>
        public static unsafe cublasStatus_t cublasCherkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, float2* alpha, float2* A, int lda, float2* B, int ldb, float* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCherkxDelegate>("cublas", "cublasCherkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZherkxDelegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double* beta, double2* C, int ldc);
        /// <summary>
        /// The double-precision Hermitian syrkx, with a double2 alpha and a real double beta.
        /// </summary>
        public static unsafe cublasStatus_t cublasZherkx(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, int n, int k, double2* alpha, double2* A, int lda, double2* B, int ldb, double* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZherkxDelegate>("cublas", "cublasZherkx").Invoke(handle, uplo, trans, n, k, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasSsymm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc);
        /// <summary>
        /// Symmetric matrix product: C = alpha·A·B + beta·C when side is left, or alpha·B·A +
        /// beta·C when side is right. A is symmetric and only its uplo triangle is read. C and B
        /// are m×n, and A is m×m on the left or n×n on the right. For example, m=4, n=2 with a left
        /// side means A is 4×4 with lda≥4.
        /// </summary>
        public static unsafe cublasStatus_t cublasSsymm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasSsymm_v2Delegate>("cublas", "cublasSsymm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDsymm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc);
        /// <summary>
        /// The double-precision symmetric product, with the same side and uplo rules as
        /// cublasSsymm_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasDsymm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double* alpha, double* A, int lda, double* B, int ldb, double* beta, double* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasDsymm_v2Delegate>("cublas", "cublasDsymm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCsymm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        /// <summary>
        /// The complex symmetric product. A equals its plain transpose, not its conjugate
        /// transpose, which is what separates it from cublasChemm_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsymm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsymm_v2Delegate>("cublas", "cublasCsymm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZsymm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// The double-complex symmetric product, with the same shape rules as cublasSsymm_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasZsymm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZsymm_v2Delegate>("cublas", "cublasZsymm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasChemm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc);
        /// <summary>
        /// Hermitian matrix product. It has the same side and uplo arguments as symm, but A is
        /// taken as Hermitian. Only the uplo triangle is read, and the other triangle is implied as
        /// its conjugate. Both alpha and beta are complex here, unlike in herk.
        /// </summary>
        public static unsafe cublasStatus_t cublasChemm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* beta, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasChemm_v2Delegate>("cublas", "cublasChemm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZhemm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc);
        /// <summary>
        /// The double-complex Hermitian product, with the same rules as cublasChemm_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasZhemm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* beta, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZhemm_v2Delegate>("cublas", "cublasZhemm_v2").Invoke(handle, side, uplo, m, n, alpha, A, lda, B, ldb, beta, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasStrsm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float* A, int lda, float* B, int ldb);
        /// <summary>
        /// Triangular solve: finds X in op(A)·X = alpha·B when side is left, or X·op(A) = alpha·B
        /// when side is right. The result overwrites B, so there is no C. A is triangular, with
        /// only the uplo triangle read. A unit diag means the diagonal is taken as 1 and not read.
        /// With a left side, m=4 and n=2, A is 4×4 and B holds two right-hand-side columns, which
        /// are replaced by their solutions.
        /// </summary>
        public static unsafe cublasStatus_t cublasStrsm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float* A, int lda, float* B, int ldb)
        {
            // B is both input and output. Any copy of the right-hand sides needed after the call
            // must be taken before it.
            return ModuleLoader.LoadAsDelegate<cublasStrsm_v2Delegate>("cublas", "cublasStrsm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        public unsafe delegate cublasStatus_t cublasDtrsm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double* A, int lda, double* B, int ldb);
        /// <summary>
        /// The double-precision triangular solve. B is overwritten in place with X.
        /// </summary>
        public static unsafe cublasStatus_t cublasDtrsm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double* A, int lda, double* B, int ldb)
        {
            return ModuleLoader.LoadAsDelegate<cublasDtrsm_v2Delegate>("cublas", "cublasDtrsm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        public unsafe delegate cublasStatus_t cublasCtrsm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb);
        /// <summary>
        /// The complex single-precision triangular solve. trans may also select the conjugate
        /// transpose of A.
        /// </summary>
        public static unsafe cublasStatus_t cublasCtrsm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb)
        {
            return ModuleLoader.LoadAsDelegate<cublasCtrsm_v2Delegate>("cublas", "cublasCtrsm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        public unsafe delegate cublasStatus_t cublasZtrsm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb);
        /// <summary>
        /// The double-complex triangular solve, with the same in-place rule for B.
        /// </summary>
        public static unsafe cublasStatus_t cublasZtrsm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb)
        {
            return ModuleLoader.LoadAsDelegate<cublasZtrsm_v2Delegate>("cublas", "cublasZtrsm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb);
        }

        public unsafe delegate cublasStatus_t cublasStrmm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float* A, int lda, float* B, int ldb, float* C, int ldc);
        /// <summary>
        /// Triangular matrix product: C = alpha·op(A)·B when side is left, or alpha·B·op(A) when
        /// side is right. A is triangular, and diag behaves as in trsm. This binding has separate B
        /// and C with their own ldb and ldc, so B is only read. Passing the same buffer and leading
        /// dimension for both gives an in-place update.
        /// </summary>
        public static unsafe cublasStatus_t cublasStrmm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float* alpha, float* A, int lda, float* B, int ldb, float* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasStrmm_v2Delegate>("cublas", "cublasStrmm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDtrmm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double* A, int lda, double* B, int ldb, double* C, int ldc);
        /// <summary>
        /// The double-precision triangular product, with B as input and C as output.
        /// </summary>
        public static unsafe cublasStatus_t cublasDtrmm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double* alpha, double* A, int lda, double* B, int ldb, double* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasDtrmm_v2Delegate>("cublas", "cublasDtrmm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasCtrmm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* C, int ldc);
        /// <summary>
        /// The complex single-precision triangular product, with separate input B and output C.
        /// </summary>
        public static unsafe cublasStatus_t cublasCtrmm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, float2* alpha, float2* A, int lda, float2* B, int ldb, float2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasCtrmm_v2Delegate>("cublas", "cublasCtrmm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasZtrmm_v2Delegate(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* C, int ldc);
        /// <summary>
        /// The double-complex triangular product, with separate input B and output C.
        /// </summary>
        public static unsafe cublasStatus_t cublasZtrmm_v2(cublasContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int m, int n, double2* alpha, double2* A, int lda, double2* B, int ldb, double2* C, int ldc)
        {
            return ModuleLoader.LoadAsDelegate<cublasZtrmm_v2Delegate>("cublas", "cublasZtrmm_v2").Invoke(handle, side, uplo, trans, diag, m, n, alpha, A, lda, B, ldb, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasSgemmBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float*[] Aarray, int lda, float*[] Barray, int ldb, float* beta, float*[] Carray, int ldc, int batchCount);
        /// <summary>
        /// Runs batchCount independent products, each of the form C[i] = alpha·op(A[i])·op(B[i]) +
        /// beta·C[i]. Aarray, Barray and Carray are managed arrays of pointers, one matrix per
        /// entry, and every matrix in a batch shares the same m, n, k and leading dimensions. Each
        /// array must hold at least batchCount entries. Only alpha and beta are shared, each as a
        /// single value.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgemmBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float*[] Aarray, int lda, float*[] Barray, int ldb, float* beta, float*[] Carray, int ldc, int batchCount)
        {
            // The pointer arrays are handed to the delegate as they are, so their marshalling is
            // done by the interop layer.
            return ModuleLoader.LoadAsDelegate<cublasSgemmBatchedDelegate>("cublas", "cublasSgemmBatched").Invoke(handle, transa, transb, m, n, k, alpha, Aarray, lda, Barray, ldb, beta, Carray, ldc, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasDgemmBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double*[] Aarray, int lda, double*[] Barray, int ldb, double* beta, double*[] Carray, int ldc, int batchCount);
        /// <summary>
        /// Double-precision batched product with the same per-entry pointer-array layout as
        /// cublasSgemmBatched.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgemmBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double*[] Aarray, int lda, double*[] Barray, int ldb, double* beta, double*[] Carray, int ldc, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasDgemmBatchedDelegate>("cublas", "cublasDgemmBatched").Invoke(handle, transa, transb, m, n, k, alpha, Aarray, lda, Barray, ldb, beta, Carray, ldc, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasCgemmBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2*[] Aarray, int lda, float2*[] Barray, int ldb, float2* beta, float2*[] Carray, int ldc, int batchCount);
        /// <summary>
        /// Complex single-precision batched product, with one pointer per matrix and shared complex
        /// scalars.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgemmBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2*[] Aarray, int lda, float2*[] Barray, int ldb, float2* beta, float2*[] Carray, int ldc, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemmBatchedDelegate>("cublas", "cublasCgemmBatched").Invoke(handle, transa, transb, m, n, k, alpha, Aarray, lda, Barray, ldb, beta, Carray, ldc, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasCgemm3mBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2*[] Aarray, int lda, float2*[] Barray, int ldb, float2* beta, float2*[] Carray, int ldc, int batchCount);
        /// <summary>
        /// The 3m form of the complex batched product. Its arguments match cublasCgemmBatched, and
        /// results may differ from it in the last bits.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgemm3mBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2*[] Aarray, int lda, float2*[] Barray, int ldb, float2* beta, float2*[] Carray, int ldc, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemm3mBatchedDelegate>("cublas", "cublasCgemm3mBatched").Invoke(handle, transa, transb, m, n, k, alpha, Aarray, lda, Barray, ldb, beta, Carray, ldc, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasZgemmBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2*[] Aarray, int lda, double2*[] Barray, int ldb, double2* beta, double2*[] Carray, int ldc, int batchCount);
        /// <summary>
        /// Double-complex batched product, with the same pointer-array layout as the other batched
        /// calls.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgemmBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2*[] Aarray, int lda, double2*[] Barray, int ldb, double2* beta, double2*[] Carray, int ldc, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasZgemmBatchedDelegate>("cublas", "cublasZgemmBatched").Invoke(handle, transa, transb, m, n, k, alpha, Aarray, lda, Barray, ldb, beta, Carray, ldc, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasSgemmStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float* A, int lda, long strideA, float* B, int ldb, long strideB, float* beta, float* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// Batched product over a single buffer per operand. Matrix i of A starts at A + i·strideA
        /// elements, and likewise for B and C. For example, m=n=k=4 with lda=ldb=ldc=4, strideA=16
        /// and batchCount=3 packs the matrices back to back and covers 48 elements. A stride of 0
        /// makes every entry reuse the same matrix. The strides are long so that offsets past the
        /// int range can be reached.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgemmStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float* A, int lda, long strideA, float* B, int ldb, long strideB, float* beta, float* C, int ldc, long strideC, int batchCount)
        {
            // Strides are passed straight after each leading dimension. Because they are long and
            // the leading dimensions are int, a swap between them would fail to compile, but
            // swapping strideA and strideB would not.
            return ModuleLoader.LoadAsDelegate<cublasSgemmStridedBatchedDelegate>("cublas", "cublasSgemmStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasDgemmStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double* A, int lda, long strideA, double* B, int ldb, long strideB, double* beta, double* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// The double-precision strided batched product. The offsets are computed in elements, so a
        /// stride of 16 here moves 128 bytes.
        /// </summary>
        public static unsafe cublasStatus_t cublasDgemmStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double* alpha, double* A, int lda, long strideA, double* B, int ldb, long strideB, double* beta, double* C, int ldc, long strideC, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasDgemmStridedBatchedDelegate>("cublas", "cublasDgemmStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasCgemmStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, long strideA, float2* B, int ldb, long strideB, float2* beta, float2* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// The complex single-precision strided batched product. Strides count float2 elements, so
        /// a stride of 16 moves 16 complex values.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgemmStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, long strideA, float2* B, int ldb, long strideB, float2* beta, float2* C, int ldc, long strideC, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemmStridedBatchedDelegate>("cublas", "cublasCgemmStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasCgemm3mStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, long strideA, float2* B, int ldb, long strideB, float2* beta, float2* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// The 3m form of cublasCgemmStridedBatched, with the same stride layout.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgemm3mStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float2* alpha, float2* A, int lda, long strideA, float2* B, int ldb, long strideB, float2* beta, float2* C, int ldc, long strideC, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemm3mStridedBatchedDelegate>("cublas", "cublasCgemm3mStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasZgemmStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, long strideA, double2* B, int ldb, long strideB, double2* beta, double2* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// The double-complex strided batched product, with strides counted in double2 elements.
        /// </summary>
        public static unsafe cublasStatus_t cublasZgemmStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, double2* alpha, double2* A, int lda, long strideA, double2* B, int ldb, long strideB, double2* beta, double2* C, int ldc, long strideC, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasZgemmStridedBatchedDelegate>("cublas", "cublasZgemmStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasHgemmStridedBatchedDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, __half* alpha, __half* A, int lda, long strideA, __half* B, int ldb, long strideB, __half* beta, __half* C, int ldc, long strideC, int batchCount);
        /// <summary>
        /// The half-precision strided batched product. Strides count __half elements, and the
        /// scalars are __half as in cublasHgemm.
        /// </summary>
        public static unsafe cublasStatus_t cublasHgemmStridedBatched(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, __half* alpha, __half* A, int lda, long strideA, __half* B, int ldb, long strideB, __half* beta, __half* C, int ldc, long strideC, int batchCount)
        {
            return ModuleLoader.LoadAsDelegate<cublasHgemmStridedBatchedDelegate>("cublas", "cublasHgemmStridedBatched").Invoke(handle, transa, transb, m, n, k, alpha, A, lda, strideA, B, ldb, strideB, beta, C, ldc, strideC, batchCount);
        }

        public unsafe delegate cublasStatus_t cublasSgeamDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, float* alpha, float* A, int lda, float* beta, float* B, int ldb, float* C, int ldc);
        /// <summary>
        /// Matrix addition and transposition: C = alpha·op(A) + beta·op(B). All three results are
        /// m×n and there is no k. Setting beta to zero turns it into a scaled copy or an
        /// out-of-place transpose of A. For example, m=2, n=3 with transa set to transpose reads A
        /// as 3×2 and needs lda≥3.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgeam(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, float* alpha, float* A, int lda, float* beta, float* B, int ldb, float* C, int ldc)
        {
            // Unlike the gemm calls, the order here is alpha, A, lda, then beta, B, ldb, so each
            // scalar comes directly before the matrix it scales. Because they are the same pointer
            // type, swapping alpha and beta would still compile.
            return ModuleLoader.LoadAsDelegate<cublasSgeamDelegate>("cublas", "cublasSgeam").Invoke(handle, transa, transb, m, n, alpha, A, lda, beta, B, ldb, C, ldc);
        }

        public unsafe delegate cublasStatus_t cublasDgeamDelegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, double* alpha, double* A, int lda, double* beta, double* B, int ldb, double* C, int ldc);
        public static unsafe cublasStatus_t cublasDgeam(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, double* alpha, double* A, int lda, double* beta, double* B, int ldb, double* C, int ldc)
        {
            // The double-precision form of cublasSgeam, with the same argument order, where each
            // scalar precedes its matrix.
            return ModuleLoader.LoadAsDelegate<cublasDgeamDelegate>("cublas", "cublasDgeam").Invoke(handle, transa, transb, m, n, alpha, A, lda, beta, B, ldb, C, ldc);
        }

    }
}
