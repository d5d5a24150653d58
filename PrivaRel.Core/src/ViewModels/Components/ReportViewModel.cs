/*
 * A report dialog component that holds a title, a reason list and button texts with defaults, plus
 * commands for cancel, confirm and show; Show does nothing until ShowCommand is set.
 */
using PrivaRel.Core.Messages;
using System.Collections.Generic;

namespace PrivaRel.Core.ViewModels.Components
{
    public class ReportViewModel : BaseViewModel, IViewComponent
    {
        public string Title { get; set; } = "请选择至少一个举报理由";
        public List<string> Reasons { get; set; } = new List<string>() { "内容涉黄", "血腥暴力", "政治敏感" };
        public string CancelText { get; set; } = "取消";
        public string OkText { get; set; } = "确认";
        /// <summary>
        /// Results has no default and stays null until something assigns it.
        /// </summary>
        public List<string> Results { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand CancelCommand { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand OkCommand { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand ShowCommand { get; set; }

        public void Show()
        {
            if (this.ShowCommand == null)
            {
                return;
            }
            this.ShowCommand.Execute();
        }
    }
}
