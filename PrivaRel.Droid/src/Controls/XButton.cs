using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Droid.Target;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Button whose background follows Enabled: drawable_enabled while enabled,
    /// drawable_disenabled otherwise (either may be left out).
    /// </summary>
    public class XButton : Button
    {
        private Drawable enabledDrawable;
        private Drawable disabledDrawable;

        public XButton(Context context) : base(context)
        {
        }

        public XButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.XButton);
            int enabledId = a.GetResourceId(Resource.Styleable.XButton_drawable_enabled, 0);
            int disabledId = a.GetResourceId(Resource.Styleable.XButton_drawable_disenabled, 0);
            a.Recycle();
            enabledDrawable = enabledId == 0 ? null : ContextCompat.GetDrawable(context, enabledId);
            disabledDrawable = disabledId == 0 ? null : ContextCompat.GetDrawable(context, disabledId);
            SetStateBackground();
        }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                SetStateBackground();
            }
        }

        private void SetStateBackground()
        {
            var drawable = Enabled ? enabledDrawable : disabledDrawable;
            if (drawable != null)
                Background = drawable;
        }

        /// <summary>
        /// Binds Text; a non-string value shows through its ToString().
        /// </summary>
        public class XButtonTextTargetBinding : MvxAndroidTargetBinding
        {
            public XButtonTextTargetBinding(XButton target)
                : base(target)
            {
            }

            protected override void SetValueImpl(object target, object value)
            {
                var button = this.Target as XButton;
                if (button != null)
                {
                    button.Text = value != null ? value.ToString() : null;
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
    }
}
