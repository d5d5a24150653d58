/*
 * String field wrapper that can cap its length: the constructors taking maxLength subscribe a
 * Changed handler that trims any longer value.
 */
using MvvmCross.FieldBinding;
using System;

namespace PrivaRel.Core.Models
{
    public class NCString : NC<string>, INCString
    {
        public NCString() : base() { }

        public NCString(string value)
            : base(value)
        { }

        public NCString(string value, Action<string> valueChanged)
            : base(value, valueChanged)
        { }

        public NCString(int maxLength)
            : this()
        {
            MaxLength = maxLength;
            // Subscribed after base construction, so the initial value is not trimmed; only later
            // changes are.
            this.Changed += NCString_Changed;
        }

        public NCString(string value, int maxLength)
            : this(value)
        {
            MaxLength = maxLength;
            this.Changed += NCString_Changed;
        }

        public NCString(string value, Action<string> valueChanged, int maxLength)
            : this(value, valueChanged)
        {
            MaxLength = maxLength;
            this.Changed += NCString_Changed;
        }

        public int MaxLength { get; private set; }

        private void NCString_Changed(object sender, EventArgs e)
        {
            // A MaxLength of zero means no limit. With MaxLength 11, a 13-character value is cut
            // to its first 11, and that assignment raises Changed again, which then finds nothing
            // to trim.
            if (MaxLength > 0 && Value != null && Value.Length > MaxLength)
            {
                Value = Value.Remove(MaxLength);
            }
        }
    }
}
