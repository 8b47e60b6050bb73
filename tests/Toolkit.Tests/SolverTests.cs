/*
 * Checks cuSOLVER's dense LU factor and solve, its sparse QR solver on CSR data, and the
 * refactorisation path, on small systems with known solutions. Dense calls overwrite the matrix
 * with its LU factors, and the right-hand side with the solution, in place. The sparse calls read
 * a matrix descriptor whose index base must match the index arrays. The refactorisation calls run
 * in setup, analyse, reset, refactor and solve order.
 */
using System;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class SolverTests
    {
        // [[2, 1, 1], [4, -6, 0], [-2, 7, 2]] x = [5, -2, 9] has x = [1, 1, 2]. Column-major below.
        private static readonly double[] A = { 2, 4, -2, 1, -6, 7, 1, 0, 2 };

        [Fact]
        public void GetrfAndGetrsSolveASystemInSingleAndDouble()
        {
            cusolverDnContext* handle;
            int lwork, info;
            var pivots = new int[3];
            // getrf overwrites its input with the factors, so the copies keep the shared A intact.
            var singleA = Array.ConvertAll(A, v => (float)v);
            var singleB = new float[] { 5, -2, 9 };
            var doubleA = (double[])A.Clone();
            var doubleB = new double[] { 5, -2, 9 };
            var transposedB = new double[] { 4, 2, 3 };
            Assert.Equal(cusolverStatus_t.CUSOLVER_STATUS_SUCCESS, CuSolver.cusolverDnCreate(&handle));
            fixed (float* sa = singleA, sb = singleB)
            fixed (double* da = doubleA, db = doubleB, tb = transposedB)
            fixed (int* ipiv = pivots)
            {
                // The single precision factorisation first asks for its workspace size, then gets
                // a float array of that length.
                CuSolver.cusolverDnSgetrf_bufferSize(handle, 3, 3, sa, 3, &lwork);
                fixed (float* work = new float[lwork])
                {
                    // With partial pivoting, column 0's largest entry 4 is in row 2. The reduced
                    // column then holds 4 and 4, so row 2 is kept, and row 3 is left. In one-based
                    // form the pivots are {2, 2, 3}.
                    CuSolver.cusolverDnSgetrf(handle, 3, 3, sa, 3, work, ipiv, &info);
                }
                // This solves in place, so singleB ends as x.
                CuSolver.cusolverDnSgetrs(handle, cublasOperation_t.CUBLAS_OP_N, 3, 1, sa, 3, ipiv, sb, 3, &info);
                Assert.Equal(cusolverStatus_t.CUSOLVER_STATUS_SUCCESS, CuSolver.cusolverDnDgetrf_bufferSize(handle, 3, 3, da, 3, &lwork));
                // The double factorisation of the same matrix writes the same pivots into the
                // shared array.
                CuSolver.cusolverDnDgetrf(handle, 3, 3, da, 3, null, ipiv, &info);
                CuSolver.cusolverDnDgetrs(handle, cublasOperation_t.CUBLAS_OP_N, 3, 1, da, 3, ipiv, db, 3, &info);
                // The transposed solve reuses the same factors. A^T [1, 1, 1] is the column sums
                // of A: 4, 2 and 3.
                CuSolver.cusolverDnDgetrs(handle, cublasOperation_t.CUBLAS_OP_T, 3, 1, da, 3, ipiv, tb, 3, &info);
            }
            CuSolver.cusolverDnDestroy(handle);
            // info holds only the result of the last call that wrote it.
            Assert.Equal(0, info);
            Assert.Equal(new[] { 2, 2, 3 }, pivots);
            Assert.Equal(new float[] { 1, 1, 2 }, singleB, (a, b) => Math.Abs(a - b) < 1e-5);
            Assert.Equal(new double[] { 1, 1, 2 }, doubleB, (a, b) => Math.Abs(a - b) < 1e-12);
            Assert.Equal(new double[] { 1, 1, 1 }, transposedB, (a, b) => Math.Abs(a - b) < 1e-12);
        }

        [Fact]
        public void SingularMatrixGivesTheIndexOfTheZeroPivot()
        {
            cusolverDnContext* handle;
            int info;
            CuSolver.cusolverDnCreate(&handle);
            fixed (double* a = new double[] { 1, 2, 2, 4 })
            fixed (int* ipiv = new int[2])
            {
                // After pivoting on 2, U(2, 2) = 2 - 0.5 * 4 = 0, so info reports the one-based
                // index 2.
                CuSolver.cusolverDnDgetrf(handle, 2, 2, a, 2, null, ipiv, &info);
            }
            CuSolver.cusolverDnDestroy(handle);
            Assert.Equal(2, info);
        }

        [Fact]
        public void CsrlsvqrSolvesTheSparseSystemAndReportsSingularity()
        {
            cusolverSpContext* handle;
            cusparseMatDescr* descr;
            int singular, notGeneral, ignored;
            var x = new float[3];
            var y = new double[2];
            CuSolver.cusolverSpCreate(&handle);
            CuSparse.cusparseCreateMatDescr(&descr);
            CuSparse.cusparseSetMatIndexBase(descr, cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ONE);
            // This is the one-based CSR form of the same 3 x 3 matrix as A. Row offsets 1, 4, 6, 9
            // give rows of 3, 2 and 3 entries.
            fixed (float* values = new float[] { 2, 1, 1, 4, -6, -2, 7, 2 }, b = new float[] { 5, -2, 9 }, px = x)
            fixed (int* rows = new[] { 1, 4, 6, 9 }, columns = new[] { 1, 2, 3, 1, 2, 1, 2, 3 })
            {
                // Tolerance 1e-6 decides singularity, and no reordering is done. A singular value
                // of -1 means the matrix was invertible.
                CuSolver.cusolverSpScsrlsvqr(handle, 3, 8, descr, values, rows, columns, b, 1e-6f, 0, px, &singular);
            }
            Assert.Equal(-1, singular);
            Assert.Equal(new float[] { 1, 1, 2 }, x, (a, b) => Math.Abs(a - b) < 1e-5);
            // The next arrays are zero-based, so the descriptor's base is switched to match.
            CuSparse.cusparseSetMatIndexBase(descr, cusparseIndexBase_t.CUSPARSE_INDEX_BASE_ZERO);
            fixed (double* values = new double[] { 1, 2, 2, 4 }, b = new double[] { 1, 1 }, py = y)
            fixed (int* rows = new[] { 0, 2, 4 }, columns = new[] { 0, 1, 0, 1 })
            {
                // For [[1, 2], [2, 4]], R's second diagonal entry vanishes, so singular gets the
                // zero-based index 1.
                CuSolver.cusolverSpDcsrlsvqrHost(handle, 2, 4, descr, values, rows, columns, b, 1e-12, 0, py, &singular);
                CuSparse.cusparseSetMatType(descr, cusparseMatrixType_t.CUSPARSE_MATRIX_TYPE_SYMMETRIC);
                // With the type set to symmetric, the call returns MATRIX_TYPE_NOT_SUPPORTED. Its
                // singularity goes to ignored, so singular keeps the value checked below.
                notGeneral = (int)CuSolver.cusolverSpDcsrlsvqrHost(handle, 2, 4, descr, values, rows, columns, b, 1e-12, 0, py, &ignored);
            }
            CuSparse.cusparseDestroyMatDescr(descr);
            CuSolver.cusolverSpDestroy(handle);
            Assert.Equal(1, singular);
            Assert.Equal((int)cusolverStatus_t.CUSOLVER_STATUS_MATRIX_TYPE_NOT_SUPPORTED, notGeneral);
        }

        [Fact]
        public void RefactorAndSolveFollowNewValues()
        {
            // A(P, :) = [[2, 1, 0], [4, 5, 1], [0, 6, 4]] = L * U with L = [[1, 0, 0], [2, 1, 0], [0, 2, 1]]
            // and U = [[2, 1, 0], [0, 3, 1], [0, 0, 2]]. The new values give A(P, :) = [[1, 1, 0],
            // [1, 2, 1], [0, 1, 2]], for which A x = [8, 3, 8] has x = [1, 2, 3].
            cusolverRfCommon* handle;
            // b = [8, 3, 8] is in the original row order of A, and Solve overwrites it with x.
            var x = new double[] { 8, 3, 8 };
            Assert.Equal(cusolverStatus_t.CUSOLVER_STATUS_SUCCESS, CuSolver.cusolverRfCreate(&handle));
            // In zero-based CSR, rowsA, columnsA and valuesA give A = [[4, 5, 1], [2, 1, 0], [0,
            // 6, 4]]. Taking its rows in the order p = {1, 0, 2} forms A(P, :), and q leaves the
            // columns in order.
            fixed (int* rowsA = new[] { 0, 3, 5, 7 }, columnsA = new[] { 0, 1, 2, 0, 1, 1, 2 }, rowsL = new[] { 0, 1, 3, 5 }, columnsL = new[] { 0, 0, 1, 1, 2 })
            fixed (int* rowsU = new[] { 0, 2, 4, 5 }, columnsU = new[] { 0, 1, 1, 2, 2 }, p = new[] { 1, 0, 2 }, q = new[] { 0, 1, 2 })
            fixed (double* valuesA = new double[] { 4, 5, 1, 2, 1, 6, 4 }, valuesL = new double[] { 1, 2, 1, 2, 1 }, valuesU = new double[] { 2, 1, 3, 1, 2 })
            fixed (double* newValuesA = new double[] { 1, 2, 1, 1, 1, 1, 2 }, temp = new double[3], px = x)
            {
                // Setup takes A with 7 entries, L and U with 5 entries each, and both
                // permutations, all from host arrays.
                CuSolver.cusolverRfSetupHost(3, 7, rowsA, columnsA, valuesA, 5, rowsL, columnsL, valuesL, 5, rowsU, columnsU, valuesU, p, q, handle);
                CuSolver.cusolverRfAnalyze(handle);
                // Only the values change. The new A(P, :) factors as L = [[1, 0, 0], [1, 1, 0],
                // [0, 1, 1]] and U = [[1, 1, 0], [0, 1, 1], [0, 0, 1]], with the same nonzero
                // pattern as the analysed factors.
                CuSolver.cusolverRfResetValues(3, 7, rowsA, columnsA, newValuesA, p, q, handle);
                Assert.Equal(cusolverStatus_t.CUSOLVER_STATUS_SUCCESS, CuSolver.cusolverRfRefactor(handle));
                // One right-hand side is solved in x in place, using temp as 3 x 1 scratch with
                // leading dimension 3.
                Assert.Equal(cusolverStatus_t.CUSOLVER_STATUS_SUCCESS, CuSolver.cusolverRfSolve(handle, p, q, 1, temp, 3, px, 3));
            }
            CuSolver.cusolverRfDestroy(handle);
            Assert.Equal(new double[] { 1, 2, 3 }, x, (a, b) => Math.Abs(a - b) < 1e-12);
        }
    }
}
