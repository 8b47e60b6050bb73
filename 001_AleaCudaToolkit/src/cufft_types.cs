/*
 * Declares cufft's field-less descriptor struct and its enums for results, transform types,
 * compatibility, and the Xt sub-formats, copy directions, queries and callback kinds. Values are
 * written in hex and set explicitly. Results run without gaps from 0 to 0x10 with SUCCESS at 0, so
 * a zero-initialised result reads as success.
 */
namespace Alea.CudaToolkit
{
    public struct cudaLibXtDesc_t
    {
    }

    public enum cufftResult_t
    {
        CUFFT_SUCCESS = 0x0,
        CUFFT_INVALID_PLAN = 0x1,
        CUFFT_ALLOC_FAILED = 0x2,
        CUFFT_INVALID_TYPE = 0x3,
        CUFFT_INVALID_VALUE = 0x4,
        CUFFT_INTERNAL_ERROR = 0x5,
        CUFFT_EXEC_FAILED = 0x6,
        CUFFT_SETUP_FAILED = 0x7,
        CUFFT_INVALID_SIZE = 0x8,
        CUFFT_UNALIGNED_DATA = 0x9,
        CUFFT_INCOMPLETE_PARAMETER_LIST = 0xA,
        CUFFT_INVALID_DEVICE = 0xB,
        CUFFT_PARSE_ERROR = 0xC,
        CUFFT_NO_WORKSPACE = 0xD,
        CUFFT_NOT_IMPLEMENTED = 0xE,
        CUFFT_LICENSE_ERROR = 0xF,
        CUFFT_NOT_SUPPORTED = 0x10
    }

    /// <summary>
    /// Values are neither in declaration order nor contiguous: they are 0x29 to 0x2c and 0x69 to
    /// 0x6c, skipping 0x2b and 0x6b. No loop over a range or reliance on member order can enumerate
    /// them, and 0 names no member.
    /// </summary>
    public enum cufftType_t
    {
        CUFFT_R2C = 0x2a,
        CUFFT_C2R = 0x2c,
        CUFFT_C2C = 0x29,
        CUFFT_D2Z = 0x6a,
        CUFFT_Z2D = 0x6c,
        CUFFT_Z2Z = 0x69
    }

    public enum cufftCompatibility_t
    {
        CUFFT_COMPATIBILITY_FFTW_PADDING = 0x01
    }

    public enum cufftXtSubFormat_t
    {
        CUFFT_XT_FORMAT_INPUT = 0x00,
        CUFFT_XT_FORMAT_OUTPUT = 0x01,
        CUFFT_XT_FORMAT_INPLACE = 0x02,
        CUFFT_XT_FORMAT_INPLACE_SHUFFLED = 0x03,
        CUFFT_XT_FORMAT_1D_INPUT_SHUFFLED = 0x04,
        CUFFT_FORMAT_UNDEFINED = 0x05
    }

    public enum cufftXtCopyType_t
    {
        CUFFT_COPY_HOST_TO_DEVICE = 0x00,
        CUFFT_COPY_DEVICE_TO_HOST = 0x01,
        CUFFT_COPY_DEVICE_TO_DEVICE = 0x02,
        CUFFT_COPY_UNDEFINED = 0x03
    }

    public enum cufftXtQueryType_t
    {
        CUFFT_QUERY_1D_FACTORS = 0x00,
        CUFFT_QUERY_UNDEFINED = 0x01
    }

    public enum cufftXtCallbackType_t
    {
        CUFFT_CB_LD_COMPLEX = 0x0,
        CUFFT_CB_LD_COMPLEX_DOUBLE = 0x1,
        CUFFT_CB_LD_REAL = 0x2,
        CUFFT_CB_LD_REAL_DOUBLE = 0x3,
        CUFFT_CB_ST_COMPLEX = 0x4,
        CUFFT_CB_ST_COMPLEX_DOUBLE = 0x5,
        CUFFT_CB_ST_REAL = 0x6,
        CUFFT_CB_ST_REAL_DOUBLE = 0x7,
        CUFFT_CB_UNDEFINED = 0x8
    }
}
