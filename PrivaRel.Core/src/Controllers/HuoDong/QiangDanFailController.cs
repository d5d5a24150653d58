/*
 * Sets the result page's header title and binds PublishCommand to OnPublish during initialization,
 * then hands off to the base controller's own initialization.
 */
using PrivaRel.Core.ViewModels.HuoDong;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Platform;
using System.Threading.Tasks; 

namespace PrivaRel.Core.Controllers.HuoDong
{
   public class QiangDanFailController : BaseController<QiangDanFailViewModel>
    {
       protected override Task OnControllerInitialize()
       {
           ViewModel.Header.Title.Value = "抢单结果"; 
           ViewModel.PublishCommand = new MvxCommand(this.OnPublish);
           return base.OnControllerInitialize();
       }

       private void OnPublish()
       {
       }
    }
}
