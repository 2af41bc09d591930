/*
 * Reads a public property of an object by name through reflection and converts it to the requested
 * type T. GetPropertyValue fetches the raw value, ConvertValue turns it into T, and
 * GetDefaultValue supplies a non-null fallback when the object or the value is null. Types outside
 * the handled set make both helpers throw InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletix.Integration
{
    internal static class ObjectReflectionExtension
    {
        public static T GetPropertyValue<T>(this object obj, string propName)
        {
            if (obj == null)
                return GetDefaultValue<T>();
            // A property that is not found gives null through the ?. operator, which ConvertValue
            // maps to the default for T.
            return ConvertValue<T>(obj.GetType().GetProperty(propName)?.GetValue(obj));
        }

        private static T ConvertValue<T>(object val)
        {
            if (val == null)
                return GetDefaultValue<T>();
            // This check comes first, so any IConvertible value (numbers, strings, bool, DateTime)
            // goes through Convert.ChangeType. For example, a long 5 asked for as int becomes 5.
            if (val is IConvertible)
                return (T)Convert.ChangeType(val, typeof(T));
            if (typeof(T) == typeof(object))
                return (T)val;
            // A Guid is not IConvertible, so a Guid property reaches this branch and is parsed
            // back from its string form.
            if (typeof(T) == typeof(Guid))
                return (T)Convert.ChangeType(Guid.Parse(val.ToString()), typeof(T));
            // Any List<> request is answered with a list of the requested item type, filled with
            // the property's items.
            if (typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(T));
                foreach (var item in (System.Collections.IEnumerable)val)
                    list.Add(item);
                return (T)list;
            }

            throw new InvalidCastException(string.Format("Not valid type {0}", typeof(T)));
        }

        private static T GetDefaultValue<T>() 
        {
            if (typeof(T) == typeof(Guid))
                return (T)Convert.ChangeType(Guid.Empty, typeof(T));
            if (typeof(T) == typeof(int))
                return (T)Convert.ChangeType(0, typeof(T));
            if (typeof(T) == typeof(bool))
                return (T)Convert.ChangeType(false, typeof(T));
            if (typeof(T) == typeof(string))
                return (T)Convert.ChangeType("", typeof(T));
            // The int 0 is converted to 0f here.
            if (typeof(T) == typeof(float))
                return (T)Convert.ChangeType(0, typeof(T));

            if (typeof(T) == typeof(object))
                return (T)Convert.ChangeType(new object(), typeof(T));

            if (typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(List<>))
                return (T)Activator.CreateInstance(typeof(T));

            throw new InvalidCastException(string.Format("Not valid type {0}", typeof(T)));
        }
    }
}
