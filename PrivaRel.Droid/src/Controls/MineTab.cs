/*
 * Builds a horizontal strip, 80 dp tall, of three equal tabs labelled 全部, 视频 and 图片, each with a
 * title, a count and a bottom bar, with the first tab selected. A click returns the previous
 * selection to normal colours, highlights the clicked tab, maps its title to an EnumArticleType
 * value and passes that value to ClickCommand. The count properties find each tab's number label
 * by the tag it received at creation and write the value into it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    public class MineTab : LinearLayout
    {
        public MineTab(Context context) : base(context)
        {
            InitView();
        }
        public MineTab(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }

        /// <summary>
        /// Views of the currently highlighted tab; they are null until InitView selects the first
        /// tab, and ToNormal tolerates that.
        /// </summary>
        private TextView LastTitleTV = null;
        private TextView LastNumberTV = null;
        private View LastDevider = null;

        /// <summary>
        /// Selection colour for title, count and bottom bar; unselected bars are transparent, so
        /// only the selected tab shows a bar.
        /// </summary>
        private Android.Graphics.Color SelectedColor = Android.Graphics.Color.ParseColor("#FF5151");
        private Android.Graphics.Color NormalTitleColor = Android.Graphics.Color.ParseColor("#222222");
        private Android.Graphics.Color NormalNumColor = Android.Graphics.Color.ParseColor("#aaaaaa");
        private Android.Graphics.Color NormalDeviderColor = Android.Graphics.Color.Transparent;

        private void InitView()
        {
            this.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, Utils.Dp2Px(80));
            this.Orientation = Orientation.Horizontal;
            this.SetBackgroundColor(Android.Graphics.Color.White);

            this.AddView(InitChildView("全部", true));
            this.AddView(InitChildView("视频"));
            this.AddView(InitChildView("图片"));
        }

        private LinearLayout InitChildView(string title, bool defSelected = false)
        {
            LinearLayout item = new LinearLayout(this.Context);
            item.Clickable = true;
            item.Orientation = Orientation.Vertical;
            item.SetGravity(GravityFlags.Center);
            // MatchParent width with weight 1 gives each of the three tabs an equal share of the
            // row.
            LinearLayout.LayoutParams itemlayoutParams = new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            itemlayoutParams.Weight = 1;
            item.LayoutParameters = itemlayoutParams;

            LinearLayout contentll = new LinearLayout(this.Context);
            contentll.Orientation = Orientation.Vertical;
            contentll.SetGravity(GravityFlags.Center);
            // Height 0 with weight 1 lets the title and count fill the space above the 5 dp bar.
            contentll.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, 0, 1);

            TextView TitleTV = new TextView(this.Context);
            LinearLayout.LayoutParams TitleTVLP = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            TitleTV.Text = title;
            TitleTV.SetTextSize(ComplexUnitType.Sp, 16);
            TitleTV.SetTextColor(NormalTitleColor);
            TitleTV.LayoutParameters = TitleTVLP;

            TextView NumberTV = new TextView(this.Context);
            LinearLayout.LayoutParams NumberTVLP = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            NumberTV.Text = "0";
            // Tagging the count with the title lets GetNumTextView find it; the title TextView
            // carries no tag, so only the count can match.
            NumberTV.Tag = title;
            NumberTVLP.TopMargin = Utils.Dp2Px(5);
            NumberTV.SetTextSize(ComplexUnitType.Sp, 14);
            NumberTV.SetTextColor(NormalNumColor);
            NumberTV.LayoutParameters = NumberTVLP;

            View Devider = new View(this.Context);
            Devider.SetBackgroundColor(NormalDeviderColor);
            LinearLayout.LayoutParams Deviderlp = new LayoutParams(LayoutParams.MatchParent, Utils.Dp2Px(5));
            Devider.LayoutParameters = Deviderlp;

            contentll.AddView(TitleTV);
            contentll.AddView(NumberTV);
            item.AddView(contentll);
            item.AddView(Devider);

            // The lambda captures this tab's own views.
            item.Click += (s, e) => { TabClick(TitleTV,NumberTV,Devider); };

            if (defSelected)
            {
                ToSelected(TitleTV,NumberTV, Devider);
            }

            return item;
        }

        private void TabClick(TextView titleTv, TextView numberTv, View devidView)
        {
            // Resetting must come first, while the Last fields still point at the previous tab;
            // clicking the selected tab resets and reselects it and still runs the command.
            ToNormal();
            ToSelected(titleTv, numberTv, devidView);
            Cynovio.YanZhi.AppModel.EnumArticleType index;
            // Chooses the enum value from the displayed title; an unknown title falls back to 全部.
            switch (titleTv.Text)
            {
                case "全部":
                    index = Cynovio.YanZhi.AppModel.EnumArticleType.全部;break;
                case "视频":
                    index = Cynovio.YanZhi.AppModel.EnumArticleType.视频; break;
                    case "图片":
                    index = Cynovio.YanZhi.AppModel.EnumArticleType.图片;break;
             default:
                    index = Cynovio.YanZhi.AppModel.EnumArticleType.全部;
                    break;

            }

            // Nothing runs when no command is set.
            ClickCommand?.Execute(index);
        }

        private void ToSelected(TextView titleTv,TextView numberTv,View devidView)
        {
            titleTv.SetTextColor(SelectedColor);
            numberTv.SetTextColor(SelectedColor);
            devidView.SetBackgroundColor(SelectedColor);
            LastTitleTV = titleTv;
            LastNumberTV = numberTv;
            LastDevider = devidView;
        }

        private void ToNormal()
        {
            LastTitleTV?.SetTextColor(NormalTitleColor);
            LastNumberTV?.SetTextColor(NormalNumColor);
            LastDevider?.SetBackgroundColor(NormalDeviderColor);
        }

        private TextView GetNumTextView(string tag)
        {
            // Searches this view and its children for a view whose tag equals the string; the
            // result is null if none matches or the match is not a TextView.
            return FindViewWithTag(tag) as TextView;
        }

        public System.Windows.Input.ICommand ClickCommand
        {
            get;
            set;
        }

        private int _allnumber;
        public int AllNumber
        {
            get
            {
                return _allnumber;
            }
            set
            {
                _allnumber = value;
                // Stores the count and writes it straight into the 全部 tab's number label.
                GetNumTextView("全部").Text = value.ToString();
            }
        }

        private int _videonumber;
        public int VideoNumber
        {
            get
            {
                return _videonumber;
            }
            set
            {
                _videonumber = value;
                GetNumTextView("视频").Text = value.ToString();
            }
        }

        private int _imgnumber;
        public int ImgNumber
        {
            get
            {
                return _imgnumber;
            }
            set
            {
                _imgnumber = value;
                GetNumTextView("图片").Text = value.ToString();
            }
        }
    }
}
