/*
 * Declares the shared data-type and library-property enums. cudaDataType_t lists its members out
 * of numeric order, so value 0 is CUDA_R_32F, not the first member listed.
 */
namespace Alea.CudaToolkit
{
    public enum cudaDataType_t
    {
        CUDA_R_16F = 2,
        CUDA_C_16F = 6,
        CUDA_R_32F = 0,
        CUDA_C_32F = 4,
        CUDA_R_64F = 1,
        CUDA_C_64F = 5,
        CUDA_R_8I = 3,
        CUDA_C_8I = 7,
        CUDA_R_8U = 8,
        CUDA_C_8U = 9,
        CUDA_R_32I = 10,
        CUDA_C_32I = 11,
        CUDA_R_32U = 12,
        CUDA_C_32U = 13
    }

    public enum libraryPropertyType_t
    {
        MAJOR_VERSION = 0,
        MINOR_VERSION = 1,
        PATCH_LEVEL = 2
    }
}
