/*
 * Adds a clear button to an XEditText: a delete drawable shows at the right end while the field
 * has text, and a touch released on it empties the field. The attribute constructor first reads an
 * optional ec_inputType value. initEditView then loads the drawable, hooks text changes and
 * applies that input type, so the attributes have to be read before it runs.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Content.Res;

namespace PrivaRel.Droid.Controls
{
    class EditTextClear : XEditText
    {
        private Drawable imgDeleteDark;
        private Drawable imgDeleteGrey;
        private Context mContext;
        private int inputType = -1;

        public EditTextClear(Context context) : base(context)
        {
            mContext = context;
            initEditView();
        }

        public EditTextClear(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mContext = context;
            InitCustomAttrs(context, attrs);
            initEditView();
        }

        private void InitCustomAttrs(Context context, IAttributeSet attr)
        {
            var a = context.ObtainStyledAttributes(attr, Resource.Styleable.EditTextClear);
            int count = a.IndexCount;
            for (int i = 0; i < count; i++)
            {
                InitCustomAttr(a.GetIndex(i), a);
            }
            a.Recycle();
        }

        private void InitCustomAttr(int attr, TypedArray typedArray)
        {
            if (attr == Resource.Styleable.EditTextClear_ec_inputType)
            {
                inputType = typedArray.GetInteger(attr, -1);
            }
        }

        private void initEditView()
        {
            imgDeleteDark = Android.Support.V4.Content.ContextCompat.GetDrawable(mContext, Resource.Drawable.combo_btn_cancle_dark);

            // SetCompoundDrawables uses the bounds already set on a drawable, so the icon is given
            // a TextSize by TextSize square here.
            if (TextSize > 0)
            {
                imgDeleteDark.SetBounds(0, 0, (int)TextSize, (int)TextSize);
            }

            AfterTextChanged += (s, e) =>
            {
                SetDeleteDrawable();
            };

            // Runs once immediately so that initial text shows the icon before any edit.
            SetDeleteDrawable();
            // -1 is the default, and the one-argument constructor keeps it; it means no input type
            // was given.
            if (inputType >= 0)
                SetRawInputType((Android.Text.InputTypes)inputType);
        }




        /// <summary>
        /// 刷新 描绘的图片
        /// </summary>
        private void SetDeleteDrawable()
        {
            if (Length() > 0)
            {
                SetCompoundDrawables(null, null, imgDeleteDark, null);
            }
            else
            {
                SetCompoundDrawables(null, null, null, null);
            }

        }
        public override bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            if (imgDeleteDark != null && e.Action == Android.Views.MotionEventActions.Up)
            {
                int x = (int)e.RawX;
                int y = (int)e.RawY;
                Android.Graphics.Rect rect = new Android.Graphics.Rect();
                GetGlobalVisibleRect(rect);

                // The hit area is the drawable's intrinsic size at the right edge inside the
                // padding, centred vertically. For example, a visible rect of 0,100,500,160 with
                // PaddingRight 20 and a 40x40 icon gives 440,110,480,150.
                rect.Left = rect.Right - PaddingRight - imgDeleteDark.IntrinsicWidth;
                rect.Right = rect.Right - PaddingRight;
                int offsetY = (rect.Bottom - rect.Top) / 2;
                rect.Top = rect.Top + offsetY - imgDeleteDark.IntrinsicHeight / 2;
                rect.Bottom = rect.Bottom - offsetY + imgDeleteDark.IntrinsicHeight / 2;

                if (rect.Contains(x, y))
                {
                    // Clearing the text fires AfterTextChanged, which hides the icon. The event
                    // still goes on to the base handler afterwards.
                    Text = "";
                }
            }
            return base.OnTouchEvent(e);
        }


    }
}
