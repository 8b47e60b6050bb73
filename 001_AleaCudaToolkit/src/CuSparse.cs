/*
 * Exposes native cuSPARSE entry points to managed code as static methods. Each method passes its
 * arguments unchanged to a delegate that ModuleLoader.LoadAsDelegate obtains from the "cusparse"
 * module under the export of the same name, and returns the native result as is. The methods keep
 * no state of their own. The shared state is the set of native objects that callers create and
 * pass back in, above all the context handle from cusparseCreate, which every operation wrapper
 * takes first. The expected order is: create the handle and any descriptor or info object,
 * configure them with the Set methods, run the operations, then destroy each object. Status codes
 * are returned unchecked, so callers must inspect them.
 */
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    public static partial class CuSparse
    {
        /// <summary>
        /// Writes a new context handle into *handle, so the caller passes the address of a
        /// cusparseContext* variable. Every method below that takes a handle needs one made here,
        /// and it remains usable until cusparseDestroy is called on it.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreate(cusparseContext** handle)
        {
            // The library and export names are given on every call, so the delegate is requested
            // from ModuleLoader each time this runs. The two-level pointer is forwarded untouched
            // so the native side can fill it.
            return ModuleLoader.LoadAsDelegate<cusparseCreateDelegate>("cusparse", "cusparseCreate")(handle);
        }

        /// <summary>
        /// Releases a handle made by cusparseCreate. Any descriptors or info objects created
        /// alongside it have their own Destroy methods and are not released here.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDestroy(cusparseContext* handle)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyDelegate>("cusparse", "cusparseDestroy")(handle);
        }

        /// <summary>
        /// Reports the library version through *version. The handle must already exist, unlike
        /// cusparseGetProperty, which needs none.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseGetVersion(cusparseContext* handle, int* version)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetVersionDelegate>("cusparse", "cusparseGetVersion")(handle,version);
        }

        /// <summary>
        /// The type argument selects which library property, such as a major or minor version
        /// number, is written to *value.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseGetProperty(libraryPropertyType_t type, int* value)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetPropertyDelegate>("cusparse", "cusparseGetProperty")(type,value);
        }

        /// <summary>
        /// Binds the handle to a stream, so later operations issued with this handle are queued on
        /// that stream. A null stream pointer selects the default stream.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSetStream(cusparseContext* handle, CUstream_st* streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetStreamDelegate>("cusparse", "cusparseSetStream")(handle,streamId);
        }

        /// <summary>
        /// Writes the stream currently bound to the handle into *streamId, which is why a pointer
        /// to a stream pointer is required.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseGetStream(cusparseContext* handle, CUstream_st** streamId)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetStreamDelegate>("cusparse", "cusparseGetStream")(handle,streamId);
        }

        /// <summary>
        /// Reads back whether scalar arguments are taken from host or device memory for this
        /// handle.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseGetPointerMode(cusparseContext* handle, cusparsePointerMode_t* mode)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetPointerModeDelegate>("cusparse", "cusparseGetPointerMode")(handle,mode);
        }

        /// <summary>
        /// The mode decides how pointers such as alpha, beta, c, s and resultDevHostPtr in the
        /// methods below are read. In host mode they must point to host memory, and in device mode
        /// to device memory. A mismatch makes those calls read the wrong address space, so set the
        /// mode before issuing them.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSetPointerMode(cusparseContext* handle, cusparsePointerMode_t mode)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetPointerModeDelegate>("cusparse", "cusparseSetPointerMode")(handle,mode);
        }

        /// <summary>
        /// Creates a matrix descriptor and writes it to *descrA. The csrmv methods below read the
        /// matrix type, fill mode, diagonal type and index base from it.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateMatDescr(cusparseMatDescr** descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateMatDescrDelegate>("cusparse", "cusparseCreateMatDescr")(descrA);
        }

        public static unsafe cusparseStatus_t cusparseDestroyMatDescr(cusparseMatDescr* descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyMatDescrDelegate>("cusparse", "cusparseDestroyMatDescr")(descrA);
        }

        /// <summary>
        /// Copies the settings of src into an existing dest. Both descriptors must already come
        /// from cusparseCreateMatDescr.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCopyMatDescr(cusparseMatDescr* dest, cusparseMatDescr* src)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCopyMatDescrDelegate>("cusparse", "cusparseCopyMatDescr")(dest,src);
        }

        public static unsafe cusparseStatus_t cusparseSetMatType(cusparseMatDescr* descrA, cusparseMatrixType_t type)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetMatTypeDelegate>("cusparse", "cusparseSetMatType")(descrA,type );
        }

        /// <summary>
        /// Returns the matrix type itself rather than a cusparseStatus_t, as do the other Get
        /// methods for descriptor fields.
        /// </summary>
        public static unsafe cusparseMatrixType_t cusparseGetMatType(cusparseMatDescr* descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetMatTypeDelegate>("cusparse", "cusparseGetMatType")( descrA);
        }

        /// <summary>
        /// Fill mode says whether the lower or upper triangle holds the stored entries. It matters
        /// for matrix types that store only one triangle.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSetMatFillMode(cusparseMatDescr* descrA, cusparseFillMode_t fillMode)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetMatFillModeDelegate>("cusparse", "cusparseSetMatFillMode")(descrA,fillMode );
        }

        public static unsafe cusparseFillMode_t cusparseGetMatFillMode(cusparseMatDescr* descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetMatFillModeDelegate>("cusparse", "cusparseGetMatFillMode")( descrA);
        }

        /// <summary>
        /// Diagonal type says whether the diagonal is taken as stored or as all ones (unit).
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSetMatDiagType(cusparseMatDescr* descrA, cusparseDiagType_t diagType)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetMatDiagTypeDelegate>("cusparse", "cusparseSetMatDiagType")(descrA,diagType );
        }

        public static unsafe cusparseDiagType_t cusparseGetMatDiagType(cusparseMatDescr* descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetMatDiagTypeDelegate>("cusparse", "cusparseGetMatDiagType")( descrA);
        }

        public static unsafe cusparseStatus_t cusparseSetMatIndexBase(cusparseMatDescr* descrA, cusparseIndexBase_t @base)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetMatIndexBaseDelegate>("cusparse", "cusparseSetMatIndexBase")(descrA, @base);
        }

        public static unsafe cusparseIndexBase_t cusparseGetMatIndexBase(cusparseMatDescr* descrA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetMatIndexBaseDelegate>("cusparse", "cusparseGetMatIndexBase")( descrA);
        }

        /// <summary>
        /// Creates an analysis object that records the result of a solve analysis step, so the
        /// later solve can reuse it without repeating the analysis.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateSolveAnalysisInfo(cusparseSolveAnalysisInfo** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateSolveAnalysisInfoDelegate>("cusparse", "cusparseCreateSolveAnalysisInfo")(info);
        }

        public static unsafe cusparseStatus_t cusparseDestroySolveAnalysisInfo(cusparseSolveAnalysisInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroySolveAnalysisInfoDelegate>("cusparse", "cusparseDestroySolveAnalysisInfo")(info);
        }

        /// <summary>
        /// Reads the level schedule recorded in info by an analysis step. nlevels receives the
        /// level count, while levelPtr and levelInd receive pointers to the level arrays, so the
        /// caller passes the addresses of int* variables.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseGetLevelInfo(cusparseContext* handle, cusparseSolveAnalysisInfo* info, int* nlevels, int** levelPtr, int** levelInd)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetLevelInfoDelegate>("cusparse", "cusparseGetLevelInfo")(handle,info,nlevels,levelPtr,levelInd );
        }

        /// <summary>
        /// The Create/Destroy pairs from here down to the bsrsm2 pair share one pattern. Create
        /// writes a new opaque object into the caller's pointer, the object carries analysis
        /// results from the analysis step of one algorithm to its later steps, and Destroy frees
        /// it. This pair serves the CSR triangular solve.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateCsrsv2Info(csrsv2Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateCsrsv2InfoDelegate>("cusparse", "cusparseCreateCsrsv2Info")(info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyCsrsv2Info(csrsv2Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyCsrsv2InfoDelegate>("cusparse", "cusparseDestroyCsrsv2Info")( info);
        }

        /// <summary>
        /// Info object for the incomplete Cholesky factorization of a CSR matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateCsric02Info(csric02Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateCsric02InfoDelegate>("cusparse", "cusparseCreateCsric02Info")(info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyCsric02Info(csric02Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyCsric02InfoDelegate>("cusparse", "cusparseDestroyCsric02Info")(info);
        }

        /// <summary>
        /// Block-sparse (BSR) counterpart of the incomplete Cholesky info object.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateBsric02Info(bsric02Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateBsric02InfoDelegate>("cusparse", "cusparseCreateBsric02Info")(info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyBsric02Info(bsric02Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyBsric02InfoDelegate>("cusparse", "cusparseDestroyBsric02Info")(info);
        }

        /// <summary>
        /// Info object for the incomplete LU factorization of a CSR matrix.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateCsrilu02Info(csrilu02Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateCsrilu02InfoDelegate>("cusparse", "cusparseCreateCsrilu02Info")( info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyCsrilu02Info(csrilu02Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyCsrilu02InfoDelegate>("cusparse", "cusparseDestroyCsrilu02Info")( info);
        }

        /// <summary>
        /// Block-sparse (BSR) counterpart of the incomplete LU info object.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateBsrilu02Info(bsrilu02Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateBsrilu02InfoDelegate>("cusparse", "cusparseCreateBsrilu02Info")( info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyBsrilu02Info(bsrilu02Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyBsrilu02InfoDelegate>("cusparse", "cusparseDestroyBsrilu02Info")( info);
        }

        /// <summary>
        /// Info object for the BSR triangular solve with a single right-hand side.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateBsrsv2Info(bsrsv2Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateBsrsv2InfoDelegate>("cusparse", "cusparseCreateBsrsv2Info")( info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyBsrsv2Info(bsrsv2Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyBsrsv2InfoDelegate>("cusparse", "cusparseDestroyBsrsv2Info")( info);
        }

        /// <summary>
        /// Info object for the BSR triangular solve with multiple right-hand sides.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateBsrsm2Info(bsrsm2Info** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateBsrsm2InfoDelegate>("cusparse", "cusparseCreateBsrsm2Info")(info );
        }

        public static unsafe cusparseStatus_t cusparseDestroyBsrsm2Info(bsrsm2Info* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyBsrsm2InfoDelegate>("cusparse", "cusparseDestroyBsrsm2Info")( info);
        }

        /// <summary>
        /// Creates an empty hybrid-format matrix object that conversion routines fill. Free it with
        /// cusparseDestroyHybMat.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateHybMat(cusparseHybMat** hybA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateHybMatDelegate>("cusparse", "cusparseCreateHybMat")(hybA);
        }

        public static unsafe cusparseStatus_t cusparseDestroyHybMat(cusparseHybMat* hybA)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyHybMatDelegate>("cusparse", "cusparseDestroyHybMat")(hybA);
        }

        /// <summary>
        /// Info object used when converting a CSR matrix with unsorted column indices into sorted
        /// form and back.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateCsru2csrInfo(csru2csrInfo** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateCsru2csrInfoDelegate>("cusparse", "cusparseCreateCsru2csrInfo")(info );
        }

        public static unsafe cusparseStatus_t cusparseDestroyCsru2csrInfo(csru2csrInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyCsru2csrInfoDelegate>("cusparse", "cusparseDestroyCsru2csrInfo")( info);
        }

        /// <summary>
        /// Creates the object that holds settings for matrix coloring. Choose the coloring
        /// algorithm with cusparseSetColorAlgs before running a coloring.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCreateColorInfo(cusparseColorInfo** info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCreateColorInfoDelegate>("cusparse", "cusparseCreateColorInfo")( info);
        }

        public static unsafe cusparseStatus_t cusparseDestroyColorInfo(cusparseColorInfo* info)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDestroyColorInfoDelegate>("cusparse", "cusparseDestroyColorInfo")(info );
        }

        public static unsafe cusparseStatus_t cusparseSetColorAlgs(cusparseColorInfo* info, cusparseColorAlg_t alg)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSetColorAlgsDelegate>("cusparse", "cusparseSetColorAlgs")(info,alg);
        }

        public static unsafe cusparseStatus_t cusparseGetColorAlgs(cusparseColorInfo* info, cusparseColorAlg_t* alg)
        {
            return ModuleLoader.LoadAsDelegate<cusparseGetColorAlgsDelegate>("cusparse", "cusparseGetColorAlgs")(info,alg );
        }

        /// <summary>
        /// Computes y[xInd[i]] += alpha * xVal[i] for each of the nnz stored entries of the sparse
        /// vector x, leaving other entries of y unchanged. For example, with zero base, alpha = 2,
        /// xVal = {3, 4} and xInd = {0, 5}, y[0] grows by 6 and y[5] by 8. The indices in xInd are
        /// expected not to repeat.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSaxpyi(cusparseContext* handle, int nnz, float* alpha, float* xVal, int* xInd, float* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSaxpyiDelegate>("cusparse", "cusparseSaxpyi")( handle,  nnz,  alpha,  xVal,  xInd,  y, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseDaxpyi(cusparseContext* handle, int nnz, double* alpha, double* xVal, int* xInd, double* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDaxpyiDelegate>("cusparse", "cusparseDaxpyi")( handle,  nnz,  alpha,  xVal,  xInd,  y, idxBase);
        }

        /// <summary>
        /// float2 and double2 carry complex values as (real, imaginary) pairs. The C and Z variants
        /// follow the same indexing as the real ones.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCaxpyi(cusparseContext* handle, int nnz, float2* alpha, float2* xVal, int* xInd, float2* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCaxpyiDelegate>("cusparse", "cusparseCaxpyi")(handle, nnz, alpha, xVal,  xInd,  y, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZaxpyi(cusparseContext* handle, int nnz, double2* alpha, double2* xVal, int* xInd, double2* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZaxpyiDelegate>("cusparse", "cusparseZaxpyi")( handle,  nnz,  alpha,  xVal,  xInd,  y, idxBase);
        }

        /// <summary>
        /// Computes the sum of xVal[i] * y[xInd[i]] and writes it to resultDevHostPtr, which is
        /// read as host or device memory according to the pointer mode. For example, with xVal =
        /// {3, 4}, xInd = {0, 2} and y = {1, 5, 2}, the result is 3*1 + 4*2 = 11.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSdoti(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, float* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSdotiDelegate>("cusparse", "cusparseSdoti")( handle,  nnz,  xVal,  xInd,  y,  resultDevHostPtr, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseDdoti(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, double* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDdotiDelegate>("cusparse", "cusparseDdoti")(handle, nnz, xVal, xInd,  y, resultDevHostPtr, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseCdoti(cusparseContext* handle, int nnz, float2* xVal, int* xInd, float2* y, float2* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCdotiDelegate>("cusparse", "cusparseCdoti")(handle, nnz, xVal, xInd,  y, resultDevHostPtr, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZdoti(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, double2* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZdotiDelegate>("cusparse", "cusparseZdoti")(handle, nnz, xVal, xInd,  y,  resultDevHostPtr, idxBase);
        }

        /// <summary>
        /// Like Cdoti, except that each xVal entry is conjugated before multiplying. For example,
        /// xVal = {1+2i} with y = {3} gives (1-2i)*3 = 3-6i.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCdotci(cusparseContext* handle, int nnz, float2* xVal, int* xInd, float2* y, float2* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCdotciDelegate>("cusparse", "cusparseCdotci")(handle, nnz, xVal, xInd, y, resultDevHostPtr, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZdotci(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, double2* resultDevHostPtr, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZdotciDelegate>("cusparse", "cusparseZdotci")(handle, nnz, xVal, xInd, y, resultDevHostPtr, idxBase);
        }

        /// <summary>
        /// Gathers the addressed entries of dense y into the sparse storage: xVal[i] = y[xInd[i]].
        /// For example, with y = {7, 8, 9} and xInd = {2, 0}, xVal becomes {9, 7}, and y is left
        /// unchanged.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgthr(cusparseContext* handle, int nnz, float* y, float* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgthrDelegate>("cusparse", "cusparseSgthr")(handle, nnz, y, xVal, xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseDgthr(cusparseContext* handle, int nnz, double* y, double* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgthrDelegate>("cusparse", "cusparseDgthr")(handle, nnz, y, xVal, xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseCgthr(cusparseContext* handle, int nnz, float2* y, float2* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgthrDelegate>("cusparse", "cusparseCgthr")( handle,  nnz,  y,  xVal,  xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZgthr(cusparseContext* handle, int nnz, double2* y, double2* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgthrDelegate>("cusparse", "cusparseZgthr")( handle,  nnz,  y,  xVal,  xInd, idxBase);
        }

        /// <summary>
        /// Gathers like Sgthr and then sets each gathered y[xInd[i]] to zero. The same example
        /// leaves xVal = {9, 7} and y = {0, 8, 0}.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgthrz(cusparseContext* handle, int nnz, float* y, float* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgthrzDelegate>("cusparse", "cusparseSgthrz")(handle,  nnz,  y,  xVal,  xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseDgthrz(cusparseContext* handle, int nnz, double* y, double* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgthrzDelegate>("cusparse", "cusparseDgthrz")(handle, nnz, y, xVal,  xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseCgthrz(cusparseContext* handle, int nnz, float2* y, float2* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgthrzDelegate>("cusparse", "cusparseCgthrz")(handle, nnz, y, xVal,  xInd, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZgthrz(cusparseContext* handle, int nnz, double2* y, double2* xVal, int* xInd, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgthrzDelegate>("cusparse", "cusparseZgthrz")( handle,  nnz,  y,  xVal,  xInd, idxBase);
        }

        /// <summary>
        /// Scatters the sparse entries into dense y: y[xInd[i]] = xVal[i]. Entries of y not named
        /// in xInd are untouched, which makes this the inverse of the gather for those positions.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSsctr(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSsctrDelegate>("cusparse", "cusparseSsctr")( handle,  nnz,  xVal,  xInd,  y, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseDsctr(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDsctrDelegate>("cusparse", "cusparseDsctr")( handle,  nnz,  xVal,  xInd,  y, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseCsctr(cusparseContext* handle, int nnz, float2* xVal, int* xInd, float2* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCsctrDelegate>("cusparse", "cusparseCsctr")( handle,  nnz,  xVal,  xInd,  y, idxBase);
        }

        public static unsafe cusparseStatus_t cusparseZsctr(cusparseContext* handle, int nnz, double2* xVal, int* xInd, double2* y, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZsctrDelegate>("cusparse", "cusparseZsctr")( handle,  nnz,  xVal,  xInd,  y, idxBase);
        }

        /// <summary>
        /// Applies a plane rotation to each pair (xVal[i], y[xInd[i]]): the new xVal is c*x + s*y
        /// and the new y is c*y - s*x, both computed from the old values. For example, with c = 0,
        /// s = 1, x = 2 and y = 3, x becomes 3 and y becomes -2. The c and s pointers follow the
        /// pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSroti(cusparseContext* handle, int nnz, float* xVal, int* xInd, float* y, float* c, float* s, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSrotiDelegate>("cusparse", "cusparseSroti")( handle,  nnz,  xVal,  xInd,  y,  c,  s, idxBase);
        }
        public static unsafe cusparseStatus_t cusparseDroti(cusparseContext* handle, int nnz, double* xVal, int* xInd, double* y, double* c, double* s, cusparseIndexBase_t idxBase)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDrotiDelegate>("cusparse", "cusparseDroti")( handle,  nnz,  xVal,  xInd,  y,  c,  s, idxBase);
        }

        /// <summary>
        /// Computes y = alpha * op(A) * x + beta * y, where A is a dense m-by-n column-major matrix
        /// with leading dimension lda and x is sparse, given by nnz, xVal and xInd. The pBuffer
        /// argument is a workspace of the size reported by the matching _bufferSize call.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgemvi(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float* alpha, float* A, int lda, int nnz, float* xVal, int* xInd, float* beta, float* y, cusparseIndexBase_t idxBase, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgemviDelegate>("cusparse", "cusparseSgemvi")(handle,transA, m, n, alpha, A, lda, nnz, xVal, xInd,  beta, y, idxBase, pBuffer);
        }

        /// <summary>
        /// Call this first with the same transA, m, n and nnz as the later Sgemvi call. Allocate
        /// device memory of the size written to *pBufferSize and pass it to Sgemvi as pBuffer.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseSgemvi_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseSgemvi_bufferSizeDelegate>("cusparse", "cusparseSgemvi_bufferSize")( handle,  transA,  m,  n,  nnz,  pBufferSize);
        }

        public static unsafe cusparseStatus_t cusparseDgemvi(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double* alpha, double* A, int lda, int nnz, double* xVal, int* xInd, double* beta, double* y, cusparseIndexBase_t idxBase, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgemviDelegate>("cusparse", "cusparseDgemvi")(handle, transA, m, n, alpha, A, lda, nnz, xVal, xInd, beta, y, idxBase, pBuffer);
        }

        /// <summary>
        /// Buffer size query for Dgemvi, used in the same query-then-allocate order as for Sgemvi.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDgemvi_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDgemvi_bufferSizeDelegate>("cusparse", "cusparseDgemvi_bufferSize")(handle, transA, m, n, nnz, pBufferSize);
        }

        /// <summary>
        /// Complex single-precision gemvi. The alpha and beta pointers are complex values and
        /// follow the pointer mode.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgemvi(cusparseContext* handle, cusparseOperation_t transA, int m, int n, float2* alpha, float2* A, int lda, int nnz, float2* xVal, int* xInd, float2* beta, float2* y, cusparseIndexBase_t idxBase, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgemviDelegate>("cusparse", "cusparseCgemvi")( handle,  transA,  m,  n,  alpha,  A,  lda,  nnz,  xVal,  xInd,  beta,  y,  idxBase,  pBuffer);
        }

        /// <summary>
        /// Buffer size query for Cgemvi, used in the same query-then-allocate order as for Sgemvi.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCgemvi_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCgemvi_bufferSizeDelegate>("cusparse", "cusparseCgemvi_bufferSize")( handle,  transA,  m,  n,  nnz,  pBufferSize);
        }

        /// <summary>
        /// Complex double-precision gemvi, with the same buffer rules as the other gemvi methods.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgemvi(cusparseContext* handle, cusparseOperation_t transA, int m, int n, double2* alpha, double2* A, int lda, int nnz, double2* xVal, int* xInd, double2* beta, double2* y, cusparseIndexBase_t idxBase, IntPtr pBuffer)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgemviDelegate>("cusparse", "cusparseZgemvi")( handle,  transA,  m,  n,  alpha,  A,  lda,  nnz,  xVal,  xInd,  beta,  y,  idxBase,  pBuffer);
        }

        /// <summary>
        /// Buffer size query for Zgemvi, used in the same query-then-allocate order as for Sgemvi.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZgemvi_bufferSize(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, int* pBufferSize)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZgemvi_bufferSizeDelegate>("cusparse", "cusparseZgemvi_bufferSize")( handle,  transA,  m,  n,  nnz,  pBufferSize);
        }

        /// <summary>
        /// Computes y = alpha * op(A) * x + beta * y for an m-by-n CSR matrix read through descrA.
        /// csrSortedRowPtrA has m+1 entries, row r occupies positions rowPtr[r] to rowPtr[r+1]-1 of
        /// the value and column arrays, and column indices within a row must be sorted. For
        /// example, with m = 2 and rowPtr = {0, 2, 3}, row 0 holds two entries, row 1 holds one,
        /// and nnz = 3. Indices follow the descriptor's index base.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseScsrmv(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float* alpha, cusparseMatDescr* descrA, float* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float* x, float* beta, float* y)
        {
            return ModuleLoader.LoadAsDelegate<cusparseScsrmvDelegate>("cusparse", "cusparseScsrmv")(handle,  transA,  m,  n,  nnz,  alpha,  descrA,  csrSortedValA,  csrSortedRowPtrA,  csrSortedColIndA, x, beta, y);
        }

        /// <summary>
        /// Double-precision CSR matrix-vector product, with the same array layout and descriptor
        /// rules as Scsrmv.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseDcsrmv(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double* alpha, cusparseMatDescr* descrA, double* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double* x, double* beta, double* y)
        {
            return ModuleLoader.LoadAsDelegate<cusparseDcsrmvDelegate>("cusparse", "cusparseDcsrmv")(handle,  transA,  m,  n,  nnz,  alpha,  descrA,  csrSortedValA,  csrSortedRowPtrA,  csrSortedColIndA, x, beta, y);
        }

        /// <summary>
        /// Single-precision complex CSR matrix-vector product, with the same array layout and
        /// descriptor rules as Scsrmv.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseCcsrmv(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, float2* alpha, cusparseMatDescr* descrA, float2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, float2* x, float2* beta, float2* y)
        {
            return ModuleLoader.LoadAsDelegate<cusparseCcsrmvDelegate>("cusparse", "cusparseCcsrmv")( handle,  transA,  m,  n,  nnz,  alpha,  descrA,  csrSortedValA,  csrSortedRowPtrA,  csrSortedColIndA,  x,beta, y);
        }

        /// <summary>
        /// Double-precision complex CSR matrix-vector product. It is the last wrapper here and
        /// shares the array layout and descriptor rules of Scsrmv.
        /// </summary>
        public static unsafe cusparseStatus_t cusparseZcsrmv(cusparseContext* handle, cusparseOperation_t transA, int m, int n, int nnz, double2* alpha, cusparseMatDescr* descrA, double2* csrSortedValA, int* csrSortedRowPtrA, int* csrSortedColIndA, double2* x, double2* beta, double2* y)
        {
            return ModuleLoader.LoadAsDelegate<cusparseZcsrmvDelegate>("cusparse", "cusparseZcsrmv")(handle, transA, m, n, nnz, alpha, descrA, csrSortedValA, csrSortedRowPtrA, csrSortedColIndA, x, beta, y);
        }
    }
}
