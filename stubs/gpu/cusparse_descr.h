/* Stand-in for the matrix descriptor of the GPU sparse matrix library. The sparse stand-in
   (libcusparse.so) makes and fills it; the solver stand-in (libcusolver.so) reads the same
   memory when a caller hands it a descriptor, so both compile this one layout. */
#ifndef CUSPARSE_DESCR_H
#define CUSPARSE_DESCR_H

/* cusparseMatrixType_t and cusparseIndexBase_t values as part 001 declares them. */
#define CUSPARSE_MATRIX_TYPE_GENERAL 0
#define CUSPARSE_INDEX_BASE_ZERO 0

typedef struct
{
    int type; /* cusparseMatrixType_t */
    int base; /* cusparseIndexBase_t: the index of the first row and column, 0 or 1 */
} cusparseMatDescr;

#endif
