/*
 * A clickable text view that flips a checked flag on each click, raises CheckedChanged, and swaps
 * its text and color to match. The state text is swapped only when the view started with empty
 * text; otherwise the initial text is kept and only the color changes.
 */
using Android.Content;
using System;
using Android.Util;
using Android.Views;
using Android.Graphics;

namespace PrivaRel.Droid.Controls
{
    public class CheckBox : XTextView
    {
        public class CheckBoxCheckArgs : EventArgs
        {
            public CheckBoxCheckArgs(bool c)
            {
                IsChecked = c;
            }

            public bool IsChecked
            {
                get;
                set;
            }
        }

        public event EventHandler<CheckBoxCheckArgs> CheckedChanged;
        string defaultText;
        string CHECKED = "checked";
        string UNCHECKED = "unchecked";
        Color CheckedColor = Color.ParseColor("#DDDDDD");
        Color UnCheckColor = Color.ParseColor("#DDDDDD");
        bool keepChecked = false;
        bool isChecked;
     

        public CheckBox(Context context) : base(context)
        {
            InitView();
        }

        /// <summary>
        /// InitView runs before the attributes are read, so an empty initial Text first becomes the
        /// built-in "unchecked" label; setting IsChecked at the end then replaces it with the
        /// styled label and color.
        /// </summary>
        public CheckBox(Context context, IAttributeSet attr) : base(context, attr)
        {
            InitView();
            // The styleable indexes used are 0 checked color, 1 unchecked color, 2 checked text, 3
            // unchecked text, 4 initial state and 5 keepChecked.
            var a = context.ObtainStyledAttributes(attr, Resource.Styleable.CheckBox);
            CheckedColor = a.GetColor(0, Color.ParseColor("#999999"));
            UnCheckColor = a.GetColor(1, Color.ParseColor("#999999"));
            keepChecked = a.GetBoolean(5, false);
            var checkedRes = a.GetResourceId(2, 0);
            // A string resource reference takes precedence over a literal string for the label.
            if(checkedRes != 0)
            {
                CHECKED = Resources.GetString(checkedRes);
            }
            else
            {
                CHECKED = a.GetString(2);
            }

            var uncheckedRes = a.GetResourceId(3, 0);
            if (uncheckedRes != 0)
            {
                UNCHECKED = Resources.GetString(uncheckedRes);
            }
            else
            {
                UNCHECKED = a.GetString(3);
            }
            IsChecked = a.GetBoolean(4,false);
            a.Recycle();
        }


        void InitView()
        {
            if (string.IsNullOrEmpty(Text))
            {
                Text = UNCHECKED;
            }
            else
            {
                defaultText = Text;
            }

            Clickable = true;
            // With keepChecked set, clicks do nothing, and the state changes only through
            // IsChecked.
            Click += (sender, e) =>
              {
                  if (!keepChecked)
                  {
                      IsChecked = !IsChecked;
                  }
              };
        }

        public bool IsChecked
        {
            // The setter notifies even when the value is unchanged.
            set
            {
                isChecked = value;
                OnCheckedChanged();
            }

            get
            {
                return isChecked;
            }
        }

        void OnCheckedChanged()
        {
            // Handlers run before Text and the color are updated, so they still see the old
            // appearance.
            CheckedChanged?.Invoke(this, new CheckBoxCheckArgs(isChecked));

            if (isChecked)
            {
                if (string.IsNullOrEmpty(defaultText))
                {
                    Text = CHECKED;
                }
                SetTextColor(CheckedColor);
            }
            else
            {
                if (string.IsNullOrEmpty(defaultText))
                {
                    Text = UNCHECKED;
                }
                SetTextColor(UnCheckColor);
            }
        }
    }
}
