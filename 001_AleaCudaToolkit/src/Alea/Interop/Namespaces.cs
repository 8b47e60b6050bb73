// Namespaces that the wrappers name in using directives; they hold no types of their own.
global using cusparseComplex = Alea.CudaToolkit;

namespace Alea.Interop.CUDA
{
}

namespace Alea.CSharp
{
}
