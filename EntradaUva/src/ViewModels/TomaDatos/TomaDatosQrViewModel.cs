/*
 * Holds the code decoded by a ZXing barcode scanner in Result and supplies the scanner
 * configuration through Options. ScanResultCommand sends the scanned text through MessagingCenter,
 * using the string in Mensaje as the message key, and then closes the current popup. Options
 * accepts every ZXing barcode format and uses a callback to choose a camera resolution whose
 * aspect ratio is close to the display's.
 */
using EntradaUva.Helpers;
using EntradaUva.Services.Impresion;
using EntradaUva.Services.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Rendara.XamarinViewModels;
using Xamarin.Essentials;
using ZXing.Mobile;
using Rg.Plugins.Popup.Services;

namespace EntradaUva.ViewModels.TomaDatos
{
    public class TomaDatosQrViewModel : ViewModelBase
    {
        private ZXing.Result _result;

        public ZXing.Result Result
        {
            get { return _result; }
            set { _result = value; OnPropertyChanged(nameof(Result)); }
        }

        /// <summary>
        /// A new options object is built on every read, so changes made to a returned instance are
        /// not kept for the next read.
        /// </summary>
        public MobileBarcodeScanningOptions Options
        {
            get
            {
                return GetOptions();
            }
        }

        public ICommand ScanResultCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            ScanResultCommand = new Xamarin.Forms.Command(async () => await ScanResult());
        }

        private MobileBarcodeScanningOptions GetOptions()
        {
            // PossibleFormats is filled with every value of ZXing.BarcodeFormat, so scanning is
            // not limited to QR codes.
            return new MobileBarcodeScanningOptions
            {
                PossibleFormats = Enum.GetValues(typeof(ZXing.BarcodeFormat)).OfType<ZXing.BarcodeFormat>().ToList(),
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio,
            };
        }

        /// <summary>
        /// Keeps only the resolutions whose width/height ratio is within 0.1 of the display ratio,
        /// and returns null when none is inside that tolerance. For a portrait 1080x2340 display
        /// the target is 2340/1080 ≈ 2.17, so a 1920x1080 camera mode (1.78) is rejected and a
        /// 2340x1080 mode passes.
        /// </summary>
        public ZXing.Mobile.CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<ZXing.Mobile.CameraResolution> availableResolutions)
        {
            CameraResolution result = null;
            double aspectTolerance = 0.1;
            // Height and width are swapped by orientation so that the target ratio is measured the
            // same way in portrait and in landscape.
            var displayOrientationIsPortrait = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait;
            var displayHeightReference = displayOrientationIsPortrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width;
            var displayWidthReference = displayOrientationIsPortrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height;

            var targetRatio = displayHeightReference / displayWidthReference;

            // Use this to select resolutions with aspect ratio similar to the current display. 
            var targetHeight = displayHeightReference;
            var minDiff = double.MaxValue;

            foreach (var r in availableResolutions.Where(r => { return Math.Abs((double)r.Width / (double)r.Height - targetRatio) < aspectTolerance; }))
            {
                if (Math.Abs(r.Height - targetHeight) < minDiff)
                    minDiff = Math.Abs(r.Height - targetHeight);

                result = r;
            }

            return result;
        }

        private async Task ScanResult()
        {
            try
            {
                InitOcupado();

                // Nothing is sent and the popup stays open unless Mensaje is a non-empty string,
                // because that string is the MessagingCenter message name.
                if (Mensaje is string message && !string.IsNullOrEmpty(message))
                {
                    var deserialized = await DeserializeQr(Result.Text);

                    MessagingCenter.Send(this, message, deserialized);

                    // The popup is closed only after the message has been sent.
                    await PopupNavigation.Instance.PopAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(ScanResult), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Returns the scanned text unchanged, boxed as object, in a task that has already
        /// completed.
        /// </summary>
        private Task<object> DeserializeQr(string text)
        {
            return Task.FromResult((object)text);
        }
    }
}
