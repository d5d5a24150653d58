/*
 * Multi-select picker over menu options supplied up front. Taps flip each option's IsCurrent. The
 * right button builds a message of the type named by the view model from the current options,
 * publishes it and closes. A SelectableCount of zero or less means no limit.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Components
{
    /// <summary>
    /// Non-generic form bound to the base MutiChooserViewModel.
    /// </summary>
    public class MutiChooserController : MutiChooserController<MutiChooserViewModel>
    {
    }

    public class MutiChooserController<TMutiChooserViewModel> : PagerController<TMutiChooserViewModel, MenuModel>
        where TMutiChooserViewModel : MutiChooserViewModel
    {
        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.LeftButton.Text.Value = "取消";
            this.ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(this.Close);
            this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
                {
                    // Type.GetType resolves a bare full name only in the calling assembly or
                    // mscorlib; types elsewhere need an assembly-qualified name.
                    var type = Type.GetType(ViewModel.EditTextMessageTypeFullName);
                    var message = Activator.CreateInstance(type, this, this.ViewModel.PagerItems.Value!=null ? this.ViewModel.PagerItems.Value.Where(x => x.IsCurrent).ToList() : null) as MutiChooserMessage;
                    // Publishing with the runtime type delivers the message to subscribers of that
                    // concrete message type.
                    this.Messenger.Publish(message, type);
                    this.Close();
                });
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// 选项在 Init 时一次给出，没有更多可加载
        /// </summary>
        protected override Task<bool> OnPagerDataLoad()
        {
            return Task.FromResult(true);
        }

        protected override async Task OnItemTap(MenuModel item)
        {
            var selectedCount = this.ViewModel.PagerItems.Value.Count(x => x.IsCurrent);
            if (item.IsCurrent || ViewModel.SelectableCount <= 0 || selectedCount < ViewModel.SelectableCount)
            {
                item.IsCurrent = !item.IsCurrent;
                selectedCount = item.IsCurrent ? selectedCount + 1 : selectedCount - 1;

                // Without a limit there is no count to show, so the title is left as it is.
                if (ViewModel.SelectableCount > 0) this.ViewModel.Header.Title.Value = string.Format("已选({0}/{1})", selectedCount, ViewModel.SelectableCount);
                await base.OnItemTap(item);
                return;
            }
        }
    }
}
