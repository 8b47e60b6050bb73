/* Stand-in for the GPU toolkit's graph analytics library (libnvgraph.so, module "nvgraph"). It
   runs on host memory: a device pointer is a malloc pointer and every copy is memcpy. A graph
   keeps its 32-bit CSR or CSC arrays and its vertex and edge data sets (float or double). */
#include <math.h>
#include <stdlib.h>
#include <string.h>

enum { NVGRAPH_STATUS_SUCCESS = 0, NVGRAPH_STATUS_INVALID_VALUE = 3, NVGRAPH_STATUS_NOT_CONVERGED = 9 };
enum { NVGRAPH_CSR_32 = 0, NVGRAPH_CSC_32 = 1 };
enum { CUDA_R_64F = 1 };

/* Same layout as both the CSR and the CSC topology: counts, offsets, indices. */
typedef struct { int nvertices, nedges; int *offsets, *indices; } Topology;

typedef struct { int type; void *data; } DataSet;

typedef struct {
    Topology t;
    int csc;
    DataSet vertex[8], edge[8];
} Graph;

static const char *names[] = {
    "NVGRAPH_STATUS_SUCCESS", "NVGRAPH_STATUS_NOT_INITIALIZED", "NVGRAPH_STATUS_ALLOC_FAILED",
    "NVGRAPH_STATUS_INVALID_VALUE", "NVGRAPH_STATUS_ARCH_MISMATCH", "NVGRAPH_STATUS_MAPPING_ERROR",
    "NVGRAPH_STATUS_EXECUTION_FAILED", "NVGRAPH_STATUS_INTERNAL_ERROR", "NVGRAPH_STATUS_TYPE_NOT_SUPPORTED",
    "NVGRAPH_STATUS_NOT_CONVERGED", "NVGRAPH_STATUS_GRAPH_TYPE_NOT_SUPPORTED"
};

/* The returned text is constant; the caller reads it and never frees it. */
const char *nvgraphStatusGetString(int status)
{
    return status >= 0 && status <= 10 ? names[status] : "unknown status";
}

int nvgraphCreate(void **handle)
{
    *handle = malloc(1);
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphDestroy(void *handle)
{
    free(handle);
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphCreateGraphDescr(void *handle, Graph **descrG)
{
    *descrG = calloc(1, sizeof(Graph));
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphDestroyGraphDescr(void *handle, Graph *g)
{
    for (int i = 0; i < 8; i++) {
        free(g->vertex[i].data);
        free(g->edge[i].data);
    }
    free(g->t.offsets);
    free(g->t.indices);
    free(g);
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphSetGraphStructure(void *handle, Graph *g, Topology *topologyData, int TType)
{
    if (TType != NVGRAPH_CSR_32 && TType != NVGRAPH_CSC_32)
        return NVGRAPH_STATUS_INVALID_VALUE;
    g->t = *topologyData;
    g->csc = TType == NVGRAPH_CSC_32;
    g->t.offsets = malloc((g->t.nvertices + 1) * sizeof(int));
    g->t.indices = malloc(g->t.nedges * sizeof(int));
    memcpy(g->t.offsets, topologyData->offsets, (g->t.nvertices + 1) * sizeof(int));
    memcpy(g->t.indices, topologyData->indices, g->t.nedges * sizeof(int));
    return NVGRAPH_STATUS_SUCCESS;
}

static size_t width(DataSet *s) { return s->type == CUDA_R_64F ? sizeof(double) : sizeof(float); }

static void allocate(DataSet *sets, size_t numsets, int *settypes, int count)
{
    for (size_t i = 0; i < numsets; i++) {
        sets[i].type = settypes[i];
        sets[i].data = calloc(count, width(&sets[i]));
    }
}

int nvgraphAllocateVertexData(void *handle, Graph *g, size_t numsets, int *settypes)
{
    allocate(g->vertex, numsets, settypes, g->t.nvertices);
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphAllocateEdgeData(void *handle, Graph *g, size_t numsets, int *settypes)
{
    allocate(g->edge, numsets, settypes, g->t.nedges);
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphSetEdgeData(void *handle, Graph *g, void *edgeData, size_t setnum)
{
    memcpy(g->edge[setnum].data, edgeData, g->t.nedges * width(&g->edge[setnum]));
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphSetVertexData(void *handle, Graph *g, void *vertexData, size_t setnum)
{
    memcpy(g->vertex[setnum].data, vertexData, g->t.nvertices * width(&g->vertex[setnum]));
    return NVGRAPH_STATUS_SUCCESS;
}

int nvgraphGetVertexData(void *handle, Graph *g, void *vertexData, size_t setnum)
{
    memcpy(vertexData, g->vertex[setnum].data, g->t.nvertices * width(&g->vertex[setnum]));
    return NVGRAPH_STATUS_SUCCESS;
}

static double get(DataSet *s, int i) { return s->type == CUDA_R_64F ? ((double *)s->data)[i] : ((float *)s->data)[i]; }

static void put(DataSet *s, int i, double v)
{
    if (s->type == CUDA_R_64F)
        ((double *)s->data)[i] = v;
    else
        ((float *)s->data)[i] = v;
}

/* Edge e runs from src to dst: in CSR the offsets belong to sources, in CSC to destinations. */
static void ends(Graph *g, int v, int e, int *src, int *dst)
{
    *src = g->csc ? g->t.indices[e] : v;
    *dst = g->csc ? v : g->t.indices[e];
}

/* Bellman-Ford; a vertex the source cannot reach gets infinity. */
int nvgraphSssp(void *handle, Graph *g, size_t weight_index, int *source_vert, size_t sssp_index)
{
    int n = g->t.nvertices, s, d;
    double *dist = malloc(n * sizeof(double));
    for (int v = 0; v < n; v++)
        dist[v] = v == *source_vert ? 0 : INFINITY;
    for (int round = 1; round < n; round++)
        for (int v = 0; v < n; v++)
            for (int e = g->t.offsets[v]; e < g->t.offsets[v + 1]; e++) {
                ends(g, v, e, &s, &d);
                if (dist[s] + get(&g->edge[weight_index], e) < dist[d])
                    dist[d] = dist[s] + get(&g->edge[weight_index], e);
            }
    for (int v = 0; v < n; v++)
        put(&g->vertex[sssp_index], v, dist[v]);
    free(dist);
    return NVGRAPH_STATUS_SUCCESS;
}

/* Power iteration. Each vertex passes on alpha of its rank in proportion to its out-edge
   weights; a vertex without out-edges spreads it over all vertices, and 1 - alpha is spread
   evenly. The stand-in finds those vertices from the weights, so the bookmark set is not read.
   Stops once the ranks move less than tolerance in sum; max_iter steps without that give
   NVGRAPH_STATUS_NOT_CONVERGED. */
int nvgraphPagerank(void *handle, Graph *g, size_t weight_index, void *alpha, size_t bookmark_index,
                    int has_guess, size_t pagerank_index, float tolerance, int max_iter)
{
    int n = g->t.nvertices, s, d, status = NVGRAPH_STATUS_NOT_CONVERGED;
    DataSet *w = &g->edge[weight_index], *rank = &g->vertex[pagerank_index];
    double a = rank->type == CUDA_R_64F ? *(double *)alpha : *(float *)alpha;
    double *x = malloc(n * sizeof(double)), *y = malloc(n * sizeof(double)), *out = calloc(n, sizeof(double));
    for (int v = 0; v < n; v++)
        x[v] = has_guess ? get(rank, v) : 1.0 / n;
    for (int v = 0; v < n; v++)
        for (int e = g->t.offsets[v]; e < g->t.offsets[v + 1]; e++) {
            ends(g, v, e, &s, &d);
            out[s] += get(w, e);
        }
    for (int step = 0; step < max_iter && status; step++) {
        double dangling = 0, change = 0;
        for (int v = 0; v < n; v++)
            dangling += out[v] ? 0 : x[v];
        for (int v = 0; v < n; v++)
            y[v] = (a * dangling + 1 - a) / n;
        for (int v = 0; v < n; v++)
            for (int e = g->t.offsets[v]; e < g->t.offsets[v + 1]; e++) {
                ends(g, v, e, &s, &d);
                y[d] += a * x[s] * get(w, e) / out[s];
            }
        for (int v = 0; v < n; v++) {
            change += fabs(y[v] - x[v]);
            x[v] = y[v];
        }
        if (change < tolerance)
            status = NVGRAPH_STATUS_SUCCESS;
    }
    for (int v = 0; v < n; v++)
        put(rank, v, x[v]);
    free(x);
    free(y);
    free(out);
    return status;
}
