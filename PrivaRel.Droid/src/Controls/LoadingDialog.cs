/*
 * Modal dialog that inflates the dialog_loading layout, keeps its tipTextView, and lets
 * SetLoadingMsg change that tip text at any time after construction.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// 加载框
    /// </summary>
    public class LoadingDialog : Dialog
    {
        private TextView tipTextView;

        public LoadingDialog(Context context)
            : base(context, Resource.Style.allscreen_alpha_dialog)
        {
            View view = LayoutInflater.From(context).Inflate(Resource.Layout.dialog_loading, null);

            tipTextView = view.FindViewById<TextView>(Resource.Id.tipTextView);

            // MatchParent in both directions makes the inflated layout fill the whole dialog
            // window.
            SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        /// <summary>
        /// 设置加載提示文字
        /// </summary>
        public void SetLoadingMsg(string text)
        {
            tipTextView.Text = text;
        }
    }
}
