/*
 * Pages feedback responses through its base class and keeps a draft message; Init stores the
 * category handed over at navigation, and SendCommand is left for other code to assign.
 */
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.CustomService
{
    public class LeaveWordViewModel : PagerViewModel<FeedbackResponse>
    {
        internal FAQTypeResponse Category { get; set; }
        public MvvmCross.Core.ViewModels.MvxAsyncCommand SendCommand
        {
            get;
            set;
        }

        public INC<string> SendText = new NCString(255);

        public void Init(FAQTypeResponse category)
        {
            this.Category = category;
        }
    }
}
