using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
   #region ImaqAttributeManager

   /// <summary>
   /// Provides the methods that wrap the P/Invoke calls listing, describing,
   /// reading and writing the attributes of a session and of its camera.
   /// </summary>
   internal static class ImaqAttributeManager
   {
      /// <summary>
      /// Access masks for the key listing calls: public attributes are always in a session's
      /// collection, private ones only once added by key.
      /// </summary>
      private const uint PublicAttributes = 1;
      private const uint PrivateAttributes = 2;

      #region Attribute keys
      /// <summary>
      /// Returns the keys of the public attributes of a session.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static int[] GetPublicAttributeKeys(ImaqSessionHandle sessionHandle)
      {
         return GetAttributeKeys(sessionHandle, PublicAttributes);
      }

      /// <summary>
      /// Returns the keys of the private attributes of a session.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      public static int[] GetPrivateAttributeKeys(ImaqSessionHandle sessionHandle)
      {
         return GetAttributeKeys(sessionHandle, PrivateAttributes);
      }

      private static int[] GetAttributeKeys(ImaqSessionHandle sessionHandle, uint accessMask)
      {
         // Count first, then fetch into an array of that size. The second call reports how many
         // entries it filled, and only those are returned.
         uint count;
         int result = ImaqDll.niimaquGetAvailableAttributeKeyCount(sessionHandle, accessMask, out count);
         ExceptionBuilder.CheckErrorAndThrow(result);
         uint[] keys = new uint[count];
         result = ImaqDll.niimaquGetAvailableAttributeKeys(sessionHandle, accessMask, keys, out count);
         ExceptionBuilder.CheckErrorAndThrow(result);
         Array.Resize(ref keys, (int)count);
         return Array.ConvertAll(keys, key => (int)key);
      }
      #endregion

      #region Attribute description
      /// <summary>
      /// Returns the type of the value an attribute holds.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      public static ImaqAttrType GetAttributeType(ImaqSessionHandle sessionHandle, int key)
      {
         uint type;
         int result = ImaqDll.niimaquGetAttributeType(sessionHandle, (uint)key, out type);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return (ImaqAttrType)type;
      }

      /// <summary>
      /// Returns the name of an attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      public static string GetAttributeName(ImaqSessionHandle sessionHandle, int key)
      {
         IntPtr name = IntPtr.Zero;
         int result = ImaqDll.niimaquGetAttributeName(sessionHandle, (uint)key, ref name);
         ExceptionBuilder.CheckErrorAndThrow(result);
         // The text belongs to the driver, so it is copied and not freed.
         return Marshal.PtrToStringAnsi(name);
      }

      /// <summary>
      /// Returns the display name of an attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      public static string GetAttributeDisplayName(ImaqSessionHandle sessionHandle, int key)
      {
         IntPtr displayName = IntPtr.Zero;
         int result = ImaqDll.niimaquGetAttributeDisplayName(sessionHandle, (uint)key, ref displayName);
         ExceptionBuilder.CheckErrorAndThrow(result);
         return Marshal.PtrToStringAnsi(displayName);
      }
      #endregion

      #region GetAttribute overloads
      /// <summary>
      /// Reads a 32-bit attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetAttribute(ImaqSessionHandle sessionHandle, int key, out int value)
      {
         int result = ImaqDll.imgGetAttribute(sessionHandle, (uint)key, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads a 64-bit attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetAttribute(ImaqSessionHandle sessionHandle, int key, out ulong value)
      {
         int result = ImaqDll.imgGetAttribute(sessionHandle, (uint)key, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads a floating-point attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetAttribute(ImaqSessionHandle sessionHandle, int key, out double value)
      {
         int result = ImaqDll.imgGetAttribute(sessionHandle, (uint)key, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads a string attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetAttribute(ImaqSessionHandle sessionHandle, int key, out string value)
      {
         // The driver writes a terminated string of at most MaxStringLength bytes.
         byte[] text = new byte[DriverConstants.MaxStringLength];
         int result = ImaqDll.imgGetAttribute(sessionHandle, (uint)key, text);
         ExceptionBuilder.CheckErrorAndThrow(result);
         value = Utilities.ByteArrayToString(text);
      }

      /// <summary>
      /// Reads an array attribute of a known length.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="length">Number of elements the attribute holds.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetAttribute(ImaqSessionHandle sessionHandle, int key, int length, out uint[] value)
      {
         value = new uint[length];
         int result = ImaqDll.imgGetAttribute(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region SetAttribute overloads
      /// <summary>
      /// Writes a 32-bit attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetAttribute(ImaqSessionHandle sessionHandle, int key, int value)
      {
         int result = ImaqDll.imgSetAttribute2(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes a 64-bit attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetAttribute(ImaqSessionHandle sessionHandle, int key, ulong value)
      {
         int result = ImaqDll.imgSetAttribute2(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes a floating-point attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetAttribute(ImaqSessionHandle sessionHandle, int key, double value)
      {
         int result = ImaqDll.imgSetAttribute2(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes a string attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetAttribute(ImaqSessionHandle sessionHandle, int key, string value)
      {
         int result = ImaqDll.imgSetAttribute2(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes an array attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="key">Attribute key.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetAttribute(ImaqSessionHandle sessionHandle, int key, uint[] value)
      {
         int result = ImaqDll.imgSetAttribute2(sessionHandle, (uint)key, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion

      #region Camera attributes
      /// <summary>
      /// Reads a numeric camera attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="attributeName">Name of the camera attribute.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetCameraAttribute(ImaqSessionHandle sessionHandle, string attributeName, out double value)
      {
         int result = ImaqDll.imgGetCameraAttributeNumeric(sessionHandle, attributeName, out value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Reads a string camera attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="attributeName">Name of the camera attribute.</param>
      /// <param name="value">Attribute value.</param>
      public static void GetCameraAttribute(ImaqSessionHandle sessionHandle, string attributeName, out string value)
      {
         byte[] text = new byte[DriverConstants.MaxStringLength];
         int result = ImaqDll.imgGetCameraAttributeString(sessionHandle, attributeName, text, text.Length);
         ExceptionBuilder.CheckErrorAndThrow(result);
         value = Utilities.ByteArrayToString(text);
      }

      /// <summary>
      /// Writes a numeric camera attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="attributeName">Name of the camera attribute.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetCameraAttribute(ImaqSessionHandle sessionHandle, string attributeName, double value)
      {
         int result = ImaqDll.imgSetCameraAttributeNumeric(sessionHandle, attributeName, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }

      /// <summary>
      /// Writes a string camera attribute.
      /// </summary>
      /// <param name="sessionHandle">Session handle.</param>
      /// <param name="attributeName">Name of the camera attribute.</param>
      /// <param name="value">Attribute value.</param>
      public static void SetCameraAttribute(ImaqSessionHandle sessionHandle, string attributeName, string value)
      {
         int result = ImaqDll.imgSetCameraAttributeString(sessionHandle, attributeName, value);
         ExceptionBuilder.CheckErrorAndThrow(result);
      }
      #endregion
   }
   #endregion
}
