// Stand-in for the maker's NationalInstruments.Common namespace, which part 002 names only in
// using directives.
namespace NationalInstruments.Common
{
    /// <summary>
    /// A namespace without a type does not reach the assembly's metadata, so this keeps it there.
    /// </summary>
    internal static class NamespaceAnchor
    {
    }
}
