using System;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents attributes that hold a value of double-precision floating-point number.
    /// </summary>
    public class ImaqDoubleAttribute : ImaqAttribute
    {
        private const ImaqAttributeType DefaultAttributeType = ImaqAttributeType.Double;

        internal ImaqDoubleAttribute(ImaqSession session, int key, ImaqAttrType type)
            : base(session, key, type, DefaultAttributeType)
        { }

        /// <summary>
        /// Gets and sets the value of a double-precision floating-point number attribute.
        /// </summary>
        public double Value
        {
            get
            {
                Session.ValidateSessionHandle();

                double Value;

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
