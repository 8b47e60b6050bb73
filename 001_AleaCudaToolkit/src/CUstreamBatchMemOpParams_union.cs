/*
 * Mirrors a native tagged union for batched stream memory operations: an operation tag, three
 * parameter layouts and a padding buffer all start at byte 0 and share the same storage. Each
 * parameter struct begins with its own operation field, so it lines up with the tag. The padding
 * buffer sets the union's minimum size whatever the nested layouts need. Callers must set the
 * operation that matches the view they fill, because nothing in the struct ties the two together.
 */
using System.Runtime.InteropServices;

namespace Alea.CudaToolkit {
    [StructLayout(LayoutKind.Explicit)]
    public struct CUstreamBatchMemOpParams_union {
        [FieldOffset(0)]
        public CUstreamBatchMemOpType_enum operation;
        [FieldOffset(0)]
        public CUstreamBatchMemOpParams_union.CUstreamMemOpWaitValueParams_st waitValue;
        [FieldOffset(0)]
        public CUstreamBatchMemOpParams_union.CUstreamMemOpWriteValueParams_st writeValue;
        [FieldOffset(0)]
        public CUstreamBatchMemOpParams_union.CUstreamMemOpFlushRemoteWritesParams_st flushRemoteWrites;
        /// <summary>
        /// Six 8-byte elements give 48 bytes, so the union is never smaller than that; a fixed
        /// buffer needs an unsafe context.
        /// </summary>
        [FieldOffset(0)]
        public unsafe fixed ulong pad[6];

        /// <summary>
        /// All three views are read from the same bytes, so only the one matching operation carries
        /// meaning; the others show those bytes read another way.
        /// </summary>
        public override string ToString() {
            return string.Format("{{operation = {0}, waitValue = {1}, writeValue = {2}, flushRemoteWrites = {3}}}", operation, waitValue, writeValue, flushRemoteWrites);
        }

        public struct CUstreamMemOpWaitValueParams_st {
            public CUstreamBatchMemOpType_enum operation;
            public ulong address;
            public CUstreamBatchMemOpParams_union.CUstreamMemOpWaitValueParams_st.Anonymous_Generated_Type_1_0 anonymous_generated_field_0;
            public uint flags;
            public ulong @alias;

            public override string ToString() {
                return string.Format("{{operation = {0}, address = {1}, anonymous_generated_field_0 = {2}, flags = {3}}}", operation, address, anonymous_generated_field_0, flags);
            }

            /// <summary>
            /// The 32-bit value and the 64-bit pad share offset 0, so the slot always takes 8
            /// bytes; writing value changes only 4 of them and leaves the rest as they were.
            /// </summary>
            [StructLayout(LayoutKind.Explicit)]
            public struct Anonymous_Generated_Type_1_0 {
                [FieldOffset(0)]
                public uint value;
                [FieldOffset(0)]
                public ulong pad;

                public override string ToString() {
                    return string.Format("{{value = {0}, pad = {1}}}", value, pad);
                }
            }
        }

        public struct CUstreamMemOpWriteValueParams_st {
            public CUstreamBatchMemOpType_enum operation;
            public ulong address;
            public CUstreamBatchMemOpParams_union.CUstreamMemOpWriteValueParams_st.Anonymous_Generated_Type_1_0 anonymous_generated_field_0;
            public uint flags;
            public ulong @alias;

            public override string ToString() {
                return string.Format("{{operation = {0}, address = {1}, anonymous_generated_field_0 = {2}, flags = {3}}}", operation, address, anonymous_generated_field_0, flags);
            }

            /// <summary>
            /// Same value/pad overlay as in the wait parameters: the slot is 8 bytes wide, and
            /// writing the 32-bit value leaves the other 4 bytes unchanged.
            /// </summary>
            [StructLayout(LayoutKind.Explicit)]
            public struct Anonymous_Generated_Type_1_0 {
                [FieldOffset(0)]
                public uint value;
                [FieldOffset(0)]
                public ulong pad;

                public override string ToString() {
                    return string.Format("{{value = {0}, pad = {1}}}", value, pad);
                }
            }
        }

        /// <summary>
        /// Holds only the tag and flags, so it covers just the start of the union; the rest of the
        /// 48 bytes keeps whatever was written through another view.
        /// </summary>
        public struct CUstreamMemOpFlushRemoteWritesParams_st {
            public CUstreamBatchMemOpType_enum operation;
            public uint flags;

            public override string ToString() {
                return string.Format("{{operation = {0}, flags = {1}}}", operation, flags);
            }
        }
    }
}
