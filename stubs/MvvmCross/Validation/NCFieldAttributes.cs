// Stands in for MVVMCross.Plugins.Validation.ForFieldBinding (plugin 2.1): the rules for INC<T> fields, which
// check the field's Value. A field that holds no INC passes.
using System;
using MvvmCross.FieldBinding;

namespace MVVMCross.Plugins.Validation.ForFieldBinding
{
    public abstract class NCFieldValidationAttribute : ValidationAttribute
    {
        protected NCFieldValidationAttribute(string message)
            : base(message)
        {
        }

        protected internal override bool IsValid(object field)
        {
            return !(field is INotifyChange change) || IsValidValue(change.Value);
        }

        protected abstract bool IsValidValue(object value);
    }

    /// <summary>Fails for a null or empty value.</summary>
    public class NCFieldRequiredAttribute : NCFieldValidationAttribute
    {
        public NCFieldRequiredAttribute(string message = null)
            : base(message ?? "{0} is required")
        {
        }

        protected override bool IsValidValue(object value)
        {
            return value != null && !(value is string text && text.Length == 0);
        }
    }

    /// <summary>An empty value passes (that is for NCFieldRequired); any other must match.</summary>
    public class NCFieldRegexAttribute : NCFieldValidationAttribute
    {
        public NCFieldRegexAttribute(string regex, string message)
            : base(message)
        {
            Regex = regex;
        }

        public string Regex { get; private set; }

        protected override bool IsValidValue(object value)
        {
            var text = value?.ToString();
            return string.IsNullOrEmpty(text) || System.Text.RegularExpressions.Regex.IsMatch(text, Regex);
        }
    }

    /// <summary>A number between minimum and maximum, both included; {1} and {2} in the message are them.</summary>
    public class NCFieldRangeAttribute : NCFieldValidationAttribute
    {
        public NCFieldRangeAttribute(int minimum, int maximum, string message = null)
            : base(message ?? "{0} must be between {1} and {2}")
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }
        public int Maximum { get; private set; }

        protected override bool IsValidValue(object value)
        {
            var number = Convert.ToInt64(value);
            return number >= Minimum && number <= Maximum;
        }

        protected internal override string FormatMessage(string memberName)
        {
            return string.Format(Message, memberName, Minimum, Maximum);
        }
    }
}
