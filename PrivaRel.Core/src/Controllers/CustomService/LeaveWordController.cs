/*
 * Runs a paged feedback conversation for one category. Pages come from Help_Feedback: page 1
 * replaces the list sorted by creation time, and each later page is inserted at the front, so
 * older messages sit above newer ones. Sending adds the new message to the list before the
 * Help_Message call returns. If that call fails, the message is removed again.
 */
using PrivaRel.Core.ViewModels.CustomService;
using Cynovio.YanZhi.AppModel;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.CustomService
{
    public class LeaveWordController : PagerController<LeaveWordViewModel, FeedbackResponse>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "客服";
            ViewModel.SendCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnSend);
            return base.OnControllerInitialize();
        }

        protected async override Task OnDataLoad()
        {
            // Loading goes through the pager path, so the first load requests whatever page number
            // PageIndex holds.
            await OnPagerDataLoad();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var response = await this.Api.Help_Feedback(new PageModel
            {
                Page = this.ViewModel.PageIndex.Value
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                return false;
            }
            this.ViewModel.HasMore.Value = response.Obj.HasMore;
            if (this.ViewModel.PageIndex.Value == 1)
            {
                // Only the first page is sorted. A later page is inserted at index 0 in the order
                // the server returned it.
                this.ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<FeedbackResponse>(response.Obj.Data.OrderBy(x => x.CreateTime));
            }
            else
            {
                this.ViewModel.PagerItems.Value.InsertRange(0, response.Obj.Data);
            }
            return true;
        }

        protected async Task OnSend()
        {
            if (string.IsNullOrWhiteSpace(ViewModel.SendText.Value))
            {
                return;
            }
            var item = new FeedbackResponse
            {
                Message = ViewModel.SendText.Value,
                FaqType = this.ViewModel.Category.ID,
                CreateTime = System.DateTime.Now,
                SendUserAvatar = this.UserContext.ExtProfile?.Avatar
            };
            // The text is copied before the input is cleared, so the request still carries it.
            var message = ViewModel.SendText.Value;
            ViewModel.SendText.Value = string.Empty;

            // Creates the list if no page has loaded yet, so the early add has somewhere to go.
            ViewModel.PagerItems.Value = ViewModel.PagerItems.Value ?? new System.Collections.ObjectModel.ObservableCollection<FeedbackResponse>();
            ViewModel.PagerItems.Value.Add(item);
            var response = await this.Api.Help_Message(new FeedbackRequest
            {
                FaqType = this.ViewModel.Category.ID,
                Message = message
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                // Removes the early-added entry. The cleared input text is not put back.
                ViewModel.PagerItems.Value.Remove(item);
            }
        }
    }
}
