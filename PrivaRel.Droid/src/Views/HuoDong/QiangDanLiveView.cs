/*
 * Shows the QiangDanLive screen by placing view_qiangdanlive under the standard header once base
 * setup has run. Everything else on screen comes from that layout and its bindings to
 * QiangDanLiveViewModel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.ExtensionMethods;

namespace PrivaRel.Droid.Views.HuoDong
{
    [Activity(Label = "QiangDanLiveView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class QiangDanLiveView : BaseActivity<QiangDanLiveViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            this.SetContentWithHeader(Resource.Layout.view_qiangdanlive, Resource.Layout.layout_header);
        }

    }
}
