// Stands in for MvvmCross.Core.Platform.MvxSimplePropertyDictionaryExtensionMethods (MvvmCross 4.2): turns a
// navigation/request object into string pairs, and reads them back into Init arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Core.Platform
{
    public static class MvxSimplePropertyDictionaryExtensionMethods
    {
        /// <summary>
        /// Every public readable property of a simple type (string, numbers, bool, Guid, DateTime, enums),
        /// keyed by its exact name, its value as ToString() gives it (null stays null). Other properties
        /// are skipped; a string dictionary is returned as it is.
        /// </summary>
        public static IDictionary<string, string> ToSimplePropertyDictionary(this object input)
        {
            if (input == null)
                return new Dictionary<string, string>();
            if (input is IDictionary<string, string> dictionary)
                return dictionary;

            var result = new Dictionary<string, string>();
            foreach (var property in input.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0 && MvxStringToTypeParser.TypeSupported(property.PropertyType))
                    result[property.Name] = property.GetValue(input)?.ToString();
            }
            return result;
        }

        /// <summary>Each parameter by its exact name; a missing one takes its default if optional, else null/zero.</summary>
        internal static object[] CreateArgumentList(this IMvxBundle bundle, ParameterInfo[] parameters)
        {
            return parameters.Select(p =>
            {
                if (!bundle.Data.TryGetValue(p.Name, out var raw) && p.IsOptional)
                    return Type.Missing;
                return MvxStringToTypeParser.ReadValue(raw, p.ParameterType);
            }).ToArray();
        }

        /// <summary>A new object of the type with its writable public properties set from the entries of the same name.</summary>
        internal static object Read(this IMvxBundle bundle, Type type)
        {
            var result = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.CanWrite))
            {
                if (bundle.Data.TryGetValue(property.Name, out var raw))
                    property.SetValue(result, MvxStringToTypeParser.ReadValue(raw, property.PropertyType));
            }
            return result;
        }
    }
}
