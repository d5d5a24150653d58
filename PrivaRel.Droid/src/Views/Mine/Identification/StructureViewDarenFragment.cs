/*
 * Shows the talent-certification cards as ViewPager pages and wires each card's button and
 * dialogs. Whenever the view model's Cards value changes, the pager's adapter is replaced by a new
 * MPagerAdapter over the current cards. That adapter inflates one bound page per card with its own
 * binding context. A ViewHolder attached to each page sets the card as its data context, picks
 * icons by card type, restyles the button on a failed status, and gives the card its ShowRights
 * and ShowRequirements actions.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.ViewModels.Mine.Identification;
using System.Collections;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using PrivaRel.Droid.Tools;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Controls;
using MvvmCross.FieldBinding;
using System.Collections.Generic;
using System.Linq;
using Android.Text.Method;
using MvvmCross.Droid.Support.V4;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Register("privarel.droid.views.mine.identification.StructureViewDarenFragment")]
    public class StructureViewDarenFragment : BaseFragment
    {
        private ViewPager mMainViewPager;
        protected override void Init()
        {
            mMainViewPager = (ViewPager)FindViewById(Resource.Id.viewpager);
            // Pages sit Tools.Utils.Dp2Px(25) apart, and up to 4 pages on each side of the current
            // one stay alive.
            mMainViewPager.PageMargin = Tools.Utils.Dp2Px(25);
            mMainViewPager.OffscreenPageLimit = 4;

            // No adapter is set until Cards first raises Changed. Each change builds a new adapter
            // rather than updating the old one.
            VM.Cards.Changed += (s, e) =>
            {
                mMainViewPager.Adapter = new MPagerAdapter(this, VM.Cards.Value, (IMvxAndroidBindingContext)this.BindingContext);
            };
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.StuMineIdentificationStructureDarenFragment;
        }

        public TalentAuthViewModel VM
        {
            get
            {
                return this.ViewModel as TalentAuthViewModel;
            }
        }
        private class MPagerAdapter : PagerAdapter
        {
            IMvxAndroidBindingContext bindingContext;
            IEnumerable _itemsSource;
            StructureViewDarenFragment parent;

            public MPagerAdapter(StructureViewDarenFragment p, IEnumerable vl, IMvxAndroidBindingContext bc)
            {
                bindingContext = bc;
                parent = p;

                _itemsSource = vl;
            }

            public override int Count
            {
                get
                {
                    return _itemsSource.Count();
                }
            }

            /// <summary>
            /// Each page view is its own key object, as returned by InstantiateItem, so an identity
            /// comparison is enough.
            /// </summary>
            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                return view == objectValue;
            }

            public override void DestroyItem(View container, int position, Java.Lang.Object objectValue)
            {
                ((ViewPager)container).RemoveView((View)objectValue);
            }

            /// <summary>
            /// Each page gets a fresh binding context that shares the fragment's layout inflater
            /// holder, so pages bind independently. The view is added to the pager and returned as
            /// the page key.
            /// </summary>
            public override Java.Lang.Object InstantiateItem(View container, int position)
            {
                ViewHolder vh = null;


                var _bindingContext = new MvxAndroidBindingContext(parent.Activity, ((IMvxAndroidBindingContext)bindingContext).LayoutInflaterHolder);
                View view = _bindingContext.BindingInflate(Resource.Layout.ViewItemStructureView, (ViewGroup)container, false);

                if (vh == null)
                {
                    vh = new ViewHolder(parent, view, _bindingContext);
                }

                vh.DataContext = _itemsSource.ElementAt(position);
                ((ViewPager)container).AddView(view);
                return view;
            }
        }

        /// <summary>
        /// Ties one page view to its card. The holder is stored in view.Tag and owns the page's
        /// binding context, which it clears on dispose.
        /// </summary>
        private class ViewHolder : Java.Lang.Object, IMvxBindingContextOwner
        {
            StructureViewDarenFragment parent;
            View view;
            int type;
            /// <summary>
            /// Both ids stay 0 when the card type is not 1, 2 or 3.
            /// </summary>
            int imgId = 0;
            int dialogImgId = 0;

            private readonly IMvxBindingContext _bindingContext;
            public ViewHolder(StructureViewDarenFragment p, View view, IMvxAndroidBindingContext context)
            {
                this.view = view;
                this.view.Tag = this;
                parent = p;

                _bindingContext = context;
            }

            public IMvxBindingContext BindingContext
            {
                get
                {
                    return _bindingContext;
                }
                set
                {
                    // The context is fixed at construction, so assigning a new one always throws.
                    throw new NotImplementedException("BindingContext is readonly in the list item");
                }
            }

            public object DataContext
            {
                get { return _bindingContext.DataContext; }
                // All page wiring happens when the card is set, so the value must be a
                // TalentCardModel for the as-casts below to yield a card.
                set
                {
                    _bindingContext.DataContext = value;
                    type = (value as TalentCardModel).Type.Value;
                    // Type picks the page icon and the rights-dialog image; for example, type 2
                    // gives mm_icon_star and big_pop_star.
                    switch (type)
                    {
                        case 1: imgId = Resource.Drawable.mm_icon_campus_new;
                            dialogImgId = Resource.Drawable.big_pop_campus;
                            break;
                        case 2:
                            imgId = Resource.Drawable.mm_icon_star;
                            dialogImgId = Resource.Drawable.big_pop_star;
                            break;
                        case 3:
                            imgId = Resource.Drawable.mm_icon_blogger;
                            dialogImgId = Resource.Drawable.big_pop_blogger;
                            break;
                        default:
                            break;
                    }

                    (value as TalentCardModel).Status.Changed += (s, e) =>
                    {
                        // Restyles when the status changes later; a new subscription is added each
                        // time a card is set on this holder.
                        this.ChangedBtnStyle(value);
                    };


                    ChangedBtnStyle(value);

                    view.FindViewById<TextView>(Resource.Id.txtVersion).MovementMethod = ScrollingMovementMethod.Instance;
                    view.FindViewById<ImageView>(Resource.Id.ivImg).SetBackgroundResource(imgId);

                    (value as TalentCardModel).ShowRights = (TalentCardModel item) =>
                    {
                        // The dialog gets this page's binding context, so it binds to the same
                        // card.
                        new WithCloseBtnDialog(parent.Activity, dialogImgId, (IMvxAndroidBindingContext)this.BindingContext, true).Show();
                    };

                    (value as TalentCardModel).ShowRequirements = (TalentCardModel item) =>
                    {
                        // More than two requirements gives ViewIdentification3, and two or fewer
                        // or a null list gives ViewIdentification2. Type 3 overrides both with
                        // ViewIdentification1. For example, type 2 with three requirements opens
                        // ViewIdentification3, and type 3 with five opens ViewIdentification1.
                        int layout;
                        if (item.Requirements.Value?.Count > 2)
                        {
                            layout = Resource.Layout.ViewIdentification3;
                        }
                        else
                        {
                            layout = Resource.Layout.ViewIdentification2;
                        }
                        if (item.Type.Value == 3)
                        {
                            layout = Resource.Layout.ViewIdentification1;
                        }

                        new WithCloseBtnDialog(parent.Activity, layout, (IMvxAndroidBindingContext)this.BindingContext, false).Show();
                    };
                }
            }

            private void ChangedBtnStyle(object value)
            {
                // Only a Fail status changes the button; other statuses leave it as it is, and
                // nothing here re-enables it.
                if ((value as TalentCardModel).Status.Value == Cynovio.YanZhi.AppModel.EnumCheckStatus.Fail)
                {
                    // Runs 500 ms later on a Handler bound to the calling thread's looper, then
                    // disables the button and grays its background and text.
                    new Handler().PostDelayed(() =>
                    {
                        var btn = view.FindViewById<XButton>(Resource.Id.btn);
                        btn.Enabled = false;
                        btn.SetBackgroundResource(Resource.Drawable.pop_btn_unclick);
                        btn.SetTextColor(Utils.GetColor(Resource.Color.mDarkGray));
                    }, 500);
                }
            }


            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Bindings are cleared only on an explicit dispose, not when the holder is
                    // finalized.
                    _bindingContext.ClearAllBindings();
                }
                base.Dispose(disposing);
            }
        }
    }
}
