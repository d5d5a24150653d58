/*
 * Appeal form screen: sets up an image grid with dividers and lets the user choose an appeal
 * reason from a popup picker, writing the choice into the view model's AppealReason.
 */
using System;
using Android.App;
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
    public class AppealView : BaseActivity<AppealViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.order_detail_appeal, Resource.Layout.header_title);
            var recycler = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.list);
            var divider = new GridItemDividerDecoration(this, Resource.Drawable.line_recyclerview, false, 0);
            recycler.AddItemDecoration(divider);
            var btnReasonSelect = FindViewById(Resource.Id.btn_reson_select);
            btnReasonSelect.Click += (s, e) =>
            {
                // A new picker is built on each tap and filled with the current AppealReasonSource
                // value, so changes to that source since the last tap are picked up.
                var reasonPicker = new AppealReasonPicker(this);
                reasonPicker.SetData(ViewModel.AppealReasonSource.Value);
                // The handler belongs to this picker only, so handlers never pile up on a shared
                // object across taps.
                reasonPicker.OnReasonSelected += (sender, arge) =>
                {
                    ViewModel.AppealReason.Value = arge.Reason;
                };
                reasonPicker.Show();
            };
        }
    }
}
