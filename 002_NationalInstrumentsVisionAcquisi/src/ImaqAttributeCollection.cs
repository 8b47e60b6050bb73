using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NationalInstruments.Vision.Acquisition.Imaq.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represents a collection of image attributes.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed class ImaqAttributeCollection : ReadOnlyCollection<ImaqAttribute>
    {
        #region Private Fields

        private ImaqSession _session;

        /// <summary>
        /// Maps an attribute key to its position in Items. It is kept in step with Items by
        /// AddAttribute.
        /// </summary>
        private Dictionary<int, int> _attributeKeyLookupTable;
        /// <summary>
        /// Maps an attribute name to its position in Items. The default string comparer is ordinal
        /// and case-sensitive, so lookups by name must match the case exactly.
        /// </summary>
        private Dictionary<string, int> _attributeNameLookupTable;

        #endregion

        #region Internal Consructors

        internal ImaqAttributeCollection(ImaqSession session)
            : base(new List<ImaqAttribute>())
        {
            _session = session;
            _attributeKeyLookupTable = new Dictionary<int, int>();
            _attributeNameLookupTable = new Dictionary<string, int>();

            // The list of attributes is dynamic in that attributes can be 
            // added and removed depending on what state the session is in.
            // We start with just the public attributes, which are always 
            // visible.
            int[] publicKeys = ImaqAttributeManager.GetPublicAttributeKeys(session.Handle);
            // Each public key goes through AddAttribute, so keys with an unsupported type are
            // dropped.
            for (int i = 0; i < publicKeys.Length; i++)
            {
                AddAttribute(publicKeys[i]);
            }
        }

        #endregion

        #region Internal Methods

        private void AddAttribute(int key)
        {
            // Create a new attribute that represents the underlying attribute,
            // based its type.
            ImaqAttribute attribute = null;
            ImaqAttrType attributeType = ImaqAttributeManager.GetAttributeType(_session.Handle, key);
            switch (attributeType)
            {
                case ImaqAttrType.UInt32:
                case ImaqAttrType.Boolean:
                    attribute = new ImaqInt32Attribute(_session, key, attributeType);
                    break;

                case ImaqAttrType.UInt64:
                    attribute = new ImaqUInt64Attribute(_session, key, attributeType);
                    break;

                case ImaqAttrType.Double:
                    attribute = new ImaqDoubleAttribute(_session, key, attributeType);
                    break;

                case ImaqAttrType.String:
                    attribute = new ImaqStringAttribute(_session, key, attributeType);
                    break;

                case ImaqAttrType.MaxLinesVector:
                case ImaqAttrType.PGWaveformVector:
                    attribute = new ImaqUInt32ArrayAttribute(_session, key, attributeType);
                    break;

                // Unknown and Rect, and any type not listed, leave attribute null, so nothing is
                // added. Count can therefore be lower than the number of keys passed in, and
                // positions do not follow key order.
                case ImaqAttrType.Unknown:
                case ImaqAttrType.Rect:
                    break;
            }

            // Only add this attribute if we know its type.
            // If its type is unknown than this attribute is of type "None",
            // and should not be added to the public list.
            if (attribute != null)
            {
                // Items is the list wrapped by the read-only base, so appending here is visible
                // through every public view. Items are only ever appended, so an index stored in
                // the lookup tables stays valid for the life of the collection.
                Items.Add(attribute);
                int index = Items.Count - 1;

                // We also need to add the attribute to the lookup
                // tables.
                _attributeKeyLookupTable.Add(key, index);
                // Dictionary.Add throws ArgumentException if the key or the name is already
                // present, so adding the same attribute a second time throws here.
                _attributeNameLookupTable.Add(attribute.Name, index);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Retrieves the attribute at the specified index.
        /// </summary>
        public ImaqAttribute this[int index]
        {
            get
            {
                if (index < 0)
                    throw ExceptionBuilder.ArgumentLessThanZero("index");
                // The bounds are checked here so that the library's own exceptions are thrown
                // instead of the wrapped list's.
                if (index >= Count)
                    throw ExceptionBuilder.ArgumentGreaterThanCount("index");

                return Items[index];
            }
        }

        /// <summary>
        /// Retrieves the attribute with the specified name.
        /// </summary>
        public ImaqAttribute this[string name]
        {
            get
            {
                if (name == null)
                    throw ExceptionBuilder.ArgumentNull("name");

                if (name.Length == 0)
                    throw ExceptionBuilder.EmptyString("name");

                if (_attributeNameLookupTable.ContainsKey(name))
                {
                    int index = _attributeNameLookupTable[name];
                    return Items[index];
                }
                else
                {
                    // A missing name gives null rather than an exception. Only a null or empty
                    // name throws.
                    return null;
                }
            }
        }

        /// <summary>
        /// Retrieves the attribute with the specified <see cref="ImaqStandardAttribute"/>.
        /// </summary>
        public ImaqAttribute this[ImaqStandardAttribute attribute]
        {
            get
            {
                // Only values named in ImaqStandardAttribute pass this check. A key in the table
                // that has no enum name can still be reached by position or by name.
                if (!Enum.IsDefined(typeof(ImaqStandardAttribute), attribute))
                    throw ExceptionBuilder.InvalidEnumArgument("attribute", (int)attribute, typeof(ImaqStandardAttribute));

                // The enum value is used directly as the attribute key, so it must equal the key
                // that ImaqAttributeManager reports.
                int key = (int)attribute;
                if (_attributeKeyLookupTable.ContainsKey(key))
                {
                    int index = _attributeKeyLookupTable[key];
                    return Items[index];
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Determines whether an attribute with the specified name is included in the collection.
        /// </summary>
        public bool Contains(string name)
        {
            if (name == null)
                throw ExceptionBuilder.ArgumentNull("name");

            if (name.Length == 0)
                throw ExceptionBuilder.EmptyString("name");

            return _attributeNameLookupTable.ContainsKey(name);
        }

        /// <summary>
        /// Determines whether the attribute with the specified <see cref="ImaqStandardAttribute"/> is included
        /// in the collection.
        /// </summary>
        public bool Contains(ImaqStandardAttribute attribute)
        {
            if (!Enum.IsDefined(typeof(ImaqStandardAttribute), attribute))
                throw ExceptionBuilder.InvalidEnumArgument("attribute", (int)attribute, typeof(ImaqStandardAttribute));

            int key = (int)attribute;
            return _attributeKeyLookupTable.ContainsKey(key);
        }

        /// <summary>
        /// Searches for the specified attribute name and returns
        /// the zero-based index of its first occurrence in a collection.
        /// </summary>
        public int IndexOf(string name)
        {
            if (name == null)
                throw ExceptionBuilder.ArgumentNull("name");

            if (name.Length == 0)
                throw ExceptionBuilder.EmptyString("name");

            // Returns -1 when the name is absent, which matches the convention of the base
            // IndexOf.
            if (_attributeNameLookupTable.ContainsKey(name))
                return _attributeNameLookupTable[name];
            else
                return -1;
        }

        /// <summary>
        /// Searches for the specified attribute and returns
        /// the zero-based index of its first occurrence in a collection.
        /// </summary>
        public int IndexOf(ImaqStandardAttribute attribute)
        {
            if (!Enum.IsDefined(typeof(ImaqStandardAttribute), attribute))
                throw ExceptionBuilder.InvalidEnumArgument("attribute", (int)attribute, typeof(ImaqStandardAttribute));

            int key = (int)attribute;
            if (_attributeKeyLookupTable.ContainsKey(key))
                return _attributeKeyLookupTable[key];
            else
                return -1;
        }

        /// <overloads>
        /// Gets a camera-specific attribute.
        /// </overloads>
        /// <summary>
        /// Gets the value for the camera attribute.
        /// </summary>
        public void GetCameraAttribute(string attributeName, out double value)
        {
            // The session is checked before the arguments, so an invalid session is reported even
            // when the name is also null or empty.
            _session.ValidateSessionHandle();

            if (attributeName == null)
                throw ExceptionBuilder.ArgumentNull("attributeName");

            if (attributeName.Length == 0)
                throw ExceptionBuilder.EmptyString("attributeName");

            ImaqAttributeManager.GetCameraAttribute(_session.Handle, attributeName, out value);
        }

        /// <summary>
        /// Gets the value for the camera attribute.
        /// </summary>
        public void GetCameraAttribute(string attributeName, out string value)
        {
            _session.ValidateSessionHandle();

            if (attributeName == null)
                throw ExceptionBuilder.ArgumentNull("attributeName");

            if (attributeName.Length == 0)
                throw ExceptionBuilder.EmptyString("attributeName");

            ImaqAttributeManager.GetCameraAttribute(_session.Handle, attributeName, out value);
        }

        /// <overloads>
        /// Sets a camera-specific attribute.
        /// </overloads>
        /// <summary>
        /// Sets the value for the camera attribute.
        /// </summary>
        public void SetCameraAttribute(string attributeName, double value)
        {
            _session.ValidateSessionHandle();

            if (attributeName == null)
                throw ExceptionBuilder.ArgumentNull("attributeName");

            if (attributeName.Length == 0)
                throw ExceptionBuilder.EmptyString("attributeName");

            ImaqAttributeManager.SetCameraAttribute(_session.Handle, attributeName, value);
        }

        /// <summary>
        /// Sets the value for the camera attribute.
        /// </summary>
        public void SetCameraAttribute(string attributeName, string value)
        {
            _session.ValidateSessionHandle();

            if (attributeName == null)
                throw ExceptionBuilder.ArgumentNull("attributeName");

            if (attributeName.Length == 0)
                throw ExceptionBuilder.EmptyString("attributeName");

            // Only the string overload needs a null check on the value. The double overload always
            // has a value.
            if (value == null)
                throw ExceptionBuilder.ArgumentNull("value");

            ImaqAttributeManager.SetCameraAttribute(_session.Handle, attributeName, value);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        public override string ToString()
        {
            // The invariant culture keeps the formatting of Count the same on every machine.
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0}: Count={1}",
                this.GetType().Name,
                Count);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds a private attribute to the collection.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AddPrivateAttribute(int key)
        {
            // The session is checked before the private keys are fetched, so a closed session
            // fails here rather than in the native call.
            _session.ValidateSessionHandle();

            int[] privateKeys = ImaqAttributeManager.GetPrivateAttributeKeys(_session.Handle);
            for (int i = 0; i < privateKeys.Length; i++)
            {
                // Only a key that the session reports as private is accepted. If its type is
                // Unknown or Rect, nothing is added and no exception is raised.
                if (privateKeys[i] == key)
                {
                    AddAttribute(privateKeys[i]);
                    return;
                }
            }
            // Reached only when the key is not in the session's private list.
            throw ExceptionBuilder.NonexistentPrivateAttribute();
        }

        #endregion
    }
}
