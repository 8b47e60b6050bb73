/*
 * Declares cusolver's field-less context and info structs, which carry no data and only give each
 * pointer kind its own type. It also declares the enums for status, EigType and EigMode, and the
 * Rf options for reset mode, matrix format, unit diagonal, factorization and triangular-solve
 * algorithms and boost reporting. Every value is explicit, and every enum except EigType starts at
 * 0.
 */
namespace Alea.CudaToolkit
{
    public struct cusolverDnContext
    {
    }

    public struct cusolverSpContext
    {
    }

    public struct cusolverRfCommon
    {
    }

    public struct csrqrInfo
    {
    }

    /// <summary>
    /// Runs from 0 to 11 without gaps, with SUCCESS at 0, so a status left at its default reads as
    /// success. Codes 0 to 8 share names with cusparseStatus_t, but from there they part: 9 is
    /// NOT_SUPPORTED here and ZERO_PIVOT there, so casting between the two keeps the number, not
    /// the meaning.
    /// </summary>
    public enum cusolverStatus_t
    {
        CUSOLVER_STATUS_SUCCESS = 0,
        CUSOLVER_STATUS_NOT_INITIALIZED = 1,
        CUSOLVER_STATUS_ALLOC_FAILED = 2,
        CUSOLVER_STATUS_INVALID_VALUE = 3,
        CUSOLVER_STATUS_ARCH_MISMATCH = 4,
        CUSOLVER_STATUS_MAPPING_ERROR = 5,
        CUSOLVER_STATUS_EXECUTION_FAILED = 6,
        CUSOLVER_STATUS_INTERNAL_ERROR = 7,
        CUSOLVER_STATUS_MATRIX_TYPE_NOT_SUPPORTED = 8,
        CUSOLVER_STATUS_NOT_SUPPORTED = 9,
        CUSOLVER_STATUS_ZERO_PIVOT = 10,
        CUSOLVER_STATUS_INVALID_LICENSE = 11
    }

    /// <summary>
    /// Starts at 1, so default(cusolverEigType_t), which is 0, names no member.
    /// </summary>
    public enum cusolverEigType_t
    {
        CUSOLVER_EIG_TYPE_1 = 1,
        CUSOLVER_EIG_TYPE_2 = 2,
        CUSOLVER_EIG_TYPE_3 = 3
    }

    public enum cusolverEigMode_t
    {
        CUSOLVER_EIG_MODE_NOVECTOR = 0,
        CUSOLVER_EIG_MODE_VECTOR = 1
    }

    public enum cusolverRfResetValuesFastMode_t
    {
        CUSOLVERRF_RESET_VALUES_FAST_MODE_OFF = 0,
        CUSOLVERRF_RESET_VALUES_FAST_MODE_ON = 1
    }

    public enum cusolverRfMatrixFormat_t
    {
        CUSOLVERRF_MATRIX_FORMAT_CSR = 0,
        CUSOLVERRF_MATRIX_FORMAT_CSC = 1
    }

    public enum cusolverRfUnitDiagonal_t
    {
        CUSOLVERRF_UNIT_DIAGONAL_STORED_L = 0,
        CUSOLVERRF_UNIT_DIAGONAL_STORED_U = 1,
        CUSOLVERRF_UNIT_DIAGONAL_ASSUMED_L = 2,
        CUSOLVERRF_UNIT_DIAGONAL_ASSUMED_U = 3
    }

    public enum cusolverRfFactorization_t
    {
        CUSOLVERRF_FACTORIZATION_ALG0 = 0,
        CUSOLVERRF_FACTORIZATION_ALG1 = 1,
        CUSOLVERRF_FACTORIZATION_ALG2 = 2
    }

    public enum cusolverRfTriangularSolve_t
    {
        CUSOLVERRF_TRIANGULAR_SOLVE_ALG0 = 0,
        CUSOLVERRF_TRIANGULAR_SOLVE_ALG1 = 1,
        CUSOLVERRF_TRIANGULAR_SOLVE_ALG2 = 2,
        CUSOLVERRF_TRIANGULAR_SOLVE_ALG3 = 3
    }

    public enum cusolverRfNumericBoostReport_t
    {
        CUSOLVERRF_NUMERIC_BOOST_NOT_USED = 0,
        CUSOLVERRF_NUMERIC_BOOST_USED = 1
    }
}
