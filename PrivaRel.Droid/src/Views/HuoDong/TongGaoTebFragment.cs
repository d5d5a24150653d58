/*
 * Single page inside TongGaoMainView's pager. It runs the view model's refresh command, then finds
 * the recycler view nested in the outer list's header and gives it a horizontal layout manager.
 */
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.HuoDong;
using MvvmCross.Binding.Droid.BindingContext;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Support.V7.Widget;
namespace PrivaRel.Droid.Views.HuoDong
{
    [Register("privarel.droid.views.huodong.TongGaoTebFragment")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class TongGaoTebFragment : BaseFragment  
    {
        protected override int GetLayoutId()
        {
            return Resource.Layout.view_huodonggaolayouttab;
        }

        protected override void Init()
        {
            ((ViewModel as BaseViewModel).RefreshCommand as ICommand)?.Execute (null);

                       
            var itemView = ((MvxHeaderFooterRecyclerView)FindViewById(Resource.Id.recyclerview)).GetHeaderView();
            // The inner list lives in the header view, so it is looked up there rather than in the
            // fragment's root.
            var mRecyclerView = (MvxHeaderFooterRecyclerView)itemView.FindViewById(Resource.Id.innerrecyclerview);
            // Horizontal and not reversed, so the header's items scroll sideways in their list
            // order.
            var manager = new LinearLayoutManager(Activity,LinearLayoutManager.Horizontal, false);
            mRecyclerView.SetLayoutManager(manager);
            
        }

    }
}
