/*
 * Declares nvgraph's field-less context and graph-descriptor structs and the enums for status,
 * topology type, tags and semirings. Status runs without gaps from 0 to 10 with SUCCESS at 0, so a
 * zero-initialised status reads as success. The other enums also start at 0, so each default is
 * its first member listed.
 */
namespace Alea.CudaToolkit
{
    public struct nvgraphContext
    {
    }

    public struct nvgraphGraphDescr
    {
    }

    public enum nvgraphStatus_t
    {
        NVGRAPH_STATUS_SUCCESS = 0,
        NVGRAPH_STATUS_NOT_INITIALIZED = 1,
        NVGRAPH_STATUS_ALLOC_FAILED = 2,
        NVGRAPH_STATUS_INVALID_VALUE = 3,
        NVGRAPH_STATUS_ARCH_MISMATCH = 4,
        NVGRAPH_STATUS_MAPPING_ERROR = 5,
        NVGRAPH_STATUS_EXECUTION_FAILED = 6,
        NVGRAPH_STATUS_INTERNAL_ERROR = 7,
        NVGRAPH_STATUS_TYPE_NOT_SUPPORTED = 8,
        NVGRAPH_STATUS_NOT_CONVERGED = 9,
        NVGRAPH_STATUS_GRAPH_TYPE_NOT_SUPPORTED = 10
    }

    public enum nvgraphTopologyType_t
    {
        NVGRAPH_CSR_32 = 0,
        NVGRAPH_CSC_32 = 1,
        NVGRAPH_COO_32 = 2,
        NVGRAPH_2D_32I_32I = 3,
        NVGRAPH_2D_64I_32I = 4
    }

    public enum nvgraphTag_t
    {
        NVGRAPH_DEFAULT = 0,
        NVGRAPH_UNSORTED = 1,
        NVGRAPH_SORTED_BY_SOURCE = 2,
        NVGRAPH_SORTED_BY_DESTINATION = 3
    }

    public enum nvgraphSemiring_t
    {
        NVGRAPH_PLUS_TIMES_SR = 0,
        NVGRAPH_MIN_PLUS_SR = 1,
        NVGRAPH_MAX_MIN_SR = 2,
        NVGRAPH_OR_AND_SR = 3
    }
}
