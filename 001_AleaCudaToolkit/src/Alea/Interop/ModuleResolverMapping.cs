namespace Alea.Interop
{
    /// <summary>
    /// The processor architecture that a native file is built for. Any 64-bit process uses the x64
    /// row, whatever its instruction set.
    /// </summary>
    public enum ProcessorArchitecture
    {
        x86,
        x64
    }

    /// <summary>
    /// The operating system that a native file is built for.
    /// </summary>
    public enum Platform
    {
        Windows,
        Linux,
        MacOSX
    }

    /// <summary>
    /// One row of the module table: the native file name of a library for one platform and
    /// architecture.
    /// </summary>
    public class ModuleResolverMapping
    {
        public ProcessorArchitecture Architecture { get; set; }

        public Platform Platform { get; set; }

        public string Name { get; set; }
    }
}
