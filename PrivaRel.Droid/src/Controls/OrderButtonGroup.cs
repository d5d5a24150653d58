/*
 * Builds a horizontal row of buttons from an order item's button list. Setting Item copies its
 * Buttons into Buttons, whose setter clears the row and adds one Button per entry, 10dp apart
 * after the first. MakeButton styles each button by its ButtonType and wires its click to the
 * entry's command. For the two report-writing labels, it also opens video or image import through
 * ImportMediaService, depending on the item's article type and whether a report already exists.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using PrivaRel.Core.Models;
using static PrivaRel.Core.Theme;
using PrivaRel.Droid.Tools;
using Orientation = Android.Widget.Orientation;
using Color = Android.Graphics.Color;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Droid.Views.Components;

namespace PrivaRel.Droid.Controls
{
    public class OrderButtonGroup : LinearLayout
    {
        /// <summary>
        /// The list is replaced as a whole; changing it in place does not rebuild the row.
        /// </summary>
        private List<OrderListItemModel.OrderItemButton> buttons;
        private OrderListItemModel item;

        public OrderButtonGroup(Context context)
            : this(context, null) { }

        public OrderButtonGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitView();
        }

        private void InitView()
        {
            Orientation = Orientation.Horizontal;
        }

        public OrderListItemModel Item
        {
            get { return item; }
            set
            {
                item = value;
                OnItemChangd();
            }
        }

        private void OnItemChangd()
        {
            // A null item sets Buttons to null, which leaves the row empty.
            Buttons = item?.Buttons;
        }

        public List<OrderListItemModel.OrderItemButton> Buttons
        {
            get { return buttons; }
            set
            {
                buttons = value;
                OnButtonsChanged();
            }
        }

        private void OnButtonsChanged()
        {
            // The row is cleared before the null check, so a null or empty list leaves no buttons.
            RemoveAllViews();
            if (buttons == null || buttons.Count == 0)
                return;

            for (int i = 0; i < buttons.Count; i++)
            {
                // Only the first button has no left margin.
                var button = (i == 0) ? MakeButton(buttons[i]) : MakeButton(buttons[i], Utils.Dp2Px(10));
                AddView(button);
            }
        }

        private Button MakeButton(OrderListItemModel.OrderItemButton buttonStyle, int Margin = 0)
        {

            var ctrlButton = new Button(Context);
            var hPadding = Utils.Dp2Px(3);
            var vPadding = Utils.Dp2Px(15);
            // hPadding (3dp) goes to top and bottom, and vPadding (15dp) to left and right.
            ctrlButton.SetPadding(vPadding, hPadding, vPadding, hPadding);

            // Every button is a fixed 25dp tall and wraps its text width.
            LayoutParams layParams = new LayoutParams(ViewGroup.LayoutParams.WrapContent, Utils.Dp2Px(25));
            layParams.LeftMargin = Margin;

            switch (buttonStyle.ButtonType)
            {
                case ButtonType.LittleButton:
                    ctrlButton.SetTextColor(Color.White);
                    ctrlButton.SetBackgroundResource(Resource.Drawable.mineorder_color_btn);
                    break;
                case ButtonType.OkButton:
                    ctrlButton.SetTextColor(Color.White);
                    ctrlButton.SetBackgroundResource(Resource.Drawable.base_theme_btn);
                    break;
                case ButtonType.CancelButton:
                    ctrlButton.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.primary)));
                    ctrlButton.SetBackgroundResource(Resource.Drawable.switch_color_btn);
                    break;
                // Any other type is styled the same as CancelButton.
                default:
                    ctrlButton.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.primary)));
                    ctrlButton.SetBackgroundResource(Resource.Drawable.switch_color_btn);
                    break;
            }


            ctrlButton.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            // Report buttons are found by their exact label text. These branches read the item
            // field, so such labels need Item to have been set, not only Buttons.
            if (buttonStyle.Text == "编辑报告" || buttonStyle.Text == "写报告")
            {
                // Video is checked first, so a video item always opens video import whatever
                // HasReport says.
                if (item.ArticleType == EnumArticleType.Video)
                {
                    ctrlButton.Click += (s, e) =>
                    {
                        // The command runs before the import screen is opened.
                        buttonStyle.Command?.Execute(null);
                        ImportMediaService.Instance.ImportVideo(Utils.CurrentTopActivity);
                    };
                }
                else if (!item.HasReport)
                {
                    ctrlButton.Click += (s, e) =>
                    {
                        buttonStyle.Command?.Execute(null);
                        ImportMediaService.Instance.ImportImage(Utils.CurrentTopActivity);
                    };
                }
                else
                {
                    ctrlButton.Click += (s, e) =>
                    {
                        buttonStyle.Command?.Execute(null);
                    };
                }
            }
            else
            {
                ctrlButton.Click += (s, e) =>
                {
                    buttonStyle.Command?.Execute(null);
                };
            }

            ctrlButton.LayoutParameters = layParams;
            ctrlButton.Text = buttonStyle.Text;
            return ctrlButton;
        }
    }
}
