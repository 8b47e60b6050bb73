/*
 * Exposes cuSPARSE sparse matrix-vector products and sparse triangular solves to C# as static
 * methods that take raw pointers and return the library's cusparseStatus_t unchanged. Every method
 * looks up the same-named export in the native "cusparse" module through
 * ModuleLoader.LoadAsDelegate and calls it with its own arguments in the same order, adding no
 * checks or conversions of its own. Callers own all memory and objects: matrix arrays, vectors and
 * work buffers live in device memory, and the handle, descriptor and info objects must already
 * exist. The triangular-solve families need a fixed call order: query the buffer size, allocate,
 * analyse, solve, then optionally ask for a zero pivot.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        #region cusparseCsrmvEx_bufferSize

        /// <summary>
        /// Asks cuSPARSE how many bytes of scratch space cusparseCsrmvEx needs for y =
        /// alpha*op(A)*x + beta*y, writing a 64-bit count through bufferSizeInBytes. Each untyped
        /// IntPtr operand has its element type named by the cudaDataType_t that follows it, and
        /// executiontype selects the arithmetic type. These, together with alg, m, n, nnz and the
        /// matrix arrays, should be the same values later passed to cusparseCsrmvEx so that the
        /// reported size fits that call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsrmvEx_bufferSize(cusparseContext* handle, cusparseAlgMode_t alg, cusparseOperation_t transA, int m, int n, int nnz, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrValA, cudaDataType_t csrValAtype, int* csrRowPtrA, int* csrColIndA, IntPtr x, cudaDataType_t xtype, IntPtr beta, cudaDataType_t betatype, IntPtr y, cudaDataType_t ytype, cudaDataType_t executiontype, ulong* bufferSizeInBytes)
        {
            // The native status is passed straight back; the size written through
            // bufferSizeInBytes is only meaningful when that status reports success.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCsrmvEx_bufferSizeDelegate>("cusparse", "cusparseCsrmvEx_bufferSize")(handle, alg, transA, m, n, nnz, alpha, alphatype, descrA, csrValA, csrValAtype, csrRowPtrA, csrColIndA, x, xtype, beta, betatype, y, ytype, executiontype, bufferSizeInBytes);
        }

        #endregion

        #region cusparseCsrmvEx

        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y for an m-by-n CSR matrix with nnz stored entries,
        /// where transA picks op and alg picks the cuSPARSE algorithm. buffer must hold at least
        /// the byte count reported by cusparseCsrmvEx_bufferSize for the same arguments. In the CSR
        /// layout, csrRowPtrA has m+1 entries ending at nnz. For example, with m=3 the array
        /// [0,2,3,5] gives nnz=5, and row 0 owns values 0 and 1. Without transposition x has n
        /// elements and y has m; with transposition the two lengths swap.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsrmvEx(cusparseContext* handle, cusparseAlgMode_t alg, cusparseOperation_t transA, int m, int n, int nnz, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrValA, cudaDataType_t csrValAtype, int* csrRowPtrA, int* csrColIndA, IntPtr x, cudaDataType_t xtype, IntPtr beta, cudaDataType_t betatype, IntPtr y, cudaDataType_t ytype, cudaDataType_t executiontype, IntPtr buffer)
        {
            // y is both read and overwritten in place, so it must not alias x. When beta is zero,
            // the incoming contents of y do not contribute to the result.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCsrmvExDelegate>("cusparse", "cusparseCsrmvEx")(handle, alg, transA, m, n, nnz, alpha, alphatype, descrA, csrValA, csrValAtype, csrRowPtrA, csrColIndA, x, xtype, beta, betatype, y, ytype, executiontype, buffer);
        }

        #endregion

        #region cusparseScsrmv_mp

        /// <summary>
        /// Single-precision CSR product y = alpha*op(A)*x + beta*y. The Sorted arrays must list
        /// ascending column indices within each row. alpha and beta are pointers whose memory
        /// space, host or device, follows the pointer mode set on the handle. Unlike the Ex form,
        /// this call takes no scratch buffer and no type tags.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrmv_mp(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* x, float* beta, float* y)
        {
            // The arguments are forwarded positionally, so their order here has to match the
            // parameter order of the native export exactly.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrmv_mpDelegate>("cusparse", "cusparseScsrmv_mp")(handle, transA, m, n, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, x, beta, y);
        }

        #endregion

        #region cusparseDcsrmv_mp

        /// <summary>
        /// Double-precision counterpart of cusparseScsrmv_mp with the same layout rules. Only the
        /// element type of alpha, beta, the values, x and y changes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrmv_mp(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* x, double* beta, double* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrmv_mpDelegate>("cusparse", "cusparseDcsrmv_mp")(handle, transA, m, n, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, x, beta, y);
        }

        #endregion

        #region cusparseCcsrmv_mp

        /// <summary>
        /// Complex single-precision counterpart. Each float2 holds one value as a real and an
        /// imaginary part, so the values array holds nnz float2 items, which is 2*nnz floats.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrmv_mp(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* x, float2* beta, float2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrmv_mpDelegate>("cusparse", "cusparseCcsrmv_mp")(handle, transA, m, n, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, x, beta, y);
        }

        #endregion

        #region cusparseZcsrmv_mp

        /// <summary>
        /// Complex double-precision counterpart using double2 values. Among the transA choices, the
        /// conjugate-transpose option only differs from a plain transpose in these complex forms.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrmv_mp(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* x, double2* beta, double2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrmv_mpDelegate>("cusparse", "cusparseZcsrmv_mp")(handle, transA, m, n, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, x, beta, y);
        }

        #endregion

        #region cusparseShybmv

        /// <summary>
        /// Computes y = alpha*op(A)*x + beta*y where A is held in an opaque cusparseHybMat. No
        /// dimensions or index arrays are passed, because the sizes and layout come from the hyb
        /// object itself. hybA must already be filled with the matrix, and descrA should describe
        /// that same matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseShybmv(cusparseContext* handle, cusparseOperation_t transA, float* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* x, float* beta, float* y)
        {
            // The hyb object is only read; y is the only operand this call writes.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseShybmvDelegate>("cusparse", "cusparseShybmv")(handle, transA, alpha, descrA, hybA, x, beta, y);
        }

        #endregion

        #region cusparseDhybmv

        /// <summary>
        /// Double-precision counterpart of cusparseShybmv; hybA must have been filled with double
        /// values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDhybmv(cusparseContext* handle, cusparseOperation_t transA, double* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* x, double* beta, double* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDhybmvDelegate>("cusparse", "cusparseDhybmv")(handle, transA, alpha, descrA, hybA, x, beta, y);
        }

        #endregion

        #region cusparseChybmv

        /// <summary>
        /// Complex single-precision counterpart of cusparseShybmv, with float2 scalars and vectors.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseChybmv(cusparseContext* handle, cusparseOperation_t transA, float2* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, float2* x, float2* beta, float2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseChybmvDelegate>("cusparse", "cusparseChybmv")(handle, transA, alpha, descrA, hybA, x, beta, y);
        }

        #endregion

        #region cusparseZhybmv

        /// <summary>
        /// Complex double-precision counterpart of cusparseShybmv, with double2 scalars and
        /// vectors.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZhybmv(cusparseContext* handle, cusparseOperation_t transA, double2* alpha, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* x, double2* beta, double2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZhybmvDelegate>("cusparse", "cusparseZhybmv")(handle, transA, alpha, descrA, hybA, x, beta, y);
        }

        #endregion

        #region cusparseSbsrmv

        /// <summary>
        /// Matrix-vector product for a block CSR matrix made of mb by nb blocks, each blockDim by
        /// blockDim, with nnzb stored blocks. dirA says whether the values inside each block are
        /// stored row-major or column-major. The full matrix has mb*blockDim rows and nb*blockDim
        /// columns. For example, mb=2, nb=3 and blockDim=2 give a 4x6 matrix, so the untransposed x
        /// has 6 elements and y has 4. bsrSortedValA holds nnzb*blockDim*blockDim values, which is
        /// 12 when nnzb=3.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, float* x, float* beta, float* y)
        {
            // The row and column arrays count blocks, not scalars: bsrSortedRowPtrA has mb+1
            // entries and bsrSortedColIndA has nnzb entries.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrmvDelegate>("cusparse", "cusparseSbsrmv")(handle, dirA, transA, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseDbsrmv

        /// <summary>
        /// Double-precision counterpart of cusparseSbsrmv, with the same block sizes and value
        /// count.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, double* x, double* beta, double* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrmvDelegate>("cusparse", "cusparseDbsrmv")(handle, dirA, transA, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseCbsrmv

        /// <summary>
        /// Complex single-precision counterpart of cusparseSbsrmv. Each block stores
        /// blockDim*blockDim float2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, float2* alpha, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, float2* x, float2* beta, float2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrmvDelegate>("cusparse", "cusparseCbsrmv")(handle, dirA, transA, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseZbsrmv

        /// <summary>
        /// Complex double-precision counterpart of cusparseSbsrmv. Each block stores
        /// blockDim*blockDim double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int mb, int nb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedRowPtrA, int* bsrSortedColIndA, int blockDim, double2* x, double2* beta, double2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrmvDelegate>("cusparse", "cusparseZbsrmv")(handle, dirA, transA, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedRowPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseSbsrxmv

        /// <summary>
        /// Masked block CSR product. Only the sizeOfMask block rows listed in bsrSortedMaskPtrA are
        /// updated in y. Each block row i spans the blocks from bsrSortedRowPtrA[i] up to, but not
        /// including, bsrSortedEndPtrA[i], rather than up to the start of the next row, so a row
        /// may use only part of its stored blocks. Block rows missing from the mask keep their part
        /// of y unchanged. The remaining arguments follow cusparseSbsrmv.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrxmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, float* x, float* beta, float* y)
        {
            // bsrSortedMaskPtrA carries sizeOfMask entries, while the start and end arrays each
            // carry one entry per block row.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrxmvDelegate>("cusparse", "cusparseSbsrxmv")(handle, dirA, transA, sizeOfMask, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedMaskPtrA, bsrSortedRowPtrA, bsrSortedEndPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseDbsrxmv

        /// <summary>
        /// Double-precision counterpart of cusparseSbsrxmv, using the same mask and the same start
        /// and end arrays.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrxmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, double* x, double* beta, double* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrxmvDelegate>("cusparse", "cusparseDbsrxmv")(handle, dirA, transA, sizeOfMask, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedMaskPtrA, bsrSortedRowPtrA, bsrSortedEndPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseCbsrxmv

        /// <summary>
        /// Complex single-precision counterpart of cusparseSbsrxmv, with float2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrxmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, float2* alpha, cusparseMatDescr* descrA, float2* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, float2* x, float2* beta, float2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrxmvDelegate>("cusparse", "cusparseCbsrxmv")(handle, dirA, transA, sizeOfMask, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedMaskPtrA, bsrSortedRowPtrA, bsrSortedEndPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseZbsrxmv

        /// <summary>
        /// Complex double-precision counterpart of cusparseSbsrxmv, with double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrxmv(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, int sizeOfMask, int mb, int nb, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedValA, int* bsrSortedMaskPtrA, int* bsrSortedRowPtrA, int* bsrSortedEndPtrA, int* bsrSortedColIndA, int blockDim, double2* x, double2* beta, double2* y)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrxmvDelegate>("cusparse", "cusparseZbsrxmv")(handle, dirA, transA, sizeOfMask, mb, nb, nnzb, alpha, descrA, bsrSortedValA, bsrSortedMaskPtrA, bsrSortedRowPtrA, bsrSortedEndPtrA, bsrSortedColIndA, blockDim, x, beta, y);
        }

        #endregion

        #region cusparseCsrsv_analysisEx

        /// <summary>
        /// First stage of the older triangular solve, with operands typed by tag. It inspects the
        /// sparsity of the m-by-m CSR matrix under transA and records the solve dependencies in
        /// info, which cusparseCsrsv_solveEx then consumes. descrA must mark the matrix as
        /// triangular and give its fill mode and diagonal type. The matrix pattern must stay the
        /// same between analysis and solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsrsv_analysisEx(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, IntPtr csrSortedValA, cudaDataType_t csrSortedValAtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cudaDataType_t executiontype)
        {
            // Only the analysis data in info is written; the matrix arrays are read and left
            // unchanged.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCsrsv_analysisExDelegate>("cusparse", "cusparseCsrsv_analysisEx")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedValAtype, csrSortedRowPtrA, csrSortedColIndA, info, executiontype);
        }

        #endregion

        #region cusparseScsrsv_analysis

        /// <summary>
        /// Single-precision analysis for cusparseScsrsv_solve. One analysis stored in info can
        /// serve any number of later solves on the same matrix with the same transA, for example
        /// several right-hand sides.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv_analysisDelegate>("cusparse", "cusparseScsrsv_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        #endregion

        #region cusparseDcsrsv_analysis

        /// <summary>
        /// Double-precision analysis; its info is meant for cusparseDcsrsv_solve on the same
        /// matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv_analysisDelegate>("cusparse", "cusparseDcsrsv_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        #endregion

        #region cusparseCcsrsv_analysis

        /// <summary>
        /// Complex single-precision analysis; its info is meant for cusparseCcsrsv_solve on the
        /// same matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv_analysisDelegate>("cusparse", "cusparseCcsrsv_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        #endregion

        #region cusparseZcsrsv_analysis

        /// <summary>
        /// Complex double-precision analysis; its info is meant for cusparseZcsrsv_solve on the
        /// same matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv_analysisDelegate>("cusparse", "cusparseZcsrsv_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        #endregion

        #region cusparseCsrsv_solveEx

        /// <summary>
        /// Solves op(A)*x = alpha*f for x, using the info produced by cusparseCsrsv_analysisEx on
        /// the same matrix and transA. f and x are length-m vectors whose element types are given
        /// by ftype and xtype, and executiontype selects the arithmetic type. All type tags should
        /// agree with those used in the analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsrsv_solveEx(cusparseContext* handle, cusparseOperation_t transA, int m, IntPtr alpha, cudaDataType_t alphatype, cusparseMatDescr* descrA, IntPtr csrSortedValA, cudaDataType_t csrSortedValAtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, IntPtr f, cudaDataType_t ftype, IntPtr x, cudaDataType_t xtype, cudaDataType_t executiontype)
        {
            // x receives the result; f is only read, so it can be reused across repeated solves.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCsrsv_solveExDelegate>("cusparse", "cusparseCsrsv_solveEx")(handle, transA, m, alpha, alphatype, descrA, csrSortedValA, csrSortedValAtype, csrSortedRowPtrA, csrSortedColIndA, info, f, ftype, x, xtype, executiontype);
        }

        #endregion

        #region cusparseScsrsv_solve

        /// <summary>
        /// Single-precision solve of op(A)*x = alpha*f. It depends on info having been filled by
        /// cusparseScsrsv_analysis for this exact matrix; calling it first, or with a different
        /// matrix, breaks that link.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv_solve(cusparseContext* handle, cusparseOperation_t transA, int m, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float* f, float* x)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv_solveDelegate>("cusparse", "cusparseScsrsv_solve")(handle, transA, m, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x);
        }

        #endregion

        #region cusparseDcsrsv_solve

        /// <summary>
        /// Double-precision solve that uses info from cusparseDcsrsv_analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv_solve(cusparseContext* handle, cusparseOperation_t transA, int m, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double* f, double* x)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv_solveDelegate>("cusparse", "cusparseDcsrsv_solve")(handle, transA, m, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x);
        }

        #endregion

        #region cusparseCcsrsv_solve

        /// <summary>
        /// Complex single-precision solve that uses info from cusparseCcsrsv_analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv_solve(cusparseContext* handle, cusparseOperation_t transA, int m, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float2* f, float2* x)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv_solveDelegate>("cusparse", "cusparseCcsrsv_solve")(handle, transA, m, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x);
        }

        #endregion

        #region cusparseZcsrsv_solve

        /// <summary>
        /// Complex double-precision solve that uses info from cusparseZcsrsv_analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv_solve(cusparseContext* handle, cusparseOperation_t transA, int m, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double2* f, double2* x)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv_solveDelegate>("cusparse", "cusparseZcsrsv_solve")(handle, transA, m, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x);
        }

        #endregion

        #region cusparseXcsrsv2_zeroPivot

        /// <summary>
        /// Reports the first zero pivot found by the latest csrsv2 analysis or solve that used
        /// info. If a diagonal entry A(j,j) is structurally or numerically zero, position receives
        /// j and the status is CUSPARSE_STATUS_ZERO_PIVOT; otherwise position receives -1. position
        /// may point to host or device memory, following the handle's pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsrsv2_zeroPivot(cusparseContext* handle, csrsv2Info* info, int* position)
        {
            // The X prefix marks this call as type-independent, so one wrapper serves the S, D, C
            // and Z csrsv2 families.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseXcsrsv2_zeroPivotDelegate>("cusparse", "cusparseXcsrsv2_zeroPivot")(handle, info, position);
        }

        #endregion

        #region cusparseScsrsv2_bufferSize

        /// <summary>
        /// First step of the csrsv2 sequence. It writes to pBufferSizeInBytes the scratch size
        /// needed by the matching analysis and solve calls, which must then receive a buffer of at
        /// least that many bytes through pBuffer. Here the count is a 32-bit int; the Ext form
        /// reports a 64-bit count.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv2_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv2_bufferSizeDelegate>("cusparse", "cusparseScsrsv2_bufferSize")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        #endregion

        #region cusparseDcsrsv2_bufferSize

        /// <summary>
        /// Double-precision buffer-size query for the Dcsrsv2 analysis and solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv2_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv2_bufferSizeDelegate>("cusparse", "cusparseDcsrsv2_bufferSize")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        #endregion

        #region cusparseCcsrsv2_bufferSize

        /// <summary>
        /// Complex single-precision buffer-size query for the Ccsrsv2 analysis and solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv2_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv2_bufferSizeDelegate>("cusparse", "cusparseCcsrsv2_bufferSize")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        #endregion

        #region cusparseZcsrsv2_bufferSize

        /// <summary>
        /// Complex double-precision buffer-size query for the Zcsrsv2 analysis and solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv2_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv2_bufferSizeDelegate>("cusparse", "cusparseZcsrsv2_bufferSize")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        #endregion

        #region cusparseScsrsv2_bufferSizeExt

        /// <summary>
        /// Same query as cusparseScsrsv2_bufferSize, except the size is written as a 64-bit ulong
        /// through pBufferSize, so the count does not have to fit in an int.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv2_bufferSizeExt(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseScsrsv2_bufferSizeExt")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSize);
        }

        #endregion

        #region cusparseDcsrsv2_bufferSizeExt

        /// <summary>
        /// Double-precision form of the 64-bit buffer-size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv2_bufferSizeExt(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseDcsrsv2_bufferSizeExt")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSize);
        }

        #endregion

        #region cusparseCcsrsv2_bufferSizeExt

        /// <summary>
        /// Complex single-precision form of the 64-bit buffer-size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv2_bufferSizeExt(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseCcsrsv2_bufferSizeExt")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSize);
        }

        #endregion

        #region cusparseZcsrsv2_bufferSizeExt

        /// <summary>
        /// Complex double-precision form of the 64-bit buffer-size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv2_bufferSizeExt(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv2_bufferSizeExtDelegate>("cusparse", "cusparseZcsrsv2_bufferSizeExt")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSize);
        }

        #endregion

        #region cusparseScsrsv2_analysis

        /// <summary>
        /// Second step of the csrsv2 sequence. It analyses the matrix structure into info, using
        /// pBuffer as scratch, and must run before any cusparseScsrsv2_solve with the same info,
        /// matrix and transA. policy selects whether level information is generated, and the solve
        /// should be given the same policy. A structural zero pivot found here can be read
        /// afterwards with cusparseXcsrsv2_zeroPivot.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv2_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // pBuffer must remain allocated after this call, because the solve reads the same
            // buffer.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv2_analysisDelegate>("cusparse", "cusparseScsrsv2_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        #endregion

        #region cusparseDcsrsv2_analysis

        /// <summary>
        /// Double-precision analysis step; its info and pBuffer pair with cusparseDcsrsv2_solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv2_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv2_analysisDelegate>("cusparse", "cusparseDcsrsv2_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        #endregion

        #region cusparseCcsrsv2_analysis

        /// <summary>
        /// Complex single-precision analysis step; its info and pBuffer pair with
        /// cusparseCcsrsv2_solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv2_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv2_analysisDelegate>("cusparse", "cusparseCcsrsv2_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        #endregion

        #region cusparseZcsrsv2_analysis

        /// <summary>
        /// Complex double-precision analysis step; its info and pBuffer pair with
        /// cusparseZcsrsv2_solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv2_analysis(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv2_analysisDelegate>("cusparse", "cusparseZcsrsv2_analysis")(handle, transA, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        #endregion

        #region cusparseScsrsv2_solve

        /// <summary>
        /// Final step of the csrsv2 sequence. It solves op(A)*x = alpha*f using the analysis held
        /// in info, together with the same pBuffer, policy, matrix and transA. f and x each hold m
        /// values. A numerical zero on the diagonal found during this solve is reported by
        /// cusparseXcsrsv2_zeroPivot afterwards.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrsv2_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, float* f, float* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // The status returned here does not reveal a zero pivot on its own; check
            // cusparseXcsrsv2_zeroPivot before relying on x.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsrsv2_solveDelegate>("cusparse", "cusparseScsrsv2_solve")(handle, transA, m, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x, policy, pBuffer);
        }

        #endregion

        #region cusparseDcsrsv2_solve

        /// <summary>
        /// Double-precision solve step that pairs with cusparseDcsrsv2_analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsv2_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, double* f, double* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsrsv2_solveDelegate>("cusparse", "cusparseDcsrsv2_solve")(handle, transA, m, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x, policy, pBuffer);
        }

        #endregion

        #region cusparseCcsrsv2_solve

        /// <summary>
        /// Complex single-precision solve step that pairs with cusparseCcsrsv2_analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsv2_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, float2* f, float2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsrsv2_solveDelegate>("cusparse", "cusparseCcsrsv2_solve")(handle, transA, m, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x, policy, pBuffer);
        }

        #endregion

        #region cusparseZcsrsv2_solve

        /// <summary>
        /// Complex double-precision solve step that pairs with cusparseZcsrsv2_analysis, sharing
        /// its info and pBuffer.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsv2_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrsv2Info* info, double2* f, double2* x, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Like every wrapper in this class, it returns the native status as-is and raises no
            // exception for a failing status.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrsv2_solveDelegate>("cusparse", "cusparseZcsrsv2_solve")(handle, transA, m, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, f, x, policy, pBuffer);
        }

        #endregion

    }
}
