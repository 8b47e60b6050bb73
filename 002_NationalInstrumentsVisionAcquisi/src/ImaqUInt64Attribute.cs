using System;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents attributes that hold a value of 64-bit unsigned integer.
    /// </summary>
    public class ImaqUInt64Attribute : ImaqAttribute
    {
        private const ImaqAttributeType DefaultAttributeType = ImaqAttributeType.UInt64;

        internal ImaqUInt64Attribute(ImaqSession session, int key, ImaqAttrType type)
            : base(session, key, type, DefaultAttributeType)
        { }

        /// <summary>
        /// Gets and sets the value of a 64-bit unsigned integer attribute.
        /// </summary>
        [CLSCompliant(false)]
        public ulong Value
        {
            get
            {
                Session.ValidateSessionHandle();

                ulong Value;

                ImaqAttributeManager.GetAttribute(Session.Handle, Key, out Value);

                return Value;
            }

            set
            {
                Session.ValidateSessionHandle();

                // No range check is done; every ulong value is passed to the device.
                ImaqAttributeManager.SetAttribute(Session.Handle, Key, value);
            }
        }
    }
}
