/*
 * A fragment that shows the mine_view layout and, on Init, makes the red point view focusable in
 * touch mode and moves focus to it.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Mine
{
    [Register("privarel.droid.views.mine.MineView")]
    public class MineView : BaseFragment
    {
        public MineView()
        {
            
        }
        
        protected override int GetLayoutId()
        {
            return Resource.Layout.mine_view;
        }

        protected override void Init()
        {
            View redView = FindViewById(Resource.Id.red_point_view);
            redView.Focusable = true;
            redView.FocusableInTouchMode = true;
            redView.RequestFocus();
        }
    }
}
