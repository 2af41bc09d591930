/*
 * Extension methods turning an int, or a string holding an int, into a declared enum value, with
 * an overload that returns a fallback instead of throwing.
 */
using System;
namespace Velletix.Infrastructure
{
    public static class VelletixConvert
    {
        public static T ToEnum<T>(this object value, T defaultValue) where T : IConvertible
        {
            try
            {
                return ToEnum<T>(value);
            }
            catch
            {
                // Any failure, parse error or undefined value, yields defaultValue.
                return defaultValue;
            }
        }
        public static T ToEnum<T>(this object value) where T : IConvertible
        {
            if (value is string)
            {
                // Names such as "Active" are not accepted; int.Parse throws FormatException.
                value = int.Parse(value as string);
            }

            if (Enum.IsDefined(typeof(T), value))
            {
                return (T)value;
            }
            throw new InvalidCastException($"Could not convert value: {value} to {typeof(T).Name}");
        }
    }
}
