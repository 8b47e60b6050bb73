/*
 * Declares cusparse's field-less structs for the context, matrix descriptor, hyb matrix and the
 * per-routine info objects, each holding no data and only separating one pointer kind from
 * another. It also declares the enums for status, pointer mode, action, matrix type, fill,
 * diagonal, index base, operation, direction, hyb partition, solve policy and algorithm choices.
 * Every enum starts at 0 and runs without gaps, so a zero-initialised value is always the first
 * member listed.
 */
namespace Alea.CudaToolkit
{
    public struct cusparseContext
    {
    }

    public struct cusparseMatDescr
    {
    }

    public struct cusparseHybMat
    {
    }

    public struct cusparseSolveAnalysisInfo
    {
    }

    public struct cusparseColorInfo
    {
    }

    public struct csrsv2Info
    {
    }

    public struct bsrsv2Info
    {
    }

    public struct bsrsm2Info
    {
    }

    public struct csric02Info
    {
    }

    public struct bsric02Info
    {
    }

    public struct csrilu02Info
    {
    }

    public struct bsrilu02Info
    {
    }

    public struct csrgemm2Info
    {
    }

    public struct csru2csrInfo
    {
    }

    /// <summary>
    /// SUCCESS is 0, so a default status reads as success. See cusolverStatus_t for where the two
    /// tables part from 9 on.
    /// </summary>
    public enum cusparseStatus_t
    {
        CUSPARSE_STATUS_SUCCESS = 0,
        CUSPARSE_STATUS_NOT_INITIALIZED = 1,
        CUSPARSE_STATUS_ALLOC_FAILED = 2,
        CUSPARSE_STATUS_INVALID_VALUE = 3,
        CUSPARSE_STATUS_ARCH_MISMATCH = 4,
        CUSPARSE_STATUS_MAPPING_ERROR = 5,
        CUSPARSE_STATUS_EXECUTION_FAILED = 6,
        CUSPARSE_STATUS_INTERNAL_ERROR = 7,
        CUSPARSE_STATUS_MATRIX_TYPE_NOT_SUPPORTED = 8,
        CUSPARSE_STATUS_ZERO_PIVOT = 9
    }

    public enum cusparsePointerMode_t
    {
        CUSPARSE_POINTER_MODE_HOST = 0,
        CUSPARSE_POINTER_MODE_DEVICE = 1
    }

    public enum cusparseAction_t
    {
        CUSPARSE_ACTION_SYMBOLIC = 0,
        CUSPARSE_ACTION_NUMERIC = 1
    }

    public enum cusparseMatrixType_t
    {
        CUSPARSE_MATRIX_TYPE_GENERAL = 0,
        CUSPARSE_MATRIX_TYPE_SYMMETRIC = 1,
        CUSPARSE_MATRIX_TYPE_HERMITIAN = 2,
        CUSPARSE_MATRIX_TYPE_TRIANGULAR = 3
    }

    public enum cusparseFillMode_t
    {
        CUSPARSE_FILL_MODE_LOWER = 0,
        CUSPARSE_FILL_MODE_UPPER = 1
    }

    public enum cusparseDiagType_t
    {
        CUSPARSE_DIAG_TYPE_NON_UNIT = 0,
        CUSPARSE_DIAG_TYPE_UNIT = 1
    }

    public enum cusparseIndexBase_t
    {
        CUSPARSE_INDEX_BASE_ZERO = 0,
        CUSPARSE_INDEX_BASE_ONE = 1
    }

    /// <summary>
    /// Same numbers as cublasOperation_t (N 0, T 1, C 2) yet a separate type, so moving a value
    /// between the two needs an explicit cast.
    /// </summary>
    public enum cusparseOperation_t
    {
        CUSPARSE_OPERATION_NON_TRANSPOSE = 0,
        CUSPARSE_OPERATION_TRANSPOSE = 1,
        CUSPARSE_OPERATION_CONJUGATE_TRANSPOSE = 2
    }

    public enum cusparseDirection_t
    {
        CUSPARSE_DIRECTION_ROW = 0,
        CUSPARSE_DIRECTION_COLUMN = 1
    }

    /// <summary>
    /// MAX is an ordinary member with value 2, not a count of the members before it.
    /// </summary>
    public enum cusparseHybPartition_t
    {
        CUSPARSE_HYB_PARTITION_AUTO = 0,
        CUSPARSE_HYB_PARTITION_USER = 1,
        CUSPARSE_HYB_PARTITION_MAX = 2
    }

    public enum cusparseSolvePolicy_t
    {
        CUSPARSE_SOLVE_POLICY_NO_LEVEL = 0,
        CUSPARSE_SOLVE_POLICY_USE_LEVEL = 1
    }

    public enum cusparseColorAlg_t
    {
        CUSPARSE_COLOR_ALG0 = 0,
        CUSPARSE_COLOR_ALG1 = 1
    }

    public enum cusparseAlgMode_t
    {
        CUSPARSE_ALG0 = 0,
        CUSPARSE_ALG1 = 1
    }
}
