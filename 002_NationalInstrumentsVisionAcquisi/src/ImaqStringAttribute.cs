using System;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents a custom description for an <see cref="ImaqSession"/> attribute that holds a string value.
    /// </summary>
    public class ImaqStringAttribute : ImaqAttribute
    {
        private const ImaqAttributeType DefaultAttributeType = ImaqAttributeType.String;

        internal ImaqStringAttribute(ImaqSession session, int key, ImaqAttrType type)
            : base(session, key, type, DefaultAttributeType)
        { }

        /// <summary>
        /// Gets or sets the value of a string attribute.
        /// </summary>
        public string Value
        {
            get
            {
                Session.ValidateSessionHandle();

                string attributeValue;

                ImaqAttributeManager.GetAttribute(Session.Handle, Key, out attributeValue);

                return attributeValue;
            }

            set
            {
                Session.ValidateSessionHandle();

				// A null value is rejected here; an empty string is passed on to the device.
				if (value == null)
					throw Restricted.ExceptionBuilderBase.ArgumentNull("value");

                ImaqAttributeManager.SetAttribute(Session.Handle, Key, value);
            }
        }
    }
}
