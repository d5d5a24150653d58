/*
 * Opens the second Taobao anchor step; after base setup it only places the second Taobao result
 * layout beneath the settings header layout.
 */
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "TaobaoAnchorStepTwoView")]
    public class TaobaoAnchorStepTwoView : BaseActivity<TaobaoAnchorStepTwoViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_taobao_result_two_view, Resource.Layout.header_view_mine_setting);
        }
    }
}
