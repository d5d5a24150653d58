/*
 * Sets up the welcome screen. Its open command navigates to MainViewModel, and its data load only
 * yields once.
 */
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers
{
    public class WelcomeController : BaseController<WelcomeViewModel>
    {
        protected override Task OnControllerInitialize ()
        {
            this.ViewModel.OpenCommand = new MvxCommand(() => this.ShowViewModel<MainViewModel>());
            return base.OnControllerInitialize ();
        }

        protected override async Task OnDataLoad()
        {
            await Task.Yield();
        }
    }
}
