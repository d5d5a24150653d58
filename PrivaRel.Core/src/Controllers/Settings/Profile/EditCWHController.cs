/*
 * Validates three measurement fields and sends them to the server as one Measurements change. On
 * success it publishes the same value in an EditCWHMessage and closes the page.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Settings.Profile;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings.Profile
{
	public class EditCWHController : BaseController<EditCWHViewModel>
	{
		protected override Task OnControllerInitialize()
		{
			this.ViewModel.Header.Title.Value = "编辑三围";
			this.ViewModel.Header.RightButton.Text.Value = "保存";
			this.ViewModel.Header.RightButton.ClickCommand = new MvxAsyncCommand(this.OnSubmit);

			return base.OnControllerInitialize();
		}

		protected async Task OnSubmit()
		{
			if (!this.ValidateViewModelWithToastErrorMessage())
			{
				return;
			}
			// The list holds one TupleModel pairing EnumChangeField.Measurements with a
			// dash-joined string; for example, 90, 60 and 88 become "90-60-88". The list is
			// JSON-serialized and sent as the ID of an IdRequest<string>.
			var values = new List<TupleModel<EnumChangeField, string>>();
			values.Add(new TupleModel<EnumChangeField, string>(EnumChangeField.Measurements, string.Format("{0}-{1}-{2}", this.ViewModel.Circumference.Value, this.ViewModel.Waistline.Value, this.ViewModel.Hipline.Value)));
			var response = await this.Api.Talent_SingleChange(new IdRequest<string>
			{
				ID = JsonConvert.SerializeObject(values),
			});
			if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
			{
				return;
			}
			// The message carries the same formatted string that was sent, rebuilt from the
			// current field values.
			this.Messenger.Publish(new EditCWHMessage(this, string.Format("{0}-{1}-{2}", this.ViewModel.Circumference.Value, this.ViewModel.Waistline.Value, this.ViewModel.Hipline.Value)));
			this.Close();
		}
	}
}
