/*
 * Declares the cublas value types: two field-less structs that name context kinds, and enums for
 * status codes, fill, diagonal, side, operation, pointer and atomics modes, gemm algorithm choices
 * and the cublasXt pinning, op-type and routine selectors. Every enum member carries an explicit
 * value, so each member's meaning rests on its number, not its position; moving a member changes
 * nothing, changing a value does.
 */
namespace Alea.CudaToolkit
{
    /// <summary>
    /// Has no fields, so it holds no data and only gives a context pointer its own type, distinct
    /// from cublasXtContext.
    /// </summary>
    public struct cublasContext
    {
    }

    public struct cublasXtContext
    {
    }

    /// <summary>
    /// Values skip 2, 4 to 6, 9, 10 and 12, so casting an arbitrary int can yield an unnamed value
    /// for which Enum.IsDefined is false. SUCCESS is 0, so a status left at its default reads as
    /// success.
    /// </summary>
    public enum cublasStatus_t
    {
        CUBLAS_STATUS_SUCCESS = 0,
        CUBLAS_STATUS_NOT_INITIALIZED = 1,
        CUBLAS_STATUS_ALLOC_FAILED = 3,
        CUBLAS_STATUS_INVALID_VALUE = 7,
        CUBLAS_STATUS_ARCH_MISMATCH = 8,
        CUBLAS_STATUS_MAPPING_ERROR = 11,
        CUBLAS_STATUS_EXECUTION_FAILED = 13,
        CUBLAS_STATUS_INTERNAL_ERROR = 14,
        CUBLAS_STATUS_NOT_SUPPORTED = 15,
        CUBLAS_STATUS_LICENSE_ERROR = 16
    }

    public enum cublasFillMode_t
    {
        CUBLAS_FILL_MODE_LOWER = 0,
        CUBLAS_FILL_MODE_UPPER = 1
    }

    public enum cublasDiagType_t
    {
        CUBLAS_DIAG_NON_UNIT = 0,
        CUBLAS_DIAG_UNIT = 1
    }

    public enum cublasSideMode_t
    {
        CUBLAS_SIDE_LEFT = 0,
        CUBLAS_SIDE_RIGHT = 1
    }

    public enum cublasOperation_t
    {
        CUBLAS_OP_N = 0,
        CUBLAS_OP_T = 1,
        CUBLAS_OP_C = 2
    }

    public enum cublasPointerMode_t
    {
        CUBLAS_POINTER_MODE_HOST = 0,
        CUBLAS_POINTER_MODE_DEVICE = 1
    }

    public enum cublasAtomicsMode_t
    {
        CUBLAS_ATOMICS_NOT_ALLOWED = 0,
        CUBLAS_ATOMICS_ALLOWED = 1
    }

    /// <summary>
    /// Two pairs of names share a value, -1 and 99, so ToString on either value may print either
    /// name of its pair, and a switch can list only one name per value. The plain choices run 0 to
    /// 23 and the TENSOR_OP ones 100 to 115, with nothing named from 24 to 98.
    /// </summary>
    public enum cublasGemmAlgo_t
    {
        CUBLAS_GEMM_DFALT = -1,
        CUBLAS_GEMM_DEFAULT = -1,
        CUBLAS_GEMM_ALGO0 = 0,
        CUBLAS_GEMM_ALGO1 = 1,
        CUBLAS_GEMM_ALGO2 = 2,
        CUBLAS_GEMM_ALGO3 = 3,
        CUBLAS_GEMM_ALGO4 = 4,
        CUBLAS_GEMM_ALGO5 = 5,
        CUBLAS_GEMM_ALGO6 = 6,
        CUBLAS_GEMM_ALGO7 = 7,
        CUBLAS_GEMM_ALGO8 = 8,
        CUBLAS_GEMM_ALGO9 = 9,
        CUBLAS_GEMM_ALGO10 = 10,
        CUBLAS_GEMM_ALGO11 = 11,
        CUBLAS_GEMM_ALGO12 = 12,
        CUBLAS_GEMM_ALGO13 = 13,
        CUBLAS_GEMM_ALGO14 = 14,
        CUBLAS_GEMM_ALGO15 = 15,
        CUBLAS_GEMM_ALGO16 = 16,
        CUBLAS_GEMM_ALGO17 = 17,
        CUBLAS_GEMM_ALGO18 = 18,
        CUBLAS_GEMM_ALGO19 = 19,
        CUBLAS_GEMM_ALGO20 = 20,
        CUBLAS_GEMM_ALGO21 = 21,
        CUBLAS_GEMM_ALGO22 = 22,
        CUBLAS_GEMM_ALGO23 = 23,
        CUBLAS_GEMM_DEFAULT_TENSOR_OP = 99,
        CUBLAS_GEMM_DFALT_TENSOR_OP = 99,
        CUBLAS_GEMM_ALGO0_TENSOR_OP = 100,
        CUBLAS_GEMM_ALGO1_TENSOR_OP = 101,
        CUBLAS_GEMM_ALGO2_TENSOR_OP = 102,
        CUBLAS_GEMM_ALGO3_TENSOR_OP = 103,
        CUBLAS_GEMM_ALGO4_TENSOR_OP = 104,
        CUBLAS_GEMM_ALGO5_TENSOR_OP = 105,
        CUBLAS_GEMM_ALGO6_TENSOR_OP = 106,
        CUBLAS_GEMM_ALGO7_TENSOR_OP = 107,
        CUBLAS_GEMM_ALGO8_TENSOR_OP = 108,
        CUBLAS_GEMM_ALGO9_TENSOR_OP = 109,
        CUBLAS_GEMM_ALGO10_TENSOR_OP = 110,
        CUBLAS_GEMM_ALGO11_TENSOR_OP = 111,
        CUBLAS_GEMM_ALGO12_TENSOR_OP = 112,
        CUBLAS_GEMM_ALGO13_TENSOR_OP = 113,
        CUBLAS_GEMM_ALGO14_TENSOR_OP = 114,
        CUBLAS_GEMM_ALGO15_TENSOR_OP = 115
    }

    public enum cublasXtPinnedMemMode_t
    {
        CUBLASXT_PINNING_DISABLED = 0,
        CUBLASXT_PINNING_ENABLED = 1
    }

    public enum cublasXtOpType_t
    {
        CUBLASXT_FLOAT = 0,
        CUBLASXT_DOUBLE = 1,
        CUBLASXT_COMPLEX = 2,
        CUBLASXT_DOUBLECOMPLEX = 3
    }

    public enum cublasXtBlasOp_t
    {
        CUBLASXT_GEMM = 0,
        CUBLASXT_SYRK = 1,
        CUBLASXT_HERK = 2,
        CUBLASXT_SYMM = 3,
        CUBLASXT_HEMM = 4,
        CUBLASXT_TRSM = 5,
        CUBLASXT_SYR2K = 6,
        CUBLASXT_HER2K = 7,
        CUBLASXT_SPMM = 8,
        CUBLASXT_SYRKX = 9,
        CUBLASXT_HERKX = 10,
        CUBLASXT_TRMM = 11,
        /// <summary>
        /// Equals 12, one past TRMM at 11, which is also the count of the routines above it.
        /// </summary>
        CUBLASXT_ROUTINE_MAX = 12
    }
}
