/*
 * Shows read-only appeal details with a grid of proof images; tapping an image opens a full-screen
 * preview activity that starts at the tapped image.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MVVMCross.Plugins.Validation;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using Cynovio.YanZhi.AppModel;
using Uri = Android.Net.Uri;
using Android.Content.PM;
using PrivaRel.Droid.Views.Settings;
using MvvmCross.Platform.Platform;
using GridItemDividerDecoration = Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider.GridItemDividerDecoration;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "AppealView")]
    public class AppealInfoView : BaseActivity<AppealInfoViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.order_detail_appeal_info, Resource.Layout.header_title);
            var recycler = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.list);
			// Draws the line drawable between grid cells; the false and 0 arguments are passed as
			// given.
			var divider = new GridItemDividerDecoration(this, Resource.Drawable.line_recyclerview, false, 0);
			recycler.AddItemDecoration(divider);
			recycler.ItemClick = new MvxCommand<ImageAddress>(item =>
			{
				// Finds the tapped item's position in OriginProofs; when IndexOf finds no match it
				// returns -1, and that value is passed to the preview unchanged.
				PreviewImage(ViewModel.OriginProofs.Value.IndexOf(item));
			});

        }



        void PreviewImage(int index)
        {

            var intent = new Intent();
            intent.SetClass(this, typeof(ImagePreview));
            intent.PutExtra("can_save", false);
            // Sends every proof's Original value in list order, so default_index points to the
            // same entry that IndexOf found; can_save is sent as false for the preview screen to
            // read.
            intent.PutStringArrayListExtra("preview_list", ViewModel.OriginProofs.Value.Select(x => x.Original).ToList());
            intent.PutExtra("default_index", index);
            StartActivity(intent);
        }
    }
}
