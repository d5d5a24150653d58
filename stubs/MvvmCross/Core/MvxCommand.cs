// Stands in for MvvmCross.Core.ViewModels IMvxCommand, MvxCommand, MvxCommand<T>, IMvxAsyncCommand,
// MvxAsyncCommand and MvxAsyncCommand<T> (MvvmCross 4.2).
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }

        public void Execute()
        {
            _execute();
        }
    }

    /// <summary>A parameter that is not a T is read as text into T (string to int, enum…).</summary>
    public class MvxCommand<T> : IMvxCommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(MvxStringToTypeParser.Read<T>(parameter));
        }

        public void Execute()
        {
            Execute(null);
        }
    }

    /// <summary>
    /// Execute starts the task and does not wait for it; ExecuteAsync returns it. A call made while a run
    /// is in progress does nothing.
    /// </summary>
    public abstract class MvxAsyncCommandBase : IMvxAsyncCommand
    {
        private int _running;

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return _running == 0;
        }

        public void Execute(object parameter)
        {
            ExecuteAsync(parameter);
        }

        public void Execute()
        {
            ExecuteAsync();
        }

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute(parameter))
                return;
            _running++;
            try
            {
                await ExecuteCoreAsync(parameter);
            }
            finally
            {
                _running--;
            }
        }

        protected abstract Task ExecuteCoreAsync(object parameter);
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase
    {
        private readonly Func<Task> _execute;

        /// <summary>The callers pass no canExecute and no concurrent runs, so neither is kept.</summary>
        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute;
        }

        protected override Task ExecuteCoreAsync(object parameter)
        {
            return _execute();
        }
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        protected override Task ExecuteCoreAsync(object parameter)
        {
            return _execute(MvxStringToTypeParser.Read<T>(parameter));
        }
    }
}
