/*
 * A text view with two bindable text properties. Each shows a placeholder in a light color when
 * the value is blank, and a gray color otherwise. MText also counts values that contain only zeros
 * once letters and spaces are removed as blank, using ZeroString.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using System.Text.RegularExpressions;
namespace PrivaRel.Droid.Controls
{
    public class PersonalInfoTextView : TextView
    {
        public PersonalInfoTextView(Context context) : base(context) { }

        public PersonalInfoTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string NText
        {
            get { return Text; }
            set
            {
                Text = value;

                OnNTextChanged(value);
            }
        }
        public string MText
        {
            get { return Text; }
            set
            {
                Text = value;
                // Calls the private single-argument OnTextChanged below.
                this.OnTextChanged(value);
            }
        }

        private void OnTextChanged(string text)
        {
            if (string.IsNullOrEmpty(text) || ZeroString(text))
            {
                // The placeholder replaces Text, so the getters then return the placeholder.
                Text = "未填写";
                this.SetTextColor(Color.ParseColor("#E4E4E4"));
            }
            else
            {
                this.SetTextColor(Color.ParseColor("#AAAAAA"));
            }
        }

        private void OnNTextChanged(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                Text = "未填写";
                this.SetTextColor(Color.ParseColor("#E4E4E4"));
            }
            else
            {
                this.SetTextColor(Color.ParseColor("#AAAAAA"));
            }
        }

        private bool ZeroString(string text)
        {
            // Removes ASCII letters and spaces, then requires every remaining character to be '0':
            // "0 kg" gives "0", which is true, "abc" gives an empty string, which is true, and
            // "1.0" is false.
            var str = Regex.Replace(Regex.Replace(text, "[a-zA-Z]+", ""), " ", "").Trim();
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] != '0')
                {
                    return false;
                }
            }
            return true;
        }

    }
}
