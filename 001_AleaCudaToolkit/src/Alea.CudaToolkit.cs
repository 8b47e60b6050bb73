/*
 * Declares private delegate types whose parameter lists mirror C entry points of the cuBLAS
 * library, so that a native function pointer can be wrapped in a matching delegate and called from
 * managed code. Each type that returns cublasStatus_t passes back the library's status code rather
 * than throwing, so the caller has to check it. Types taking pointer parameters are marked unsafe,
 * while those whose arguments are only int and nint are not. Handle-based routines take a
 * cublasContext*, and the multi-GPU ones take a cublasXtContext* with ulong sizes instead of int.
 */
namespace Alea.CudaToolkit
{
    public static partial class CuBlas
    {
        /// <summary>
        /// Rank-1 update A = alpha*x*y^T + A on an m-by-n column-major matrix, where lda &gt;= m is
        /// the column stride. For example, with lda = 4, element (row 1, column 2) lives at A[1 +
        /// 2*4] = A[9].
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDger_v2Delegate(cublasContext* handle, int m, int n, double* alpha, double* x, int incx, double* y, int incy, double* A, int lda);
        private unsafe delegate cublasStatus_t cublasDnrm2_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* result);
        /// <summary>
        /// The buffers are untyped nint addresses, and each cudaDataType_t argument tells the
        /// library how to read them. executionType selects the precision used for accumulation. The
        /// signature cannot check that a tag matches its buffer.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDotExDelegate(cublasContext* handle, int n, nint x, cudaDataType_t xType, int incx, nint y, cudaDataType_t yType, int incy, nint result, cudaDataType_t resultType, cudaDataType_t executionType);
        /// <summary>
        /// Same shape as the DotEx delegate above, but the library conjugates x first, so it is
        /// only meaningful for complex data types.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDotcExDelegate(cublasContext* handle, int n, nint x, cudaDataType_t xType, int incx, nint y, cudaDataType_t yType, int incy, nint result, cudaDataType_t resultType, cudaDataType_t executionType);
        /// <summary>
        /// Applies the plane rotation given by c and s to the n strided element pairs of x and y,
        /// in place.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDrot_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* c, double* s);
        /// <summary>
        /// Computes c and s from a and b, and overwrites a and b with the rotation's results, so
        /// all four pointers are written.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDrotg_v2Delegate(cublasContext* handle, double* a, double* b, double* c, double* s);
        /// <summary>
        /// param points to five values: a flag followed by the entries of the modified rotation
        /// matrix H, whose use depends on that flag.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDrotm_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* param);
        /// <summary>
        /// Builds the five-element param array consumed by the rotm delegate above, and updates d1,
        /// d2 and x1 in place.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDrotmg_v2Delegate(cublasContext* handle, double* d1, double* d2, double* x1, double* y1, double* param);
        /// <summary>
        /// Symmetric band matrix with k super- or sub-diagonals, as chosen by uplo, stored column
        /// by column, so lda must be at least k + 1.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDsbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, int k, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy);
        private unsafe delegate cublasStatus_t cublasDscal_v2Delegate(cublasContext* handle, int n, double* alpha, double* x, int incx);
        /// <summary>
        /// AP holds one triangle packed column by column, n(n+1)/2 elements long. For n = 4, that
        /// is 10 doubles, and there is no lda.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDspmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* AP, double* x, int incx, double* beta, double* y, int incy);
        private unsafe delegate cublasStatus_t cublasDspr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* y, int incy, double* AP);
        private unsafe delegate cublasStatus_t cublasDspr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* AP);
        /// <summary>
        /// Exchanges n elements of x and y, each read with its own stride, so incx and incy may
        /// differ.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDswap_v2Delegate(cublasContext* handle, int n, double* x, int incx, double* y, int incy);
        private unsafe delegate cublasStatus_t cublasDsymv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy);
        private unsafe delegate cublasStatus_t cublasDsyr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* y, int incy, double* A, int lda);
        private unsafe delegate cublasStatus_t cublasDsyr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double* x, int incx, double* A, int lda);
        /// <summary>
        /// Overwrites x with op(A)*x for a triangular band matrix. trans chooses A or its
        /// transpose, and diag says whether the stored diagonal is used or taken as ones.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDtbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double* A, int lda, double* x, int incx);
        /// <summary>
        /// Solves op(A)*x = b in place, where x holds b on entry and the solution on exit.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDtbsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double* A, int lda, double* x, int incx);
        private unsafe delegate cublasStatus_t cublasDtpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* AP, double* x, int incx);
        private unsafe delegate cublasStatus_t cublasDtpsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* AP, double* x, int incx);
        private unsafe delegate cublasStatus_t cublasDtrmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* A, int lda, double* x, int incx);
        /// <summary>
        /// Dense triangular solve, with the triangle chosen by uplo inside an n-by-n column-major
        /// array with lda &gt;= n.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDtrsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double* A, int lda, double* x, int incx);

        /// <summary>
        /// Each complex element is a double2 pair. The sum adds the absolute real and imaginary
        /// parts, and the result is a single real double.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasDzasum_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double* result);
        private unsafe delegate cublasStatus_t cublasDznrm2_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double* result);
        private unsafe delegate cublasStatus_t cublasGetAtomicsModeDelegate(cublasContext* handle, cublasAtomicsMode_t* mode);
        /// <summary>
        /// Copies a device matrix to host memory on the given stream, returning before the copy may
        /// finish. The host buffer must therefore stay valid and fixed in place until the stream
        /// has completed.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasGetMatrixAsyncDelegate(int rows, int cols, int elemSize, nint A, int lda, nint B, int ldb, CUstream_st* stream);
        /// <summary>
        /// No unsafe modifier is needed here, because every parameter is an int or an nint.
        /// </summary>
        private delegate cublasStatus_t cublasGetMatrixDelegate(int rows, int cols, int elemSize, nint A, int lda, nint B, int ldb);
        private unsafe delegate cublasStatus_t cublasGetPointerMode_v2Delegate(cublasContext* handle, cublasPointerMode_t* mode);
        /// <summary>
        /// libraryPropertyType_t selects which version component to read, and the int is written
        /// through value.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasGetPropertyDelegate(libraryPropertyType_t type, int* value);
        /// <summary>
        /// Output parameter: the library writes the handle's current stream pointer into *streamId.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasGetStream_v2Delegate(cublasContext* handle, CUstream_st** streamId);
        private unsafe delegate cublasStatus_t cublasGetVectorAsyncDelegate(int n, int elemSize, nint devicePtr, int incx, nint hostPtr, int incy, CUstream_st* stream);
        private delegate cublasStatus_t cublasGetVectorDelegate(int n, int elemSize, nint x, int incx, nint y, int incy);
        private unsafe delegate cublasStatus_t cublasGetVersion_v2Delegate(cublasContext* handle, int* version);
        /// <summary>
        /// The index written to result is 1-based, as in BLAS, so a caller indexing a 0-based array
        /// subtracts one. Ties resolve to the first occurrence.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasIcamax_v2Delegate(cublasContext* handle, int n, float2* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIcamin_v2Delegate(cublasContext* handle, int n, float2* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIdamax_v2Delegate(cublasContext* handle, int n, double* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIdamin_v2Delegate(cublasContext* handle, int n, double* x, int incx, int* result);
        /// <summary>
        /// Single-precision real variant, where magnitude is the absolute value, not the complex
        /// sum used by the c and z variants.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasIsamax_v2Delegate(cublasContext* handle, int n, float* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIsamin_v2Delegate(cublasContext* handle, int n, float* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIzamax_v2Delegate(cublasContext* handle, int n, double2* x, int incx, int* result);
        private unsafe delegate cublasStatus_t cublasIzamin_v2Delegate(cublasContext* handle, int n, double2* x, int incx, int* result);
        /// <summary>
        /// Type-tagged Euclidean norm, with result written in resultType and computed in
        /// executionType.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasNrm2ExDelegate(cublasContext* handle, int n, nint x, cudaDataType_t xType, int incx, nint result, cudaDataType_t resultType, cudaDataType_t executionType);

        /// <summary>
        /// Sums absolute values of n strided floats. For example, n = 3 with incx = 2 reads x[0],
        /// x[2] and x[4].
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSasum_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* result);
        /// <summary>
        /// Computes y = alpha*x + y in place on y. alpha is passed by pointer, so it follows the
        /// pointer mode like every other scalar here.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSaxpy_v2Delegate(cublasContext* handle, int n, float* alpha, float* x, int incx, float* y, int incy);
        /// <summary>
        /// alpha and x carry separate type tags, so the scalar's type can differ from the vector's.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasScalExDelegate(cublasContext* handle, int n, nint alpha, cudaDataType_t alphaType, nint x, cudaDataType_t xType, int incx, cudaDataType_t executionType);
        private unsafe delegate cublasStatus_t cublasScasum_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float* result);
        private unsafe delegate cublasStatus_t cublasScnrm2_v2Delegate(cublasContext* handle, int n, float2* x, int incx, float* result);
        private unsafe delegate cublasStatus_t cublasScopy_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* y, int incy);
        /// <summary>
        /// The dot product of x and y is written as one float through result.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSdot_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* result);

        /// <summary>
        /// The atomics mode lets the library use routines built on atomic operations. These can
        /// give results that vary slightly from run to run.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSetAtomicsModeDelegate(cublasContext* handle, cublasAtomicsMode_t mode);
        /// <summary>
        /// Copies a rows-by-cols host matrix A, with stride lda, into device matrix B, with stride
        /// ldb, on the stream. elemSize gives the byte size of each element, because the pointers
        /// are untyped.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSetMatrixAsyncDelegate(int rows, int cols, int elemSize, nint A, int lda, nint B, int ldb, CUstream_st* stream);
        private delegate cublasStatus_t cublasSetMatrixDelegate(int rows, int cols, int elemSize, nint A, int lda, nint B, int ldb);
        /// <summary>
        /// Switches how scalar and result pointers passed to later calls on this handle are read,
        /// either as host addresses or as device addresses.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSetPointerMode_v2Delegate(cublasContext* handle, cublasPointerMode_t mode);
        /// <summary>
        /// Later calls made with this handle are queued on streamId.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSetStream_v2Delegate(cublasContext* handle, CUstream_st* streamId);
        /// <summary>
        /// Parameter order is source first: hostPtr is read and devicePtr is written.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSetVectorAsyncDelegate(int n, int elemSize, nint hostPtr, int incx, nint devicePtr, int incy, CUstream_st* stream);
        /// <summary>
        /// Synchronous host-to-device copy. Element i is read at x + i*incx*elemSize bytes.
        /// </summary>
        private delegate cublasStatus_t cublasSetVectorDelegate(int n, int elemSize, nint x, int incx, nint devicePtr, int incy);

        /// <summary>
        /// General band matrix with kl sub-diagonals and ku super-diagonals, needing lda &gt;= kl +
        /// ku + 1. For example, kl = 1 and ku = 2 need lda &gt;= 4.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSgbmv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy);
        /// <summary>
        /// Computes C = alpha*op(A)*op(B) + beta*C, where op(A) is m-by-k and op(B) is k-by-n. With
        /// transa non-transposed, m = 3 and k = 5, A is stored with lda &gt;= 3.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSgemm_v2Delegate(cublasContext* handle, cublasOperation_t transa, cublasOperation_t transb, int m, int n, int k, float* alpha, float* A, int lda, float* B, int ldb, float* beta, float* C, int ldc);
        /// <summary>
        /// With trans non-transposed, x has n elements and y has m. With trans transposed, those
        /// lengths swap.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSgemv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy);
        /// <summary>
        /// Single-precision form of the Dger delegate at the top, with the same column-major layout
        /// rules.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSger_v2Delegate(cublasContext* handle, int m, int n, float* alpha, float* x, int incx, float* y, int incy, float* A, int lda);
        private unsafe delegate cublasStatus_t cublasSnrm2_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* result);
        private unsafe delegate cublasStatus_t cublasSrot_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* c, float* s);
        /// <summary>
        /// Single-precision form of the rotg delegate above, so a and b are again overwritten
        /// alongside c and s.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSrotg_v2Delegate(cublasContext* handle, float* a, float* b, float* c, float* s);
        private unsafe delegate cublasStatus_t cublasSrotm_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* param);
        /// <summary>
        /// Fills the five-element param array that the Srotm delegate above reads.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSrotmg_v2Delegate(cublasContext* handle, float* d1, float* d2, float* x1, float* y1, float* param);
        private unsafe delegate cublasStatus_t cublasSsbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, int k, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy);
        private unsafe delegate cublasStatus_t cublasSscal_v2Delegate(cublasContext* handle, int n, float* alpha, float* x, int incx);
        /// <summary>
        /// Packed symmetric matrix-vector product, where AP holds n(n+1)/2 floats.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSspmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* AP, float* x, int incx, float* beta, float* y, int incy);
        private unsafe delegate cublasStatus_t cublasSspr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* y, int incy, float* AP);
        private unsafe delegate cublasStatus_t cublasSspr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* AP);
        private unsafe delegate cublasStatus_t cublasSswap_v2Delegate(cublasContext* handle, int n, float* x, int incx, float* y, int incy);
        /// <summary>
        /// Only the triangle named by uplo is read, and the other half of A is ignored.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasSsymv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy);
        private unsafe delegate cublasStatus_t cublasSsyr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* y, int incy, float* A, int lda);
        private unsafe delegate cublasStatus_t cublasSsyr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, float* alpha, float* x, int incx, float* A, int lda);
        /// <summary>
        /// Single-precision band forms follow the same k and lda rules as the double ones.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasStbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float* A, int lda, float* x, int incx);
        private unsafe delegate cublasStatus_t cublasStbsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, float* A, int lda, float* x, int incx);
        private unsafe delegate cublasStatus_t cublasStpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* AP, float* x, int incx);
        private unsafe delegate cublasStatus_t cublasStpsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* AP, float* x, int incx);
        private unsafe delegate cublasStatus_t cublasStrmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* A, int lda, float* x, int incx);
        /// <summary>
        /// x is overwritten with the solution, as in the other triangular solves.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasStrsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, float* A, int lda, float* x, int incx);

        /// <summary>
        /// Returns void and takes the name of a routine together with info, the position of the
        /// parameter it rejected. Because srName is a managed string, it is converted by the
        /// marshaller.
        /// </summary>
        private delegate void cublasXerblaDelegate(string srName, int info);
        /// <summary>
        /// The Xt routines use a cublasXtContext and ulong dimensions and strides, so sizes are not
        /// capped at int.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtChemmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);
        /// <summary>
        /// alpha is complex, but beta is a real float, because the result of a Hermitian rank-2k
        /// update keeps a real diagonal.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtCher2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float* beta, float2* C, ulong ldc);
        /// <summary>
        /// A is packed as in the spmv routines, so only B and C carry leading dimensions.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtCspmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* AP, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);
        private unsafe delegate cublasStatus_t cublasXtCsymmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);
        /// <summary>
        /// A variant of a symmetric rank-k update that takes separate A and B inputs and writes
        /// only the uplo triangle of C.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtCsyrkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* beta, float2* C, ulong ldc);
        /// <summary>
        /// Writes alpha*op(A)*B into a separate output C, leaving B unchanged.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtCtrmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb, float2* C, ulong ldc);
        /// <summary>
        /// Solves in place, overwriting B with the solution, so there is no C parameter.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtCtrsmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float2* alpha, float2* A, ulong lda, float2* B, ulong ldb);
        private unsafe delegate cublasStatus_t cublasXtDspmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double* alpha, double* AP, double* B, ulong ldb, double* beta, double* C, ulong ldc);
        private unsafe delegate cublasStatus_t cublasXtDsymmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc);
        private unsafe delegate cublasStatus_t cublasXtDsyrkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* beta, double* C, ulong ldc);
        private unsafe delegate cublasStatus_t cublasXtDtrmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb, double* C, ulong ldc);
        /// <summary>
        /// Double-precision triangular solve with multiple right-hand sides, overwriting B like the
        /// single-precision complex form above.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtDtrsmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double* alpha, double* A, ulong lda, double* B, ulong ldb);

    }
}
