/*
 * Backs the push-notification settings screen: two toggles are filled from the server's settings
 * on load, and each change to a toggle is sent back as one field update.
 */
using PrivaRel.Core.ViewModels.Settings;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings
{
    public class PushController : BaseController<PushViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "消息提醒";
            // Handlers are attached before the base initialization, so later changes to either
            // toggle go to the server.
            ViewModel.ActivityPushEnabled.Changed += ActivityPushEnabled_Changed;
            ViewModel.FocusPushEnabled.Changed += FocusPushEnabled_Changed;

            await base.OnControllerInitialize();
        }
        protected override async Task OnDataLoad()
        {
            var response = await Api.Setting_Get();
            // If the response check fails, both toggles keep their current values.
            if (CanGetDataFromResultBaseWithToastErrorMessage(response) == false) return;

            ViewModel.ActivityPushEnabled.Value = response.Obj.EnableNotice4NewActivity;
            ViewModel.FocusPushEnabled.Value = response.Obj.EnableNotice4FocusNewDynamic;
        }
        async Task ChangeSetting(EnumSettingField field, bool enabled)
        {
            // Item1 names which setting to change and Item2 carries its new flag.
            var response = await Api.Setting_UserSet(new IdRequest<EnumSettingField, bool>() { Item1 = field, Item2 = enabled });
            CanGetDataFromResultBaseWithToastErrorMessage(response);
        }
        /// <summary>
        /// Event handlers must return void; the toggle's current value is read when the event
        /// fires.
        /// </summary>
        async void ActivityPushEnabled_Changed(object sender, EventArgs e)
        {
            await ChangeSetting(EnumSettingField.EnableNotice4NewActivity, ViewModel.ActivityPushEnabled.Value);
        }

        async void FocusPushEnabled_Changed(object sender, EventArgs e)
        {
            await ChangeSetting(EnumSettingField.EnableNotice4FocusNewDynamic, ViewModel.FocusPushEnabled.Value);
        }
    }
}
