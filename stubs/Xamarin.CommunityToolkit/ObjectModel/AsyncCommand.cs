// Stands in for Xamarin.CommunityToolkit.ObjectModel.AsyncCommand (package not served here).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class AsyncCommand : IAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly bool _allowsMultipleExecutions;
        private int _ejecucionesEnCurso;

        /// <param name="execute">The work the command does.</param>
        /// <param name="allowsMultipleExecutions">When false, the command cannot be executed again
        /// while a run is in progress.</param>
        public AsyncCommand(Func<Task> execute, bool allowsMultipleExecutions = true)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _allowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _allowsMultipleExecutions || Volatile.Read(ref _ejecucionesEnCurso) == 0;
        }

        /// <summary>
        /// Starts the work without waiting for it; an exception it throws is raised like that of an
        /// event handler.
        /// </summary>
        public async void Execute(object parameter)
        {
            await ExecuteAsync();
        }

        public async Task ExecuteAsync()
        {
            if (Interlocked.Increment(ref _ejecucionesEnCurso) == 1 && !_allowsMultipleExecutions)
            {
                RaiseCanExecuteChanged();
            }

            try
            {
                await _execute();
            }
            finally
            {
                if (Interlocked.Decrement(ref _ejecucionesEnCurso) == 0 && !_allowsMultipleExecutions)
                {
                    RaiseCanExecuteChanged();
                }
            }
        }

        private void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
