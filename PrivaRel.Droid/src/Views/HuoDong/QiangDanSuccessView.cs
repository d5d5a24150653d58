/*
 * Shows the QiangDanSuccess screen: after base setup it places view_qiangdansuccess under the
 * standard header, and that layout's bindings to QiangDanSuccessViewModel supply the content.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.HuoDong;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Content.PM;

namespace PrivaRel.Droid.Views.HuoDong
{
    [Activity(Label = "QiangDanSuccessView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class QiangDanSuccessView : BaseActivity<QiangDanSuccessViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentWithHeader(Resource.Layout.view_qiangdansuccess, Resource.Layout.layout_header);
        }

      

    }
}
