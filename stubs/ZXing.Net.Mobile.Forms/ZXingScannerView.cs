// Stands in for ZXing.Net.Mobile.Forms.ZXingScannerView (package not served here). On a phone the
// camera feeds it; here the host's typed command `scan TEXT` (the camera) feeds it TEXT with
// Escanear, and the view reports it as the camera would: Result, then ScanResultCommand.
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

        public static readonly BindableProperty IsTorchOnProperty =
            BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(nameof(Options), typeof(MobileBarcodeScanningOptions), typeof(ZXingScannerView), null);

        public static readonly BindableProperty ResultProperty =
            BindableProperty.Create(nameof(Result), typeof(Result), typeof(ZXingScannerView), null, BindingMode.TwoWay);

        public static readonly BindableProperty ScanResultCommandProperty =
            BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView), null);

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        public MobileBarcodeScanningOptions Options
        {
            get => (MobileBarcodeScanningOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        public Result Result
        {
            get => (Result)GetValue(ResultProperty);
            set => SetValue(ResultProperty, value);
        }

        public ICommand ScanResultCommand
        {
            get => (ICommand)GetValue(ScanResultCommandProperty);
            set => SetValue(ScanResultCommandProperty, value);
        }

        /// <summary>
        /// A QR code with this text comes before the camera. It is read only while the view is
        /// scanning and analysing, and only in a format the options allow; returns whether it was read.
        /// </summary>
        public bool Escanear(string texto)
        {
            var formatos = Options?.PossibleFormats;
            if (!IsScanning || !IsAnalyzing || (formatos != null && formatos.Count > 0 && !formatos.Contains(BarcodeFormat.QR_CODE)))
            {
                return false;
            }

            var resultado = new Result(texto, null, null, BarcodeFormat.QR_CODE);
            Result = resultado;

            var comando = ScanResultCommand;
            if (comando != null && comando.CanExecute(resultado))
            {
                comando.Execute(resultado);
            }
            return true;
        }
    }
}
