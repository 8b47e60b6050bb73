using System;

using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
	/// <summary>
	/// Represents attribute for map to hold an array of unsigned 32-bit integers.
	/// </summary>
	public class ImaqUInt32ArrayAttribute : ImaqAttribute
	{
		private const ImaqAttributeType DefaultAttributeType = ImaqAttributeType.UInt32Array;

		internal ImaqUInt32ArrayAttribute(ImaqSession session, int key, ImaqAttrType type)
			: base(session, key, type, DefaultAttributeType)
		{ }
		/// <summary>
		/// Gets the value of a 32-bit unsigned integer array attribute.
		/// </summary>
		[CLSCompliant(false)]
		public uint[] GetValue()
		{
			Session.ValidateSessionHandle();

			uint[] attributeValue;

			// ArrayLength comes from the base attribute and sets how many elements are read.
			ImaqAttributeManager.GetAttribute(Session.Handle, Key, ArrayLength, out attributeValue);

			return attributeValue;
		}

		/// <summary>
		/// Sets the value of a 32-bit unsigned integer array attribute.
		/// </summary>
		[CLSCompliant(false)]
		public void SetValue(uint[] value)
		{
			Session.ValidateSessionHandle();

			if (value == null)
				throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull("value");

			ImaqAttributeManager.SetAttribute(Session.Handle, Key, value);
		}
	}
}
