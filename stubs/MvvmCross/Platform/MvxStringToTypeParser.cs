// Stands in for MvvmCross.Platform.Platform.MvxStringToTypeParser (MvvmCross 4.2): the simple types a bundle
// carries, and how their text is read back.
using System;
using System.Collections.Generic;

namespace MvvmCross.Platform.Platform
{
    internal static class MvxStringToTypeParser
    {
        private static readonly Dictionary<Type, Func<string, object>> Parsers = new Dictionary<Type, Func<string, object>>
        {
            { typeof(string), s => s },
            { typeof(short), s => { short.TryParse(s, out var v); return v; } },
            { typeof(int), s => { int.TryParse(s, out var v); return v; } },
            { typeof(long), s => { long.TryParse(s, out var v); return v; } },
            { typeof(ushort), s => { ushort.TryParse(s, out var v); return v; } },
            { typeof(uint), s => { uint.TryParse(s, out var v); return v; } },
            { typeof(ulong), s => { ulong.TryParse(s, out var v); return v; } },
            { typeof(double), s => { double.TryParse(s, out var v); return v; } },
            { typeof(float), s => { float.TryParse(s, out var v); return v; } },
            { typeof(bool), s => { bool.TryParse(s, out var v); return v; } },
            { typeof(Guid), s => { Guid.TryParse(s, out var v); return v; } },
            { typeof(DateTime), s => { DateTime.TryParse(s, out var v); return v; } },
        };

        public static bool TypeSupported(Type type)
        {
            return type.IsEnum || Parsers.ContainsKey(type);
        }

        /// <summary>
        /// Text that does not parse gives the type's default (an enum's zero value); an unsupported
        /// type gives null.
        /// </summary>
        public static object ReadValue(string raw, Type type)
        {
            if (type.IsEnum)
                return Enum.TryParse(type, raw, true, out var value) ? value : Enum.ToObject(type, 0);
            return Parsers.TryGetValue(type, out var parser) ? parser(raw) : null;
        }

        /// <summary>A command parameter: a T as it is, anything else read from its text.</summary>
        public static T Read<T>(object parameter)
        {
            if (parameter is T value)
                return value;
            return parameter == null ? default(T) : ReadValue(parameter.ToString(), typeof(T)) is T read ? read : default(T);
        }
    }
}
