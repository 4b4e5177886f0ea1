// Stands in for Xamarin.CommunityToolkit.ObjectModel.IAsyncCommand (package not served here).
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    /// <summary>
    /// A command whose work is a task: <see cref="ExecuteAsync"/> returns it, <see cref="ICommand.Execute"/>
    /// starts it without waiting.
    /// </summary>
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }
}
