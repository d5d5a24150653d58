/*
 * Shows the QiangDanFail screen: after base setup it places view_qiangdanfail under the standard
 * header and leaves all content to that layout and its bindings to QiangDanFailViewModel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.HuoDong;
using MvvmCross.Binding.Droid.BindingContext;

namespace PrivaRel.Droid.Views.HuoDong
{
    [Activity(Label = "QiangDanFailView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class QiangDanFailView : BaseActivity<QiangDanFailViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentWithHeader(Resource.Layout.view_qiangdanfail, Resource.Layout.layout_header);
        }
    }
}
