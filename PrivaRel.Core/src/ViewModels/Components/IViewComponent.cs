/*
 * Declares a contract whose implementers expose a single parameterless Show method that returns
 * nothing.
 */
namespace PrivaRel.Core.ViewModels.Components
{
    public interface IViewComponent
    {
        void Show();
    }
}
