// Stands in for Xam.Plugin.Media (not served here): the phone has a camera; here the camera is the
// host's typed command `scan TEXT`, which hands TEXT to the ZXingScannerView on the page shown.
using System;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        Task<bool> Initialize();

        /// <summary>Whether the device has a camera to take pictures with.</summary>
        bool IsCameraAvailable { get; }
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        private static readonly Lazy<IMedia> _current = new Lazy<IMedia>(() => new MediaImplementation());

        public static IMedia Current => _current.Value;

        private class MediaImplementation : IMedia
        {
            public Task<bool> Initialize()
            {
                return Task.FromResult(true);
            }

            public bool IsCameraAvailable => true;
        }
    }
}
