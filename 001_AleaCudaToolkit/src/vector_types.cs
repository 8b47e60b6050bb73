/*
 * Declares value-type counterparts of Cuda's built-in vector types: one struct for each element
 * type at each width from 1 to 4, plus the launch extent dim3 and a raw half-precision holder. The
 * structs have no constructors or methods, so a value is built by setting its fields, and a
 * default instance has every field zero. Field names follow component order, so a width-n struct
 * has the first n of x, y, z and w.
 */
namespace Alea.CudaToolkit
{
    /// <summary>
    /// Vector types built by the make_* helpers in Cuda: plain fields in native order, so each
    /// struct has the size of its elements laid end to end. long and ulong are 64-bit, as the C
    /// long of 64-bit Linux.
    /// </summary>
    public struct char1
    {
        public sbyte x;
    }
    public struct char2
    {
        public sbyte x, y;
    }
    public struct char3
    {
        /// <summary>
        /// Three one-byte fields give a 3-byte struct, with no padding field that rounds it up to
        /// 4.
        /// </summary>
        public sbyte x, y, z;
    }
    public struct char4
    {
        public sbyte x, y, z, w;
    }
    public struct uchar1
    {
        public byte x;
    }
    public struct uchar2
    {
        public byte x, y;
    }
    public struct uchar3
    {
        public byte x, y, z;
    }
    public struct uchar4
    {
        public byte x, y, z, w;
    }
    public struct short1
    {
        public short x;
    }
    public struct short2
    {
        public short x, y;
    }
    public struct short3
    {
        public short x, y, z;
    }
    public struct short4
    {
        public short x, y, z, w;
    }
    public struct ushort1
    {
        public ushort x;
    }
    public struct ushort2
    {
        public ushort x, y;
    }
    public struct ushort3
    {
        public ushort x, y, z;
    }
    public struct ushort4
    {
        public ushort x, y, z, w;
    }
    public struct int1
    {
        public int x;
    }
    public struct int2
    {
        public int x, y;
    }
    public struct int3
    {
        /// <summary>
        /// Three 4-byte fields make 12 bytes, so in an int3 array each element starts 12 bytes
        /// after the one before it.
        /// </summary>
        public int x, y, z;
    }
    public struct int4
    {
        public int x, y, z, w;
    }
    public struct uint1
    {
        public uint x;
    }
    public struct uint2
    {
        public uint x, y;
    }
    public struct uint3
    {
        public uint x, y, z;
    }
    public struct uint4
    {
        public uint x, y, z, w;
    }
    public struct long1
    {
        public long x;
    }
    public struct long2
    {
        public long x, y;
    }
    public struct long3
    {
        public long x, y, z;
    }
    public struct long4
    {
        public long x, y, z, w;
    }
    public struct ulong1
    {
        public ulong x;
    }
    public struct ulong2
    {
        public ulong x, y;
    }
    public struct ulong3
    {
        public ulong x, y, z;
    }
    public struct ulong4
    {
        public ulong x, y, z, w;
    }
    public struct float1
    {
        public float x;
    }
    public struct float2
    {
        public float x, y;
    }
    public struct float3
    {
        public float x, y, z;
    }
    public struct float4
    {
        public float x, y, z, w;
    }
    /// <summary>
    /// These hold the same 64-bit signed fields as long1 to long4, so the two families match field
    /// for field.
    /// </summary>
    public struct longlong1
    {
        public long x;
    }
    public struct longlong2
    {
        public long x, y;
    }
    public struct longlong3
    {
        public long x, y, z;
    }
    public struct longlong4
    {
        public long x, y, z, w;
    }
    public struct ulonglong1
    {
        public ulong x;
    }
    public struct ulonglong2
    {
        public ulong x, y;
    }
    public struct ulonglong3
    {
        public ulong x, y, z;
    }
    public struct ulonglong4
    {
        public ulong x, y, z, w;
    }
    public struct double1
    {
        public double x;
    }
    public struct double2
    {
        public double x, y;
    }
    public struct double3
    {
        public double x, y, z;
    }
    public struct double4
    {
        /// <summary>
        /// Four 8-byte fields make 32 bytes.
        /// </summary>
        public double x, y, z, w;
    }
    /// <summary>
    /// Grid and block extents of a kernel launch; passed by value.
    /// </summary>
    public struct dim3
    {
        /// <summary>
        /// The extents are unsigned, and default(dim3) has x, y and z all 0, so any extent left
        /// unset stays 0.
        /// </summary>
        public uint x, y, z;
    }
    /// <summary>
    /// Half-precision float held as its raw 16 bits.
    /// </summary>
    public struct __half
    {
        /// <summary>
        /// x is the bit pattern, not the number. Integer operations on it act on the bits, and
        /// getting a float back means decoding its sign, exponent and fraction fields as IEEE 754
        /// half precision defines them.
        /// </summary>
        public ushort x;
    }
}
