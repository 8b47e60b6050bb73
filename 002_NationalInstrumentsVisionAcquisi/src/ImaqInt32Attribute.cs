using System;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents attributes that hold a value of 32-bit integer.
    /// </summary>
    public class ImaqInt32Attribute : ImaqAttribute
    {
        private const ImaqAttributeType DefaultAttributeType = ImaqAttributeType.Int32;

        internal ImaqInt32Attribute(ImaqSession session, int key, ImaqAttrType type)
            : base(session, key, type, DefaultAttributeType)
        { }

        /// <summary>
        /// Gets and sets the value of a 32-bit integer attribute.
        /// </summary>
        public int Value
        {
            get
            {
                Session.ValidateSessionHandle();

                int Value;

                ImaqAttributeManager.GetAttribute(Session.Handle, Key, out Value);

                return Value;
            }

            set
            {
                Session.ValidateSessionHandle();

                ImaqAttributeManager.SetAttribute(Session.Handle, Key, value);
            }
        }
    }
}
