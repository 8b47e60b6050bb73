/*
 * Exposes the native nvGRAPH graph-analytics library to C# as static methods that pass their
 * arguments through unchanged and return the library's status code. Each wrapper asks
 * ModuleLoader.LoadAsDelegate for a delegate bound to the named export of the "nvgraph" module,
 * typed by a private delegate that mirrors the native signature, and then invokes it. Context and
 * graph-descriptor handles are opaque pointers: the create calls write them through a
 * pointer-to-pointer, and the other calls take them back. Status codes are returned, not thrown,
 * so callers must check each nvgraphStatus_t themselves.
 */
using System;
using System.Runtime.InteropServices;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// Holds no state of its own: the module and export names passed to ModuleLoader are the only
    /// link between a wrapper and its native function.
    /// </summary>
    public static unsafe class NvGraph
    {
        #region Delegates

        /// <summary>
        /// Declared as returning a pointer: the native text belongs to the library, so the wrapper
        /// copies it into a managed string and never frees it.
        /// </summary>
        private delegate IntPtr nvgraphStatusGetStringDelegate(nvgraphStatus_t status);

        /// <summary>
        /// Takes a pointer-to-pointer because the native call writes the new context handle into
        /// the caller's variable.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphCreateDelegate(nvgraphContext** handle);

        private unsafe delegate nvgraphStatus_t nvgraphDestroyDelegate(nvgraphContext* handle);

        /// <summary>
        /// Like the context create, the new descriptor is written through descrG, and it is tied to
        /// the context passed in.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphCreateGraphDescrDelegate(nvgraphContext* handle, nvgraphGraphDescr** descrG);

        private unsafe delegate nvgraphStatus_t nvgraphDestroyGraphDescrDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG);

        /// <summary>
        /// topologyData is untyped; TType tells the library which of the topology structs below the
        /// pointer refers to, so the two must agree.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphSetGraphStructureDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr topologyData, nvgraphTopologyType_t TType);

        /// <summary>
        /// TType is an out pointer here, filled with the descriptor's topology kind alongside
        /// whatever topologyData receives.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphGetGraphStructureDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr topologyData, nvgraphTopologyType_t* TType);

        /// <summary>
        /// settypes points to numsets consecutive data-type values, one per vertex data set; later
        /// calls refer to these sets by their zero-based position.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphAllocateVertexDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong numsets, cudaDataType_t* settypes);

        private unsafe delegate nvgraphStatus_t nvgraphAllocateEdgeDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong numsets, cudaDataType_t* settypes);

        /// <summary>
        /// setnum selects one of the sets allocated earlier; vertexData must hold one value per
        /// vertex of that set's type.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphSetVertexDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr vertexData, ulong setnum);

        private unsafe delegate nvgraphStatus_t nvgraphGetVertexDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr vertexData, ulong setnum);

        /// <summary>
        /// Works on raw topology buffers rather than descriptors: source and destination layouts
        /// and edge-value buffers are all passed as pointers, and dataType gives the element type
        /// of the edge values.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphConvertTopologyDelegate(nvgraphContext* handle,
                                                                               nvgraphTopologyType_t srcTType, IntPtr srcTopology, IntPtr srcEdgeData,
                                                                               cudaDataType_t* dataType,
                                                                               nvgraphTopologyType_t dstTType, IntPtr dstTopology, IntPtr dstEdgeData);

        /// <summary>
        /// Unlike the raw-buffer conversion above, this works on two descriptors, re-encoding the
        /// source graph into dstDescrG with layout dstTType.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphConvertGraphDelegate(nvgraphContext* handle, nvgraphGraphDescr* srcDescrG, nvgraphGraphDescr* dstDescrG, nvgraphTopologyType_t dstTType);

        private unsafe delegate nvgraphStatus_t nvgraphSetEdgeDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr edgeData, ulong setnum);

        private unsafe delegate nvgraphStatus_t nvgraphGetEdgeDataDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr edgeData, ulong setnum);

        /// <summary>
        /// subvertices points to numvertices vertex ids; the result is written into the separate
        /// descriptor subdescrG.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphExtractSubgraphByVertexDelegate(nvgraphContext* handle,
                                                                                       nvgraphGraphDescr* descrG, nvgraphGraphDescr* subdescrG, int* subvertices, ulong numvertices);

        private unsafe delegate nvgraphStatus_t nvgraphExtractSubgraphByEdgeDelegate(nvgraphContext* handle,
                                                                                     nvgraphGraphDescr* descrG, nvgraphGraphDescr* subdescrG, int* subedges, ulong numedges);

        /// <summary>
        /// Semiring sparse matrix-vector product over stored data sets: y = alpha·A·x + beta·y,
        /// where A uses edge set weight_index, x and y are vertex sets, and SR picks the add and
        /// multiply operators; alpha and beta are passed by pointer so their type can follow the
        /// data sets.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphSrSpmvDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG,
                                                                      ulong weight_index, IntPtr alpha, ulong x_index, IntPtr beta, ulong y_index,
                                                                      nvgraphSemiring_t SR);

        /// <summary>
        /// source_vert is passed by pointer; the distances land in vertex data set sssp_index.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphSsspDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index, int* source_vert, ulong sssp_index);

        private unsafe delegate nvgraphStatus_t nvgraphWidestPathDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index, int* source_vert,
                                                                          ulong widest_path_index);

        /// <summary>
        /// has_guess is an int flag, and pagerank_index names the vertex set that receives the
        /// ranks; iteration stops at tolerance or after max_iter rounds.
        /// </summary>
        private unsafe delegate nvgraphStatus_t nvgraphPagerankDelegate(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index,
                                                                        IntPtr alpha, ulong bookmark_index, int has_guess, ulong pagerank_index,
                                                                        float tolerance, int max_iter);

        #endregion

        /// <summary>
        /// Maps a status code to readable text for error messages.
        /// </summary>
        public static string nvgraphStatusGetString(nvgraphStatus_t status)
        {
            // Copies the library-owned text into a managed string at once.
            return Marshal.PtrToStringAnsi(
                ModuleLoader.LoadAsDelegate<nvgraphStatusGetStringDelegate>("nvgraph", "nvgraphStatusGetString")(status));
        }

        /// <summary>
        /// Must precede every other wrapper except nvgraphStatusGetString, since they all take the
        /// handle written here.
        /// </summary>
        public static nvgraphStatus_t nvgraphCreate(nvgraphContext** handle)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphCreateDelegate>("nvgraph", "nvgraphCreate")(handle);
        }

        /// <summary>
        /// Releases the context; descriptors created from it should be destroyed first.
        /// </summary>
        public static nvgraphStatus_t nvgraphDestroy(nvgraphContext* handle)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphDestroyDelegate>("nvgraph", "nvgraphDestroy")(handle);
        }

        public static nvgraphStatus_t nvgraphCreateGraphDescr(nvgraphContext* handle, nvgraphGraphDescr** descrG)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphCreateGraphDescrDelegate>("nvgraph", "nvgraphCreateGraphDescr")(handle, descrG);
        }

        public static nvgraphStatus_t nvgraphDestroyGraphDescr(nvgraphContext* handle, nvgraphGraphDescr* descrG)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphDestroyGraphDescrDelegate>("nvgraph", "nvgraphDestroyGraphDescr")(handle, descrG);
        }

        /// <summary>
        /// Sets the graph's shape; the data-set allocation and algorithm calls operate on a
        /// descriptor set up this way.
        /// </summary>
        public static nvgraphStatus_t nvgraphSetGraphStructure(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr topologyData, nvgraphTopologyType_t TType)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphSetGraphStructureDelegate>("nvgraph", "nvgraphSetGraphStructure")(handle, descrG, topologyData, TType);
        }

        public static nvgraphStatus_t nvgraphGetGraphStructure(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr topologyData, nvgraphTopologyType_t* TType)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphGetGraphStructureDelegate>("nvgraph", "nvgraphGetGraphStructure")(handle, descrG, topologyData, TType);
        }

        /// <summary>
        /// Allocation only reserves typed sets; values arrive later through nvgraphSetVertexData.
        /// </summary>
        public static nvgraphStatus_t nvgraphAllocateVertexData(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong numsets, cudaDataType_t* settypes)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphAllocateVertexDataDelegate>("nvgraph", "nvgraphAllocateVertexData")(handle, descrG, numsets, settypes);
        }

        public static nvgraphStatus_t nvgraphAllocateEdgeData(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong numsets, cudaDataType_t* settypes)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphAllocateEdgeDataDelegate>("nvgraph", "nvgraphAllocateEdgeData")(handle, descrG, numsets, settypes);
        }

        public static nvgraphStatus_t nvgraphSetVertexData(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr vertexData, ulong setnum)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphSetVertexDataDelegate>("nvgraph", "nvgraphSetVertexData")(handle, descrG, vertexData, setnum);
        }

        public static nvgraphStatus_t nvgraphGetVertexData(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr vertexData, ulong setnum)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphGetVertexDataDelegate>("nvgraph", "nvgraphGetVertexData")(handle, descrG, vertexData, setnum);
        }

        /// <summary>
        /// Every argument is forwarded in declaration order; the delegate's parameter order must
        /// match the native export exactly.
        /// </summary>
        public static nvgraphStatus_t nvgraphConvertTopology(nvgraphContext* handle,
                                                             nvgraphTopologyType_t srcTType, IntPtr srcTopology, IntPtr srcEdgeData,
                                                             cudaDataType_t* dataType,
                                                             nvgraphTopologyType_t dstTType, IntPtr dstTopology, IntPtr dstEdgeData)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphConvertTopologyDelegate>("nvgraph", "nvgraphConvertTopology")(handle, srcTType, srcTopology, srcEdgeData, dataType, dstTType, dstTopology, dstEdgeData);
        }

        public static nvgraphStatus_t nvgraphConvertGraph(nvgraphContext* handle, nvgraphGraphDescr* srcDescrG, nvgraphGraphDescr* dstDescrG, nvgraphTopologyType_t dstTType)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphConvertGraphDelegate>("nvgraph", "nvgraphConvertGraph")(handle, srcDescrG, dstDescrG, dstTType);
        }

        public static nvgraphStatus_t nvgraphSetEdgeData(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr edgeData, ulong setnum)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphSetEdgeDataDelegate>("nvgraph", "nvgraphSetEdgeData")(handle, descrG, edgeData, setnum);
        }

        public static nvgraphStatus_t nvgraphGetEdgeData(nvgraphContext* handle, nvgraphGraphDescr* descrG, IntPtr edgeData, ulong setnum)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphGetEdgeDataDelegate>("nvgraph", "nvgraphGetEdgeData")(handle, descrG, edgeData, setnum);
        }

        /// <summary>
        /// The source descriptor is left as is; only subdescrG receives the extracted graph.
        /// </summary>
        public static nvgraphStatus_t nvgraphExtractSubgraphByVertex(nvgraphContext* handle,
                                                                     nvgraphGraphDescr* descrG, nvgraphGraphDescr* subdescrG, int* subvertices, ulong numvertices)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphExtractSubgraphByVertexDelegate>("nvgraph", "nvgraphExtractSubgraphByVertex")(handle, descrG, subdescrG, subvertices, numvertices);
        }

        public static nvgraphStatus_t nvgraphExtractSubgraphByEdge(nvgraphContext* handle,
                                                                   nvgraphGraphDescr* descrG, nvgraphGraphDescr* subdescrG, int* subedges, ulong numedges)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphExtractSubgraphByEdgeDelegate>("nvgraph", "nvgraphExtractSubgraphByEdge")(handle, descrG, subdescrG, subedges, numedges);
        }

        /// <summary>
        /// Only pointers and indices cross the boundary; the vectors themselves stay inside the
        /// descriptor's data sets.
        /// </summary>
        public static nvgraphStatus_t nvgraphSrSpmv(nvgraphContext* handle, nvgraphGraphDescr* descrG,
                                                    ulong weight_index, IntPtr alpha, ulong x_index, IntPtr beta, ulong y_index,
                                                    nvgraphSemiring_t SR)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphSrSpmvDelegate>("nvgraph", "nvgraphSrSpmv")(handle, descrG, weight_index, alpha, x_index, beta, y_index, SR);
        }

        public static nvgraphStatus_t nvgraphSssp(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index, int* source_vert, ulong sssp_index)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphSsspDelegate>("nvgraph", "nvgraphSssp")(handle, descrG, weight_index, source_vert, sssp_index);
        }

        public static nvgraphStatus_t nvgraphWidestPath(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index, int* source_vert,
                                                        ulong widest_path_index)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphWidestPathDelegate>("nvgraph", "nvgraphWidestPath")(handle, descrG, weight_index, source_vert, widest_path_index);
        }

        /// <summary>
        /// The call is split across lines only for width; it forwards the nine arguments unchanged.
        /// </summary>
        public static nvgraphStatus_t nvgraphPagerank(nvgraphContext* handle, nvgraphGraphDescr* descrG, ulong weight_index,
                                                      IntPtr alpha, ulong bookmark_index, int has_guess, ulong pagerank_index,
                                                      float tolerance, int max_iter)
        {
            return ModuleLoader.LoadAsDelegate<nvgraphPagerankDelegate>("nvgraph", "nvgraphPagerank")(handle, 
                                                                                                        descrG, weight_index,
                                                                                                        alpha, bookmark_index, has_guess, pagerank_index,
                                                                                                        tolerance, max_iter);
        }

      
    }

  

  


    /// <summary>
    /// Compressed sparse row layout with 32-bit indices. Edges of vertex v are
    /// destination_indices[source_offsets[v] .. source_offsets[v+1]). Example: 3 vertices with
    /// edges 0→1, 0→2, 2→1 give source_offsets {0,2,2,3} and destination_indices {1,2,1}.
    /// </summary>
    public struct nvgraphCSRTopology32I_st
    {
        /// <summary>
        /// Field order and types make up the layout native code reads through topologyData, so they
        /// must not be reordered.
        /// </summary>
        public int nvertices;
        public int nedges;
        /// <summary>
        /// Holds nvertices + 1 offsets; the last equals nedges.
        /// </summary>
        public unsafe int* source_offsets;
        /// <summary>
        /// Holds nedges entries, grouped by source vertex according to source_offsets.
        /// </summary>
        public unsafe int* destination_indices;

        /// <summary>
        /// Prints only the counts; the pointer fields refer to unmanaged memory and are not read.
        /// </summary>
        public override string ToString()
        {
            return $"{{nvertices = {nvertices}, nedges = {nedges}}}";
        }
    };



    /// <summary>
    /// Mirror of the CSR layout grouped by destination: edges into vertex v are
    /// source_indices[destination_offsets[v] .. destination_offsets[v+1]). For the same 3-vertex
    /// example, destination_offsets is {0,0,2,3} and source_indices is {0,2,0}.
    /// </summary>
    public struct nvgraphCSCTopology32I_st
    {
        public int nvertices;
        public int nedges;
        /// <summary>
        /// Holds nvertices + 1 offsets, indexed by destination vertex.
        /// </summary>
        public unsafe int* destination_offsets;
        public unsafe int* source_indices;

        public override string ToString()
        {
            return $"{{nvertices = {nvertices}, nedges = {nedges}}}";
        }
    };



    /// <summary>
    /// Coordinate layout: edge i runs from source_indices[i] to destination_indices[i], so both
    /// arrays hold nedges entries and no offsets are needed.
    /// </summary>
    public struct nvgraphCOOTopology32I_st
    {
        public int nvertices;
        public int nedges;
        /// <summary>
        /// Parallel to destination_indices; entry i of each together makes one edge.
        /// </summary>
        public unsafe int* source_indices;
        public unsafe int* destination_indices;
        /// <summary>
        /// Unlike the CSR and CSC structs, this layout carries a tag, which is a native enum value
        /// and part of the layout.
        /// </summary>
        public nvgraphTag_t tag;

        /// <summary>
        /// Includes the tag, the one extra field the other two topology structs lack.
        /// </summary>
        public override string ToString()
        {
            return $"{{nvertices = {nvertices}, nedges = {nedges}, tag = {tag}}}";
        }
    };

}
