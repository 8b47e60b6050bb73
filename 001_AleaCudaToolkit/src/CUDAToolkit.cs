/*
 * Declares managed shapes for native CUDA calls and data. The CuBlas part holds private unsafe
 * delegate types whose parameters mirror cuBLAS and cuBLAS-XT functions for single-precision and
 * double-complex data. The structs after it lay out CUDA runtime descriptors for channel formats,
 * pitched memory, 3D copies, resources, pointer attributes and kernel attributes. Every delegate
 * passes arrays, scalars and handles as raw pointers and returns the library's status code, so any
 * managed buffer handed in must stay pinned while the call runs. The copy structs nest cudaPos,
 * cudaPitchedPtr and cudaExtent, and each struct overrides ToString to print a subset of its
 * fields.
 */
namespace Alea.CudaToolkit
{
    using System;
    using System.Runtime.InteropServices;

    public static partial class CuBlas
    {
        /// <summary>
        /// Packed symmetric multiply: AP has no leading dimension because the uplo triangle is
        /// stored column by column with no gaps, so an order-3 matrix takes 3*4/2 = 6 floats. The
        /// XT delegates take ulong sizes and leading dimensions where the single-handle routines
        /// below take int.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtSspmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float* alpha, float* AP, float* B, ulong ldb, float* beta, float* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtSsymmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc);

        /// <summary>
        /// Takes both A and B rather than A alone; C is n by n, only its uplo triangle is written,
        /// and k is the shared inner dimension.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtSsyrkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* beta, float* C, ulong ldc);

        /// <summary>
        /// Triangular multiply with a separate output, so B is only read and the product lands in
        /// C.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtStrmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb, float* C, ulong ldc);

        /// <summary>
        /// There is no C parameter, so the solution overwrites B in place; a caller that still
        /// needs the right-hand side must copy it first.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtStrsmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, float* alpha, float* A, ulong lda, float* B, ulong ldb);

        private unsafe delegate cublasStatus_t cublasXtZhemmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        /// <summary>
        /// beta is a real double* while alpha is complex, since scaling a Hermitian C by a real
        /// value keeps it Hermitian; the symmetric Zsyrkx below takes a complex beta instead.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasXtZher2kDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double* beta, double2* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtZspmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* AP, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtZsymmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtZsyrkxDelegate(cublasXtContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, ulong n, ulong k, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* beta, double2* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtZtrmmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb, double2* C, ulong ldc);

        private unsafe delegate cublasStatus_t cublasXtZtrsmDelegate(cublasXtContext* handle, cublasSideMode_t side, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, ulong m, ulong n, double2* alpha, double2* A, ulong lda, double2* B, ulong ldb);

        /// <summary>
        /// From here on the routines take the single-GPU cublasContext handle and int counts. incx
        /// and incy are element strides, so n=4 with incx=2 touches x[0], x[2], x[4] and x[6].
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZaxpy_v2Delegate(cublasContext* handle, int n, double2* alpha, double2* x, int incx, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZcopy_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy);

        /// <summary>
        /// Zdotc conjugates x before multiplying, while Zdotu just below does not; result points to
        /// one double2 that receives the sum.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZdotc_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double2* result);

        private unsafe delegate cublasStatus_t cublasZdotu_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double2* result);

        /// <summary>
        /// Both c and s are real here, unlike Zrot further down, whose s is complex.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZdrot_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double* c, double* s);

        /// <summary>
        /// Scales complex elements by a real alpha, so alpha is double* rather than double2*.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZdscal_v2Delegate(cublasContext* handle, int n, double* alpha, double2* x, int incx);

        /// <summary>
        /// Band storage: kl sub-diagonals and ku super-diagonals sit in the rows of each column,
        /// which needs lda of at least kl+ku+1; with kl=1 and ku=2 that is 4.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZgbmv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, int kl, int ku, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZgemv_v2Delegate(cublasContext* handle, cublasOperation_t trans, int m, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy);

        /// <summary>
        /// Adds alpha*x*conj(y)^T into A, while Zgeru below leaves y unconjugated; both update A in
        /// place.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZgerc_v2Delegate(cublasContext* handle, int m, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda);

        private unsafe delegate cublasStatus_t cublasZgeru_v2Delegate(cublasContext* handle, int m, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda);




        /// <summary>
        /// Hermitian band matrix with k off-diagonals on the uplo side, so lda must be at least
        /// k+1.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZhbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, int k, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZhemv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZher2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda);

        /// <summary>
        /// alpha is real because x*x^H scaled by a real value stays Hermitian; Zher2 above takes a
        /// complex alpha.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZher_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double2* x, int incx, double2* A, int lda);

        /// <summary>
        /// Packed Hermitian storage: AP holds n*(n+1)/2 double2 values, so n=4 needs 10.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZhpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* AP, double2* x, int incx, double2* beta, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZhpr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* AP);

        /// <summary>
        /// Real alpha for the same reason as Zher; the update is written back into the packed AP.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZhpr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double* alpha, double2* x, int incx, double2* AP);


        private unsafe delegate cublasStatus_t cublasZrot_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy, double* c, double2* s);

        /// <summary>
        /// Reads a and b and writes through all four pointers: c receives a real cosine, s a
        /// complex sine, and a is overwritten with the rotated value.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZrotg_v2Delegate(cublasContext* handle, double2* a, double2* b, double* c, double2* s);

        private unsafe delegate cublasStatus_t cublasZscal_v2Delegate(cublasContext* handle, int n, double2* alpha, double2* x, int incx);

        private unsafe delegate cublasStatus_t cublasZswap_v2Delegate(cublasContext* handle, int n, double2* x, int incx, double2* y, int incy);

        /// <summary>
        /// Symmetric rather than Hermitian: A is used without conjugation, unlike Zhemv above.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZsymv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* A, int lda, double2* x, int incx, double2* beta, double2* y, int incy);

        private unsafe delegate cublasStatus_t cublasZsyr2_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* y, int incy, double2* A, int lda);

        private unsafe delegate cublasStatus_t cublasZsyr_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, int n, double2* alpha, double2* x, int incx, double2* A, int lda);

        /// <summary>
        /// The product overwrites x; there is no separate output vector.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZtbmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double2* A, int lda, double2* x, int incx);

        /// <summary>
        /// The solution of the band triangular system replaces x.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZtbsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, int k, double2* A, int lda, double2* x, int incx);

        /// <summary>
        /// Packed triangular matrix, so AP needs n*(n+1)/2 elements and takes no lda.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZtpmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* AP, double2* x, int incx);

        private unsafe delegate cublasStatus_t cublasZtpsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* AP, double2* x, int incx);

        private unsafe delegate cublasStatus_t cublasZtrmv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* A, int lda, double2* x, int incx);

        /// <summary>
        /// Solves the full triangular system in place, the result replacing x.
        /// </summary>
        private unsafe delegate cublasStatus_t cublasZtrsv_v2Delegate(cublasContext* handle, cublasFillMode_t uplo, cublasOperation_t trans, cublasDiagType_t diag, int n, double2* A, int lda, double2* x, int incx);

    }
    /// <summary>
    /// Bit widths of up to four channels plus their numeric kind in f; an absent channel has width
    /// 0, so one 32-bit float channel is x=32 and y=z=w=0.
    /// </summary>
    public struct cudaChannelFormatDesc
    {
        public int x;

        public int y;

        public int z;

        public int w;

        public cudaChannelFormatKind f;

        public override string ToString()
        {
            // f is left out of the text, so two descriptors that differ only in kind print alike.
            return string.Format("{{x = {0}, y = {1}, z = {2}, w = {3}}}", this.x, this.y, this.z, this.w);
        }
    }
    /// <summary>
    /// pitch is the byte distance between row starts and can exceed the bytes a row uses, so row r
    /// begins at ptr + r*pitch; with pitch 512, row 3 starts 1536 bytes in.
    /// </summary>
    public struct cudaPitchedPtr
    {
        public IntPtr ptr;

        public ulong pitch;

        public ulong xsize;

        public ulong ysize;

        public override string ToString()
        {
            // ptr is not printed.
            return string.Format("{{pitch = {0}, xsize = {1}, ysize = {2}}}", this.pitch, this.xsize, this.ysize);
        }
    }
    /// <summary>
    /// For linear memory width counts bytes, while for CUDA arrays it counts elements; height and
    /// depth count rows and slices.
    /// </summary>
    public struct cudaExtent
    {
        public ulong width;

        public ulong height;

        public ulong depth;

        public override string ToString()
        {
            return string.Format("{{width = {0}, height = {1}, depth = {2}}}", this.width, this.height, this.depth);
        }
    }
    /// <summary>
    /// Offset of a copy's corner, in the same units as the cudaExtent it is used with.
    /// </summary>
    public struct cudaPos
    {
        public ulong x;

        public ulong y;

        public ulong z;

        public override string ToString()
        {
            return string.Format("{{x = {0}, y = {1}, z = {2}}}", this.x, this.y, this.z);
        }
    }
    /// <summary>
    /// Each side names either an array or a pitched pointer; the box of size extent is copied from
    /// srcPos to dstPos, and kind gives the direction.
    /// </summary>
    public struct cudaMemcpy3DParms
    {
        public cudaArray srcArray;

        public cudaPos srcPos;

        public cudaPitchedPtr srcPtr;

        public cudaArray dstArray;

        public cudaPos dstPos;

        public cudaPitchedPtr dstPtr;

        public cudaExtent extent;

        public cudaMemcpyKind kind;

        public override string ToString()
        {
            // Only four fields are printed; dstPos, dstPtr, extent and kind are left out.
            return string.Format("{{srcArray = {0}, srcPos = {1}, srcPtr = {2}, dstArray = {3}}}", this.srcArray, this.srcPos, this.srcPtr, this.dstArray);
        }
    }
    /// <summary>
    /// Same layout idea as cudaMemcpy3DParms, but each side carries a device ordinal in place of a
    /// copy kind.
    /// </summary>
    public struct cudaMemcpy3DPeerParms
    {
        public cudaArray srcArray;

        public cudaPos srcPos;

        public cudaPitchedPtr srcPtr;

        public int srcDevice;

        public cudaArray dstArray;

        public cudaPos dstPos;

        public cudaPitchedPtr dstPtr;

        public int dstDevice;

        public cudaExtent extent;

        public override string ToString()
        {
            // dstArray, dstPos, dstPtr, dstDevice and extent are not printed.
            return string.Format("{{srcArray = {0}, srcPos = {1}, srcPtr = {2}, srcDevice = {3}}}", this.srcArray, this.srcPos, this.srcPtr, this.srcDevice);
        }
    }
    public struct cudaResourceDesc
    {
        /// <summary>
        /// Selects which member of res holds meaningful data.
        /// </summary>
        public cudaResourceType resType;

        public Anonymous_Generated_Type_0_0 res;

        public override string ToString()
        {
            return string.Format("{{resType = {0}, res = {1}}}", this.resType, this.res);
        }

        /// <summary>
        /// All four members start at offset 0, so they share storage and the union is as large as
        /// its largest member; writing one member changes the bytes the others read.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct Anonymous_Generated_Type_0_0
        {
            [FieldOffset(0)]
            public Anonymous_Generated_Type_1_0 array;

            [FieldOffset(0)]
            public Anonymous_Generated_Type_1_1 mipmap;

            [FieldOffset(0)]
            public Anonymous_Generated_Type_1_2 linear;

            [FieldOffset(0)]
            public Anonymous_Generated_Type_1_3 pitch2D;

            public override string ToString()
            {
                // Prints all four views of the same bytes; only the one matching resType describes
                // real data.
                return string.Format("{{array = {0}, mipmap = {1}, linear = {2}, pitch2D = {3}}}", this.array, this.mipmap, this.linear, this.pitch2D);
            }

            public struct Anonymous_Generated_Type_1_0
            {
                public cudaArray array;

                public override string ToString()
                {
                    return string.Format("{{array = {0}}}", this.array);
                }
            }

            public struct Anonymous_Generated_Type_1_1
            {
                public cudaMipmappedArray mipmap;

                public override string ToString()
                {
                    return string.Format("{{mipmap = {0}}}", this.mipmap);
                }
            }

            /// <summary>
            /// A flat device buffer of sizeInBytes bytes, read through the channel format in desc.
            /// </summary>
            public struct Anonymous_Generated_Type_1_2
            {
                public IntPtr devPtr;

                public cudaChannelFormatDesc desc;

                public ulong sizeInBytes;

                public override string ToString()
                {
                    // devPtr is not printed.
                    return string.Format("{{desc = {0}, sizeInBytes = {1}}}", this.desc, this.sizeInBytes);
                }
            }

            /// <summary>
            /// A 2D region of width by height elements whose rows start pitchInBytes apart.
            /// </summary>
            public struct Anonymous_Generated_Type_1_3
            {
                public IntPtr devPtr;

                public cudaChannelFormatDesc desc;

                public ulong width;

                public ulong height;

                public ulong pitchInBytes;

                public override string ToString()
                {
                    // devPtr is not printed.
                    return string.Format("{{desc = {0}, width = {1}, height = {2}, pitchInBytes = {3}}}", this.desc, this.width, this.height, this.pitchInBytes);
                }
            }
        }
    }
    /// <summary>
    /// lastMipmapLevel and lastLayer are inclusive bounds, so firstLayer 0 with lastLayer 3 covers
    /// 4 layers.
    /// </summary>
    public struct cudaResourceViewDesc
    {
        public cudaResourceViewFormat format;

        public ulong width;

        public ulong height;

        public ulong depth;

        public uint firstMipmapLevel;

        public uint lastMipmapLevel;

        public uint firstLayer;

        public uint lastLayer;

        public override string ToString()
        {
            // The mipmap and layer bounds are not printed.
            return string.Format("{{format = {0}, width = {1}, height = {2}, depth = {3}}}", this.format, this.width, this.height, this.depth);
        }
    }
    public struct cudaPointerAttributes
    {
        public cudaMemoryType memoryType;

        public int device;

        public IntPtr devicePointer;

        public IntPtr hostPointer;

        /// <summary>
        /// Kept as int rather than bool; a nonzero value means the memory is managed.
        /// </summary>
        public int isManaged;

        public override string ToString()
        {
            // devicePointer and hostPointer are not printed.
            return string.Format("{{memoryType = {0}, device = {1}, isManaged = {2}}}", this.memoryType, this.device, this.isManaged);
        }
    }
    /// <summary>
    /// Per-kernel resource usage; the three ulong fields are byte counts.
    /// </summary>
    public struct cudaFuncAttributes
    {
        public ulong sharedSizeBytes;

        public ulong constSizeBytes;

        public ulong localSizeBytes;

        public int maxThreadsPerBlock;

        public int numRegs;

        public int ptxVersion;

        public int binaryVersion;

        /// <summary>
        /// Kept as int, read as a flag where nonzero means set.
        /// </summary>
        public int cacheModeCA;

        public override string ToString()
        {
            // numRegs, ptxVersion, binaryVersion and cacheModeCA are not printed.
            return string.Format("{{sharedSizeBytes = {0}, constSizeBytes = {1}, localSizeBytes = {2}, maxThreadsPerBlock = {3}}}", this.sharedSizeBytes, this.constSizeBytes, this.localSizeBytes, this.maxThreadsPerBlock);
        }
    }
}
