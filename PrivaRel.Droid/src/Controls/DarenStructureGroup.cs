/*
 * Renders one requirement entry as a card whose layout is picked by the entry's requirement type,
 * and keeps the shown values in step with the model's observable fields. Assigning Data clears the
 * group, builds the card for the current type through OnDataSetChanged, and subscribes so that a
 * later type change clears and rebuilds it. Each builder inflates its layout into this group,
 * fills in the title and values, and then hooks the Changed events of the fields it shows. Both
 * constructors call Init because every builder depends on the inflater.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using static PrivaRel.Core.Models.TalentCardModel;
using PrivaRel.Core.ViewModels;
using static PrivaRel.Core.Models.TalentCardModel.RequirementModel;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Shows one requirement card whose layout depends on the requirement type and rebuilds it when
    /// that type changes.
    /// </summary>
    public class DarenStructureGroup : LinearLayout
    {
        /// <summary>
        /// Resolved once in Init from the context's system service, and used by every builder, so
        /// it must be set before Data is first assigned.
        /// </summary>
        private LayoutInflater inflater;
        /// <summary>
        /// Key supplies the title text and Value the model. Before the first assignment this is a
        /// default pair with a null Value, so OnDataSetChanged cannot run on it.
        /// </summary>
        private KeyValuePair<string, RequirementModel> data;

        public DarenStructureGroup(Context context)
            : base(context)
        {
            Init();
        }

        public DarenStructureGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            this.inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
        }

        public KeyValuePair<string, RequirementModel> Data
        {
            get { return data; }
            set
            {
                this.data = value;
                // Clearing first matters because each builder attaches its layout to this group;
                // without it the old card would stay above the new one.
                this.RemoveAllViews();
                OnDataSetChanged();
                // A new handler is attached on every assignment and none is ever removed, so
                // setting Data repeatedly makes each type change rebuild the card several times.
                data.Value.RequirementType.Changed += (sender, e) =>
                {
                    this.RemoveAllViews();
                    OnDataSetChanged();
                };
            }
        }

        private void OnDataSetChanged()
        {
            // An unrecognised type adds no views.
            switch (data.Value.RequirementType.Value)
            {
                case EnumRequirementType.StarBar:
                    InitStar();
                    break;
                case EnumRequirementType.Complete:
                    InitComplate();
                    break;
                case EnumRequirementType.Button:
                    InitButton();
                    break;
                case EnumRequirementType.Or:
                    InitOr();
                    break;
            }
        }

        private void InitComplate()
        {
            // Attached to this group, so the returned view is the group itself and the find calls
            // search the whole group.
            View view = inflater.Inflate(Resource.Layout.daren_structure_item_complate_layout, this, true);
            ((TextView)view.FindViewById(Resource.Id.DarenItem_TitleTextView)).Text = data.Key.Replace("\r\n", "");
            TextView mTip = (TextView)view.FindViewById(Resource.Id.DarenItemComplate_ContentTextView);
            mTip.Text = data.Value.CompleteLabel.Value;
            // The handler stays attached after a rebuild and keeps updating a view that has been
            // removed.
            data.Value.CompleteLabel.Changed += (s, e) =>
            {
                mTip.Text = data.Value.CompleteLabel.Value;
            };
        }

        private void InitStar()
        {
            View view = inflater.Inflate(Resource.Layout.daren_structure_item_star_layout, this, true);

            StartLinearLayout ssl = (StartLinearLayout)view.FindViewById(Resource.Id.DarenItemStar_SLayout);
            ((TextView)view.FindViewById(Resource.Id.DarenItem_TitleTextView)).Text = data.Key.Replace("\r\n", "");
            // The current values are copied here once; the Changed handlers below carry later
            // updates into the control.
            ssl.StartLength = data.Value.StarLength.Value;
            ssl.StartValue = data.Value.StarValue.Value;
            data.Value.StarLength.Changed += (s, e) =>
            {
                ssl.StartLength = data.Value.StarLength.Value;
            };

            data.Value.StarValue.Changed += (s, e) =>
            {
                ssl.StartValue = data.Value.StarValue.Value;
            };
        }

        private void InitButton()
        {
            View view = inflater.Inflate(Resource.Layout.daren_structure_item_button_layout, this, true);
            ((TextView)view.FindViewById(Resource.Id.DarenItem_TitleTextView)).Text = data.Key.Replace("\r\n", "");

            XButton sateBtn = (XButton)view.FindViewById(Resource.Id.DarenItemButton_StateButton);
            // Enabled and Text are read once here and afterwards follow the model through the two
            // Changed handlers.
            sateBtn.Enabled = data.Value.Button.Enabled.Value;
            sateBtn.Text = data.Value.Button.Text.Value;

            // A tap is forwarded to the model's ClickCommand with a null parameter. When no
            // command is set, the tap does nothing.
            sateBtn.Click += (s,e)=>
            {
                data.Value.Button.ClickCommand?.Execute(null);
            };

            data.Value.Button.Enabled.Changed += (s, e) =>
            {
                sateBtn.Enabled = data.Value.Button.Enabled.Value;
            };

            data.Value.Button.Text.Changed += (s, e) =>
            {
                sateBtn.Text = data.Value.Button.Text.Value;
            };
        }

        private void InitOr()
        {
            // The Or card shows only its static layout; neither the key nor any model field is
            // applied to it.
            View view = inflater.Inflate(Resource.Layout.daren_structure_item_or_layout, this, true);
        }
    }
}
