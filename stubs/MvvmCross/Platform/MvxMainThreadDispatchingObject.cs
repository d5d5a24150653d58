// Stands in for MvvmCross.Platform.Core.IMvxMainThreadDispatcher and MvxMainThreadDispatchingObject (MvvmCross 4.2).
// There is no UI thread here: the dispatcher runs the action at once, on the caller's thread.
using System;

namespace MvvmCross.Platform.Core
{
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action);
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        private static readonly IMvxMainThreadDispatcher InlineDispatcher = new MvxInlineDispatcher();

        protected IMvxMainThreadDispatcher Dispatcher
        {
            get { return InlineDispatcher; }
        }

        private class MvxInlineDispatcher : IMvxMainThreadDispatcher
        {
            public bool RequestMainThreadAction(Action action)
            {
                action();
                return true;
            }
        }
    }
}
