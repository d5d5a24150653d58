// Stands in for PrivaRel.Droid's component dialogs that a screen's view attaches to the components of its view model:
// the share sheet (SharePanelDialog), the report dialog (ReportView) and the info popup. As on a phone, each
// gets its ShowCommand from the view; here showing prints it at the console and takes the choice.
using System.Linq;
using System.Reflection;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;

namespace PrivaRel.Host
{
    public static class ComponentViews
    {
        /// <summary>Gives the components that a view model on screen holds their ShowCommand.</summary>
        public static void Attach(object viewModel)
        {
            var components = viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => typeof(IViewComponent).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0)
                .Select(p => p.GetValue(viewModel)).ToList();
            foreach (var share in components.OfType<ShareViewModel>())
            {
                share.ShowCommand = new MvxCommand(() => ShowShare(share));
                Attach(share);
            }
            foreach (var report in components.OfType<ReportViewModel>())
                report.ShowCommand = new MvxCommand(() => ShowReport(report));
            foreach (var guide in components.OfType<GuideViewModel>())
                guide.ShowCommand = new MvxCommand(() => HostConsole.Print("[info] " + guide.Title.Value + ": " + guide.Content.Value));
        }

        /// <summary>The share sheet: a tap on an option runs its TapCommand.</summary>
        private static async void ShowShare(ShareViewModel share)
        {
            var options = share.ShareOptions ?? new System.Collections.Generic.List<PrivaRel.Core.Models.Share.ShareOption>();
            var index = await HostConsole.Choose("[share] " + share.ShareData?.Title + " " + share.ShareData?.Url, options.Select(o => o.Title), "cancel");
            if (index >= 0)
                options[index].TapCommand.Execute();
        }

        /// <summary>The report dialog: the checked reasons go to Results before OkCommand; an empty answer cancels.</summary>
        private static async void ShowReport(ReportViewModel report)
        {
            var answer = await HostConsole.Ask("[report] " + report.Title + ": " + string.Join(", ", report.Reasons.Select((r, i) => (i + 1) + ") " + r))
                + " (numbers separated by ','; empty: " + report.CancelText + ")");
            if (string.IsNullOrWhiteSpace(answer))
            {
                report.CancelCommand?.Execute();
                return;
            }
            int index;
            report.Results = answer.Split(',').Where(x => int.TryParse(x.Trim(), out index) && index >= 1 && index <= report.Reasons.Count)
                .Select(x => report.Reasons[int.Parse(x.Trim()) - 1]).ToList();
            report.OkCommand?.Execute();
        }
    }
}
