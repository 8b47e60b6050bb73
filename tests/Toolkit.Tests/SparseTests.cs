/*
 * Checks cuSPARSE matrix-vector products and format conversions. xUnit builds a new instance for
 * each test, so the constructor creates a fresh context and matrix descriptor, and Dispose
 * destroys them afterwards. Changes a test makes to the descriptor, such as a one-based index
 * base, therefore don't carry into other tests.
 */
using System;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class SparseTests : IDisposable
    {
        private readonly cusparseContext* handle;
        private readonly cusparseMatDescr* descr;

        public SparseTests()
        {
            // Locals receive the created pointers because a field of a class instance has no fixed
            // address, and the readonly fields can only be assigned here.
            cusparseContext* h;
            cusparseMatDescr* d;
            Assert.Equal(cusparseStatus_t.CUSPARSE_STATUS_SUCCESS, CuSparse.cusparseCreate(&h));
            Assert.Equal(cusparseStatus_t.CUSPARSE_STATUS_SUCCESS, CuSparse.cusparseCreateMatDescr(&d));
            handle = h;
            descr = d;
        }

        public void Dispose()
        {
            CuSparse.cusparseDestroyMatDescr(descr);
            CuSparse.cusparseDestroy(handle);
        }

        [Fact]
        public void CsrTimesVectorAddsToScaledY()
        {
            // [[1, 0, 2], [0, 3, 0]] times [1, 2, 3] is [7, 6]; 2 * that + [1, 1] is [15, 13].
            int version;
            float alpha = 2, beta = 1;
            var y = new float[] { 1, 1 };
            CuSparse.cusparseGetVersion(handle, &version);
            CuSparse.cusparseSetMatType(descr, cusparseMatrixType_t.CUSPARSE_MATRIX_TYPE_GENERAL);
            fixed (float* values = new float[] { 1, 2, 3 }, x = new float[] { 1, 2, 3 }, py = y)
            fixed (int* rows = new[] { 0, 2, 3 }, columns = new[] { 0, 2, 1 })
            {
                // The matrix has m = 2 rows, n = 3 columns and 3 stored entries. Row offsets {0,
                // 2, 3} put entries 1 and 2 in row 0 at columns 0 and 2, and entry 3 in row 1 at
                // column 1.
                Assert.Equal(cusparseStatus_t.CUSPARSE_STATUS_SUCCESS, CuSparse.cusparseScsrmv(handle, cusparseOperation_t.CUSPARSE_OPERATION_NON_TRANSPOSE, 2, 3, 3, &alpha, descr, values, rows, columns, x, &beta, py));
            }
            Assert.True(version > 0);
            Assert.Equal(cusparseMatrixType_t.CUSPARSE_MATRIX_TYPE_GENERAL, CuSparse.cusparseGetMatType(descr));
            Assert.Equal(new float[] { 15, 13 }, y);
        }

        [Fact]
        public void TransposedOneBasedProductIgnoresYWhenBetaIsZero()
        {
            double alpha = 1, beta = 0;
            var y = new[] { double.NaN, double.NaN, double.NaN };
            CuSparse.cusparseSetMatIndexBase(descr, cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ONE);
            // This is the one-based form of the same [[1, 0, 2], [0, 3, 0]]. m and n still
            // describe A, not its transpose, so x has 2 entries and y has 3.
            fixed (double* values = new double[] { 1, 2, 3 }, x = new double[] { 1, 2 }, py = y)
            fixed (int* rows = new[] { 1, 3, 4 }, columns = new[] { 1, 3, 2 })
            {
                // A^T [1, 2] is [1, 6, 2], and beta 0 keeps the NaNs in y out of the result.
                CuSparse.cusparseDcsrmv(handle, cusparseOperation_t.CUSPARSE_OPERATION_TRANSPOSE, 2, 3, 3, &alpha, descr, values, rows, columns, x, &beta, py);
            }
            Assert.Equal(cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ONE, CuSparse.cusparseGetMatIndexBase(descr));
            Assert.Equal(new double[] { 1, 6, 2 }, y);
        }

        [Fact]
        public void CooRowsBecomeCsrOffsetsAndBack()
        {
            var coo = new[] { 1, 1, 3 };
            var csr = new int[4];
            var back = new int[3];
            fixed (int* pc = coo, pr = csr, pb = back)
            {
                // For sorted one-based row indices {1, 1, 3}, row 1 starts at 1 with two entries,
                // row 2 starts at 3 with none, and row 3 starts at 3 with one. The end offset is
                // 4.
                CuSparse.cusparseXcoo2csr(handle, pc, 3, 3, pr, cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ONE);
                // Expanding the offsets again reproduces the per-entry row indices.
                CuSparse.cusparseXcsr2coo(handle, pr, 3, 3, pb, cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ONE);
            }
            Assert.Equal(new[] { 1, 3, 3, 4 }, csr);
            Assert.Equal(coo, back);
        }

        [Fact]
        public void DenseBecomesCsrAndBack()
        {
            // [[0, 5], [0, 0], [7, 8]], column-major with lda 4: the fourth row is padding.
            int total;
            var perRow = new int[3];
            var values = new float[3];
            var rows = new int[4];
            var columns = new int[3];
            var back = new float[] { 9, 9, 9, 9, 9, 9, 9, 9 };
            fixed (float* dense = new float[] { 0, 0, 7, -1, 5, 0, 8, -1 }, pv = values, pb = back)
            fixed (int* pn = perRow, pr = rows, pc = columns)
            {
                // Nonzeros are counted row by row over 3 rows and 2 columns. Only the first 3
                // entries of each column of 4 are read, so the -1 padding is never counted, and
                // the rows hold 1, 0 and 2.
                CuSparse.cusparseSnnz(handle, cusparseDirection_t.CUSPARSE_DIRECTION_ROW, 3, 2, descr, dense, 4, pn, &total);
                // The descriptor keeps its default zero base here, so the offsets start at 0: {0,
                // 1, 1, 3}. The values come in row order, 5, 7 and 8, at columns 1, 0 and 1.
                CuSparse.cusparseSdense2csr(handle, 3, 2, descr, dense, 4, pn, pv, pr, pc);
                // Writing back with lda 4 fills only rows 0 to 2 of each column, so the 9s in the
                // padding row stay.
                CuSparse.cusparseScsr2dense(handle, 3, 2, descr, pv, pr, pc, pb, 4);
            }
            Assert.Equal(3, total);
            Assert.Equal(new[] { 1, 0, 2 }, perRow);
            Assert.Equal(new float[] { 5, 7, 8 }, values);
            Assert.Equal(new[] { 0, 1, 1, 3 }, rows);
            Assert.Equal(new[] { 1, 0, 1 }, columns);
            Assert.Equal(new float[] { 0, 0, 7, 9, 5, 0, 8, 9 }, back);
        }

        [Fact]
        public void NegativeDimensionIsAnInvalidValue()
        {
            float one = 1;
            // m = -1 is reported as INVALID_VALUE, even though the arrays are null and nnz is 0.
            var status = CuSparse.cusparseScsrmv(handle, cusparseOperation_t.CUSPARSE_OPERATION_NON_TRANSPOSE, -1, 3, 0, &one, descr, null, null, null, null, &one, null);
            Assert.Equal(cusparseStatus_t.CUSPARSE_STATUS_INVALID_VALUE, status);
        }
    }
}
