// Stands in for the MVVMCross.Plugins.Validation plugin (2.1): validation attributes on fields and properties,
// checked by IValidator for a group.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MVVMCross.Plugins.Validation
{
    public interface IErrorInfo
    {
        string Message { get; }
    }

    public interface IErrorCollection : ICollection<IErrorInfo>
    {
        bool IsValid { get; }
    }

    public interface IValidator
    {
        /// <summary>
        /// Checks the subject's fields and properties (public or not) against their rules. A rule counts
        /// when it names no Groups or its Groups contain the group. Errors come in member order, fields
        /// first, then in the order of the attributes.
        /// </summary>
        IErrorCollection Validate(object subject, string group = null);
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public abstract class ValidationAttribute : Attribute
    {
        protected ValidationAttribute(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }

        public string[] Groups { get; set; }

        protected internal abstract bool IsValid(object value);

        /// <summary>{0} in the message is the member's name.</summary>
        protected internal virtual string FormatMessage(string memberName)
        {
            return string.Format(Message, memberName);
        }
    }

    /// <summary>A number between minimum and maximum, both included; {1} and {2} in the message are them.</summary>
    public class RangeAttribute : ValidationAttribute
    {
        public RangeAttribute(double minimum, double maximum, string message = null)
            : base(message ?? "{0} must be between {1} and {2}")
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }

        protected internal override bool IsValid(object value)
        {
            var number = Convert.ToDouble(value);
            return number >= Minimum && number <= Maximum;
        }

        protected internal override string FormatMessage(string memberName)
        {
            return string.Format(Message, memberName, Minimum, Maximum);
        }
    }

    public class Validator : IValidator
    {
        private class ErrorInfo : IErrorInfo
        {
            public string Message { get; set; }
        }

        private class ErrorCollection : List<IErrorInfo>, IErrorCollection
        {
            public bool IsValid
            {
                get { return Count == 0; }
            }
        }

        public IErrorCollection Validate(object subject, string group = null)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var type = subject.GetType();
            var errors = new ErrorCollection();
            foreach (var member in type.GetFields(flags).Cast<MemberInfo>().Concat(type.GetProperties(flags)))
            {
                foreach (var rule in member.GetCustomAttributes<ValidationAttribute>(true))
                {
                    if (rule.Groups != null && !rule.Groups.Contains(group))
                        continue;
                    var value = member is FieldInfo field ? field.GetValue(subject) : ((PropertyInfo)member).GetValue(subject);
                    if (!rule.IsValid(value))
                        errors.Add(new ErrorInfo { Message = rule.FormatMessage(member.Name) });
                }
            }
            return errors;
        }
    }
}
