namespace Alea.CudaToolkit
{
    using Alea.Interop;

    /// <summary>
    /// Implements the Cublas framework API.
    /// </summary>
    public static partial class CuBlas
    {
        /// <summary>
        /// This function initializes the CUBLAS library and creates a handle to an opaque structure holding the CUBLAS library context. 
        /// It allocates hardware resources on the host and device and must be called prior to 
        /// making any other CUBLAS library calls. <para/> 
        /// The CUBLAS library context is tied to the current CUDA device. 
        /// To use the library on multiple devices, one CUBLAS handle needs to be created for each device. 
        /// Furthermore, for a given device, multiple CUBLAS handles with different configuration can be created. 
        /// Because cublasCreate_v2 allocates some internal resources, 
        /// the release of those resources by calling cublasDestroy will implicitly call cublasDeviceSynchronize. 
        /// To allow the overlap of kernels from different streams, the recommended work flow is 
        /// to create one CUBLAS handle per CPU thread and use that stream exclusively for all the calls made through the handle. 
        /// Multiple CPU threads can be used to generate work for the same GPU with performance benefits. 
        /// The device can be switched by calling cudaSetDevice and using the corresponding handle to make CUBLAS calls.
        /// </summary>
        /// <param name="handle">Returned pointer to the CUBLAS context.</param>
        public static unsafe cublasStatus_t cublasCreate_v2(cublasContext** handle)
        {
            // The native entry point is resolved by name through ModuleLoader each time this
            // method runs. The same holds for every wrapper in this class. The returned status
            // must be checked: on failure the handle written through the pointer is not usable,
            // and it must never be passed to cublasDestroy_v2.
            return ModuleLoader.LoadAsDelegate<cublasCreate_v2Delegate>(
                "cublas", "cublasCreate_v2")(
                    handle);
        }

        /// <summary>
        /// This function releases hardware resources used by the CUBLAS library. This function is usually the last call 
        /// with a particular handle to the CUBLAS library. Because cublasCreate allocates some internal resources, the 
        /// release of those resources by calling cublasDestroy will implicitly call cublasDeviceSynchronize before 
        /// returning.	
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        public static unsafe cublasStatus_t cublasDestroy_v2(cublasContext* handle)
        {
            // Destroying the handle implicitly synchronizes the device, so this call can block
            // until queued work finishes. Call it at most once per handle, and only after all
            // calls that use the handle have been issued. Any later use of the same pointer is
            // invalid.
            return ModuleLoader.LoadAsDelegate<cublasDestroy_v2Delegate>(
                "cublas", "cublasDestroy_v2")(
                    handle);
        }

        /// <summary>
        /// This function returns the version number of the cuBLAS library.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context</param>
        /// <param name="version">Returned version number</param>
        public static unsafe cublasStatus_t cublasGetVersion_v2(cublasContext* handle, int* version)
        {
            // The version is written through the int pointer, which must point to writable host
            // memory.
            return ModuleLoader.LoadAsDelegate<cublasGetVersion_v2Delegate>(
                "cublas", "cublasGetVersion_v2")(
                    handle, version);
        }

        /// <summary>
        /// This function returns the value of the requested property in memory pointed to by value. 
        /// Refer to cudaLibraryPropertyType for supported properties.
        /// </summary>
        public static unsafe cublasStatus_t cublasGetProperty(
            libraryPropertyType_t type, int* value)
        {
            // Unlike most calls here, this one takes no handle, so it can be used before any
            // context is created.
            return ModuleLoader.LoadAsDelegate<cublasGetPropertyDelegate>(
                "cublas", "cublasGetProperty")(
                    type, value);
        }

        /// <summary>
        /// This function sets the CUBLAS library stream, which will be used to execute all subsequent calls to the CUBLAS 
        /// library functions. If the CUBLAS library stream is not set, all kernels use the default (NULL) stream. In 
        /// particular, this routine can be used to change the stream between kernel launches and then to reset the CUBLAS 
        /// library stream back to NULL.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="streamId">The stream to be used by the library.</param>
        public static unsafe cublasStatus_t cublasSetStream_v2(
            cublasContext* handle, CUstream_st* streamId)
        {
            // The stream set here applies to every later call made through this handle until it is
            // set again. Passing a null stream returns the handle to the default stream. The
            // stream must belong to the device the handle was created on.
            return ModuleLoader.LoadAsDelegate<cublasSetStream_v2Delegate>(
                "cublas", "cublasSetStream_v2")(
                    handle, streamId);
        }

        /// <summary>
        /// This function gets the CUBLAS library stream, which is being used to execute all calls to the CUDA kernels.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="streamId">The stream to be used by the library.</param>
        public static unsafe cublasStatus_t cublasGetStream_v2(
            cublasContext* handle, CUstream_st** streamId)
        {
            // The stream pointer is written through streamId. A null result means the handle is
            // using the default stream.
            return ModuleLoader.LoadAsDelegate<cublasGetStream_v2Delegate>(
                "cublas", "cublasGetStream_v2")(
                    handle, streamId);
        }

        /// <summary>
        /// This function obtains the pointer mode used by the CUBLAS library. Please see section on 
        /// the cublasPointerMode_t type for more details.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="mode">One of the enumerated pointer mode types.</param>
        public static unsafe cublasStatus_t cublasGetPointerMode_v2(
            cublasContext* handle, cublasPointerMode_t* mode)
        {
            // The pointer mode decides how scalar arguments such as alpha and beta, and result
            // outputs, are read and written by later calls. Read it before choosing where to keep
            // those scalars.
            return ModuleLoader.LoadAsDelegate<cublasGetPointerMode_v2Delegate>(
                "cublas", "cublasGetPointerMode_v2")(
                    handle, mode);
        }

        /// <summary>
        /// This function sets the pointer mode used by the CUBLAS library. <para/>
        /// The default is for the values to be passed by reference on the host. 
        /// Please see section on the cublasPointerMode_t type for more details.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="mode">One of the enumerated pointer mode types.</param>
        public static unsafe cublasStatus_t cublasSetPointerMode_v2(
            cublasContext* handle, cublasPointerMode_t mode)
        {
            // After the mode is switched to device, every scalar pointer such as alpha, beta, c, s
            // and result must point to GPU memory; in host mode they must point to host memory. If
            // they do not match, the library reads or writes the wrong address space. Results also
            // arrive differently: in device mode a result is written asynchronously on the
            // handle's stream, so reading it needs a stream synchronization first.
            return ModuleLoader.LoadAsDelegate<cublasSetPointerMode_v2Delegate>(
                "cublas", "cublasSetPointerMode_v2")(
                    handle, mode);
        }

        /// <summary>
        /// This function queries the atomic mode of CUBLAS.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="mode">One of the enumerated atomics mode types.</param>
        public static unsafe cublasStatus_t cublasGetAtomicsMode(
            cublasContext* handle, cublasAtomicsMode_t* mode)
        {
            // The mode is written through the pointer; it reports whether routines on this handle
            // may use atomics.
            return ModuleLoader.LoadAsDelegate<cublasGetAtomicsModeDelegate>(
                "cublas", "cublasGetAtomicsMode")(
                    handle, mode);
        }

        /// <summary>
        /// This function allows or disallows the CUBLAS library to use atomic operations during 
        /// certain routines. By default, CUBLAS is allowed to use them in places where they 
        /// increase performance, but could cause a change in the order of floating point operation due to the 
        /// nondeterministic order in which those atomic operations are called. A program may pick to disallow 
        /// this use of atomic operations because performing atomic operations may provide different 
        /// numerical results between each run and a program may desire the ability to reproduce numerical 
        /// results for debugging or testing purposes. Please see section on the cublasAtomicsMode_t type 
        /// for more details.
        /// </summary>
        /// <param name="handle">Pointer to the CUBLAS context.</param>
        /// <param name="mode">One of the enumerated pointer mode types.</param>
        public static unsafe cublasStatus_t cublasSetAtomicsMode(
            cublasContext* handle, cublasAtomicsMode_t mode)
        {
            // If atomics are allowed, the order of floating point additions may change between
            // runs, so results for the same input can differ in the last bits. Disallow them when
            // runs must be reproducible.
            return ModuleLoader.LoadAsDelegate<cublasSetAtomicsModeDelegate>(
                "cublas", "cublasSetAtomicsMode")(
                    handle, mode);
        }

        /// <summary>
        /// This function copies n elements from a vector x in CPU memory space to a vector y on the GPU. Elements in 
        /// the vector are assumed to have a size of elemSize bytes. Storage spacing between consecutive elements is 
        /// indicated by the incx for the source vector x and incy for destination vector y. In general, y points to an 
        /// object, or part of an object, allocated via cublasAlloc(). Column major format for two-dimensional matrices 
        /// is assumed throughout CUBLAS. Therefore, if the increment for a vector is equal to 1, then accessing a 
        /// column in a matrix will be coalesced. This routine can be used to initialize vectors and then call CUBLAS ?
        /// </summary>
        /// <param name="n">Number of elements in the vector.</param>
        /// <param name="elemSize">Size of each element in bytes.</param>
        /// <param name="x">Pointer to the source vector on the host.</param>
        /// <param name="incx">Stride between consecutive elements of the source vector.</param>
        /// <param name="devicePtr">Pointer to the destination vector in GPU memory.</param>
        /// <param name="incy">Stride between consecutive elements of the destination vector.</param>
        public static cublasStatus_t cublasSetVector(
            int n, int elemSize, System.IntPtr x, int incx, System.IntPtr devicePtr, int incy)
        {
            // This is a blocking copy from host to device. With n = 3, incx = 2 and elemSize = 4,
            // bytes are read from host offsets 0, 8 and 16 and written at a stride of incy
            // elements. The host pointer is a raw IntPtr, so managed buffers must stay pinned for
            // the duration of the call. When n is 0, nothing is copied.
            return ModuleLoader.LoadAsDelegate<cublasSetVectorDelegate>(
                "cublas", "cublasSetVector")(
                    n, elemSize, x, incx, devicePtr, incy);
        }

        /// <summary>
        /// This function copies n elements from a vector x in GPU memory space to a vector y on the CPU. Elements in 
        /// the vector are assumed to have sizeof bytes. Storage spacing between consecutive elements is indicated by 
        /// the incx for the source vector x and incy for destination vector y. In general, x points to an object, or 
        /// part of an object, allocated via cublasAlloc(). Column major format for two dimensional matrices is assumed 
        /// throughout CUBLAS. Therefore, if the increment for a vector is equal to 1, then accessing a column in a 
        /// matrix will be coalesced. This routine can be used to retrieve vectors and then examine their contents.
        /// </summary>
        /// <param name="n">Number of elements in the vector.</param>
        /// <param name="elemSize">Size of each element in bytes.</param>
        /// <param name="x">Pointer to the source vector in GPU memory.</param>
        /// <param name="incx">Stride between consecutive elements of the source vector.</param>
        /// <param name="y">Pointer to the destination vector in host memory.</param>
        /// <param name="incy">Stride between consecutive elements of the destination vector.</param>
        public static cublasStatus_t cublasGetVector(
            int n, int elemSize, System.IntPtr x, int incx, System.IntPtr y, int incy)
        {
            // This is a blocking copy from device to host. Element k is read at x +
            // k*incx*elemSize and written at y + k*incy*elemSize. The host memory must be pinned
            // or unmanaged and large enough for (n-1)*incy + 1 elements.
            return ModuleLoader.LoadAsDelegate<cublasGetVectorDelegate>(
                "cublas", "cublasGetVector")(
                   n, elemSize, x, incx, y, incy);
        }

        /// <summary>
        ///  This function copies a tile of rows * cols elements from a matrix A in CPU memory space to a matrix B in 
        ///  GPU memory space. Each element requires storage of elemSize bytes. Both matrices are assumed to be stored 
        ///  in column-major format, with the leading dimension (i.e. number of rows) of source matrix A provided in 
        ///  lda, and the leading dimension of destination matrix B provided in ldb. In general, B points to an object, 
        ///  or part of an object, allocated via cublasAlloc(). Column-major format for two-dimensional matrices is 
        ///  assumed throughout CUBLAS. Therefore if the increment for a vector is equal to 1, then accessing a column 
        ///  within a matrix will be faster than accessing a row (where successive elements are actually stored with the 
        ///  length of the leading dimension). This routine can be used to preload data for Level 3 CUBLAS routines.
        /// </summary>
        /// <param name="rows">Number of rows of the matrix.</param>
        /// <param name="cols">Number of columns of the matrix.</param>
        /// <param name="elemSize">Size of each element of the matrix.</param>
        /// <param name="A">Pointer to the source matrix in the host memory.</param>
        /// <param name="lda">Leading dimension of the source matrix (rows).</param>
        /// <param name="B">Pointer to the destination matrix in the GPU memory.</param>
        /// <param name="ldb">Leading dimension of the destination matrix.</param>
        public static cublasStatus_t cublasSetMatrix(
            int rows, int cols, int elemSize, System.IntPtr A, int lda, System.IntPtr B, int ldb)
        {
            // Element (i, j) is read at A + (i + j*lda)*elemSize, so lda must be at least rows.
            // For example, with rows = 3, cols = 2 and lda = 4, six elements are copied, and
            // column 1 starts at host offset 4*elemSize. Row 3 of the source is skipped.
            return ModuleLoader.LoadAsDelegate<cublasSetMatrixDelegate>(
                "cublas", "cublasSetMatrix")(
                    rows, cols, elemSize, A, lda, B, ldb);
        }

        /// <summary>
        /// This function copies a tile of rows * cols elements from a matrix A in GPU memory space to a matrix B in 
        /// CPU memory space. Each element requires storage of sizeof bytes. Both matrices are assumed to be stored in 
        /// column major format, with the leading dimension (i.e. number of rows) of source matrix A provided in lda, 
        /// and the leading dimension of destination matrix B provided in ldb. In general, A points to an object, or 
        /// part of an object, allocated via cublasAlloc(). Column-major format for two-dimensional matrices is assumed 
        /// throughout CUBLAS. Therefore if the increment for a vector is equal to 1, then accessing a column within a 
        /// matrix will be faster than accessing a row (where successive elements are actually stored with the length 
        /// of the leading dimension). This routine can be used to retrieve matrices for examination.
        /// </summary>
        /// <param name="rows">Number of rows of the matrix.</param>
        /// <param name="cols">Number of columns of the matrix.</param>
        /// <param name="elemSize">Size of each element of the matrix.</param>
        /// <param name="A">Pointer to the source matrix in the GPU memory.</param>
        /// <param name="lda">Leading dimension of the source matrix (rows).</param>
        /// <param name="B">Pointer to the destination matrix in the host memory.</param>
        /// <param name="ldb">Leading dimension of the destination matrix.</param>
        public static cublasStatus_t cublasGetMatrix(
            int rows, int cols, int elemSize, System.IntPtr A, int lda, System.IntPtr B, int ldb)
        {
            // This is the mirror of cublasSetMatrix. The destination element (i, j) lands at B +
            // (i + j*ldb)*elemSize, so ldb must be at least rows, and B needs room for
            // ldb*(cols-1) + rows elements.
            return ModuleLoader.LoadAsDelegate<cublasGetMatrixDelegate>(
                "cublas", "cublasGetMatrix")(
                    rows, cols, elemSize, A, lda, B, ldb);
        }

        /// <summary>
        /// This function copies n elements from a vector x in CPU memory space to a vector y on the GPU. Elements in 
        /// the vector are assumed to have a size of elemSize bytes. Storage spacing between consecutive elements is 
        /// indicated by the incx for the source vector x and incy for destination vector y. In general, y points to an 
        /// object, or part of an object, allocated via cublasAlloc(). Column major format for two-dimensional matrices 
        /// is assumed throughout CUBLAS. Therefore, if the increment for a vector is equal to 1, then accessing a 
        /// column in a matrix will be coalesced. This routine can be used to initialize vectors and then call CUBLAS ?
        /// </summary>
        /// <param name="n">Number of elements in the vector.</param>
        /// <param name="elemSize">Size of each element in bytes.</param>
        /// <param name="hostPtr">Pointer to the source vector on the host.</param>
        /// <param name="incx">Stride between consecutive elements of the source vector.</param>
        /// <param name="devicePtr">Pointer to the destination vector in GPU memory.</param>
        /// <param name="incy">Stride between consecutive elements of the destination vector.</param>
        /// <param name="stream">Stream in which the copy is performed.</param>
        public static unsafe cublasStatus_t cublasSetVectorAsync(
            int n, int elemSize, System.IntPtr hostPtr, 
            int incx, System.IntPtr devicePtr, int incy, 
            CUstream_st* stream)
        {
            // The copy is only queued on the stream, and the call may return before the data
            // moves. The host buffer must stay allocated, pinned and unchanged until the stream
            // has passed this point. Freeing or unpinning it sooner lets the copy read released
            // memory.
            return ModuleLoader.LoadAsDelegate<cublasSetVectorAsyncDelegate>(
                "cublas", "cublasSetVectorAsync")(
                    n, elemSize, hostPtr, incx, devicePtr, incy, stream);
        }

        /// <summary>
        /// This function copies n elements from a vector x in GPU memory space to a vector y on the CPU. Elements in 
        /// the vector are assumed to have sizeof bytes. Storage spacing between consecutive elements is indicated by 
        /// the incx for the source vector x and incy for destination vector y. In general, x points to an object, or 
        /// part of an object, allocated via cublasAlloc(). Column major format for two dimensional matrices is assumed 
        /// throughout CUBLAS. Therefore, if the increment for a vector is equal to 1, then accessing a column in a 
        /// matrix will be coalesced. This routine can be used to retrieve vectors and then examine their contents.
        /// </summary>
        /// <param name="n">Number of elements in the vector.</param>
        /// <param name="elemSize">Size of each element in bytes.</param>
        /// <param name="devicePtr">Pointer to the source vector in GPU memory.</param>
        /// <param name="incx">Stride between consecutive elements of the source vector.</param>
        /// <param name="hostPtr">Pointer to the destination vector in host memory.</param>
        /// <param name="incy">Stride between consecutive elements of the destination vector.</param>
        /// <param name="stream">Stream in which the copy is performed.</param>
        public static unsafe cublasStatus_t cublasGetVectorAsync(
            int n, int elemSize, System.IntPtr devicePtr, 
            int incx, System.IntPtr hostPtr, int incy, 
            CUstream_st* stream)
        {
            // The data is not in hostPtr when this call returns. Synchronize the stream, or an
            // event recorded after the copy, before reading the host buffer. The buffer must stay
            // pinned until then.
            return ModuleLoader.LoadAsDelegate<cublasGetVectorAsyncDelegate>(
                "cublas", "cublasGetVectorAsync")(
                    n, elemSize, devicePtr, incx, hostPtr, incy, stream);
        }

        /// <summary>
        /// This function copies a tile of rows * cols elements from a matrix A in CPU memory space to a matrix B in 
        /// GPU memory space. Each element requires storage of elemSize bytes. Both matrices are assumed to be stored 
        /// in column-major format, with the leading dimension (i.e. number of rows) of source matrix A provided in 
        /// lda, and the leading dimension of destination matrix B provided in ldb. In general, B points to an object, 
        /// or part of an object, allocated via cublasAlloc(). Column-major format for two-dimensional matrices is 
        /// assumed throughout CUBLAS. Therefore if the increment for a vector is equal to 1, then accessing a column 
        /// within a matrix will be faster than accessing a row (where successive elements are actually stored with the 
        /// length of the leading dimension). This routine can be used to preload data for Level 3 CUBLAS routines.
        /// </summary>
        /// <param name="rows">Number of rows of the matrix.</param>
        /// <param name="cols">Number of columns of the matrix.</param>
        /// <param name="elemSize">Size of each element of the matrix.</param>
        /// <param name="A">Pointer to the source matrix in the host memory.</param>
        /// <param name="lda">Leading dimension of the source matrix (rows).</param>
        /// <param name="B">Pointer to the destination matrix in the GPU memory.</param>
        /// <param name="ldb">Leading dimension of the destination matrix.</param>
        /// <param name="stream">Stream in which the copy is performed.</param>
        public static unsafe cublasStatus_t cublasSetMatrixAsync(
            int rows, int cols, int elemSize, System.IntPtr A, int lda, System.IntPtr B, int ldb, 
            CUstream_st* stream)
        {
            // This is the asynchronous form of cublasSetMatrix, with the same rule that lda must
            // be at least rows. The host matrix must stay valid and pinned until the stream
            // reaches this copy.
            return ModuleLoader.LoadAsDelegate<cublasSetMatrixAsyncDelegate>(
                "cublas", "cublasSetMatrixAsync")(
                    rows, cols, elemSize, A, lda, B, ldb, stream);
        }

        /// <summary>
        /// This function copies a tile of rows * cols elements from a matrix A in GPU memory space to a matrix B in 
        /// CPU memory space. Each element requires storage of sizeof bytes. Both matrices are assumed to be stored in 
        /// column major format, with the leading dimension (i.e. number of rows) of source matrix A provided in lda, 
        /// and the leading dimension of destination matrix B provided in ldb. In general, A points to an object, or 
        /// part of an object, allocated via cublasAlloc(). Column-major format for two-dimensional matrices is assumed 
        /// throughout CUBLAS. Therefore if the increment for a vector is equal to 1, then accessing a column within a 
        /// matrix will be faster than accessing a row (where successive elements are actually stored with the length 
        /// of the leading dimension). This routine can be used to retrieve matrices for examination.
        /// </summary>
        /// <param name="rows">Number of rows of the matrix.</param>
        /// <param name="cols">Number of columns of the matrix.</param>
        /// <param name="elemSize">Size of each element of the matrix.</param>
        /// <param name="A">Pointer to the source matrix in the GPU memory.</param>
        /// <param name="lda">Leading dimension of the source matrix (rows).</param>
        /// <param name="B">Pointer to the destination matrix in the host memory.</param>
        /// <param name="ldb">Leading dimension of the destination matrix.</param>
        /// <param name="stream">Stream in which the copy is performed.</param>
        public static unsafe cublasStatus_t cublasGetMatrixAsync(
            int rows, int cols, int elemSize, System.IntPtr A, int lda, System.IntPtr B, int ldb, 
            CUstream_st* stream)
        {
            // The host matrix B is filled only once the stream has passed this copy, so
            // synchronize the stream before reading B. Copies queued on one stream run in order,
            // while copies on different streams may overlap.
            return ModuleLoader.LoadAsDelegate<cublasGetMatrixAsyncDelegate>(
                "cublas", "cublasGetMatrixAsync")(
                    rows, cols, elemSize, A, lda, B, ldb, stream);
        }

        /// <summary>
        /// Forwards a routine name and an info code to the library's error reporter. The string is
        /// marshalled by the delegate as declared elsewhere, so the character encoding depends on
        /// that declaration.
        /// </summary>
        public static void cublasXerbla(string srName, int info)
        {
            ModuleLoader.LoadAsDelegate<cublasXerblaDelegate>(
                "cublas", "cublasXerbla")(
                    srName, info);
        }

        /// <summary>
        /// This computes the Euclidean norm with types given at run time. x and result are untyped
        /// pointers, so their layout must match xType and resultType exactly, because nothing here
        /// checks it. executionType sets the precision of the computation.
        /// </summary>
        public static unsafe cublasStatus_t cublasNrm2Ex(
            cublasContext* handle, int n, System.IntPtr x, cudaDataType_t xType, int incx, System.IntPtr result, cudaDataType_t resultType, cudaDataType_t executionType)
        {
            return ModuleLoader.LoadAsDelegate<cublasNrm2ExDelegate>(
                "cublas", "cublasNrm2Ex")(
                    handle, n, x, xType, incx, result, resultType, executionType);
        }

        /// <summary>
        /// The result is the square root of the sum of squares; for x = {3, 4}, the result is 5.
        /// result is read as host or device memory according to the handle's pointer mode. When n
        /// is 0 or less, the result is 0.
        /// </summary>
        public static unsafe cublasStatus_t cublasSnrm2_v2(
            cublasContext* handle, int n, float* x, int incx, float* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasSnrm2_v2Delegate>(
                "cublas", "cublasSnrm2_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasDnrm2_v2(
            cublasContext* handle, int n, double* x, int incx, double* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasDnrm2_v2Delegate>(
                "cublas", "cublasDnrm2_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// The input is complex, but the norm is real, which is why result is float rather than
        /// float2.
        /// </summary>
        public static unsafe cublasStatus_t cublasScnrm2_v2(
            cublasContext* handle, int n, float2* x, int incx, float* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasScnrm2_v2Delegate>(
                "cublas", "cublasScnrm2_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasDznrm2_v2(
            cublasContext* handle, int n, double2* x, int incx, double* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasDznrm2_v2Delegate>(
                "cublas", "cublasDznrm2_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// Dot product with run-time types. For complex types, this form does not conjugate;
        /// cublasDotcEx is the conjugating form.
        /// </summary>
        public static unsafe cublasStatus_t cublasDotEx(
            cublasContext* handle, int n, System.IntPtr x, cudaDataType_t xType, int incx, System.IntPtr y, cudaDataType_t yType, int incy, System.IntPtr result, cudaDataType_t resultType, cudaDataType_t executionType)
        {
            return ModuleLoader.LoadAsDelegate<cublasDotExDelegate>(
                "cublas", "cublasDotEx")(
                    handle, n, x, xType, incx, y, yType, incy, result, resultType, executionType);
        }

        /// <summary>
        /// The conjugating dot product: each element of x is conjugated before it is multiplied by
        /// the matching element of y.
        /// </summary>
        public static unsafe cublasStatus_t cublasDotcEx(
            cublasContext* handle, int n, System.IntPtr x, cudaDataType_t xType, int incx, System.IntPtr y, cudaDataType_t yType, int incy, System.IntPtr result, cudaDataType_t resultType, cudaDataType_t executionType)
        {
            return ModuleLoader.LoadAsDelegate<cublasDotcExDelegate>(
                "cublas", "cublasDotcEx")(
                    handle, n, x, xType, incx, y, yType, incy, result, resultType, executionType);
        }

        /// <summary>
        /// Computes the sum of x[k*incx] * y[k*incy]. For x = {1, 2} and y = {3, 4}, the result is
        /// 11. When n is 0 or less, the result is 0.
        /// </summary>
        public static unsafe cublasStatus_t cublasSdot_v2(
            cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasSdot_v2Delegate>(
                "cublas", "cublasSdot_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        public static unsafe cublasStatus_t cublasDdot_v2(
            cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasDdot_v2Delegate>(
                "cublas", "cublasDdot_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        /// <summary>
        /// The u suffix means x is not conjugated. For x = {i} and y = {i}, the result is -1,
        /// whereas cublasCdotc_v2 gives 1.
        /// </summary>
        public static unsafe cublasStatus_t cublasCdotu_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float2* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasCdotu_v2Delegate>(
                "cublas", "cublasCdotu_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        /// <summary>
        /// Each element of x is conjugated. For x = {i} and y = {i}, the result is 1.
        /// </summary>
        public static unsafe cublasStatus_t cublasCdotc_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float2* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasCdotc_v2Delegate>(
                "cublas", "cublasCdotc_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        public static unsafe cublasStatus_t cublasZdotu_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double2* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasZdotu_v2Delegate>(
                "cublas", "cublasZdotu_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        public static unsafe cublasStatus_t cublasZdotc_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double2* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasZdotc_v2Delegate>(
                "cublas", "cublasZdotc_v2")(
                    handle, n, x, incx, y, incy, result);
        }

        /// <summary>
        /// Scales x in place by alpha. alpha is read as alphaType and x as xType, and both are read
        /// as untyped memory whose layout must match the declared type.
        /// </summary>
        public static unsafe cublasStatus_t cublasScalEx(
            cublasContext* handle, int n, System.IntPtr alpha, cudaDataType_t alphaType, System.IntPtr x, cudaDataType_t xType, int incx, cudaDataType_t executionType)
        {
            return ModuleLoader.LoadAsDelegate<cublasScalExDelegate>(
                "cublas", "cublasScalEx")(
                    handle, n, alpha, alphaType, x, xType, incx, executionType);
        }

        /// <summary>
        /// Scales x in place, so the old values are overwritten. alpha follows the handle's pointer
        /// mode.
        /// </summary>
        public static unsafe cublasStatus_t cublasSscal_v2(
            cublasContext* handle, int n, float* alpha, float* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasSscal_v2Delegate>(
                "cublas", "cublasSscal_v2")(
                    handle, n, alpha, x, incx);
        }

        public static unsafe cublasStatus_t cublasDscal_v2(
            cublasContext* handle, int n, double* alpha, double* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasDscal_v2Delegate>(
                "cublas", "cublasDscal_v2")(
                    handle, n, alpha, x, incx);
        }

        public static unsafe cublasStatus_t cublasCscal_v2(
            cublasContext* handle, int n, float2* alpha, float2* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasCscal_v2Delegate>(
                "cublas", "cublasCscal_v2")(
                    handle, n, alpha, x, incx);
        }

        /// <summary>
        /// A complex vector is scaled by a real alpha. Both parts of each element are multiplied,
        /// so {1+2i} scaled by 3 becomes {3+6i}.
        /// </summary>
        public static unsafe cublasStatus_t cublasCsscal_v2(
            cublasContext* handle, int n, float* alpha, float2* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsscal_v2Delegate>(
                "cublas", "cublasCsscal_v2")(
                    handle, n, alpha, x, incx);
        }

        public static unsafe cublasStatus_t cublasZscal_v2(
            cublasContext* handle, int n, double2* alpha, double2* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasZscal_v2Delegate>(
                "cublas", "cublasZscal_v2")(
                    handle, n, alpha, x, incx);
        }

        /// <summary>
        /// The double precision counterpart of cublasCsscal_v2: alpha is real and x is complex.
        /// </summary>
        public static unsafe cublasStatus_t cublasZdscal_v2(
            cublasContext* handle, int n, double* alpha, double2* x, int incx)
        {
            return ModuleLoader.LoadAsDelegate<cublasZdscal_v2Delegate>(
                "cublas", "cublasZdscal_v2")(
                    handle, n, alpha, x, incx);
        }

        /// <summary>
        /// Performs y = alpha*x + y with run-time types. y is both read and written, and x is left
        /// unchanged.
        /// </summary>
        public static unsafe cublasStatus_t cublasAxpyEx(
            cublasContext* handle, int n, System.IntPtr alpha, cudaDataType_t alphaType, System.IntPtr x, cudaDataType_t xType, int incx, System.IntPtr y, cudaDataType_t yType, int incy, cudaDataType_t executiontype)
        {
            return ModuleLoader.LoadAsDelegate<cublasAxpyExDelegate>(
                "cublas", "cublasAxpyEx")(
                    handle, n, alpha, alphaType, x, xType, incx, y, yType, incy, executiontype);
        }

        /// <summary>
        /// y = alpha*x + y, in place in y. For alpha = 2, x = {1, 1} and y = {5, 6}, y becomes {7,
        /// 8}.
        /// </summary>
        public static unsafe cublasStatus_t cublasSaxpy_v2(
            cublasContext* handle, int n, float* alpha, float* x, int incx, float* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasSaxpy_v2Delegate>(
                "cublas", "cublasSaxpy_v2")(
                    handle, n, alpha, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasDaxpy_v2(
            cublasContext* handle, int n, double* alpha, double* x, int incx, double* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasDaxpy_v2Delegate>(
                "cublas", "cublasDaxpy_v2")(
                    handle, n, alpha, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasCaxpy_v2(
            cublasContext* handle, int n, float2* alpha, float2* x, int incx, float2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasCaxpy_v2Delegate>(
                "cublas", "cublasCaxpy_v2")(
                    handle, n, alpha, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasZaxpy_v2(
            cublasContext* handle, int n, double2* alpha, double2* x, int incx, double2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasZaxpy_v2Delegate>(
                "cublas", "cublasZaxpy_v2")(
                    handle, n, alpha, x, incx, y, incy);
        }

        /// <summary>
        /// Copies n strided elements from x to y on the device, with no host transfer. Overlapping
        /// x and y give undefined results.
        /// </summary>
        public static unsafe cublasStatus_t cublasScopy_v2(
            cublasContext* handle, int n, float* x, int incx, float* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasScopy_v2Delegate>(
                "cublas", "cublasScopy_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasDcopy_v2(
            cublasContext* handle, int n, double* x, int incx, double* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasDcopy_v2Delegate>(
                "cublas", "cublasDcopy_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasCcopy_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasCcopy_v2Delegate>(
                "cublas", "cublasCcopy_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasZcopy_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasZcopy_v2Delegate>(
                "cublas", "cublasZcopy_v2")(
                    handle, n, x, incx, y, incy);
        }

        /// <summary>
        /// Exchanges the n strided elements of x and y in place.
        /// </summary>
        public static unsafe cublasStatus_t cublasSswap_v2(
            cublasContext* handle, int n, float* x, int incx, float* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasSswap_v2Delegate>(
                "cublas", "cublasSswap_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasDswap_v2(
            cublasContext* handle, int n, double* x, int incx, double* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasDswap_v2Delegate>(
                "cublas", "cublasDswap_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasCswap_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasCswap_v2Delegate>(
                "cublas", "cublasCswap_v2")(
                    handle, n, x, incx, y, incy);
        }

        public static unsafe cublasStatus_t cublasZswap_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasZswap_v2Delegate>(
                "cublas", "cublasZswap_v2")(
                    handle, n, x, incx, y, incy);
        }

        /// <summary>
        /// The index returned is 1-based, following the BLAS convention, so subtract 1 before using
        /// it as a C# offset. When several elements tie, the first one is reported. For x = {1, -7,
        /// 7}, the result is 2.
        /// </summary>
        public static unsafe cublasStatus_t cublasIsamax_v2(
            cublasContext* handle, int n, float* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIsamax_v2Delegate>(
                "cublas", "cublasIsamax_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasIdamax_v2(
            cublasContext* handle, int n, double* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIdamax_v2Delegate>(
                "cublas", "cublasIdamax_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// For complex input, the magnitude compared is |re| + |im|, not the modulus. For {3+4i,
        /// 6}, the values are 7 and 6, so the result is 1.
        /// </summary>
        public static unsafe cublasStatus_t cublasIcamax_v2(
            cublasContext* handle, int n, float2* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIcamax_v2Delegate>(
                "cublas", "cublasIcamax_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasIzamax_v2(
            cublasContext* handle, int n, double2* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIzamax_v2Delegate>(
                "cublas", "cublasIzamax_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// This is the minimum counterpart of cublasIsamax_v2, and the returned index is also
        /// 1-based.
        /// </summary>
        public static unsafe cublasStatus_t cublasIsamin_v2(
            cublasContext* handle, int n, float* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIsamin_v2Delegate>(
                "cublas", "cublasIsamin_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasIdamin_v2(
            cublasContext* handle, int n, double* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIdamin_v2Delegate>(
                "cublas", "cublasIdamin_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasIcamin_v2(
            cublasContext* handle, int n, float2* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIcamin_v2Delegate>(
                "cublas", "cublasIcamin_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasIzamin_v2(
            cublasContext* handle, int n, double2* x, int incx, int* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasIzamin_v2Delegate>(
                "cublas", "cublasIzamin_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// Sums the absolute values; for x = {1, -2}, the result is 3.
        /// </summary>
        public static unsafe cublasStatus_t cublasSasum_v2(
            cublasContext* handle, int n, float* x, int incx, float* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasSasum_v2Delegate>(
                "cublas", "cublasSasum_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasDasum_v2(
            cublasContext* handle, int n, double* x, int incx, double* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasDasum_v2Delegate>(
                "cublas", "cublasDasum_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// For complex input, each element adds |re| + |im|, so {3-4i} gives 7 and not 5.
        /// </summary>
        public static unsafe cublasStatus_t cublasScasum_v2(
            cublasContext* handle, int n, float2* x, int incx, float* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasScasum_v2Delegate>(
                "cublas", "cublasScasum_v2")(
                    handle, n, x, incx, result);
        }

        public static unsafe cublasStatus_t cublasDzasum_v2(
            cublasContext* handle, int n, double2* x, int incx, double* result)
        {
            return ModuleLoader.LoadAsDelegate<cublasDzasum_v2Delegate>(
                "cublas", "cublasDzasum_v2")(
                    handle, n, x, incx, result);
        }

        /// <summary>
        /// Applies a plane rotation to x and y in place. Each x becomes c*x + s*y, and each y
        /// becomes c*y - s*x.
        /// </summary>
        public static unsafe cublasStatus_t cublasSrot_v2(
            cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* c, float* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasSrot_v2Delegate>(
                "cublas", "cublasSrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        public static unsafe cublasStatus_t cublasDrot_v2(
            cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* c, double* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasDrot_v2Delegate>(
                "cublas", "cublasDrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        /// <summary>
        /// In this rotation, c is real while s is complex.
        /// </summary>
        public static unsafe cublasStatus_t cublasCrot_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float* c, float2* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasCrot_v2Delegate>(
                "cublas", "cublasCrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        public static unsafe cublasStatus_t cublasCsrot_v2(
            cublasContext* handle, int n, float2* x, int incx, float2* y, int incy, float* c, float* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasCsrot_v2Delegate>(
                "cublas", "cublasCsrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        public static unsafe cublasStatus_t cublasZrot_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double* c, double2* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasZrot_v2Delegate>(
                "cublas", "cublasZrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        public static unsafe cublasStatus_t cublasZdrot_v2(
            cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double* c, double* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasZdrot_v2Delegate>(
                "cublas", "cublasZdrot_v2")(
                    handle, n, x, incx, y, incy, c, s);
        }

        /// <summary>
        /// Builds a rotation from a and b, and all four arguments are overwritten. a receives r, b
        /// receives the value used to rebuild the rotation, and c and s receive the rotation
        /// itself.
        /// </summary>
        public static unsafe cublasStatus_t cublasSrotg_v2(
            cublasContext* handle, float* a, float* b, float* c, float* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasSrotg_v2Delegate>(
                "cublas", "cublasSrotg_v2")(
                    handle, a, b, c, s);
        }

        public static unsafe cublasStatus_t cublasDrotg_v2(
            cublasContext* handle, double* a, double* b, double* c, double* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasDrotg_v2Delegate>(
                "cublas", "cublasDrotg_v2")(
                    handle, a, b, c, s);
        }

        public static unsafe cublasStatus_t cublasCrotg_v2(
            cublasContext* handle, float2* a, float2* b, float* c, float2* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasCrotg_v2Delegate>(
                "cublas", "cublasCrotg_v2")(
                    handle, a, b, c, s);
        }

        public static unsafe cublasStatus_t cublasZrotg_v2(
            cublasContext* handle, double2* a, double2* b, double* c, double2* s)
        {
            return ModuleLoader.LoadAsDelegate<cublasZrotg_v2Delegate>(
                "cublas", "cublasZrotg_v2")(
                    handle, a, b, c, s);
        }

        /// <summary>
        /// param holds five values. param[0] is a flag that selects which of the other four make up
        /// the 2x2 matrix H, and the remaining entries follow from that flag. x and y are updated
        /// in place.
        /// </summary>
        public static unsafe cublasStatus_t cublasSrotm_v2(
            cublasContext* handle, int n, float* x, int incx, float* y, int incy, float* param)
        {
            return ModuleLoader.LoadAsDelegate<cublasSrotm_v2Delegate>(
                "cublas", "cublasSrotm_v2")(
                    handle, n, x, incx, y, incy, param);
        }

        public static unsafe cublasStatus_t cublasDrotm_v2(
            cublasContext* handle, int n, double* x, int incx, double* y, int incy, double* param)
        {
            return ModuleLoader.LoadAsDelegate<cublasDrotm_v2Delegate>(
                "cublas", "cublasDrotm_v2")(
                    handle, n, x, incx, y, incy, param);
        }

        /// <summary>
        /// Builds the modified rotation into param. d1, d2 and x1 are overwritten, while y1 is only
        /// read.
        /// </summary>
        public static unsafe cublasStatus_t cublasSrotmg_v2(
            cublasContext* handle, float* d1, float* d2, float* x1, float* y1, float* param)
        {
            return ModuleLoader.LoadAsDelegate<cublasSrotmg_v2Delegate>(
                "cublas", "cublasSrotmg_v2")(
                    handle, d1, d2, x1, y1, param);
        }

        public static unsafe cublasStatus_t cublasDrotmg_v2(
            cublasContext* handle, double* d1, double* d2, double* x1, double* y1, double* param)
        {
            return ModuleLoader.LoadAsDelegate<cublasDrotmg_v2Delegate>(
                "cublas", "cublasDrotmg_v2")(
                    handle, d1, d2, x1, y1, param);
        }

        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y. Without a transpose, A is m by n, x has n elements
        /// and y has m; with one, those lengths are swapped. For m = 3 and n = 2 without a
        /// transpose, x holds 2 elements and y holds 3. lda must be at least m. When beta is 0, y
        /// is not read before it is written.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgemv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasSgemv_v2Delegate>(
                "cublas", "cublasSgemv_v2")(
                    handle, trans, m, n, alpha, A, lda, x, incx, beta, y, incy);
        }

        public static unsafe cublasStatus_t cublasDgemv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasDgemv_v2Delegate>(
                "cublas", "cublasDgemv_v2")(
                    handle, trans, m, n, alpha, A, lda, x, incx, beta, y, incy);
        }

        public static unsafe cublasStatus_t cublasCgemv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgemv_v2Delegate>(
                "cublas", "cublasCgemv_v2")(
                    handle, trans, m, n, alpha, A, lda, x, incx, beta, y, incy);
        }

        public static unsafe cublasStatus_t cublasZgemv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasZgemv_v2Delegate>(
                "cublas", "cublasZgemv_v2")(
                    handle, trans, m, n, alpha, A, lda, x, incx, beta, y, incy);
        }

        /// <summary>
        /// A is a band matrix stored column by column in compact form, with kl sub-diagonals and ku
        /// super-diagonals, so lda must be at least kl + ku + 1. For kl = 1 and ku = 1, each column
        /// takes three stored rows, and the main diagonal sits in row ku. Vector lengths follow the
        /// same rule as in gemv.
        /// </summary>
        public static unsafe cublasStatus_t cublasSgbmv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, float* alpha, float* A, int lda, float* x, int incx, float* beta, float* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasSgbmv_v2Delegate>(
                "cublas", "cublasSgbmv_v2")(
                    handle, trans, m, n, kl, ku, alpha, A, lda, x, incx, beta, y, incy);
        }

        public static unsafe cublasStatus_t cublasDgbmv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, double* alpha, double* A, int lda, double* x, int incx, double* beta, double* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasDgbmv_v2Delegate>(
                "cublas", "cublasDgbmv_v2")(
                    handle, trans, m, n, kl, ku, alpha, A, lda, x, incx, beta, y, incy);
        }

        /// <summary>
        /// This is the single precision complex band form. Its storage and lda rule are the same as
        /// in cublasSgbmv_v2.
        /// </summary>
        public static unsafe cublasStatus_t cublasCgbmv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, float2* alpha, float2* A, int lda, float2* x, int incx, float2* beta, float2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasCgbmv_v2Delegate>(
                "cublas", "cublasCgbmv_v2")(
                    handle, trans, m, n, kl, ku, alpha, A, lda, x, incx, beta, y, incy);
        }

        public static unsafe cublasStatus_t cublasZgbmv_v2(
            cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy)
        {
            return ModuleLoader.LoadAsDelegate<cublasZgbmv_v2Delegate>(
                "cublas", "cublasZgbmv_v2")(
                    handle, trans, m, n, kl, ku, alpha, A, lda, x, incx, beta, y, incy);
        }
    }
}
