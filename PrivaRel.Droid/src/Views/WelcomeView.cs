/*
 * Full-screen welcome activity that pages through introductory screens with a tab indicator.
 * IndicatorViewPager ties the indicator strip to the ViewPager, and the nested adapter supplies
 * both the page views and the tab views. The earlier pages are plain views showing background
 * drawables. The last page is a layout inflated through the activity's binding context so its
 * bindings resolve against it. NoHistory keeps the activity off the back stack.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using PrivaRel.Core.ViewModels;
using Android.Widget;
using PrivaRel.Core.Models;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Droid.Views;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using PrivaRel.Core;

namespace PrivaRel.Droid.Views
{
    [global::Android.App.Activity(Label = "WelcomeView", NoHistory = true)]
    public class WelcomeView : BaseActivity<WelcomeViewModel>
    {
        private IndicatorViewPager indicatorViewPager;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            this.Window.AddFlags(WindowManagerFlags.Fullscreen);
            SetContentNoHeader(Resource.Layout.view_welcomeview);
            ViewPager viewPager = (ViewPager)FindViewById<ViewPager>(Resource.Id.viewPager);
            IIndicator indicator = FindViewById<FixedIndicatorView>(Resource.Id.fixedIndicatorView);
            indicatorViewPager = new IndicatorViewPager(indicator, viewPager);
            indicatorViewPager.SetAdapter(new MIndicatorPagerAdapter(this, this.BindingContext));
        }

        class MIndicatorPagerAdapter : IndicatorViewPager.IndicatorViewPagerAdapter
        {
            private Context mContext;
            private MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext;
            /// <summary>
            /// The entries are resource ids of two kinds: every entry but the last is a drawable
            /// used as a page background, and the last is a layout id. The page count is the array
            /// length, here 3.
            /// </summary>
            private int[] images = new int[]{
                Resource.Drawable.welcome,
                Resource.Drawable.welcome_two,
                Resource.Layout.view_welcomeview_last
        };

            public MIndicatorPagerAdapter(Context context, MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext c)
            {
                mContext = context;
                bindingContext = c;
            }

            public override int GetCount()
            {
                return images.Length;
            }

            public override View GetViewForPage(int position, View convertView, ViewGroup container)
            {
                // A recycled view is reused only if it is exactly a plain View. Anything else,
                // such as an inflated last page, is replaced by a new full-size View.
                if (convertView == null || convertView.GetType() != typeof(View))
                {
                    convertView = new View(mContext);
                    convertView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                }

                // With three entries, positions 0 and 1 take background drawables. Position 2
                // inflates the layout with bindings and discards the plain View prepared above.
                if (position < images.Length - 1)
                {
                    convertView.SetBackgroundResource(images[position]);
                }
                else
                {
                    convertView = bindingContext.BindingInflate(images[position], container, false);
                }

                return convertView;
            }

            public override View GetViewForTab(int position, View convertView, ViewGroup container)
            {
                if (convertView == null)
                {
                    // Every tab uses the same tab layout, inflated only when no view is recycled.
                    // It carries no per-position content.
                    convertView = ((LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.tab_welcomeview_top, container, false);
                }

                return convertView;
            }
        }
    }
}
