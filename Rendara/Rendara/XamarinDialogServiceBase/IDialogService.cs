using System.Threading.Tasks;

namespace Rendara.XamarinDialogServiceBase
{
    /// <summary>Avisos, confirmaciones, errores y el mensaje de carga sobre la pagina actual.</summary>
    public interface IDialogService
    {
        Task ShowAlertAsync(string message, string title, string buttonText);

        /// <summary>True si se pulsa okText.</summary>
        Task<bool> ShowConfirmAsync(string message, string title, string okText, string cancelText);

        /// <summary>Confirmacion con los textos de ConfigValues.OkText y CancelText.</summary>
        Task<bool> ConfirmationAction(string message, string title);

        /// <summary>
        /// Muestra el error sin esperar a que se cierre. Xamarin.Forms no tiene avisos temporales, asi
        /// que largo o corto el error sale en un aviso que se cierra con ConfigValues.OkText.
        /// </summary>
        void ShowError(string message, bool largo = false);

        /// <summary>Muestra el mensaje de carga; cada ShowLoading se cierra con su HideLoading.</summary>
        void ShowLoading(string message);

        void HideLoading();
    }
}
