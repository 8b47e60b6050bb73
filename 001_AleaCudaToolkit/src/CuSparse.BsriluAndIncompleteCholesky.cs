/*
 * Exposes cuSPARSE incomplete LU (ilu0) and incomplete Cholesky (ic0) routines for CSR and
 * block-sparse BSR matrices to managed code. Each method resolves the native entry point of the
 * same name from the "cusparse" library as a delegate and calls it with its arguments unchanged.
 * No argument is checked or converted here, so every pointer must already meet the native
 * contract, and the returned cusparseStatus_t is the wrapper's error signal. The S, D, C and Z
 * variants differ by element type: float, double, float2 and double2. The 02 routines run as one
 * sequence per matrix, reusing the same handle, info, buffer and policy throughout: query the
 * buffer size, allocate that many bytes of device memory, run analysis, factorize, then read the
 * zero-pivot position.
 */
using System;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        /// <summary>
        /// Factorizes an m-by-m double2 CSR matrix in place into ilu0 factors. csrSortedValA_valM
        /// holds A on entry and afterwards holds L (unit diagonal, not stored) and U in A's
        /// sparsity pattern. The row pointer array has m+1 entries and columns are sorted within
        /// each row; for m=4 and nnz=10 the arrays hold 10 values, 5 row pointers and 10 column
        /// indices. The info and pBuffer must be the ones an analysis of this same matrix and
        /// policy filled.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrilu02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // The delegate is requested by entry-point name on every call and invoked at once, and
            // a failing native status is handed back as a value rather than thrown.
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsrilu02Delegate>("cusparse", "cusparseZcsrilu02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Sets whether a later bsrilu02 factorization on this info replaces small pivots. With
        /// enable_boost nonzero, a diagonal value whose magnitude is at most *tol is replaced by
        /// *boost_val; with zero the boost is off. Both pointers are read as host or device memory
        /// according to the handle's pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrilu02_numericBoost(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, float* boost_val)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrilu02_numericBoostDelegate>("cusparse", "cusparseSbsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Same switch for double factors. With *tol = 1e-8 and *boost_val = 1.0, a pivot of 3e-9
        /// met during factorization is used as 1.0, while a pivot of 2e-8 is kept.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrilu02_numericBoost(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, double* boost_val)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrilu02_numericBoostDelegate>("cusparse", "cusparseDbsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Complex single variant. tol stays a real double compared with the pivot's magnitude,
        /// while boost_val is a float2 whose two parts are the real and imaginary components put in
        /// place of a small pivot.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrilu02_numericBoost(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, float2* boost_val)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrilu02_numericBoostDelegate>("cusparse", "cusparseCbsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Complex double variant. The setting is stored in info and takes effect in a bsrilu02
        /// call that is given that same info.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrilu02_numericBoost(cusparseContext* handle, bsrilu02Info* info, int enable_boost, double* tol, double2* boost_val)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrilu02_numericBoostDelegate>("cusparse", "cusparseZbsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Reports, through position, the first zero pivot recorded in info by the last analysis or
        /// factorization. When a zero pivot exists, the native call returns
        /// CUSPARSE_STATUS_ZERO_PIVOT and writes the block-row index; otherwise it writes -1.
        /// Checking after analysis catches structural zeros, and checking after factorization
        /// catches numerical ones.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXbsrilu02_zeroPivot(cusparseContext* handle, bsrilu02Info* info, int* position)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseXbsrilu02_zeroPivotDelegate>("cusparse", "cusparseXbsrilu02_zeroPivot")(handle, info, position);
        }

        /// <summary>
        /// Writes to pBufferSizeInBytes the scratch bytes bsrilu02 analysis and factorization need
        /// for an mb-by-mb block matrix. The BSR arrays hold nnzb*blockDim*blockDim values, mb+1
        /// row pointers and nnzb block-column indices. For example, mb=3, nnzb=5 and blockDim=2
        /// describe a 6-by-6 matrix with 20 floats, 4 row pointers and 5 indices. dirA says whether
        /// entries inside each block are stored row by row or column by column.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrilu02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrilu02_bufferSizeDelegate>("cusparse", "cusparseSbsrilu02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double variant. The size comes back as a 32-bit int; the bufferSizeExt calls report the
        /// same quantity as a ulong.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrilu02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrilu02_bufferSizeDelegate>("cusparse", "cusparseDbsrilu02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Float2 variant. The reported size belongs to the given info, dimensions and pattern, so
        /// a change to mb, nnzb or blockDim calls for a new query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrilu02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrilu02_bufferSizeDelegate>("cusparse", "cusparseCbsrilu02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double2 variant. The info passed here is the one later handed to analysis, factorization
        /// and zeroPivot.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrilu02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrilu02_bufferSizeDelegate>("cusparse", "cusparseZbsrilu02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Reports the required bytes through a ulong, which matches the native size_t on 64-bit
        /// platforms, instead of an int. The parameter here is named blockSize but carries the same
        /// block dimension the other calls name blockDim.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrilu02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseSbsrilu02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        /// <summary>
        /// Double variant of the ulong size query, with the same array sizes as the int-returning
        /// query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrilu02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseDbsrilu02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        /// <summary>
        /// Float2 variant of the ulong size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrilu02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseCbsrilu02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        /// <summary>
        /// Double2 variant of the ulong size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrilu02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrilu02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseZbsrilu02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        /// <summary>
        /// Analyzes the block pattern into info and the device buffer so that factorization can
        /// run. It must come after the size query and before bsrilu02, with the same matrix, dirA,
        /// blockDim, policy and buffer. pBuffer is a raw IntPtr to device memory of at least the
        /// queried bytes. The policy chooses whether level information is built, which trades
        /// analysis work for parallelism in the factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrilu02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrilu02_analysisDelegate>("cusparse", "cusparseSbsrilu02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Double variant of the analysis; the pattern recorded in info must not change before the
        /// factorization uses it.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrilu02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrilu02_analysisDelegate>("cusparse", "cusparseDbsrilu02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Float2 variant of the analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrilu02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrilu02_analysisDelegate>("cusparse", "cusparseCbsrilu02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Double2 variant of the analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrilu02_analysis(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrilu02_analysisDelegate>("cusparse", "cusparseZbsrilu02_analysis")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Overwrites bsrSortedVal block by block with ilu0 factors in the same pattern: L (unit
        /// diagonal) below the diagonal and U on and above it. Any boost set on info is applied
        /// here. A zero pivot is recorded in info for the zeroPivot query. The descriptor parameter
        /// is named descra here.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrilu02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsrilu02Delegate>("cusparse", "cusparseSbsrilu02")(handle, dirA, mb, nnzb, descra, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Double variant of the in-place block factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsrilu02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsrilu02Delegate>("cusparse", "cusparseDbsrilu02")(handle, dirA, mb, nnzb, descra, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Float2 variant of the in-place block factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsrilu02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsrilu02Delegate>("cusparse", "cusparseCbsrilu02")(handle, dirA, mb, nnzb, descra, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Double2 variant of the in-place block factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsrilu02(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descra, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsrilu02Delegate>("cusparse", "cusparseZbsrilu02")(handle, dirA, mb, nnzb, descra, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, policy, pBuffer);
        }

        /// <summary>
        /// Computes an incomplete Cholesky factor of an m-by-m CSR matrix in place through
        /// csrSortedValA_ValM. It takes a cusparseSolveAnalysisInfo rather than a csric02Info, and
        /// trans selects the operation applied to A. The signature has no nnz, buffer or policy, so
        /// the caller supplies no scratch memory on this path.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsric0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsric0Delegate>("cusparse", "cusparseScsric0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Double variant of the ic0 call that uses a solve-analysis info.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsric0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsric0Delegate>("cusparse", "cusparseDcsric0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Float2 variant of the ic0 call that uses a solve-analysis info.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsric0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsric0Delegate>("cusparse", "cusparseCcsric0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Double2 variant of the ic0 call that uses a solve-analysis info.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsric0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsric0Delegate>("cusparse", "cusparseZcsric0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Reads the first zero pivot recorded in a csric02Info. position gets the row index and
        /// the status is CUSPARSE_STATUS_ZERO_PIVOT, or position gets -1 when none was seen. The
        /// info must have gone through csric02 analysis or factorization for the result to carry
        /// meaning.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsric02_zeroPivot(cusparseContext* handle, csric02Info* info, int* position)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseXcsric02_zeroPivotDelegate>("cusparse", "cusparseXcsric02_zeroPivot")(handle, info, position);
        }

        /// <summary>
        /// Starts the csric02 sequence by writing the scratch bytes for an m-by-m CSR matrix with
        /// nnz stored entries. For m=3 with entries at (0,0), (1,0), (1,1), (2,1) and (2,2), nnz is
        /// 5, the row pointers are 0,1,3,5 and the column indices are 0,0,1,1,2.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsric02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsric02_bufferSizeDelegate>("cusparse", "cusparseScsric02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double variant of the csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsric02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsric02_bufferSizeDelegate>("cusparse", "cusparseDcsric02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Float2 variant of the csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsric02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsric02_bufferSizeDelegate>("cusparse", "cusparseCcsric02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double2 variant of the csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsric02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsric02_bufferSizeDelegate>("cusparse", "cusparseZcsric02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Reports the csric02 scratch size as a ulong instead of an int, for the same m, nnz and
        /// arrays.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsric02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsric02_bufferSizeExtDelegate>("cusparse", "cusparseScsric02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Double variant of the ulong csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsric02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsric02_bufferSizeExtDelegate>("cusparse", "cusparseDcsric02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Float2 variant of the ulong csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsric02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsric02_bufferSizeExtDelegate>("cusparse", "cusparseCcsric02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Double2 variant of the ulong csric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsric02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csric02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsric02_bufferSizeExtDelegate>("cusparse", "cusparseZcsric02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Fills info and pBuffer from the pattern of A. ic0 works from the lower triangle, and
        /// this analysis must use the same arrays, descriptor and policy as the csric02 call that
        /// follows.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsric02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsric02_analysisDelegate>("cusparse", "cusparseScsric02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Double variant of the csric02 analysis; pBuffer must be at least as large as the queried
        /// size.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsric02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsric02_analysisDelegate>("cusparse", "cusparseDcsric02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Float2 variant of the csric02 analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsric02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsric02_analysisDelegate>("cusparse", "cusparseCcsric02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Double2 variant of the csric02 analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsric02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsric02_analysisDelegate>("cusparse", "cusparseZcsric02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Replaces the lower triangle of csrSortedValA_valM with the factor L, so that L times its
        /// transpose approximates A on the stored pattern. The upper triangle is not part of the
        /// factor. A zero pivot is recorded in info and read back through the csric02 zeroPivot
        /// call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsric02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseScsric02Delegate>("cusparse", "cusparseScsric02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Double variant of the in-place ic0 factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsric02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDcsric02Delegate>("cusparse", "cusparseDcsric02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Float2 variant; for complex data the factor approximates A as L times its conjugate
        /// transpose.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsric02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCcsric02Delegate>("cusparse", "cusparseCcsric02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Double2 variant; the factor approximates A as L times its conjugate transpose.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsric02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csric02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZcsric02Delegate>("cusparse", "cusparseZcsric02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Reads the first zero pivot recorded in a bsric02Info. position gets the block-row index
        /// whose diagonal block failed, or -1 when none failed.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXbsric02_zeroPivot(cusparseContext* handle, bsric02Info* info, int* position)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseXbsric02_zeroPivotDelegate>("cusparse", "cusparseXbsric02_zeroPivot")(handle, info, position);
        }

        /// <summary>
        /// Queries the scratch bytes for block ic0 on an mb-by-mb BSR matrix. The values array
        /// holds nnzb*blockDim*blockDim entries; with mb=2, nnzb=3 and blockDim=3 that is 27 floats
        /// for a 6-by-6 matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsric02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsric02_bufferSizeDelegate>("cusparse", "cusparseSbsric02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double variant of the bsric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDbsric02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseDbsric02_bufferSizeDelegate>("cusparse", "cusparseDbsric02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Float2 variant of the bsric02 size query.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCbsric02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseCbsric02_bufferSizeDelegate>("cusparse", "cusparseCbsric02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Double2 variant of the bsric02 size query; the info passed here must be reused through
        /// analysis and factorization.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZbsric02_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockDim, bsric02Info* info, int* pBufferSizeInBytes)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseZbsric02_bufferSizeDelegate>("cusparse", "cusparseZbsric02_bufferSize")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockDim, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Reports the bsric02 scratch size as a ulong. The block dimension parameter is named
        /// blockSize here.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsric02_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, int mb, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsric02Info* info, ulong* pBufferSize)
        {
            return Alea.Interop.ModuleLoader.LoadAsDelegate<cusparseSbsric02_bufferSizeExtDelegate>("cusparse", "cusparseSbsric02_bufferSizeExt")(handle, dirA, mb, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }
    }
}
