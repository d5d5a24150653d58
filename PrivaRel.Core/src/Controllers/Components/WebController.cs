/*
 * Non-generic web page controller bound to the base WebViewModel.
 */
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Components
{
    public class WebController : WebController<WebViewModel>
    {
    }
}
