/*
 * Wraps one attribute of an image acquisition session, identified by a key, and reads or writes
 * its value through ImaqAttributeManager using the session's handle. Every access that reaches the
 * manager first calls ValidateSessionHandle on the session. GetValue chooses the typed read
 * overload from the attribute's public type and boxes the result. SetValue checks the exact
 * runtime type of a boxed argument against the types each public type accepts, converts it to the
 * attribute's type, and passes it on. Array reads take a fixed element count chosen from the
 * underlying type.
 */
using System;
using System.Globalization;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents an IMAQ attribute.
    /// </summary>
    /// <remarks>
    /// An attribute is a piece of information or status associated with a session.
    /// Use this class to query and modify the value of an attribute for an image acquisition session.
    /// </remarks>
    public class ImaqAttribute
    {
        /// <summary>
        /// Element count used when reading a UInt32Array attribute whose underlying type is
        /// PGWaveformVector.
        /// </summary>
        private const int PGWaveformVectorLength = 32;
        /// <summary>
        /// Element count used when reading a UInt32Array attribute whose underlying type is
        /// MaxLinesVector.
        /// </summary>
        private const int MaxLinesVectorLength = 64;

        /// <summary>
        /// Key passed with the session handle on every manager call; it never changes after
        /// construction.
        /// </summary>
        private int _key;
        /// <summary>
        /// Public type that selects the branch in GetValue and SetValue; the runtime type of a
        /// value never selects it.
        /// </summary>
        private ImaqAttributeType _type;
        /// <summary>
        /// Consulted only by ArrayLength, to size array reads.
        /// </summary>
        private ImaqAttrType _underlyingType;
        private ImaqSession _session;

        /// <summary>
        /// Stores its arguments without checking them; instances are created only from inside the
        /// assembly.
        /// </summary>
        internal ImaqAttribute(ImaqSession session, int key, ImaqAttrType underlyingType, ImaqAttributeType type)
        {
            _session = session;
            _key = key;
            _underlyingType = underlyingType;
            _type = type;
        }

        internal ImaqSession Session
        {
            get
            {
                return _session;
            }
        }

        /// <summary>
        /// Returns 32 for PGWaveformVector, 64 for MaxLinesVector and 0 for every other underlying
        /// type. For example, a UInt32Array attribute backed by MaxLinesVector is read as 64
        /// elements.
        /// </summary>
        internal int ArrayLength
        {
            get
            {
                switch (_underlyingType)
                {
                    case ImaqAttrType.PGWaveformVector:
                        return PGWaveformVectorLength;
                    case ImaqAttrType.MaxLinesVector:
                        return MaxLinesVectorLength;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the key that the hardware uses to identify this attribute.
        /// </summary>
        public int Key
        {
            get
            {
                return _key;
            }
        }

        /// <summary>
        /// Gets the name of this attribute.
        /// </summary>
        public string Name
        {
            get
            {
                // The name is fetched from the manager on each access and is not cached, so a
                // session that fails validation cannot report it.
                _session.ValidateSessionHandle();
                return ImaqAttributeManager.GetAttributeName(_session.Handle, _key);
            }
        }

        /// <summary>
        /// Gets the data type of this attribute.
        /// </summary>
        public ImaqAttributeType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Gets the display name of this attribute.
        /// </summary>
        public string DisplayName
        {
            get
            {
                _session.ValidateSessionHandle();
                return ImaqAttributeManager.GetAttributeDisplayName(_session.Handle, _key);
            }
        }

        /// <summary>
        /// Gets the current value of this attribute.
        /// </summary>
        /// <returns>The current value of this attribute.</returns>
        public object GetValue()
        {
            _session.ValidateSessionHandle();

            object returnValue;

            // Each case declares a local of the matching type so the correct out overload of
            // GetAttribute is chosen at compile time.
            switch (_type)
            {
                case ImaqAttributeType.Int32:
                    int n32Value;
                    ImaqAttributeManager.GetAttribute(_session.Handle, _key, out n32Value);
                    returnValue = n32Value;
                    break;
                case ImaqAttributeType.UInt64:
                    ulong n64Value;
                    ImaqAttributeManager.GetAttribute(_session.Handle, _key, out n64Value);
                    returnValue = n64Value;
                    break;
                case ImaqAttributeType.Double:
                    double fltValue;
                    ImaqAttributeManager.GetAttribute(_session.Handle, _key, out fltValue);
                    returnValue = fltValue;
                    break;
                case ImaqAttributeType.String:
                    string strValue;
                    ImaqAttributeManager.GetAttribute(_session.Handle, _key, out strValue);
                    returnValue = strValue;
                    break;
                case ImaqAttributeType.UInt32Array:
                    uint[] arrayValue;
                    // The element count comes from the underlying type, not from the attribute's
                    // key.
                    ImaqAttributeManager.GetAttribute(_session.Handle, _key, ArrayLength, out arrayValue);                
                    returnValue = arrayValue;
                    break;
                default:
                    // Reached when _type is none of the five supported public types.
                    throw ExceptionBuilder.UnknownDataType();
            }
            return returnValue;
        }

        /// <overloads>
        /// Sets the current value of this attribute.
        /// </overloads>
        /// <summary>
        /// Sets the current value of this attribute.
        /// </summary>
        /// <param name="value">An <see cref="Object"/> containing the value of the attribute to set.</param>
        public void SetValue(object value)
        {
            _session.ValidateSessionHandle();

            // The session is validated before the null check, so an invalid session is reported
            // ahead of a null argument.
            if (value == null)
                throw new ArgumentNullException("value");

            // Every branch below compares exact runtime types with ==. A boxed value is accepted
            // only if its type is listed for the attribute's type and is never converted through
            // IConvertible. For example, a boxed long passed to an Int32 attribute is rejected.
            Type t = value.GetType();

            // Accepts only integer types of 32 bits or fewer. Int64, UInt64 and floating-point
            // values fall through to UnsupportedDataType.
            if (_type == ImaqAttributeType.Int32)
            {
                if (t == typeof(SByte))
                {
                    SByte sbyteValue = (sbyte)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (Int32)sbyteValue);
                } 
                else if (t == typeof(Byte))
                {
                    Byte byteValue = (byte)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (Int32)byteValue);
                } 
                else if (t == typeof(Int16))
                {
                    Int16 shortValue = (short)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (Int32)shortValue);
                } 
                else if (t == typeof(UInt16))
                {
                    UInt16 ushortValue = (ushort)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (Int32)ushortValue);
                } 
                else if (t ==   typeof(Int32))
                {
                    Int32 intValue = (int)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, intValue);
                } 
                else if (t == typeof(UInt32))
                {
                    // Unboxing must use the exact boxed type, which is why each branch unboxes to
                    // its own type before widening or converting.
                    UInt32 uintValue = (uint)value;
                    // In the default unchecked context, values above Int32.MaxValue wrap. For
                    // example, 4294967295u becomes -1.
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (Int32)uintValue);
                } 
                else 
                { 
                    throw ExceptionBuilder.UnsupportedDataType();
                }
            } 
            else if (_type == ImaqAttributeType.UInt64)
            {
                if (t == typeof(SByte))
                {
                    SByte sbyteValue = (sbyte)value;
                    // A negative signed value wraps to a large unsigned value in the default
                    // unchecked context. For example, (sbyte)-1 becomes 18446744073709551615. The
                    // Int16, Int32 and Int64 branches below behave the same way.
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)sbyteValue);
                } 
                else if (t == typeof(Byte))
                {
                    Byte byteValue = (byte)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)byteValue);
                } 
                else if (t == typeof(Int16))
                {
                    Int16 shortValue = (short)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)shortValue);
                } 
                else if (t == typeof(UInt16))
                {
                    UInt16 ushortValue = (ushort)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)ushortValue);
                } 
                else if (t ==   typeof(Int32))
                {
                    Int32 intValue = (int)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)intValue);
                } 
                else if (t == typeof(UInt32))
                {
                    UInt32 uintValue = (uint)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)uintValue);
                }
                else if (t == typeof(Int64))
                {
                    Int64 int64Value = (long)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (UInt64)int64Value);
                } 
                else if (t == typeof(UInt64))
                {
                    UInt64 uint64Value = (ulong)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, uint64Value);
                } 
                else 
                { 
                    throw ExceptionBuilder.UnsupportedDataType();
                }
            } 
            else if (_type == ImaqAttributeType.Double)
            {
                if (t == typeof(SByte))
                {
                    SByte sbyteValue = (sbyte)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)sbyteValue);
                }
                else if (t == typeof(Byte))
                {
                    Byte byteValue = (byte)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)byteValue);
                }
                else if (t == typeof(Int16))
                {
                    Int16 shortValue = (short)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)shortValue);
                }
                else if (t == typeof(UInt16))
                {
                    UInt16 ushortValue = (ushort)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)ushortValue);
                }
                else if (t ==   typeof(Int32))
                {
                    Int32 intValue = (int)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)intValue);
                }
                else if (t == typeof(UInt32))
                {
                    UInt32 uintValue = (uint)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)uintValue);
                }
                else if (t == typeof(Int64))
                {
                    Int64 int64Value = (long)value;
                    // Int64 and UInt64 values beyond 2^53 cannot all be represented as double, so
                    // they are rounded. For example, 9007199254740993 becomes 9007199254740992.
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)int64Value);
                }
                else if (t == typeof(UInt64))
                {
                    UInt64 uint64Value = (ulong)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)uint64Value);
                }
                else if (t == typeof(Decimal))
                {
                    Decimal decimalValue = (decimal)value;
                    // The explicit decimal-to-double conversion rounds to the nearest
                    // representable double.
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)decimalValue);
                }
                else if (t == typeof(Single))
                {
                    Single floatValue = (float)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, (double)floatValue);
                }
                else if (t == typeof(Double))
                {
                    Double doubleValue = (double)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, doubleValue);
                }
                else 
                { 
                    throw ExceptionBuilder.UnsupportedDataType();
                }
            }
            else if (_type == ImaqAttributeType.String)
            {
                // Only an exact string is accepted. Objects are not converted with ToString.
                if (t == typeof(String))
                {
                    string strValue = (string)value;
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, strValue);
                } 
                else 
                { 
                    throw ExceptionBuilder.UnsupportedDataType();
                }
            } 
            else if (_type == ImaqAttributeType.UInt32Array)
            {
                // Requires exactly uint[]; an int[] of the same length is rejected. The array's
                // length is not compared with ArrayLength here, so callers choose how many
                // elements to write.
                if (t == typeof(UInt32[]))
                {
                    // The type check above guarantees this cast succeeds, so arrayValue is never
                    // null at this point.
                    uint[] arrayValue = value as uint[];
                    ImaqAttributeManager.SetAttribute(_session.Handle, _key, arrayValue);
                } 
                else 
                { 
                    throw ExceptionBuilder.UnsupportedDataType();
                }
            } 
            else 
            { 
                // Reached when _type is none of the five public types handled above, matching the
                // default case in GetValue.
                throw ExceptionBuilder.UnknownDataType();
            }
        }

        /// <include file='../ExternalDocComments/_CompleteDoc.xml' path='_doc/method[@name="ToString()"]/node()'/>
        public override string ToString()
        {
            // Reads only the stored key and public type. It never calls ValidateSessionHandle or
            // the manager, so it does not depend on the session. Invariant culture keeps the
            // output the same regardless of the current culture.
            return string.Format(CultureInfo.InvariantCulture, "{0}: Key={1}, Type={2}", GetType().Name, _key, _type);
        }
    }
}
