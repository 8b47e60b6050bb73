// Stand-in for the maker's ExceptionBuilderBase.
using System;
using System.ComponentModel;

namespace NationalInstruments.Restricted
{
    /// <summary>
    /// Factories for the argument exceptions; a library derives its own builder from this class.
    /// </summary>
    public abstract class ExceptionBuilderBase
    {
        public static ArgumentNullException ArgumentNull(string paramName)
        {
            return new ArgumentNullException(paramName);
        }

        public static ArgumentException EmptyString(string paramName)
        {
            return new ArgumentException("The string must not be empty.", paramName);
        }

        public static ArgumentOutOfRangeException ArgumentOutOfRange(string paramName)
        {
            return new ArgumentOutOfRangeException(paramName);
        }

        public static InvalidEnumArgumentException InvalidEnumArgument(string paramName, int value, Type enumType)
        {
            return new InvalidEnumArgumentException(paramName, value, enumType);
        }
    }
}
