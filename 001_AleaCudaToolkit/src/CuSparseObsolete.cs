/*
 * Exposes a set of cuSPARSE format-conversion, sorting and permutation routines to managed code as
 * static unsafe methods. Each method resolves the named export of the "cusparse" native module
 * into a delegate through ModuleLoader.LoadAsDelegate and invokes it in the same call. Every
 * argument is passed through unchanged, and the library's cusparseStatus_t is returned without
 * being checked. The routines form families that must be called in order: a buffer-size query,
 * then a caller-side device allocation of at least that many bytes, then an optional nonzero-count
 * pass, then the operation itself. Letter prefixes select the element type of the value arrays: S
 * is float, D is double, C is float2 and Z is double2, while X marks routines that touch only
 * integer index arrays.
 */
using System;
using System.Runtime.CompilerServices;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        /// <summary>
        /// Writes into pBufferSize, as a 64-bit byte count, the scratch device memory needed to
        /// convert an m×n float CSR matrix into general BSR with rowBlockDim×colBlockDim blocks.
        /// Allocate at least that many bytes and pass the same block as pBuffer to
        /// cusparseXcsr2gebsrNnz and then to cusparseScsr2gebsr. Skipping this query and passing a
        /// smaller buffer leaves the native routines writing past the allocation.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize)
        {
            // The export name string is the only link to native code, so it must match the library
            // symbol exactly. LoadAsDelegate runs inside every call, and a failing status is
            // returned to the caller rather than raised as an exception.
            return ModuleLoader.LoadAsDelegate<cusparseScsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseScsr2gebsr_bufferSizeExt")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSize);
        }

        /// <summary>
        /// Same size query as the float variant, but for double values; csrSortedValA must point to
        /// doubles because the native side reads it with that element width.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseDcsr2gebsr_bufferSizeExt")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSize);
        }

        /// <summary>
        /// Single-precision complex variant: each float2 holds one complex value as a real and
        /// imaginary pair, so the value array holds 2·nnz floats.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseCcsr2gebsr_bufferSizeExt")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSize);
        }

        /// <summary>
        /// Double-precision complex variant, where each double2 holds one value as two doubles;
        /// otherwise identical to the float query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, int rowBlockDim, int colBlockDim, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseZcsr2gebsr_bufferSizeExt")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSize);
        }

        /// <summary>
        /// Fills bsrSortedRowPtrC with mb+1 block-row offsets, where mb = ceil(m/rowBlockDim), and
        /// writes the total block count nnzb through nnzTotalDevHostPtr. That pointer is read as a
        /// host or device address according to the handle's pointer mode. For example, m=5 with
        /// rowBlockDim=2 gives mb=3, so the row pointer holds 4 ints. Only index arrays are
        /// involved, so this single X routine serves all four element types. Afterwards, allocate
        /// nnzb ints for the column indices and nnzb·rowBlockDim·colBlockDim values; for nnzb=4
        /// with 2×3 blocks, that is 24 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsr2gebsrNnz(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, int* bsrSortedRowPtrC, int rowBlockDim, int colBlockDim, int* nnzTotalDevHostPtr, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcsr2gebsrNnzDelegate>("cusparse", "cusparseXcsr2gebsrNnz")(handle, dirA, m, n, descrA, csrSortedRowPtrA, csrSortedColIndA, descrC, bsrSortedRowPtrC, rowBlockDim, colBlockDim, nnzTotalDevHostPtr, pBuffer);
        }

        /// <summary>
        /// Produces the BSR column indices and block values for a float matrix. bsrSortedRowPtrC
        /// must already hold the output of cusparseXcsr2gebsrNnz, computed with the same dirA, m,
        /// n, block sizes and pBuffer. dirA decides whether the entries inside each block are
        /// stored row-major or column-major. Positions in a block that have no CSR entry are filled
        /// with zeros.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, float* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2gebsrDelegate>("cusparse", "cusparseScsr2gebsr")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDim, colBlockDim, pBuffer);
        }

        /// <summary>
        /// Double-valued conversion; it follows the same sequence of size query, Nnz pass and then
        /// this call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, double* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2gebsrDelegate>("cusparse", "cusparseDcsr2gebsr")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDim, colBlockDim, pBuffer);
        }

        /// <summary>
        /// Complex float conversion; the output value array needs nnzb·rowBlockDim·colBlockDim
        /// float2 elements.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, float2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2gebsrDelegate>("cusparse", "cusparseCcsr2gebsr")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDim, colBlockDim, pBuffer);
        }

        /// <summary>
        /// Complex double conversion; the block sizes must equal those used in the preceding Nnz
        /// call, or the row pointer no longer matches the output layout.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseMatDescr* descrC, double2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDim, int colBlockDim, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2gebsrDelegate>("cusparse", "cusparseZcsr2gebsr")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDim, colBlockDim, pBuffer);
        }

        /// <summary>
        /// Reports, as a 32-bit int, the scratch bytes needed to re-block a float general BSR
        /// matrix. The input A has mb×nb block rows and columns, nnzb blocks, and
        /// rowBlockDimA×colBlockDimA blocks; the output C uses rowBlockDimC×colBlockDimC blocks.
        /// The same buffer then serves cusparseXgebsr2gebsrNnz and cusparseSgebsr2gebsr.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsr_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseSgebsr2gebsr_bufferSize")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double variant of the 32-bit size query for re-blocking.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsr_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseDgebsr2gebsr_bufferSize")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSizeInBytes);
        }

        /// <summary>
        /// Complex float variant of the 32-bit size query for re-blocking.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsr_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseCgebsr2gebsr_bufferSize")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSizeInBytes);
        }

        /// <summary>
        /// Complex double variant of the 32-bit size query for re-blocking.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsr_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, int* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseZgebsr2gebsr_bufferSize")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSizeInBytes);
        }

        /// <summary>
        /// Same query as cusparseSgebsr2gebsr_bufferSize, except the byte count is written as a
        /// 64-bit unsigned value. This avoids an int limit on large matrices.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseSgebsr2gebsr_bufferSizeExt")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSize);
        }

        /// <summary>
        /// 64-bit size query for double values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseDgebsr2gebsr_bufferSizeExt")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSize);
        }

        /// <summary>
        /// 64-bit size query for complex float values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseCgebsr2gebsr_bufferSizeExt")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSize);
        }

        /// <summary>
        /// 64-bit size query for complex double values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsr_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, int rowBlockDimC, int colBlockDimC, ulong* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebsr_bufferSizeExtDelegate>("cusparse", "cusparseZgebsr2gebsr_bufferSizeExt")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, rowBlockDimC, colBlockDimC, pBufferSize);
        }

        /// <summary>
        /// Computes C's block-row pointer and total block count for re-blocking. C has mc =
        /// ceil(mb·rowBlockDimA/rowBlockDimC) block rows. For example, mb=3 and rowBlockDimA=2 give
        /// 6 scalar rows, and with rowBlockDimC=4 that yields mc=2, so bsrSortedRowPtrC needs 3
        /// ints. The nnzTotalDevHostPtr target follows the handle's pointer mode. The values are
        /// untouched, so one X routine covers all element types.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXgebsr2gebsrNnz(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, int* bsrSortedRowPtrC, int rowBlockDimC, int colBlockDimC, int* nnzTotalDevHostPtr, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXgebsr2gebsrNnzDelegate>("cusparse", "cusparseXgebsr2gebsrNnz")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, descrC, bsrSortedRowPtrC, rowBlockDimC, colBlockDimC, nnzTotalDevHostPtr, pBuffer);
        }

        /// <summary>
        /// Fills C's column indices and values for a float matrix. It needs the row pointer from
        /// cusparseXgebsr2gebsrNnz and arrays sized from the block count it returned, so the Nnz
        /// call must come first with matching block sizes and buffer.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, float* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebsrDelegate>("cusparse", "cusparseSgebsr2gebsr")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDimC, colBlockDimC, pBuffer);
        }

        /// <summary>
        /// Double-valued re-blocking; the call order and sizing rules are the same as for float.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, double* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebsrDelegate>("cusparse", "cusparseDgebsr2gebsr")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDimC, colBlockDimC, pBuffer);
        }

        /// <summary>
        /// Complex float re-blocking; the output values need nnzbC·rowBlockDimC·colBlockDimC float2
        /// elements.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, float2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebsrDelegate>("cusparse", "cusparseCgebsr2gebsr")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDimC, colBlockDimC, pBuffer);
        }

        /// <summary>
        /// Complex double re-blocking, the last step after the size query and the Nnz pass.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsr(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int rowBlockDimA, int colBlockDimA, cusparseMatDescr* descrC, double2* bsrSortedValC, int* bsrSortedRowPtrC, int* bsrSortedColIndC, int rowBlockDimC, int colBlockDimC, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebsrDelegate>("cusparse", "cusparseZgebsr2gebsr")(handle, dirA, mb, nb, nnzb, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, rowBlockDimA, colBlockDimA, descrC, bsrSortedValC, bsrSortedRowPtrC, bsrSortedColIndC, rowBlockDimC, colBlockDimC, pBuffer);
        }

        /// <summary>
        /// Writes p[i] = i for i from 0 to n-1 into a device array; for example, n=4 gives 0,1,2,3.
        /// The sort routines below permute whatever P already holds, so seeding P this way makes P
        /// map each sorted position back to its original index.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateIdentityPermutation(cusparseContext* handle, int n, int* p)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateIdentityPermutationDelegate>("cusparse", "cusparseCreateIdentityPermutation")(handle, n, p);
        }

        /// <summary>
        /// Reports, as 64 bits, the scratch bytes needed to sort nnz COO entries of an m×n matrix.
        /// The result serves both the by-row and by-column sorts.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcoosort_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcoosort_bufferSizeExtDelegate>("cusparse", "cusparseXcoosort_bufferSizeExt")(handle, m, n, nnz, cooRowsA, cooColsA, pBufferSizeInBytes);
        }

        /// <summary>
        /// Sorts cooRowsA and cooColsA in place by row index and permutes P in step. No value array
        /// is passed, so the caller reorders values afterwards through P. For example, with rows
        /// {2,0,1} and P seeded as {0,1,2}, the rows become {0,1,2} and P becomes {1,2,0}, meaning
        /// sorted entry 0 came from original position 1.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcoosortByRow(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, int* P, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcoosortByRowDelegate>("cusparse", "cusparseXcoosortByRow")(handle, m, n, nnz, cooRowsA, cooColsA, P, pBuffer);
        }

        /// <summary>
        /// Same as the by-row sort, but ordered by column index; it uses the same buffer-size query
        /// and the same role for P.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcoosortByColumn(cusparseContext* handle, int m, int n, int nnz, int* cooRowsA, int* cooColsA, int* P, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcoosortByColumnDelegate>("cusparse", "cusparseXcoosortByColumn")(handle, m, n, nnz, cooRowsA, cooColsA, P, pBuffer);
        }

        /// <summary>
        /// Reports, as 64 bits, the scratch bytes needed to sort column indices within each row of
        /// an m×n CSR matrix with nnz entries.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsrsort_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, int* csrRowPtrA, int* csrColIndA, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcsrsort_bufferSizeExtDelegate>("cusparse", "cusparseXcsrsort_bufferSizeExt")(handle, m, n, nnz, csrRowPtrA, csrColIndA, pBufferSizeInBytes);
        }

        /// <summary>
        /// Sorts each row's column indices in place; csrRowPtrA is only read, because row extents
        /// do not change. P is permuted alongside the indices so that the value array can be
        /// gathered into matching order afterwards.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsrsort(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, int* csrRowPtrA, int* csrColIndA, int* P, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcsrsortDelegate>("cusparse", "cusparseXcsrsort")(handle, m, n, nnz, descrA, csrRowPtrA, csrColIndA, P, pBuffer);
        }

        /// <summary>
        /// Reports the scratch bytes for sorting a CSC matrix, where the row indices within each
        /// column are the ones ordered.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcscsort_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, int* cscColPtrA, int* cscRowIndA, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcscsort_bufferSizeExtDelegate>("cusparse", "cusparseXcscsort_bufferSizeExt")(handle, m, n, nnz, cscColPtrA, cscRowIndA, pBufferSizeInBytes);
        }

        /// <summary>
        /// Sorts the row indices inside each column of a CSC matrix in place, with P tracking the
        /// moves exactly as in the CSR sort.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcscsort(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, int* cscColPtrA, int* cscRowIndA, int* P, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcscsortDelegate>("cusparse", "cusparseXcscsort")(handle, m, n, nnz, descrA, cscColPtrA, cscRowIndA, P, pBuffer);
        }

        /// <summary>
        /// Reports the scratch bytes needed to sort an unsorted float CSR matrix. info is an opaque
        /// object the caller creates beforehand and must keep alive through the matching
        /// cusparseScsru2csr and cusparseScsr2csru calls, since those calls share its state.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsru2csr_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsru2csr_bufferSizeExtDelegate>("cusparse", "cusparseScsru2csr_bufferSizeExt")(handle, m, n, nnz, csrVal, csrRowPtr, csrColInd, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double variant of the unsorted-CSR size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsru2csr_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsru2csr_bufferSizeExtDelegate>("cusparse", "cusparseDcsru2csr_bufferSizeExt")(handle, m, n, nnz, csrVal, csrRowPtr, csrColInd, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Complex float variant of the unsorted-CSR size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsru2csr_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsru2csr_bufferSizeExtDelegate>("cusparse", "cusparseCcsru2csr_bufferSizeExt")(handle, m, n, nnz, csrVal, csrRowPtr, csrColInd, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Complex double variant of the unsorted-CSR size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsru2csr_bufferSizeExt(cusparseContext* handle, int m, int n, int nnz, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, ulong* pBufferSizeInBytes)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsru2csr_bufferSizeExtDelegate>("cusparse", "cusparseZcsru2csr_bufferSizeExt")(handle, m, n, nnz, csrVal, csrRowPtr, csrColInd, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Sorts each row's column indices and the matching values together in place, and records
        /// the applied permutation in info. It must run after the size query, with the same info
        /// and a buffer of at least the reported size.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsru2csr(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsru2csrDelegate>("cusparse", "cusparseScsru2csr")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Double variant; it records the permutation in info just as the float version does.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsru2csr(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsru2csrDelegate>("cusparse", "cusparseDcsru2csr")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Complex float variant of the in-place sort.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsru2csr(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsru2csrDelegate>("cusparse", "cusparseCcsru2csr")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Complex double variant of the in-place sort.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsru2csr(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsru2csrDelegate>("cusparse", "cusparseZcsru2csr")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Restores the original unsorted order of the column indices and values, using the
        /// permutation that an earlier cusparseScsru2csr stored in info. Calling it first, or with
        /// a different info object, gives it no valid permutation to undo. m, n and nnz must match
        /// the sort call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2csru(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2csruDelegate>("cusparse", "cusparseScsr2csru")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Double variant of restoring the unsorted order recorded by the matching sort call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2csru(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2csruDelegate>("cusparse", "cusparseDcsr2csru")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Complex float variant of restoring the unsorted order recorded by the matching sort
        /// call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2csru(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, float2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2csruDelegate>("cusparse", "cusparseCcsr2csru")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Complex double variant of restoring the unsorted order recorded by the matching sort
        /// call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2csru(cusparseContext* handle, int m, int n, int nnz, cusparseMatDescr* descrA, double2* csrVal, int* csrRowPtr, int* csrColInd, csru2csrInfo* info, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2csruDelegate>("cusparse", "cusparseZcsr2csru")(handle, m, n, nnz, descrA, csrVal, csrRowPtr, csrColInd, info, pBuffer);
        }

        /// <summary>
        /// Native signature for a sparse complex update: for each of nnz entries, y[xInd[i]] gains
        /// alpha·xVal[i]. idxBase states whether xInd counts from zero or one, and alpha is a
        /// pointer read according to the handle's pointer mode.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCaxpyiDelegate(cusparseContext* handle, int nnz, float2* alpha, float2* xVal, int* xInd, float2* y, cusparseIndexBase_t idxBase);

        /// <summary>
        /// Native signature for converting square-block BSR with blockDim×blockDim float2 blocks
        /// into CSR. The output has mb·blockDim rows; for example, mb=3 with blockDim=2 gives 6
        /// rows and a row pointer of 7 ints.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsr2csrDelegate(
            cusparseContext* handle, cusparseDirection_t dirA, int mb, int nb,
            cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC, float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC);

        /// <summary>
        /// Native signature for complex incomplete Cholesky factorization on BSR. It uses the info
        /// filled by a prior analysis step, the solve policy and a caller-supplied scratch buffer.
        /// </summary>
        private unsafe delegate cusparseStatus_t cusparseCbsric02Delegate(
            cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb,
            cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd,
            int blockDim, bsric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer);
    }
}
