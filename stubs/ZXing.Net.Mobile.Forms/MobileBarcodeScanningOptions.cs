// Stands in for the ZXing.Mobile scanning options of ZXing.Net.Mobile (not served here): what a
// scanner view is told to read and how it picks its camera mode.
using System.Collections.Generic;

namespace ZXing.Mobile
{
    /// <summary>A camera mode, in pixels.</summary>
    public class CameraResolution
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    /// <summary>Picks one of the camera's modes.</summary>
    public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

    public class MobileBarcodeScanningOptions
    {
        /// <summary>Barcode formats the scanner reads.</summary>
        public List<BarcodeFormat> PossibleFormats { get; set; }

        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }
    }
}
