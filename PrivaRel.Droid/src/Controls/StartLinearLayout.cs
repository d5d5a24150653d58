/*
 * Draws a horizontal row of marks, each a text view showing the START character. The first
 * StartValue marks get the selected color. Setting StartLength rebuilds the row and resets every
 * mark to the unselected color. StartValue therefore has to be set after StartLength to take
 * effect.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using PrivaRel.Droid.Tools;
using Android.Graphics;

namespace PrivaRel.Droid.Controls
{
    public class StartLinearLayout : LinearLayout
    {
        public StartLinearLayout(Context context) : base(context)
        {
            Init();
        }

        public StartLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        Android.Graphics.Color mSelectedColor, mUselectedColor;
        private const string START = "\ue63f";

        private void Init()
        {
            Orientation = Orientation.Horizontal;

            mSelectedColor = Utils.GetColor(Resource.Color.orange_fb);
            mUselectedColor = Utils.GetColor(Resource.Color.start_bg);
        }

        private XTextView MakeStart()
        {
            var tv = new XTextView(Context);
            tv.Text = START;
            tv.SetTextColor(mUselectedColor);
            tv.SetTextSize(ComplexUnitType.Sp, 18);
            return tv;
        }

        int startLength;
        public int StartLength
        {
            get { return startLength; }
            set
            {
                startLength = value;
                OnStartLengthChanged();
            }
        }

        void OnStartLengthChanged()
        {
            this.RemoveAllViews();
            for (var i=0;i< startLength;i++)
            {
                var view = MakeStart();
                var param = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                // Marks after the first get a Dp2Px(10) left gap, so n marks have n-1 gaps.
                if(i>0) param.LeftMargin = Utils.Dp2Px(10);
                this.AddView(view, param);
            }
        }


        int startValue;
        public int StartValue
        {
            get { return startValue; }
            set
            {
                startValue = value;
                OnStartValueChanged();
            }
        }

        void OnStartValueChanged()
        {
            // Values above the mark count, or an empty row, are ignored and leave the colors
            // unchanged. With 5 marks and StartValue 3, marks 0-2 turn selected and marks 3-4
            // unselected. A value of 0 or below unselects all of them.
            if (startValue > startLength || startLength == 0)
            {
                return;
            }
            for(int i=0;i< startLength; i++)
            {
                var view = (XTextView)GetChildAt(i);
                if (i < startValue)
                {
                    view.SetTextColor(mSelectedColor);
                }
                else
                {
                    view.SetTextColor(mUselectedColor);
                }
            }
        }
    }
}
