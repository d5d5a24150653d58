/*
 * Activity detail page built on the web view model. Init keeps the activity id and hands the
 * activity URL from UrlFactory, with true, to the base Init. The class also holds the activity
 * model, the reject and submit buttons, dialog commands, and a submit hint whose visibility
 * follows its text.
 */
using PrivaRel.Core.Controllers;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;

namespace PrivaRel.Core.ViewModels.HuoDong
{
	public class DetailsViewModel : WebViewModel
    {
        public INC<string> SubmitButtonHint = new NCString();

        public INC<bool> SubmitButtonHintVisible = new NC<bool>();

		private ActivityResponse _Model = new ActivityResponse();
		public ActivityResponse Model
		{
			get
			{
				return _Model;
			}
			set
			{
				SetProperty(ref _Model, value);
			}
		}

		public ButtonModel RejectButton { get; set; } = new ButtonModel("拒绝邀约", true) { Backcolor = new NCString("#D2D2D2") };

		public ButtonModel SubmitButton { get; set; } = new ButtonModel("", true);

		public IMvxCommand PopPityDialogCommand { get; set; }

		public IMvxCommand PopAuthDialogCommand { get; set; }

		public IMvxCommand ToAuthCommand { get; set; }

		public int ActivityId { get; private set; }

		public void Init(int activityId)
		{
			this.ActivityId = activityId;
			base.Init(UrlFactory.Activity(activityId), true);
		}

		/// <summary>
		/// Navigation parameters: the property names are Init's parameter names.
		/// </summary>
		public class DetailsParameters
		{
			public DetailsParameters(long activityId)
			{
				this.activityId = activityId;
			}

			/// <summary>
			/// Lowercase to match Init's parameter name. It is a long, while Init takes an int.
			/// </summary>
			public long activityId { get; private set; }
		}

		public DetailsViewModel()
		{
			// Visibility follows the hint text. Null, empty or whitespace hides it, and any other
			// text shows it. Example: setting "" gives false and setting "x" gives true. Until the
			// hint first changes, visibility keeps its default of false.
			this.SubmitButtonHint.Changed += (sender, e) =>
			{
				this.SubmitButtonHintVisible.Value = !string.IsNullOrWhiteSpace(this.SubmitButtonHint.Value);
			};
		}
	}
}
