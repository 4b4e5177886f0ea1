/*
 * Contract for printing a Xamarin.Forms web view under a given document name.
 */
using Xamarin.Forms;

namespace EntradaUva.Services.Print
{
    public interface IPrintService
    {
        void Print(WebView viewToPrint, string documentName); 
    }
}
