/*
 * Drives nvGRAPH through shared setup in Build, which creates the context and descriptor, attaches
 * a CSC or CSR topology, and allocates one float vertex set and one float edge set filled with the
 * weights. Tests then run single-source shortest paths or PageRank, which write into vertex set 0.
 * They read that set back with nvgraphGetVertexData and destroy the descriptor before the context.
 * A COO topology is expected to be refused.
 */
using System;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class GraphTests
    {
        [Fact]
        public void ShortestPathsMatchDistancesWorkedOutByHand()
        {
            // Edges 0->1 (1), 0->2 (4), 1->2 (2), 1->3 (6), 2->3 (3), 2->4 (7), 3->4 (1); 5 is unreachable.
            int[] offsets = { 0, 0, 1, 3, 5, 7, 7 }, sources = { 0, 0, 1, 1, 2, 3, 2 };
            float[] weights = { 1, 4, 2, 6, 3, 1, 7 }, distances = new float[6];
            int source = 0;
            nvgraphContext* handle;
            nvgraphGraphDescr* graph;
            // The topology struct holds pointers into these arrays, so it is built and handed to
            // Build while they are pinned.
            fixed (int* o = offsets, s = sources)
            {
                // In CSC form, destination_offsets[v] up to destination_offsets[v + 1] indexes the
                // sources of edges into v. Vertex 0 has none, vertex 1 has source 0, vertex 2 has
                // sources 0 and 1, and so on. The weights are listed in the same order.
                var topology = new nvgraphCSCTopology32I_st { nvertices = 6, nedges = 7, destination_offsets = o, source_indices = s };
                Build(&handle, &graph, (IntPtr)(&topology), nvgraphTopologyType_t.NVGRAPH_CSC_32, weights);
            }
            // Edge set 0 supplies the weights, and vertex set 0 receives the distances from
            // source.
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphSssp(handle, graph, 0, &source, 0));
            fixed (float* d = distances)
                NvGraph.nvgraphGetVertexData(handle, graph, (IntPtr)d, 0);
            // Vertex 2 takes 1 + 2 = 3 rather than 4. Vertex 3 takes 3 + 3 = 6 rather than 1 + 6.
            // Vertex 4 takes 6 + 1 = 7 rather than 3 + 7. Vertex 5 stays infinite.
            Assert.Equal(new[] { 0f, 1f, 3f, 6f, 7f, float.PositiveInfinity }, distances);
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphDestroyGraphDescr(handle, graph));
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphDestroy(handle));
        }

        [Fact]
        public void PagerankSumsToOneInTheExpectedOrderAndReportsNoConvergence()
        {
            // Edges 0->1, 0->2, 1->2, 2->0, 3->2: 2 collects most, 3 has no incoming edge.
            int[] offsets = { 0, 2, 3, 4, 5 }, destinations = { 1, 2, 2, 0, 2 };
            float[] weights = { 1, 1, 1, 1, 1 }, rank = new float[4];
            float alpha = 0.85f;
            nvgraphContext* handle;
            nvgraphGraphDescr* graph;
            fixed (int* o = offsets, d = destinations)
            {
                // In CSR form, source_offsets[v] up to source_offsets[v + 1] indexes the targets
                // of v's outgoing edges.
                var topology = new nvgraphCSRTopology32I_st { nvertices = 4, nedges = 5, source_offsets = o, destination_indices = d };
                Build(&handle, &graph, (IntPtr)(&topology), nvgraphTopologyType_t.NVGRAPH_CSR_32, weights);
            }
            // The call uses a damping factor of 0.85, a tolerance of 1e-6 and at most 100
            // iterations, and the ranks go into vertex set 0.
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphPagerank(handle, graph, 0, (IntPtr)(&alpha), 0, 0, 0, 1e-6f, 100));
            fixed (float* r = rank)
                NvGraph.nvgraphGetVertexData(handle, graph, (IntPtr)r, 0);
            Assert.Equal(1f, rank[0] + rank[1] + rank[2] + rank[3], 4);
            Assert.True(rank[2] > rank[0] && rank[0] > rank[1] && rank[1] > rank[3]);
            // Vertex 3 only receives the teleport share, (1 - 0.85) / 4 = 0.0375.
            Assert.Equal(0.15f / 4, rank[3], 5);
            // The same call capped at one iteration can't reach the tolerance, so it returns
            // NOT_CONVERGED.
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_NOT_CONVERGED, NvGraph.nvgraphPagerank(handle, graph, 0, (IntPtr)(&alpha), 0, 0, 0, 1e-6f, 1));
            NvGraph.nvgraphDestroyGraphDescr(handle, graph);
            NvGraph.nvgraphDestroy(handle);
        }

        [Fact]
        public void UnsupportedTopologyFailsWithItsStatusText()
        {
            nvgraphContext* handle;
            nvgraphGraphDescr* graph;
            var topology = new nvgraphCOOTopology32I_st();
            NvGraph.nvgraphCreate(&handle);
            NvGraph.nvgraphCreateGraphDescr(handle, &graph);
            var status = NvGraph.nvgraphSetGraphStructure(handle, graph, (IntPtr)(&topology), nvgraphTopologyType_t.NVGRAPH_COO_32);
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_INVALID_VALUE, status);
            // The status text for the failure is the name of the enum member.
            Assert.Equal("NVGRAPH_STATUS_INVALID_VALUE", NvGraph.nvgraphStatusGetString(status));
            NvGraph.nvgraphDestroyGraphDescr(handle, graph);
            NvGraph.nvgraphDestroy(handle);
        }

        // One vertex set and one edge set, both float; the edge set takes the given weights.
        private static void Build(nvgraphContext** handle, nvgraphGraphDescr** graph, IntPtr topology, nvgraphTopologyType_t type, float[] weights)
        {
            // The allocation calls take a pointer to an array of data types, one per set. With a
            // count of 1, the address of this single local serves.
            var floatType = cudaDataType_t.CUDA_R_32F;
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphCreate(handle));
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphCreateGraphDescr(*handle, graph));
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphSetGraphStructure(*handle, *graph, topology, type));
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphAllocateVertexData(*handle, *graph, 1, &floatType));
            Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphAllocateEdgeData(*handle, *graph, 1, &floatType));
            // Weights go into edge set 0 and must follow the edge order of the topology's index
            // array.
            fixed (float* w = weights)
                Assert.Equal(nvgraphStatus_t.NVGRAPH_STATUS_SUCCESS, NvGraph.nvgraphSetEdgeData(*handle, *graph, (IntPtr)w, 0));
        }
    }
}
