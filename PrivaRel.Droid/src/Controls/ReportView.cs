using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Report dialog for a ReportViewModel: the title, one check box per reason, and cancel and ok
    /// buttons. Ok stores the checked reasons in Results before running OkCommand; either button
    /// closes the dialog first.
    /// </summary>
    public class ReportView : Dialog
    {
        private ReportViewModel viewModel;
        private List<Android.Widget.CheckBox> reasonBoxes;

        public ReportView(Context context, IMvxAndroidBindingContext bindingContext, ReportViewModel viewModel)
            : base(context, Resource.Style.DialogTheme)
        {
            this.viewModel = viewModel;
            // The view model opens this dialog through ShowCommand, replacing any command it had
            // before.
            viewModel.ShowCommand = new MvxCommand(() =>
            {
                this.Show();
            });
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var root = new LinearLayout(Context);
            root.Orientation = Orientation.Vertical;
            var padding = Utils.Dp2Px(15);
            root.SetPadding(padding, padding, padding, padding);
            root.SetBackgroundColor(Android.Graphics.Color.White);

            var title = new TextView(Context);
            title.Text = viewModel.Title;
            root.AddView(title);

            reasonBoxes = viewModel.Reasons.Select(reason =>
            {
                var box = new Android.Widget.CheckBox(Context);
                box.Text = reason;
                root.AddView(box);
                return box;
            }).ToList();

            var buttons = new LinearLayout(Context);
            buttons.Orientation = Orientation.Horizontal;
            var cancel = new Button(Context);
            cancel.Text = viewModel.CancelText;
            cancel.Click += (s, e) =>
            {
                Dismiss();
                viewModel.CancelCommand?.Execute();
            };
            var ok = new Button(Context);
            ok.Text = viewModel.OkText;
            ok.Click += (s, e) =>
            {
                viewModel.Results = reasonBoxes.Where(b => b.Checked).Select(b => b.Text).ToList();
                Dismiss();
                viewModel.OkCommand?.Execute();
            };
            buttons.AddView(cancel, new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1));
            buttons.AddView(ok, new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1));
            root.AddView(buttons);

            SetContentView(root);
        }
    }
}
