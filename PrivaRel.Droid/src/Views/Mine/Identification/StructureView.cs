/*
 * Hosts the talent and identity tabs in a non-swipeable pager with a tab indicator, and binds the
 * custom title bar's text and buttons to the view model's Header. OnCreate sets up the window,
 * header bindings, indicator and adapter in that order. It then opens the identity tab when
 * ToIdentityAuth is true and the talent tab otherwise. Activity results go to ImportMediaService.
 * ToEditVideo and ToEditImage start edit screens from an intent built for a freshly loaded edit
 * view model.
 */
using Android.Widget;
using Android.App;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core;
using Android.OS;
using Android.Content;
using Android.Widget;
using System.Linq;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Views.Components;
using Android.Content.PM;
using PrivaRel.Core.ViewModels.Shoot;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using PrivaRel.Core.ViewModels.Shoot.Image;
using PrivaRel.Core.ViewModels.Shoot.Video;
using static PrivaRel.Droid.Views.Components.ImportMediaService;
using System.Collections.Generic;
using PrivaRel.Core.Controllers;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Controllers.Shoot;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using Cynovio.MvvmCross.Droid.Views.ViewPager.Slidebar;
using Android.Graphics;

namespace PrivaRel.Droid.Views.Mine.Identification
{
	[Activity(Label = "StructureView")]
	public class StructureView : MvvmCross.Droid.Support.V4.MvxFragmentActivity<StructureViewModel>, INavigation
	{
		private IndicatorViewPager indicatorViewPager;
		private ScrollIndicatorView fixedIndicatorView;

		private List<MvxCachingFragmentStatePagerAdapter.FragmentInfo> fragments;
		private MyAdapter mTabAdapter;
		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);

            RequestedOrientation = ScreenOrientation.Portrait;

			Components.ActivityManager.Instance.Push(this);
			// A window feature has to be requested before SetContentView, and the custom title
			// layout is set only once the content exists, hence this order.
			RequestWindowFeature(WindowFeatures.CustomTitle);
			SetContentView(Resource.Layout.ActMineIdentificationStructure);
			Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.CustomHeader_Simple);

			var mStructureTitle = Window.FindViewById<TextView>(Resource.Id.head_top_titlebar_title);
			var btnBack = Window.FindViewById<Controls.XTextView>(Resource.Id.xtvBtnBack);
			var btnSubmit = Window.FindViewById<Controls.XTextView>(Resource.Id.xtvBtnSubmit);


			// Header text and clicks share one binding set; none of them take effect until Apply
			// is called.
			var set = this.CreateBindingSet<StructureView, StructureViewModel>();

			set.Bind(mStructureTitle).For(v => v.Text).To(vm => vm.Header.Title);
			set.Bind(btnBack).For(v => v.Text).To(vm => vm.Header.LeftButton.Text);
			set.Bind(btnSubmit).For(v => v.Text).To(vm => vm.Header.RightButton.Text);

			set.Bind(btnSubmit).For("Click").To(vm => vm.Header.RightButton.ClickCommand);
			set.Bind(btnBack).For("Click").To(vm => vm.Header.LeftButton.ClickCommand);
			set.Apply();

			var viewPager = (SViewPager)FindViewById(Resource.Id.viewpager);
			//禁止左右滑动
			viewPager.IsCanScroll = false;
			fixedIndicatorView = (ScrollIndicatorView)FindViewById(Resource.Id.indicatorView);
			// This has to exist before InitAdapter, which sets its adapter, and before the
			// SetCurrentItem calls below.
			indicatorViewPager = new IndicatorViewPager(fixedIndicatorView, viewPager);

			fixedIndicatorView.SetScrollBar(new ColorBar(this, Color.Red, 5));

			fixedIndicatorView.SetOnTransitionListener(new OnTransitionTextListener(14, 14, Color.Black, Color.Gray));
			fixedIndicatorView.IsSplitAuto = true;
			InitAdapter();


			// Tab indices follow the order in which InitAdapter adds fragments: 0 is talent and 1
			// is identity. Passing false switches tabs without animation.
			if (ViewModel.ToIdentityAuth.Value)
			{
				indicatorViewPager.SetCurrentItem(1, false);
			}
			else
			{
				indicatorViewPager.SetCurrentItem(0, false);
			}
		}


		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Every result, whatever its request code, is forwarded to ImportMediaService with
			// this activity.
			PrivaRel.Droid.Views.Components.ImportMediaService.Instance.OnActivityResult(this, requestCode, resultCode, data);
		}

		public override void OnWindowFocusChanged(bool hasFocus)
		{
			if (hasFocus)
			{
				// Runs on each focus gain, not just the first. The null checks make it a no-op
				// before the view model or command exists.
				this.ViewModel?.ViewApearCommand?.Execute();

			}
		}

		protected StructureViewModel SVM
		{
			get
			{
				return this.ViewModel;
			}
		}



		/// <summary>
		/// Rebuilds the fragment list in place on each call, but creates and attaches the tab
		/// adapter only the first time.
		/// </summary>
		private void InitAdapter()
		{
			if (fragments == null)
			{
				fragments = new List<MvxCachingFragmentStatePagerAdapter.FragmentInfo>();
			}

			fragments.Clear();

			var psd = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("达人认证"
					, typeof(StructureViewDarenFragment)
					, this.ViewModel.TalentAuthViewModel
					, null);
			fragments.Add(psd);
			var sec = new MvxCachingFragmentStatePagerAdapter.FragmentInfo("身份认证"
					, typeof(StructureViewIdFragment)
					, this.ViewModel.IdentityAuthViewModel
					, null);
			fragments.Add(sec);


			if (mTabAdapter == null)
			{
				mTabAdapter = new MyAdapter(this, new MvxCachingFragmentStatePagerAdapter(this, SupportFragmentManager, fragments));
				indicatorViewPager.SetAdapter(mTabAdapter);
			}
		}

		/// <summary>
		/// Loads a video EditViewModel through the controller, turns it into an intent, and adds
		/// the video path and image list as extras before starting it.
		/// </summary>
		public void ToEditVideo(string videoUrl, IList<string> imageList)
		{
			var controller = this.ViewModel.Controller as PrivaRel.Core.Controllers.BaseController<StructureViewModel>;

			var editViewModel = controller.LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Video.EditViewModel>(null);

			var translator = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>();
			var p = translator.GetIntentWithKeyFor(editViewModel);

			p.Item1.PutExtra("video_path", videoUrl);
			p.Item1.PutStringArrayListExtra("image_list", imageList);

			this.StartActivity(p.Item1);
		}

		public void ToEditImage(string urls)
		{
			var controller = this.ViewModel.Controller as PrivaRel.Core.Controllers.BaseController<StructureViewModel>;

			// The urls string reaches the image EditViewModel as the anonymous object's urls
			// property; unlike ToEditVideo, no intent extras are added.
			var editViewModel = controller.LoadViewModel<PrivaRel.Core.ViewModels.Shoot.Image.EditViewModel>(new { urls });

			var translator = Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>();
			var p = translator.GetIntentWithKeyFor(editViewModel);

			this.StartActivity(p.Item1);
		}

		/// <summary>
		/// Bridges the Mvx caching fragment adapter to the indicator. The page count comes from the
		/// wrapped adapter, and tab views are bound inflations of CustomStructurePageTab.
		/// </summary>
		private class MyAdapter : CynovioIndicatorCachingFragmentStatePagerAdapter
		{

			StructureView parent;
			MvxCachingFragmentStatePagerAdapter _adatper;
			public MyAdapter(StructureView p, MvxCachingFragmentStatePagerAdapter adatper)
				: base(adatper)
			{
				parent = p;
				_adatper = adatper;
			}
			public override int GetCount()
			{
				return _adatper.Count;
			}

			public override View GetViewForTab(int position, View convertView, ViewGroup container)
			{

				if (convertView == null)
				{
					// A tab view is inflated only when none is recycled; its title is refreshed
					// either way.
					convertView = parent.BindingInflate(Resource.Layout.CustomStructurePageTab, container, false);
				}
				var textView = (TextView)convertView;
				textView.Text = _adatper.Fragments.ElementAt(position)?.Title;
				if (textView.TextColors.DefaultColor == -1)
				{
					textView.SetTextColor(Color.Gray);
				}
				return convertView;
			}

		}
	}

}
