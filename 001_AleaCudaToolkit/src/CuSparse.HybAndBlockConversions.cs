/*
 * Thin managed entry points into the native cuSPARSE format-conversion routines for the HYB, CSR,
 * CSC, BSR and general-block (GEBSR/GEBSC) sparse layouts. Every method has the same body: it
 * resolves the export of the same name from the "cusparse" module through
 * ModuleLoader.LoadAsDelegate, invokes the resulting delegate with its own arguments in
 * declaration order, and returns the native cusparseStatus_t unchanged. The S, D, C and Z prefixes
 * match the value pointer types float, double, float2 and double2. Some conversions come in two
 * phases, where the caller first asks for a count or a scratch-buffer size and then calls the
 * routine that fills the arrays.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        #region cusparse<t>csr2hyb

        /// <summary>
        /// Converts a single-precision complex CSR matrix (float2 values) of m rows and n columns
        /// into the opaque HYB object hybA. userEllWidth only matters when partitionType selects a
        /// user-chosen ELL width, in which case it sets how many entries per row go into the ELL
        /// part before the rest spills into COO. hybA must already be created on the native side,
        /// because the wrapper only forwards the pointer.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            // The export is looked up through LoadAsDelegate on every call, and the arguments are
            // forwarded in the native parameter order. Swapping two int* arguments here would
            // still compile but would hand the native side the wrong arrays.
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2hybDelegate>("cusparse", "cusparseCcsr2hyb")(handle ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             hybA ,             userEllWidth ,             partitionType);
        }

        /// <summary>
        /// Double-precision complex (double2) form of the CSR-to-HYB conversion. The ELL-width and
        /// partition rules are the same as in the float2 form, and the row-pointer array must hold
        /// m+1 entries, so m = 4 needs 5 entries.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2hybDelegate>("cusparse", "cusparseZcsr2hyb")(handle ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             hybA ,             userEllWidth ,             partitionType);
        }

        #endregion

        #region cusparse<t>hyb2csr

        /// <summary>
        /// Expands a HYB matrix back into CSR with float values. No m, n or nnz is passed: the
        /// sizes come from hybA itself. The caller must preallocate csrSortedRowPtrA with rows+1
        /// entries and the value and column arrays with nnz entries each.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseShyb2csr(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            float* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA)
        {
            // Nothing is checked before the native call, so null or undersized pointers reach the
            // native routine as they are, and any problem shows up only in the returned status or
            // in native memory access.
            return ModuleLoader.LoadAsDelegate<cusparseShyb2csrDelegate>("cusparse", "cusparseShyb2csr")(handle ,             descrA ,             hybA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA);
        }

        /// <summary>
        /// Double-precision HYB-to-CSR expansion. Aside from the value pointer type it is identical
        /// to the float form, so the output sizing rules are the same.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDhyb2csr(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            double* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDhyb2csrDelegate>("cusparse", "cusparseDhyb2csr")(handle ,             descrA ,             hybA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA);
        }

        /// <summary>
        /// Single-precision complex HYB-to-CSR expansion. Each float2 value holds one complex
        /// number, which is why values are still counted per nonzero rather than per float.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseChyb2csr(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            float2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseChyb2csrDelegate>("cusparse", "cusparseChyb2csr")(handle ,             descrA ,             hybA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA);
        }

        /// <summary>
        /// Double-precision complex HYB-to-CSR expansion with double2 values. The output arrays are
        /// written in place, and their memory stays owned by the caller.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZhyb2csr(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            double2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZhyb2csrDelegate>("cusparse", "cusparseZhyb2csr")(handle ,             descrA ,             hybA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA);
        }

        #endregion

        #region cusparse<t>csc2hyb

        /// <summary>
        /// Builds a HYB matrix from float CSC input. CSC inverts CSR's layout: cscSortedColPtrA
        /// holds n+1 offsets, one per column plus an end marker, and cscSortedRowIndA holds each
        /// entry's row. For example, n = 3 needs a 4-entry column pointer. userEllWidth and
        /// partitionType behave as in the CSR-to-HYB routines.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsc2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float* cscSortedValA,
            int* cscSortedRowIndA,
            int* cscSortedColPtrA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            // The argument order puts the row-index array before the column-pointer array,
            // matching the native signature. This is the reverse of the pointer/index order used
            // by the CSR overloads above.
            return ModuleLoader.LoadAsDelegate<cusparseScsc2hybDelegate>("cusparse", "cusparseScsc2hyb")(handle ,             m ,             n ,             descrA ,             cscSortedValA ,             cscSortedRowIndA ,             cscSortedColPtrA ,             hybA ,             userEllWidth ,             partitionType);
        }

        /// <summary>
        /// Double-precision CSC-to-HYB conversion. m and n describe the full matrix, not the HYB
        /// partition sizes, which the native routine derives itself.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsc2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double* cscSortedValA,
            int* cscSortedRowIndA,
            int* cscSortedColPtrA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            // The HYB object is filled by the native call. hybA has to outlive any later use of
            // the converted matrix, because only its pointer passes through here.
            return ModuleLoader.LoadAsDelegate<cusparseDcsc2hybDelegate>("cusparse", "cusparseDcsc2hyb")(handle ,             m ,             n ,             descrA ,             cscSortedValA ,             cscSortedRowIndA ,             cscSortedColPtrA ,             hybA ,             userEllWidth ,             partitionType);
        }

        /// <summary>
        /// Single-precision complex CSC-to-HYB conversion with float2 values. Sizing follows the
        /// float form, with one float2 per stored entry.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsc2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float2* cscSortedValA,
            int* cscSortedRowIndA,
            int* cscSortedColPtrA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            // The status is returned without inspection, so checking it for success is the
            // caller's job.
            return ModuleLoader.LoadAsDelegate<cusparseCcsc2hybDelegate>("cusparse", "cusparseCcsc2hyb")(handle ,             m ,             n ,             descrA ,             cscSortedValA ,             cscSortedRowIndA ,             cscSortedColPtrA ,             hybA ,             userEllWidth ,             partitionType);
        }

        /// <summary>
        /// Double-precision complex CSC-to-HYB conversion with double2 values. The column pointer
        /// needs n+1 entries, and the row-index and value arrays need one entry per nonzero.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsc2hyb(
          cusparseContext* handle,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double2* cscSortedValA,
            int* cscSortedRowIndA,
            int* cscSortedColPtrA,
            cusparseHybMat* hybA,
            int userEllWidth,
            cusparseHybPartition_t partitionType)
        {
            // The ELL width and partition choice are passed through unchanged, so a width that is
            // meaningless for the chosen partition type is left to the native routine to ignore or
            // reject.
            return ModuleLoader.LoadAsDelegate<cusparseZcsc2hybDelegate>("cusparse", "cusparseZcsc2hyb")(handle ,             m ,             n ,             descrA ,             cscSortedValA ,             cscSortedRowIndA ,             cscSortedColPtrA ,             hybA ,             userEllWidth ,             partitionType);
        }

        #endregion

        #region cusparse<t>hyb2csc
        /// <summary>
        /// Converts a HYB matrix to float CSC output. As with hyb2csr, no dimensions are passed, so
        /// cscSortedColPtr must be sized from the matrix's column count plus one, and the row-index
        /// and value arrays from its nonzero count.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseShyb2csc(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            float* cscSortedVal,
            int* cscSortedRowInd,
            int* cscSortedColPtr)
        {
            // Output names here drop the trailing A used elsewhere, but the order remains value,
            // row index, column pointer, as in the native signature.
            return ModuleLoader.LoadAsDelegate<cusparseShyb2cscDelegate>("cusparse", "cusparseShyb2csc")(handle ,             descrA ,             hybA ,             cscSortedVal ,             cscSortedRowInd ,             cscSortedColPtr);
        }

        /// <summary>
        /// Double-precision HYB-to-CSC conversion. It differs from the float form only in the value
        /// pointer type.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDhyb2csc(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            double* cscSortedVal,
            int* cscSortedRowInd,
            int* cscSortedColPtr)
        {
            // Forwarding is positional, so the three output pointers must be given in the order
            // value, row index, column pointer.
            return ModuleLoader.LoadAsDelegate<cusparseDhyb2cscDelegate>("cusparse", "cusparseDhyb2csc")(handle ,             descrA ,             hybA ,             cscSortedVal ,             cscSortedRowInd ,             cscSortedColPtr);
        }

        /// <summary>
        /// Single-precision complex HYB-to-CSC conversion with one float2 value per stored entry.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseChyb2csc(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            float2* cscSortedVal,
            int* cscSortedRowInd,
            int* cscSortedColPtr)
        {
            // The output buffers are written by the native call. The wrapper neither allocates nor
            // frees them.
            return ModuleLoader.LoadAsDelegate<cusparseChyb2cscDelegate>("cusparse", "cusparseChyb2csc")(handle ,             descrA ,             hybA ,             cscSortedVal ,             cscSortedRowInd ,             cscSortedColPtr);
        }

        /// <summary>
        /// Double-precision complex HYB-to-CSC conversion with double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZhyb2csc(
          cusparseContext* handle,
            cusparseMatDescr* descrA,
            cusparseHybMat* hybA,
            double2* cscSortedVal,
            int* cscSortedRowInd,
            int* cscSortedColPtr)
        {
            // Returns the native status as is. A failure leaves the output arrays in whatever
            // state the native routine left them.
            return ModuleLoader.LoadAsDelegate<cusparseZhyb2cscDelegate>("cusparse", "cusparseZhyb2csc")(handle ,             descrA ,             hybA ,             cscSortedVal ,             cscSortedRowInd ,             cscSortedColPtr);
        }
        #endregion

        #region cusparseXcsr2bsrNnz
        /// <summary>
        /// First phase of CSR-to-BSR conversion: it fills bsrSortedRowPtrC and reports the total
        /// number of nonzero blocks, so that the value and column arrays for csr2bsr can be
        /// allocated. The block-row count is (m + blockDim - 1) / blockDim, so m = 5 with blockDim
        /// = 2 gives 3 block rows and a 4-entry bsrSortedRowPtrC. nnzTotalDevHostPtr points to host
        /// or device memory depending on the handle's pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsr2bsrNnz(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            int* bsrSortedRowPtrC,
            int* nnzTotalDevHostPtr)
        {
            // This call needs no value array because only the block sparsity pattern is computed
            // here. descrC supplies the output index base used when writing the row pointers.
            return ModuleLoader.LoadAsDelegate<cusparseXcsr2bsrNnzDelegate>("cusparse", "cusparseXcsr2bsrNnz")(handle ,             dirA ,             m ,             n ,             descrA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             blockDim ,             descrC ,             bsrSortedRowPtrC ,             nnzTotalDevHostPtr);
        }
        #endregion

        #region cusparse<t>csr2bsr

        /// <summary>
        /// Second phase of CSR-to-BSR conversion for float values. It needs bsrSortedRowPtrC as
        /// filled by cusparseXcsr2bsrNnz, and value storage of nnzb * blockDim * blockDim floats.
        /// For example, 4 blocks with blockDim = 3 need 36 floats. dirA chooses whether each
        /// block's entries are laid out row-major or column-major.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2bsr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            float* bsrSortedValC,
            int* bsrSortedRowPtrC,
            int* bsrSortedColIndC)
        {
            // blockDim, dirA and descrC must match those given to the earlier Nnz call. Otherwise
            // the precomputed row pointers will not describe the blocks this call writes.
            return ModuleLoader.LoadAsDelegate<cusparseScsr2bsrDelegate>("cusparse", "cusparseScsr2bsr")(handle ,             dirA ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             blockDim ,             descrC ,             bsrSortedValC ,             bsrSortedRowPtrC ,             bsrSortedColIndC);
        }

        /// <summary>
        /// Double-precision CSR-to-BSR conversion. Zero entries inside a nonzero block are stored
        /// explicitly, which is why the value array scales with blockDim squared rather than with
        /// the CSR nonzero count.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2bsr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            double* bsrSortedValC,
            int* bsrSortedRowPtrC,
            int* bsrSortedColIndC)
        {
            // The same two-phase ordering applies: run cusparseXcsr2bsrNnz first, allocate from
            // its block count, then call this.
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2bsrDelegate>("cusparse", "cusparseDcsr2bsr")(handle ,             dirA ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             blockDim ,             descrC ,             bsrSortedValC ,             bsrSortedRowPtrC ,             bsrSortedColIndC);
        }

        /// <summary>
        /// Single-precision complex CSR-to-BSR conversion with float2 values. Block storage is
        /// blockDim * blockDim float2 entries per nonzero block.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2bsr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            float2* bsrSortedValC,
            int* bsrSortedRowPtrC,
            int* bsrSortedColIndC)
        {
            // Arguments are forwarded positionally, with the input CSR arrays before blockDim and
            // descrC, and the BSR outputs last.
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2bsrDelegate>("cusparse", "cusparseCcsr2bsr")(handle ,             dirA ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             blockDim ,             descrC ,             bsrSortedValC ,             bsrSortedRowPtrC ,             bsrSortedColIndC);
        }

        /// <summary>
        /// Double-precision complex CSR-to-BSR conversion with double2 values. Requirements are the
        /// same as in the other precisions.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2bsr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            double2* bsrSortedValC,
            int* bsrSortedRowPtrC,
            int* bsrSortedColIndC)
        {
            // The status passes straight through, so a bad blockDim or mismatched row pointers is
            // reported only through the returned value.
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2bsrDelegate>("cusparse", "cusparseZcsr2bsr")(handle ,             dirA ,             m ,             n ,             descrA ,             csrSortedValA ,             csrSortedRowPtrA ,             csrSortedColIndA ,             blockDim ,             descrC ,             bsrSortedValC ,             bsrSortedRowPtrC ,             bsrSortedColIndC);
        }

        #endregion

        #region cusparse<t>bsr2csr

        /// <summary>
        /// Expands float BSR data back to CSR. Dimensions arrive in blocks: the CSR result has mb *
        /// blockDim rows and nb * blockDim columns. For example, mb = 3 and blockDim = 2 give 6
        /// rows, so csrSortedRowPtrC needs 7 entries. Every stored block entry, including explicit
        /// zeros, becomes a CSR entry.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            float* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            float* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // dirA must describe the layout the BSR values were written with. A mismatch
            // transposes each block's contents without any error.
            return ModuleLoader.LoadAsDelegate<cusparseSbsr2csrDelegate>("cusparse", "cusparseSbsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             blockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Double-precision BSR-to-CSR expansion. The CSR value and column arrays need nnzb *
        /// blockDim * blockDim entries, because every block element is emitted.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            double* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            double* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // The output arrays are written in place and stay owned by the caller.
            return ModuleLoader.LoadAsDelegate<cusparseDbsr2csrDelegate>("cusparse", "cusparseDbsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             blockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Single-precision complex BSR-to-CSR expansion with float2 values. Block counts convert
        /// to CSR sizes as in the float form.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            float2* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            float2* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // Forwards the call positionally. descrA and descrC carry the input and output index
            // bases separately, so the two can differ.
            return ModuleLoader.LoadAsDelegate<cusparseCbsr2csrDelegate>("cusparse", "cusparseCbsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             blockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Double-precision complex BSR-to-CSR expansion with double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            double2* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int blockDim,
            cusparseMatDescr* descrC,
            double2* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // The native status is returned unchanged. Nothing is allocated or released here.
            return ModuleLoader.LoadAsDelegate<cusparseZbsr2csrDelegate>("cusparse", "cusparseZbsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             blockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        #endregion

        #region cusparse<t>gebsr2gebsc_bufferSize

        /// <summary>
        /// Reports, through the int at pBufferSizeInBytes, how much scratch memory the matching
        /// gebsr2gebsc call needs for a general-block matrix of mb by nb blocks, each rowBlockDim
        /// by colBlockDim, with nnzb stored blocks. The caller allocates that many bytes and passes
        /// the buffer to cusparseSgebsr2gebsc.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsc_bufferSize(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // The size is written through the pointer rather than returned, and the return value
            // is only the status. The int is meaningful only when that status reports success.
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebsc_bufferSizeDelegate>("cusparse", "cusparseSgebsr2gebsc_bufferSize")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSizeInBytes);
        }

        /// <summary>
        /// Double-precision scratch-size query for general-block-to-column conversion. It takes the
        /// same matrix description as the conversion itself, because the needed size depends on it.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsc_bufferSize(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // Forwards the query unchanged. The result is a byte count, not an element count.
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebsc_bufferSizeDelegate>("cusparse", "cusparseDgebsr2gebsc_bufferSize")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSizeInBytes);
        }

        /// <summary>
        /// Single-precision complex scratch-size query, with float2 values for the GEBSR input.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsc_bufferSize(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // The size it writes is meant for the matching cusparseCgebsr2gebsc call. Scratch
            // sized for one precision is not a size for another.
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebsc_bufferSizeDelegate>("cusparse", "cusparseCgebsr2gebsc_bufferSize")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSizeInBytes);
        }


        /// <summary>
        /// Double-precision complex scratch-size query, with double2 values for the GEBSR input.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsc_bufferSize(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // Same forwarding as the other precisions. The int result limits the reported size to
            // int.MaxValue bytes.
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebsc_bufferSizeDelegate>("cusparse", "cusparseZgebsr2gebsc_bufferSize")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSizeInBytes);
        }

        /// <summary>
        /// 64-bit variant of the float scratch-size query. It writes the size into a ulong, so a
        /// requirement above int.MaxValue bytes can still be expressed.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsc_bufferSizeExt(
            cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            ulong* pBufferSize)
        {
            // Apart from the output width, the inputs match the int-sized query, so either may be
            // used before cusparseSgebsr2gebsc.
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebsc_bufferSizeExtDelegate>("cusparse", "cusparseSgebsr2gebsc_bufferSizeExt")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSize);
        }

        /// <summary>
        /// 64-bit double-precision scratch-size query, writing a ulong byte count.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsc_bufferSizeExt(
            cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            ulong* pBufferSize)
        {
            // The ulong target must point to 8 bytes of writable memory, since the native routine
            // stores a 64-bit value there.
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebsc_bufferSizeExtDelegate>("cusparse", "cusparseDgebsr2gebsc_bufferSizeExt")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSize);
        }

        /// <summary>
        /// 64-bit single-precision complex scratch-size query with float2 input values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsc_bufferSizeExt(
            cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            ulong* pBufferSize)
        {
            // Forwards the call unchanged and returns the status. The size is read from
            // pBufferSize afterward.
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebsc_bufferSizeExtDelegate>("cusparse", "cusparseCgebsr2gebsc_bufferSizeExt")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSize);
        }

        /// <summary>
        /// 64-bit double-precision complex scratch-size query with double2 input values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsc_bufferSizeExt(
            cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            ulong* pBufferSize)
        {
            // Same positional forwarding as the other Ext overloads, with the ulong output last.
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebsc_bufferSizeExtDelegate>("cusparse", "cusparseZgebsr2gebsc_bufferSizeExt")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             pBufferSize);
        }

        #endregion

        #region cusparse<t>gebsr2gebsc

        /// <summary>
        /// Converts a float general-block row-compressed matrix into block column-compressed form.
        /// bscColPtr gets nb+1 entries, and bscRowInd gets nnzb entries. copyValues selects whether
        /// the block values are copied into bscVal or only the index structure is built. baseIdx
        /// sets the output index base. pBuffer must be scratch of at least the size reported by the
        /// matching bufferSize query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2gebsc(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            float* bscVal,
            int* bscRowInd,
            int* bscColPtr,
            cusparseAction_t copyValues,
            cusparseIndexBase_t baseIdx,
            IntPtr pBuffer)
        {
            // pBuffer is an IntPtr and goes through untouched, so the wrapper cannot check its
            // size. An undersized buffer is caught only if the native routine detects it.
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2gebscDelegate>("cusparse", "cusparseSgebsr2gebsc")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             bscVal ,             bscRowInd ,             bscColPtr ,             copyValues ,             baseIdx ,             pBuffer);
        }

        /// <summary>
        /// Double-precision general-block row-to-column conversion. bscVal needs nnzb * rowBlockDim
        /// * colBlockDim doubles when values are copied. For example, 5 blocks of 2 by 3 need 30.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2gebsc(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            double* bscVal,
            int* bscRowInd,
            int* bscColPtr,
            cusparseAction_t copyValues,
            cusparseIndexBase_t baseIdx,
            IntPtr pBuffer)
        {
            // Arguments go through in native order. The three output arrays come before
            // copyValues, baseIdx and the scratch buffer.
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2gebscDelegate>("cusparse", "cusparseDgebsr2gebsc")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             bscVal ,             bscRowInd ,             bscColPtr ,             copyValues ,             baseIdx ,             pBuffer);
        }

        /// <summary>
        /// Single-precision complex general-block row-to-column conversion with float2 values. The
        /// scratch buffer should come from cusparseCgebsr2gebsc_bufferSize or its Ext form.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2gebsc(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            float2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            float2* bscVal,
            int* bscRowInd,
            int* bscColPtr,
            cusparseAction_t copyValues,
            cusparseIndexBase_t baseIdx,
            IntPtr pBuffer)
        {
            // The status is returned directly. If only the structure is requested through
            // copyValues, bscVal is not the array being filled.
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2gebscDelegate>("cusparse", "cusparseCgebsr2gebsc")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             bscVal ,             bscRowInd ,             bscColPtr ,             copyValues ,             baseIdx ,             pBuffer);
        }

        /// <summary>
        /// Double-precision complex general-block row-to-column conversion with double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2gebsc(
          cusparseContext* handle,
            int mb,
            int nb,
            int nnzb,
            double2* bsrSortedVal,
            int* bsrSortedRowPtr,
            int* bsrSortedColInd,
            int rowBlockDim,
            int colBlockDim,
            double2* bscVal,
            int* bscRowInd,
            int* bscColPtr,
            cusparseAction_t copyValues,
            cusparseIndexBase_t baseIdx,
            IntPtr pBuffer)
        {
            // Same forwarding and buffer rules as the other precisions. The scratch memory stays
            // owned by the caller and can be freed after this call returns.
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2gebscDelegate>("cusparse", "cusparseZgebsr2gebsc")(handle ,             mb ,             nb ,             nnzb ,             bsrSortedVal ,             bsrSortedRowPtr ,             bsrSortedColInd ,             rowBlockDim ,             colBlockDim ,             bscVal ,             bscRowInd ,             bscColPtr ,             copyValues ,             baseIdx ,             pBuffer);
        }

        #endregion

        #region cusparseXgebsr2csr

        /// <summary>
        /// Converts only the index structure of a general-block matrix to CSR. No value arrays are
        /// taken, so it fills csrSortedRowPtrC and csrSortedColIndC only. With mb = 2 and
        /// rowBlockDim = 3, the CSR has 6 rows and its row pointer needs 7 entries.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXgebsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            cusparseMatDescr* descrC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // dirA is still forwarded even though no values move, and descrA and descrC give the
            // input and output index bases.
            return ModuleLoader.LoadAsDelegate<cusparseXgebsr2csrDelegate>("cusparse", "cusparseXgebsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             rowBlockDim ,             colBlockDim ,             descrC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        #endregion

        #region cusparse<t>gebsr2csr

        /// <summary>
        /// Expands float general-block data into CSR with values. The result has mb * rowBlockDim
        /// rows and nb * colBlockDim columns, and each stored block contributes rowBlockDim *
        /// colBlockDim entries, explicit zeros included. For example, 4 blocks of 2 by 3 become 24
        /// CSR entries.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgebsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            float* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            cusparseMatDescr* descrC,
            float* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // dirA must match how the block values were laid out. Row-major and column-major
            // blocks produce different CSR contents from the same array.
            return ModuleLoader.LoadAsDelegate<cusparseSgebsr2csrDelegate>("cusparse", "cusparseSgebsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             rowBlockDim ,             colBlockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Double-precision general-block-to-CSR expansion with the same output sizing as the float
        /// form.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgebsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            double* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            cusparseMatDescr* descrC,
            double* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // Forwards all fourteen arguments in native order and returns the native status.
            return ModuleLoader.LoadAsDelegate<cusparseDgebsr2csrDelegate>("cusparse", "cusparseDgebsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             rowBlockDim ,             colBlockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Single-precision complex general-block-to-CSR expansion with float2 values. The CSR
        /// arrays must be preallocated by the caller.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgebsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            float2* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            cusparseMatDescr* descrC,
            float2* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // Nothing is validated before the call, so a block dimension of zero or a mismatched
            // row pointer reaches the native routine as given.
            return ModuleLoader.LoadAsDelegate<cusparseCgebsr2csrDelegate>("cusparse", "cusparseCgebsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             rowBlockDim ,             colBlockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        /// <summary>
        /// Double-precision complex general-block-to-CSR expansion with double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgebsr2csr(
          cusparseContext* handle,
            cusparseDirection_t dirA,
            int mb,
            int nb,
            cusparseMatDescr* descrA,
            double2* bsrSortedValA,
            int* bsrSortedRowPtrA,
            int* bsrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            cusparseMatDescr* descrC,
            double2* csrSortedValC,
            int* csrSortedRowPtrC,
            int* csrSortedColIndC)
        {
            // Returns the status unchanged. The output arrays remain the caller's to free.
            return ModuleLoader.LoadAsDelegate<cusparseZgebsr2csrDelegate>("cusparse", "cusparseZgebsr2csr")(handle ,             dirA ,             mb ,             nb ,             descrA ,             bsrSortedValA ,             bsrSortedRowPtrA ,             bsrSortedColIndA ,             rowBlockDim ,             colBlockDim ,             descrC ,             csrSortedValC ,             csrSortedRowPtrC ,             csrSortedColIndC);
        }

        #endregion

        #region cusparse<t>csr2gebsr_bufferSize

        /// <summary>
        /// Reports, through pBufferSizeInBytes, the scratch size for converting float CSR data of m
        /// by n into general blocks of rowBlockDim by colBlockDim. The block-row count is (m +
        /// rowBlockDim - 1) / rowBlockDim, so m = 7 with rowBlockDim = 3 gives 3 block rows.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsr2gebsr_bufferSize(
            cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // Forwards the query positionally. The byte count is written through the int pointer
            // and is meaningful only when the returned status reports success.
            return ModuleLoader.LoadAsDelegate<cusparseScsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseScsr2gebsr_bufferSize")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim,colBlockDim, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double-precision scratch-size query for CSR-to-general-block conversion. The block
        /// dimensions must match those used in the later conversion steps.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsr2gebsr_bufferSize(
            cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // Same forwarding as the float form, with a double value pointer in the sixth
            // position.
            return ModuleLoader.LoadAsDelegate<cusparseDcsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseDcsr2gebsr_bufferSize")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSizeInBytes);
        }

        /// <summary>
        /// Single-precision complex scratch-size query for CSR-to-general-block conversion with
        /// float2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsr2gebsr_bufferSize(
            cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            float2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // The result is an int byte count, so a requirement beyond int.MaxValue bytes cannot
            // be reported here.
            return ModuleLoader.LoadAsDelegate<cusparseCcsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseCcsr2gebsr_bufferSize")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double-precision complex scratch-size query for CSR-to-general-block conversion with
        /// double2 values.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsr2gebsr_bufferSize(
            cusparseContext* handle,
            cusparseDirection_t dirA,
            int m,
            int n,
            cusparseMatDescr* descrA,
            double2* csrSortedValA,
            int* csrSortedRowPtrA,
            int* csrSortedColIndA,
            int rowBlockDim,
            int colBlockDim,
            int* pBufferSizeInBytes)
        {
            // Forwards the query and returns the status. The caller allocates the reported number
            // of bytes before starting the conversion itself.
            return ModuleLoader.LoadAsDelegate<cusparseZcsr2gebsr_bufferSizeDelegate>("cusparse", "cusparseZcsr2gebsr_bufferSize")(handle, dirA, m, n, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, rowBlockDim, colBlockDim, pBufferSizeInBytes);
        }

        #endregion
    }
}
