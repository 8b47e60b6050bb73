using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// cuSPARSE is a collection of basic linear algebra subroutines used for sparse matrices.
    /// </summary>
    public static partial class CuSparse
    {
        /// <summary>
        /// Solution of triangular linear system op(A) * X = alpha * F, where A is a sparse matrix in CSR storage format, rhs F and solution X are dense tall matrices.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrsm_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double* F, int ldf, double* X, int ldx)
        {
            // Every wrapper resolves its entry point by name from the "cusparse" module on each
            // call, so the delegate type's parameter list must match the native signature exactly.
            // A mismatch here is not caught at compile time and corrupts the call stack at run
            // time.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrsm_solveDelegate>("cusparse", "cusparseDcsrsm_solve")(handle, transA, m, n, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, F, ldf, X, ldx);
        }

        /// <summary>
        /// Solution of triangular linear system op(A) * X = alpha * F, where A is a sparse matrix in CSR storage format, rhs F and solution X are dense tall matrices.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrsm_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, float2* F, int ldf, float2* X, int ldx)
        {
            // float2 carries the single-precision complex element, real part then imaginary part.
            // The analysis info must match the matrix and transA given here.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrsm_solveDelegate>("cusparse", "cusparseCcsrsm_solve")(handle, transA, m, n, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, F, ldf, X, ldx);
        }

        /// <summary>
        /// Solution of triangular linear system op(A) * X = alpha * F, where A is a sparse matrix in CSR storage format, rhs F and solution X are dense tall matrices.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrsm_solve(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, double2* F, int ldf, double2* X, int ldx)
        {
            // double2 carries the double-precision complex element. alpha is read through a
            // pointer, and the handle's pointer mode decides whether it lives in host or device
            // memory.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrsm_solveDelegate>("cusparse", "cusparseZcsrsm_solve")(handle, transA, m, n, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, F, ldf, X, ldx);
        }

        public static unsafe cusparseStatus_t cusparseXbsrsm2_zeroPivot(cusparseContext* handle, bsrsm2Info* info, int* position)
        {
            // This reports a zero pivot found by the last bsrsm2 analysis or solve on this info,
            // and writes -1 to position when none exists. Only the return status signals the zero
            // pivot, so callers must check it rather than treating every non-success status as a
            // hard failure.
            return ModuleLoader.LoadAsDelegate<cusparseXbsrsm2_zeroPivotDelegate>("cusparse", "cusparseXbsrsm2_zeroPivot")(handle, info, position);
        }

        /// <summary>
        /// The first step of the bsrsm2 sequence is buffer size, then analysis, then solve, all on
        /// the same info object. The size reported here is an int count of bytes, so very large
        /// problems are better served by the Ext variant.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrsm2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes)
        {
            // mb counts block rows, not scalar rows. A matrix with 1000 rows in 4x4 blocks has mb
            // = 250 and blockSize = 4, so its scalar dimension is mb * blockSize.
            return ModuleLoader.LoadAsDelegate<cusparseSbsrsm2_bufferSizeDelegate>("cusparse", "cusparseSbsrsm2_bufferSize")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSizeInBytes);
        }

        public static unsafe cusparseStatus_t cusparseDbsrsm2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes)
        {
            // The size depends on mb, n, nnzb, blockSize and both transpose flags. Changing any of
            // these after sizing calls for sizing the buffer again.
            return ModuleLoader.LoadAsDelegate<cusparseDbsrsm2_bufferSizeDelegate>("cusparse", "cusparseDbsrsm2_bufferSize")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSizeInBytes);
        }

        public static unsafe cusparseStatus_t cusparseCbsrsm2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes)
        {
            // Same contract as the other element types, with float2 complex block values.
            return ModuleLoader.LoadAsDelegate<cusparseCbsrsm2_bufferSizeDelegate>("cusparse", "cusparseCbsrsm2_bufferSize")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSizeInBytes);
        }

        public static unsafe cusparseStatus_t cusparseZbsrsm2_bufferSize(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, int* pBufferSizeInBytes)
        {
            // Same contract as the other element types, with double2 complex block values.
            return ModuleLoader.LoadAsDelegate<cusparseZbsrsm2_bufferSizeDelegate>("cusparse", "cusparseZbsrsm2_bufferSize")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// The Ext variant writes the size as a ulong, matching the native size_t, and avoids the
        /// int limit of the plain buffer-size call. The transXY flag is named transB here, but it
        /// is passed in the same position.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrsm2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize)
        {
            // The pBufferSize pointer must refer to writable memory that holds a full 64-bit
            // value.
            return ModuleLoader.LoadAsDelegate<cusparseSbsrsm2_bufferSizeExtDelegate>("cusparse", "cusparseSbsrsm2_bufferSizeExt")(handle, dirA, transA, transB, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        public static unsafe cusparseStatus_t cusparseDbsrsm2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize)
        {
            // The double-precision entry follows the same ulong size contract.
            return ModuleLoader.LoadAsDelegate<cusparseDbsrsm2_bufferSizeExtDelegate>("cusparse", "cusparseDbsrsm2_bufferSizeExt")(handle, dirA, transA, transB, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        public static unsafe cusparseStatus_t cusparseCbsrsm2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize)
        {
            // The single-precision complex entry follows the same ulong size contract.
            return ModuleLoader.LoadAsDelegate<cusparseCbsrsm2_bufferSizeExtDelegate>("cusparse", "cusparseCbsrsm2_bufferSizeExt")(handle, dirA, transA, transB, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        public static unsafe cusparseStatus_t cusparseZbsrsm2_bufferSizeExt(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transB, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, ulong* pBufferSize)
        {
            // The double-precision complex entry follows the same ulong size contract.
            return ModuleLoader.LoadAsDelegate<cusparseZbsrsm2_bufferSizeExtDelegate>("cusparse", "cusparseZbsrsm2_bufferSizeExt")(handle, dirA, transA, transB, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, pBufferSize);
        }

        /// <summary>
        /// Analysis records level scheduling in info and may detect a structural zero pivot, which
        /// is queried through cusparseXbsrsm2_zeroPivot. pBuffer is a device allocation of at least
        /// the reported size, and it must stay alive until the solve finishes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrsm2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // The dirA value states whether each block is stored row-major or column-major. It
            // must be the same across sizing, analysis and solve for one matrix.
            return ModuleLoader.LoadAsDelegate<cusparseSbsrsm2_analysisDelegate>("cusparse", "cusparseSbsrsm2_analysis")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseDbsrsm2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // policy selects whether level information is generated. The solve should use the same
            // policy as this analysis.
            return ModuleLoader.LoadAsDelegate<cusparseDbsrsm2_analysisDelegate>("cusparse", "cusparseDbsrsm2_analysis")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseCbsrsm2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same analysis contract as the other element types, for float2 values.
            return ModuleLoader.LoadAsDelegate<cusparseCbsrsm2_analysisDelegate>("cusparse", "cusparseCbsrsm2_analysis")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseZbsrsm2_analysis(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same analysis contract as the other element types, for double2 values.
            return ModuleLoader.LoadAsDelegate<cusparseZbsrsm2_analysisDelegate>("cusparse", "cusparseZbsrsm2_analysis")(handle, dirA, transA, transXY, mb, n, nnzb, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, policy, pBuffer);
        }

        /// <summary>
        /// The solve must follow analysis on the same info and buffer. F holds the right-hand
        /// sides, X receives the solution, and n counts right-hand-side columns.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSbsrsm2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, float* alpha, cusparseMatDescr* descrA, float* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, float* F, int ldf, float* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // transXY states whether F and X are stored transposed, which changes how ldf and ldx
            // are checked. A numerical zero pivot found here is reported through
            // cusparseXbsrsm2_zeroPivot.
            return ModuleLoader.LoadAsDelegate<cusparseSbsrsm2_solveDelegate>("cusparse", "cusparseSbsrsm2_solve")(handle, dirA, transA, transXY, mb, n, nnzb, alpha, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, F, ldf, X, ldx, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseDbsrsm2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, double* alpha, cusparseMatDescr* descrA, double* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, double* F, int ldf, double* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same solve contract as the other element types, with double values and alpha.
            return ModuleLoader.LoadAsDelegate<cusparseDbsrsm2_solveDelegate>("cusparse", "cusparseDbsrsm2_solve")(handle, dirA, transA, transXY, mb, n, nnzb, alpha, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, F, ldf, X, ldx, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseCbsrsm2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, float2* alpha, cusparseMatDescr* descrA, float2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, float2* F, int ldf, float2* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same solve contract as the other element types, with float2 values and alpha.
            return ModuleLoader.LoadAsDelegate<cusparseCbsrsm2_solveDelegate>("cusparse", "cusparseCbsrsm2_solve")(handle, dirA, transA, transXY, mb, n, nnzb, alpha, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, F, ldf, X, ldx, policy, pBuffer);
        }

        public static unsafe cusparseStatus_t cusparseZbsrsm2_solve(cusparseContext* handle, cusparseDirection_t dirA, cusparseOperation_t transA, cusparseOperation_t transXY, int mb, int n, int nnzb, double2* alpha, cusparseMatDescr* descrA, double2* bsrSortedVal, int* bsrSortedRowPtr, int* bsrSortedColInd, int blockSize, bsrsm2Info* info, double2* F, int ldf, double2* X, int ldx, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same solve contract as the other element types, with double2 values and alpha.
            return ModuleLoader.LoadAsDelegate<cusparseZbsrsm2_solveDelegate>("cusparse", "cusparseZbsrsm2_solve")(handle, dirA, transA, transXY, mb, n, nnzb, alpha, descrA, bsrSortedVal, bsrSortedRowPtr, bsrSortedColInd, blockSize, info, F, ldf, X, ldx, policy, pBuffer);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrsv_analysis)
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCsrilu0Ex(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, IntPtr csrSortedValA_ValM, cudaDataType_t csrSortedValA_ValMtype, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info, cudaDataType_t executiontype)
        {
            // The values array is passed untyped as an IntPtr. csrSortedValA_ValMtype must
            // describe the element type actually stored there, because nothing on the managed side
            // checks it. The factors overwrite the input values in place.
            return ModuleLoader.LoadAsDelegate<cusparseCsrilu0ExDelegate>("cusparse", "cusparseCsrilu0Ex")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedValA_ValMtype, csrSortedRowPtrA, csrSortedColIndA, info, executiontype);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrsv_analysis)
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrilu0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            // The legacy ILU0 overwrites csrSortedValA_ValM with the L and U factors. Callers keep
            // a copy if they still need the original A. info must come from a csrsv analysis with
            // the same trans.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu0Delegate>("cusparse", "cusparseScsrilu0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrsv_analysis)
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrilu0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            // The same in-place overwrite of the values applies to the double-precision entry.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu0Delegate>("cusparse", "cusparseDcsrilu0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrsv_analysis)
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrilu0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, float2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            // The same in-place overwrite of the values applies to the float2 complex entry.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu0Delegate>("cusparse", "cusparseCcsrilu0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrsv_analysis)
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrilu0(cusparseContext* handle, cusparseOperation_t trans, int m, cusparseMatDescr* descrA, double2* csrSortedValA_ValM, int* csrSortedRowPtrA, int* csrSortedColIndA, cusparseSolveAnalysisInfo* info)
        {
            // The same in-place overwrite of the values applies to the double2 complex entry.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrilu0Delegate>("cusparse", "cusparseZcsrilu0")(handle, trans, m, descrA, csrSortedValA_ValM, csrSortedRowPtrA, csrSortedColIndA, info);
        }

        /// <summary>
        /// Enable boosting by choosing numerical threshold, which can avoid getting tiny pivot. If tol is less than matrix element, the zero pivot may disappear.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrilu02_numericBoost(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, float* boost_val)
        {
            // tol is always read as a double, whatever the element type, while boost_val has the
            // element type. enable_boost is an int flag where 0 disables boosting and 1 enables
            // it. The setting must be made before csrilu02 runs so that it takes effect.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu02_numericBoostDelegate>("cusparse", "cusparseScsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Enable boosting by choosing numerical threshold, which can avoid getting tiny pivot. If tol is less than matrix element, the zero pivot may disappear.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrilu02_numericBoost(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, double* boost_val)
        {
            // A pivot whose magnitude is at or below tol is replaced by boost_val when boosting is
            // enabled.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu02_numericBoostDelegate>("cusparse", "cusparseDcsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Enable boosting by choosing numerical threshold, which can avoid getting tiny pivot. If tol is less than matrix element, the zero pivot may disappear.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrilu02_numericBoost(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, float2* boost_val)
        {
            // For complex data, the comparison with tol uses the pivot's magnitude, and boost_val
            // is a float2.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu02_numericBoostDelegate>("cusparse", "cusparseCcsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Enable boosting by choosing numerical threshold, which can avoid getting tiny pivot. If tol is less than matrix element, the zero pivot may disappear.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrilu02_numericBoost(cusparseContext* handle, csrilu02Info* info, int enable_boost, double* tol, double2* boost_val)
        {
            // The double-precision complex entry follows the same rule, with boost_val as a
            // double2.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrilu02_numericBoostDelegate>("cusparse", "cusparseZcsrilu02_numericBoost")(handle, info, enable_boost, tol, boost_val);
        }

        /// <summary>
        /// Get the structural zero pivot (if no structural zero pivot, position is -1).
        /// </summary>
        public static unsafe cusparseStatus_t cusparseXcsrilu02_zeroPivot(cusparseContext* handle, csrilu02Info* info, int* position)
        {
            // This is called after analysis to find a structural zero, or after csrilu02 to find a
            // numerical zero. When a zero is found, the position is reported using the matrix's
            // index base.
            return ModuleLoader.LoadAsDelegate<cusparseXcsrilu02_zeroPivotDelegate>("cusparse", "cusparseXcsrilu02_zeroPivot")(handle, info, position);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrilu02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes)
        {
            // The first step of the csrilu02 sequence is buffer size, then analysis, then
            // factorization, all sharing one info and one buffer.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu02_bufferSizeDelegate>("cusparse", "cusparseScsrilu02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrilu02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes)
        {
            // nnz must equal the number of stored entries implied by the row pointers, because the
            // size is derived from m and nnz.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu02_bufferSizeDelegate>("cusparse", "cusparseDcsrilu02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrilu02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes)
        {
            // Same sizing contract as the other element types, for float2 values.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu02_bufferSizeDelegate>("cusparse", "cusparseCcsrilu02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrilu02_bufferSize(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, int* pBufferSizeInBytes)
        {
            // Same sizing contract as the other element types, for double2 values.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrilu02_bufferSizeDelegate>("cusparse", "cusparseZcsrilu02_bufferSize")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, pBufferSizeInBytes);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02 in bytes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrilu02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize)
        {
            // The ulong output matches the native size_t and avoids the int limit of the plain
            // buffer-size call.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseScsrilu02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02 in bytes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrilu02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize)
        {
            // The double-precision entry follows the same ulong sizing contract.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseDcsrilu02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02 in bytes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrilu02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize)
        {
            // The single-precision complex entry follows the same ulong sizing contract.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseCcsrilu02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Returns the size of the buffer used in csrilu02 in bytes.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrilu02_bufferSizeExt(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedVal, int* csrSortedRowPtr, int* csrSortedColInd, csrilu02Info* info, ulong* pBufferSize)
        {
            // The double-precision complex entry follows the same ulong sizing contract.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrilu02_bufferSizeExtDelegate>("cusparse", "cusparseZcsrilu02_bufferSizeExt")(handle, m, nnz, descrA, csrSortedVal, csrSortedRowPtr, csrSortedColInd, info, pBufferSize);
        }

        /// <summary>
        /// Analyze the sparsity pattern of the input matrix A to obtain optimized information for the subsequent csrilu02 computation. The opaque data strcuture info keeps the csrilu02's optimized information. The user might set policy of csrilu02 to try finding the numerical zero easier.
        /// </summary>
        /// <param name="descrA">
        /// The matrix A's index base is also decided by descrA. Notice that matrix A should be sorted by (row, column) indices.
        /// </param>
        public static unsafe cusparseStatus_t cusparseScsrilu02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Analysis must precede csrilu02 on the same info, with the same policy and a buffer
            // of the reported size. A structural zero it finds is reported through
            // cusparseXcsrilu02_zeroPivot.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu02_analysisDelegate>("cusparse", "cusparseScsrilu02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Analyze the sparsity pattern of the input matrix A to obtain optimized information for the subsequent csrilu02 computation. The opaque data strcuture info keeps the csrilu02's optimized information. The user might set policy of csrilu02 to try finding the numerical zero easier.
        /// </summary>
        /// <param name="descrA">
        /// The matrix A's index base is also decided by descrA. Notice that matrix A should be sorted by (row, column) indices.
        /// </param>
        public static unsafe cusparseStatus_t cusparseDcsrilu02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // The column indices must be sorted within each row. Unsorted input breaks the
            // factorization pattern without the wrapper noticing.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu02_analysisDelegate>("cusparse", "cusparseDcsrilu02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Analyze the sparsity pattern of the input matrix A to obtain optimized information for the subsequent csrilu02 computation. The opaque data strcuture info keeps the csrilu02's optimized information. The user might set policy of csrilu02 to try finding the numerical zero easier.
        /// </summary>
        /// <param name="descrA">
        /// The matrix A's index base is also decided by descrA. Notice that matrix A should be sorted by (row, column) indices.
        /// </param>
        public static unsafe cusparseStatus_t cusparseCcsrilu02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same analysis contract as the other element types, for float2 values.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu02_analysisDelegate>("cusparse", "cusparseCcsrilu02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Analyze the sparsity pattern of the input matrix A to obtain optimized information for the subsequent csrilu02 computation. The opaque data strcuture info keeps the csrilu02's optimized information. The user might set policy of csrilu02 to try finding the numerical zero easier.
        /// </summary>
        /// <param name="descrA">
        /// The matrix A's index base is also decided by descrA. Notice that matrix A should be sorted by (row, column) indices.
        /// </param>
        public static unsafe cusparseStatus_t cusparseZcsrilu02_analysis(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same analysis contract as the other element types, for double2 values.
            return ModuleLoader.LoadAsDelegate<cusparseZcsrilu02_analysisDelegate>("cusparse", "cusparseZcsrilu02_analysis")(handle, m, nnz, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrilu02_analysis).
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrilu02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // The values array is overwritten in place with the L and U factors, where L has an
            // implicit unit diagonal. Any numerical zero found here is reported through
            // cusparseXcsrilu02_zeroPivot.
            return ModuleLoader.LoadAsDelegate<cusparseScsrilu02Delegate>("cusparse", "cusparseScsrilu02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrilu02_analysis).
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrilu02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, double* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same in-place factorization contract as the other element types, for double values.
            return ModuleLoader.LoadAsDelegate<cusparseDcsrilu02Delegate>("cusparse", "cusparseDcsrilu02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }

        /// <summary>
        /// Compute the incomplete-LU factorization with 0 fill-in (ILU0) of the matrix A stored in CSR format based on the information in the opaque structure info that was obtained from the analysis phase (csrilu02_analysis).
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrilu02(cusparseContext* handle, int m, int nnz, cusparseMatDescr* descrA, float2* csrSortedValA_valM, int* csrSortedRowPtrA, int* csrSortedColIndA, csrilu02Info* info, cusparseSolvePolicy_t policy, IntPtr pBuffer)
        {
            // Same in-place factorization contract as the other element types, for float2 values.
            return ModuleLoader.LoadAsDelegate<cusparseCcsrilu02Delegate>("cusparse", "cusparseCcsrilu02")(handle, m, nnz, descrA, csrSortedValA_valM, csrSortedRowPtrA, csrSortedColIndA, info, policy, pBuffer);
        }
    }
}
