/*
 * Opens the first Taobao anchor step; after base setup it only places the Taobao result layout
 * beneath the settings header layout.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "TaobaoAnchorStepOneView")]
    public class TaobaoAnchorStepOneView : BaseActivity<TaobaoAnchorStepOneViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_taobao_result_view, Resource.Layout.header_view_mine_setting);
        }
    }
}
