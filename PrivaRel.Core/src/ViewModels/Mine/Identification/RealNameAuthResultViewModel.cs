/*
 * Declares a view model that adds no members beyond BaseViewModel.
 */
namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class RealNameAuthResultViewModel : BaseViewModel
    {
    }
}
