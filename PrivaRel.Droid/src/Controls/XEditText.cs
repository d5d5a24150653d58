/*
 * Provides two MvvmCross target bindings for an EditText subclass. One writes a bound value into
 * Hint as a string. The other reads and writes Text through a PropertyInfo and reports each edit
 * back to the source. The Text binding attaches its AfterTextChanged handler in SubscribeToEvents
 * and detaches it only when disposed with isDisposing true, so the handler stays attached for the
 * binding's whole lifetime.
 */
using System;
using System.Reflection;
using Android.Content;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Droid.Target;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Edit text with its own bindings: Hint (one way) and Text (two way, pushed back to the
    /// source after every change).
    /// </summary>
    public class XEditText : EditText
    {
        public XEditText(Context context) : base(context)
        {
        }

        public XEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public class XEditTextHintTargetBinding : MvxAndroidTargetBinding
        {
            public XEditTextHintTargetBinding(XEditText target)
                : base(target)
            {
            }

            protected override void SetValueImpl(object target, object value)
            {
                // Uses the binding's Target rather than the target parameter; when Target is null
                // or not an XEditText, the value is dropped.
                var editText = this.Target as XEditText;
                if (editText != null)
                {
                    // A null value clears the hint; any other value is shown through ToString, so
                    // 5 shows as "5".
                    editText.Hint = value != null ? value.ToString() : null;
                }
            }

            public override Type TargetType
            {
                get
                {
                    return typeof(string);
                }
            }
        }

        public class XEditTextTextTargetBinding : MvxPropertyInfoTargetBinding<XEditText>
        {
            public XEditTextTextTargetBinding(object target, PropertyInfo targetPropertyInfo)
                : base(target, targetPropertyInfo)
            {
            }

            public override void SubscribeToEvents()
            {
                // AfterTextChanged is raised for typed edits and for text set in code, and each
                // time the current text is reported to the source.
                View.AfterTextChanged += OnAfterTextChanged;
            }

            void OnAfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                FireValueChanged(View.Text);
            }

            public override MvxBindingMode DefaultMode
            {
                // Two-way by default, so a binding with no explicit mode both shows the source
                // value and writes edits back.
                get { return MvxBindingMode.TwoWay; }
            }

            protected override void Dispose(bool isDisposing)
            {
                if (isDisposing)
                {
                    // Detaching the handler stops later text changes from calling into a disposed
                    // binding.
                    View.AfterTextChanged -= OnAfterTextChanged;
                }
                base.Dispose(isDisposing);
            }
        }
    }
}
