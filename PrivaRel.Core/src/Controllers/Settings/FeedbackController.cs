/*
 * Sends the user's feedback text to the server and closes the page after a success toast. The
 * header's right button and the page's submit command share the same OnSubmit handler.
 */
using PrivaRel.Core.ViewModels.Settings;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings
{
	public class FeedbackController : BaseController<FeedbackViewModel>
	{
		protected override Task OnControllerInitialize()
		{
			this.ViewModel.Header.Title.Value = "联系客服";
			this.ViewModel.Header.RightButton.Text.Value = "提交";
			this.ViewModel.Header.RightButton.ClickCommand = new MvxAsyncCommand(this.OnSubmit);
			this.ViewModel.SubmitCommand = new MvxAsyncCommand(this.OnSubmit);
			return base.OnControllerInitialize();
		}

		protected async Task OnSubmit()
		{
			// Blank or whitespace-only text is rejected locally with a toast, before any request
			// is made.
			if (string.IsNullOrWhiteSpace(this.ViewModel.Content.Value))
			{
				this.Dialog.Toast("请输入您的建议", true);
				return;
			}
			var response = await this.Api.Help_Message(new FeedbackRequest { Message = this.ViewModel.Content.Value });
			if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
			{
				return;
			}
			this.Dialog.Toast("提交成功", true);
			// Close runs only after a 2000 ms delay following the success toast.
			await Task.Delay(2000);
			this.Close();
		}
	}
}
