/*
 * Exposes cuSPARSE matrix-manipulation routines to managed code as static unsafe methods: sparse
 * matrix addition in CSR form, graph coloring, nonzero counting and compression, and conversions
 * among dense, CSR, CSC, COO and HYB layouts. Every method has the same shape. It asks
 * ModuleLoader for the native export with the same name in the "cusparse" module, typed as the
 * matching delegate, and calls it with its own arguments in the order they are declared. Nothing
 * is checked or converted on the managed side, and the cusparseStatus_t from native code is
 * returned unchanged. The prefixes S, D, C and Z select float, double, float2 and double2
 * elements, and X marks index-only routines.
 */
namespace Alea.CudaToolkit
{
    using System;

    using Alea.Interop;

    public static partial class CuSparse
    {
        #region Matrix manipulation

        /// <summary>
        /// Computes C = alpha*A + beta*B for two m-by-n CSR matrices in double precision. The three
        /// C arrays must already be allocated by the caller. In the usual cuSPARSE sequence, the
        /// row pointers of C (m+1 entries) and its nonzero count come from a separate nnz step run
        /// before this one. alpha and beta are read through pointers, so whether they live in host
        /// or device memory follows the handle's pointer mode. For example, with m = 2, rowPtrA =
        /// [0,1,2] and rowPtrB = [0,0,1], C holds at most 3 entries.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrgeam(cusparseContext* handle, int m, int n, double* alpha, cusparseMatDescr* descrA, int nnzA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* beta, cusparseMatDescr* descrB, int nnzB, double* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsrgeamDelegate>("cusparse", "cusparseDcsrgeam")(handle, m, n, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, beta, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
        }

        /// <summary>
        /// Single-precision complex form of the CSR addition above, with float2 as the element
        /// type. Each pointer is passed through to the native routine exactly as given, so the
        /// argument order and the caller's buffer sizing must match the double version.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrgeam(cusparseContext* handle, int m, int n, float2* alpha, cusparseMatDescr* descrA, int nnzA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* beta, cusparseMatDescr* descrB, int nnzB, float2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, float2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsrgeamDelegate>("cusparse", "cusparseCcsrgeam")(handle, m, n, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, beta, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
        }

        /// <summary>
        /// Double-precision complex form of the CSR addition, with double2 elements. It has the
        /// same preconditions as the other csrgeam wrappers: A and B must be sorted CSR on the same
        /// m-by-n shape, and the C arrays must be sized before the call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrgeam(cusparseContext* handle, int m, int n, double2* alpha, cusparseMatDescr* descrA, int nnzA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* beta, cusparseMatDescr* descrB, int nnzB, double2* csrSortedValB, int* csrSortedRowPtrB, int* csrSortedColIndB, cusparseMatDescr* descrC, double2* csrSortedValC, int* csrSortedRowPtrC, int* csrSortedColIndC)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsrgeamDelegate>("cusparse", "cusparseZcsrgeam")(handle, m, n, alpha, descrA, nnzA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, beta, descrB, nnzB, csrSortedValB, csrSortedRowPtrB, csrSortedColIndB, descrC, csrSortedValC, csrSortedRowPtrC, csrSortedColIndC);
        }

        /// <summary>
        /// Colors the rows of an m-row square CSR matrix so that rows of the same color can be
        /// processed together. fractionToColor is read through a pointer and limits what share of
        /// rows the coloring must cover. The native code writes the color count to ncolors, a color
        /// per row to coloring, and a row permutation to reordering. The info object must be
        /// created beforehand and kept for the whole call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrcolor(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsrcolorDelegate>("cusparse", "cusparseScsrcolor")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, fractionToColor, ncolors, coloring, reordering, info);
        }

        /// <summary>
        /// Double-precision coloring. fractionToColor is a double here, matching the value type,
        /// while the index outputs stay int arrays of length m.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrcolor(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsrcolorDelegate>("cusparse", "cusparseDcsrcolor")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, fractionToColor, ncolors, coloring, reordering, info);
        }

        /// <summary>
        /// Single-precision complex coloring. The matrix values are float2, but fractionToColor
        /// stays a real float, because it is a fraction of rows and not a matrix value.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrcolor(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsrcolorDelegate>("cusparse", "cusparseCcsrcolor")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, fractionToColor, ncolors, coloring, reordering, info);
        }

        /// <summary>
        /// Double-precision complex coloring. Values are double2 and fractionToColor is a real
        /// double, which mirrors the pairing used in the single-precision complex version.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrcolor(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* fractionToColor, int* ncolors, int* coloring, int* reordering, cusparseColorInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsrcolorDelegate>("cusparse", "cusparseZcsrcolor")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, fractionToColor, ncolors, coloring, reordering, info);
        }

        /// <summary>
        /// Counts the nonzeros in a dense m-by-n column-major matrix, either per row or per column
        /// depending on dirA. The counts go to nnzPerRowCol, which needs m entries for rows or n
        /// for columns, and the total goes to nnzTotalDevHostPtr. Element (i,j) is read at A[i +
        /// j*lda], so for lda = 2 the element (1,2) is at index 5. This count is the input that the
        /// dense2csr, dense2csc and dense2hyb wrappers below expect.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSnnz(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSnnzDelegate>("cusparse", "cusparseSnnz")(handle, dirA, m, n, descrA, A, lda, nnzPerRowCol, nnzTotalDevHostPtr);
        }

        /// <summary>
        /// Double-precision nonzero count. The layout rules match the float version: lda must be at
        /// least m, and the total may land in host or device memory depending on the handle's
        /// pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDnnz(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDnnzDelegate>("cusparse", "cusparseDnnz")(handle, dirA, m, n, descrA, A, lda, nnzPerRowCol, nnzTotalDevHostPtr);
        }

        /// <summary>
        /// Single-precision complex nonzero count over float2 data. A complex element counts as
        /// nonzero when it is not the complex zero.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCnnz(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, float2* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCnnzDelegate>("cusparse", "cusparseCnnz")(handle, dirA, m, n, descrA, A, lda, nnzPerRowCol, nnzTotalDevHostPtr);
        }

        /// <summary>
        /// Double-precision complex nonzero count over double2 data, with the same outputs and
        /// sizing as the other nnz wrappers.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZnnz(cusparseContext* handle, cusparseDirection_t dirA, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRowCol, int* nnzTotalDevHostPtr)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZnnzDelegate>("cusparse", "cusparseZnnz")(handle, dirA, m, n, descrA, A, lda, nnzPerRowCol, nnzTotalDevHostPtr);
        }

        /// <summary>
        /// The first step of CSR compression. It counts, per row, the entries that survive the
        /// tolerance tol, writing those counts to nnzPerRow and their sum to nnzTotal. The caller
        /// uses nnzTotal to size the output arrays for the csr2csr_compress call with the same tol.
        /// If tol differs between the two calls, the counts no longer match what is written.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSnnz_compress(cusparseContext* handle, int m, cusparseMatDescr* descr, float* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, float tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSnnz_compressDelegate>("cusparse", "cusparseSnnz_compress")(handle, m, descr, values, rowPtr, nnzPerRow, nnzTotal, tol);
        }

        /// <summary>
        /// Double-precision counting step of the compression. tol is passed by value as a double.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDnnz_compress(cusparseContext* handle, int m, cusparseMatDescr* descr, double* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, double tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDnnz_compressDelegate>("cusparse", "cusparseDnnz_compress")(handle, m, descr, values, rowPtr, nnzPerRow, nnzTotal, tol);
        }

        /// <summary>
        /// Single-precision complex counting step. The tolerance is passed by value as a float2, so
        /// it crosses into native code as a two-float struct.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCnnz_compress(cusparseContext* handle, int m, cusparseMatDescr* descr, float2* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, float2 tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCnnz_compressDelegate>("cusparse", "cusparseCnnz_compress")(handle, m, descr, values, rowPtr, nnzPerRow, nnzTotal, tol);
        }

        /// <summary>
        /// Double-precision complex counting step, with the tolerance passed by value as a double2.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZnnz_compress(cusparseContext* handle, int m, cusparseMatDescr* descr, double2* values, int* rowPtr, int* nnzPerRow, int* nnzTotal, double2 tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZnnz_compressDelegate>("cusparse", "cusparseZnnz_compress")(handle, m, descr, values, rowPtr, nnzPerRow, nnzTotal, tol);
        }

        /// <summary>
        /// The second step of compression. It copies from the input CSR arrays only the entries
        /// that pass tol into outVal, outColInd and outRowPtr. nnzPerRow must be the array produced
        /// by the matching nnz_compress call. outRowPtr needs m+1 entries, and the other outputs
        /// need as many as the total from that step. For example, a row holding {0.001, 5} with tol
        /// = 0.01 keeps only the 5.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2csr_compress(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, float* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, float* outVal, int* outColInd, int* outRowPtr, float tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2csr_compressDelegate>("cusparse", "cusparseScsr2csr_compress")(handle, m, n, descra, inVal, inColInd, inRowPtr, inNnz, nnzPerRow, outVal, outColInd, outRowPtr, tol);
        }

        /// <summary>
        /// Double-precision compression step. Its preconditions match the float version: the counts
        /// must come first from cusparseDnnz_compress with the same tol.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2csr_compress(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, double* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, double* outVal, int* outColInd, int* outRowPtr, double tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2csr_compressDelegate>("cusparse", "cusparseDcsr2csr_compress")(handle, m, n, descra, inVal, inColInd, inRowPtr, inNnz, nnzPerRow, outVal, outColInd, outRowPtr, tol);
        }

        /// <summary>
        /// Single-precision complex compression step. Values and tolerance are float2, and the
        /// index arrays are int as in every other variant.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2csr_compress(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, float2* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, float2* outVal, int* outColInd, int* outRowPtr, float2 tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2csr_compressDelegate>("cusparse", "cusparseCcsr2csr_compress")(handle, m, n, descra, inVal, inColInd, inRowPtr, inNnz, nnzPerRow, outVal, outColInd, outRowPtr, tol);
        }

        /// <summary>
        /// Double-precision complex compression step, with double2 values and a double2 tolerance
        /// passed by value.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2csr_compress(cusparseContext* handle, int m, int n, cusparseMatDescr* descra, double2* inVal, int* inColInd, int* inRowPtr, int inNnz, int* nnzPerRow, double2* outVal, int* outColInd, int* outRowPtr, double2 tol)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2csr_compressDelegate>("cusparse", "cusparseZcsr2csr_compress")(handle, m, n, descra, inVal, inColInd, inRowPtr, inNnz, nnzPerRow, outVal, outColInd, outRowPtr, tol);
        }

        /// <summary>
        /// Converts a dense column-major matrix to sorted CSR. nnzPerRow must already hold the
        /// per-row counts, usually from cusparseSnnz with the row direction. The output arrays must
        /// be sized from those counts: m+1 row pointers and one value and one column index per
        /// nonzero.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSdense2csr(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRow, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSdense2csrDelegate>("cusparse", "cusparseSdense2csr")(handle, m, n, descrA, A, lda, nnzPerRow, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA);
        }

        /// <summary>
        /// Double-precision dense-to-CSR conversion, with the same sequence: count per row first,
        /// then convert.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDdense2csr(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRow, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDdense2csrDelegate>("cusparse", "cusparseDdense2csr")(handle, m, n, descrA, A, lda, nnzPerRow, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA);
        }

        /// <summary>
        /// Single-precision complex dense-to-CSR conversion over float2 elements.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCdense2csr(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float2* A, int lda, int* nnzPerRow, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCdense2csrDelegate>("cusparse", "cusparseCdense2csr")(handle, m, n, descrA, A, lda, nnzPerRow, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA);
        }

        /// <summary>
        /// Double-precision complex dense-to-CSR conversion over double2 elements.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZdense2csr(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRow, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZdense2csrDelegate>("cusparse", "cusparseZdense2csr")(handle, m, n, descrA, A, lda, nnzPerRow, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA);
        }

        /// <summary>
        /// Expands a sorted CSR matrix into a dense m-by-n column-major buffer with leading
        /// dimension lda. Positions with no stored entry come out as zero. The dense buffer must
        /// hold at least lda*n elements.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2denseDelegate>("cusparse", "cusparseScsr2dense")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, A, lda);
        }

        /// <summary>
        /// Double-precision CSR-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2denseDelegate>("cusparse", "cusparseDcsr2dense")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, A, lda);
        }

        /// <summary>
        /// Single-precision complex CSR-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2denseDelegate>("cusparse", "cusparseCcsr2dense")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, A, lda);
        }

        /// <summary>
        /// Double-precision complex CSR-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2denseDelegate>("cusparse", "cusparseZcsr2dense")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, A, lda);
        }

        /// <summary>
        /// Converts a dense column-major matrix to sorted CSC. nnzPerCol must hold per-column
        /// counts, usually from an nnz call with the column direction. cscSortedColPtrA needs n+1
        /// entries. Note the argument order: row indices come before column pointers, unlike CSR,
        /// where row pointers come before column indices.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSdense2csc(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerCol, float* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSdense2cscDelegate>("cusparse", "cusparseSdense2csc")(handle, m, n, descrA, A, lda, nnzPerCol, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA);
        }

        /// <summary>
        /// Double-precision dense-to-CSC conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDdense2csc(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerCol, double* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDdense2cscDelegate>("cusparse", "cusparseDdense2csc")(handle, m, n, descrA, A, lda, nnzPerCol, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA);
        }

        /// <summary>
        /// Single-precision complex dense-to-CSC conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCdense2csc(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float2* A, int lda, int* nnzPerCol, float2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCdense2cscDelegate>("cusparse", "cusparseCdense2csc")(handle, m, n, descrA, A, lda, nnzPerCol, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA);
        }

        /// <summary>
        /// Double-precision complex dense-to-CSC conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZdense2csc(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerCol, double2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZdense2cscDelegate>("cusparse", "cusparseZdense2csc")(handle, m, n, descrA, A, lda, nnzPerCol, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA);
        }

        /// <summary>
        /// Expands sorted CSC arrays into a dense column-major buffer with leading dimension lda,
        /// filling missing entries with zero.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsc2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, float* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsc2denseDelegate>("cusparse", "cusparseScsc2dense")(handle, m, n, descrA, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA, A, lda);
        }

        /// <summary>
        /// Double-precision CSC-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsc2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, double* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsc2denseDelegate>("cusparse", "cusparseDcsc2dense")(handle, m, n, descrA, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA, A, lda);
        }

        /// <summary>
        /// Single-precision complex CSC-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsc2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, float2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsc2denseDelegate>("cusparse", "cusparseCcsc2dense")(handle, m, n, descrA, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA, A, lda);
        }

        /// <summary>
        /// Double-precision complex CSC-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsc2dense(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* cscSortedValA, int* cscSortedRowIndA, int* cscSortedColPtrA, double2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsc2denseDelegate>("cusparse", "cusparseZcsc2dense")(handle, m, n, descrA, cscSortedValA, cscSortedRowIndA, cscSortedColPtrA, A, lda);
        }

        /// <summary>
        /// Compresses nnz sorted COO row indices into m+1 CSR row pointers, using the index base
        /// given by idxBase. For example, with zero-based indices, cooRowInd = [0,0,1,2,2] and m =
        /// 3 give csrSortedRowPtr = [0,2,3,5]. Column indices and values are unaffected, because in
        /// both formats they share the same order.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcoo2csr(cusparseContext* handle, int* cooRowInd, int nnz, int m, int* csrSortedRowPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcoo2csrDelegate>("cusparse", "cusparseXcoo2csr")(handle, cooRowInd, nnz, m, csrSortedRowPtr, idxBase);
        }

        /// <summary>
        /// The inverse of the COO-to-CSR step. It expands m+1 row pointers into nnz row indices.
        /// For example, [0,2,3,5] becomes [0,0,1,2,2].
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsr2coo(cusparseContext* handle, int* csrSortedRowPtr, int nnz, int m, int* cooRowInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseXcsr2cooDelegate>("cusparse", "cusparseXcsr2coo")(handle, csrSortedRowPtr, nnz, m, cooRowInd, idxBase);
        }

        /// <summary>
        /// A type-erased CSR-to-CSC transpose. The value arrays are passed as IntPtr, and their
        /// element types are given by the two cudaDataType_t tags, while executiontype selects the
        /// type used for the computation. The tags must describe the buffers correctly, because
        /// nothing here checks them.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsr2cscEx(cusparseContext* handle, int m, int n, int nnz, IntPtr csrSortedVal, cudaDataType_t csrSortedValtype, int* csrSortedRowPtr, int* csrSortedColInd, IntPtr cscSortedVal, cudaDataType_t cscSortedValtype, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase, cudaDataType_t executiontype)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCsr2cscExDelegate>("cusparse", "cusparseCsr2cscEx")(handle, m, n, nnz, csrSortedVal, csrSortedValtype, csrSortedRowPtr, csrSortedColInd, cscSortedVal, cscSortedValtype, cscSortedRowInd, cscSortedColPtr, copyValues, idxBase, executiontype);
        }

        /// <summary>
        /// Transposes an m-by-n CSR matrix into CSC form, which is the same as the CSR form of its
        /// transpose. For example, with rowPtr = [0,2,3] and colInd = [0,2,1], m = 2 and n = 3, the
        /// result is colPtr = [0,1,2,3] and rowInd = [0,1,0]. copyValues selects whether values are
        /// moved as well or only the structure is built.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2csc(cusparseContext* handle, int m, int n, int nnz, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, float* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2cscDelegate>("cusparse", "cusparseScsr2csc")(handle, m, n, nnz, csrSortedVal, csrSortedRowPtr, csrSortedColInd, cscSortedVal, cscSortedRowInd, cscSortedColPtr, copyValues, idxBase);
        }

        /// <summary>
        /// Double-precision CSR-to-CSC transpose. cscSortedColPtr needs n+1 entries and the other
        /// two outputs need nnz entries each.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2csc(cusparseContext* handle, int m, int n, int nnz, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, double* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2cscDelegate>("cusparse", "cusparseDcsr2csc")(handle, m, n, nnz, csrSortedVal, csrSortedRowPtr, csrSortedColInd, cscSortedVal, cscSortedRowInd, cscSortedColPtr, copyValues, idxBase);
        }

        /// <summary>
        /// Single-precision complex CSR-to-CSC transpose. Values are moved as they are, without
        /// conjugation.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2csc(cusparseContext* handle, int m, int n, int nnz, float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, float2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2cscDelegate>("cusparse", "cusparseCcsr2csc")(handle, m, n, nnz, csrSortedVal, csrSortedRowPtr, csrSortedColInd, cscSortedVal, cscSortedRowInd, cscSortedColPtr, copyValues, idxBase);
        }

        /// <summary>
        /// Double-precision complex CSR-to-CSC transpose, with the same sizing as the other csr2csc
        /// wrappers.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2csc(cusparseContext* handle, int m, int n, int nnz, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, double2* cscSortedVal, int* cscSortedRowInd, int* cscSortedColPtr, cusparseAction_t copyValues, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2cscDelegate>("cusparse", "cusparseZcsr2csc")(handle, m, n, nnz, csrSortedVal, csrSortedRowPtr, csrSortedColInd, cscSortedVal, cscSortedRowInd, cscSortedColPtr, copyValues, idxBase);
        }

        /// <summary>
        /// Builds a HYB matrix, which has an ELL part plus a COO overflow, from dense column-major
        /// data. nnzPerRow must be counted first. partitionType decides how entries are split
        /// between the two parts, and userEllWidth is the ELL width used when that split is chosen
        /// by the user. hybA must be created beforehand.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSdense2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSdense2hybDelegate>("cusparse", "cusparseSdense2hyb")(handle, m, n, descrA, A, lda, nnzPerRow, hybA, userEllWidth, partitionType);
        }

        /// <summary>
        /// Double-precision dense-to-HYB conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDdense2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDdense2hybDelegate>("cusparse", "cusparseDdense2hyb")(handle, m, n, descrA, A, lda, nnzPerRow, hybA, userEllWidth, partitionType);
        }

        /// <summary>
        /// Single-precision complex dense-to-HYB conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCdense2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float2* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCdense2hybDelegate>("cusparse", "cusparseCdense2hyb")(handle, m, n, descrA, A, lda, nnzPerRow, hybA, userEllWidth, partitionType);
        }

        /// <summary>
        /// Double-precision complex dense-to-HYB conversion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZdense2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double2* A, int lda, int* nnzPerRow, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZdense2hybDelegate>("cusparse", "cusparseZdense2hyb")(handle, m, n, descrA, A, lda, nnzPerRow, hybA, userEllWidth, partitionType);
        }

        /// <summary>
        /// Expands a HYB matrix back to dense column-major form. The sizes come from hybA itself,
        /// so only lda is passed, and the buffer must fit the matrix that hybA holds.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseShyb2dense(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, float* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseShyb2denseDelegate>("cusparse", "cusparseShyb2dense")(handle, descrA, hybA, A, lda);
        }

        /// <summary>
        /// Double-precision HYB-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDhyb2dense(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDhyb2denseDelegate>("cusparse", "cusparseDhyb2dense")(handle, descrA, hybA, A, lda);
        }

        /// <summary>
        /// Single-precision complex HYB-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseChyb2dense(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, float2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseChyb2denseDelegate>("cusparse", "cusparseChyb2dense")(handle, descrA, hybA, A, lda);
        }

        /// <summary>
        /// Double-precision complex HYB-to-dense expansion.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZhyb2dense(cusparseContext* handle, cusparseMatDescr* descrA, cusparseHybMat* hybA, double2* A, int lda)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZhyb2denseDelegate>("cusparse", "cusparseZhyb2dense")(handle, descrA, hybA, A, lda);
        }

        /// <summary>
        /// Builds a HYB matrix from sorted CSR arrays instead of dense data, so no nonzero count is
        /// needed first. partitionType and userEllWidth control the ELL/COO split in the same way
        /// as in dense2hyb.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsr2hybDelegate>("cusparse", "cusparseScsr2hyb")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, hybA, userEllWidth, partitionType);
        }

        /// <summary>
        /// Double-precision CSR-to-HYB conversion, with the same partitioning arguments as the
        /// float version.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2hyb(cusparseContext* handle, int m, int n, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseHybMat* hybA, int userEllWidth, cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2hybDelegate>("cusparse", "cusparseDcsr2hyb")(handle, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, hybA, userEllWidth, partitionType);
        }

        #endregion
    }
}
