/*
 * A plain MvxViewModel with an empty constructor and no state.
 */
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Shoot
{
    public class IndexViewModel : MvxViewModel
    {
        public IndexViewModel()
        {
        }
    }
}
