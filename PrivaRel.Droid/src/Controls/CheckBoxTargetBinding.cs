/*
 * Lets MvvmCross bind a bool property to CheckBox.IsChecked, two-way by default, forwarding each
 * CheckedChanged event as the new value and unsubscribing on dispose.
 */
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using System;
using System.Reflection;
using MvvmCross.Platform;

namespace PrivaRel.Droid.Controls
{
    public class CheckBoxTargetBinding : MvxPropertyInfoTargetBinding<CheckBox>
    {
        public CheckBoxTargetBinding(object target, PropertyInfo targetPropertyInfo)
            : base(target, targetPropertyInfo)
        {
        }

        public override void SubscribeToEvents()
        {
            View.CheckedChanged += OnCheckedChanged;
        }

        void OnCheckedChanged(object sender, CheckBox.CheckBoxCheckArgs e)
        {
            // The event's flag, not a fresh read of the property, becomes the bound value.
            FireValueChanged(e.IsChecked);
        }

        public override Type TargetType
        {
            get { return typeof(bool); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // The handler is removed only on explicit disposal, so the view no longer holds a
                // reference to this binding.
                View.CheckedChanged -= OnCheckedChanged;
            }

            base.Dispose(isDisposing);
        }
    }
}
