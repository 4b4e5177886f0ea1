using System;
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>Imagen que late (se atenua y se vuelve a ver) mientras esta animada; con Loop, hasta que se para.</summary>
    public class AnimatedImage : Image
    {
        static readonly TimeSpan Paso = TimeSpan.FromMilliseconds(500);

        /// <summary>Cada animacion tiene su numero; la que ya no es la ultima se para.</summary>
        int _animacion;
        bool _animando;

        public bool Loop { get; set; }

        public void StartAnimation()
        {
            var animacion = ++_animacion;
            _animando = true;
            Device.StartTimer(Paso, () =>
            {
                if (!_animando || animacion != _animacion)
                {
                    Opacity = 1;
                    return false;
                }
                Opacity = Opacity < 1 ? 1 : 0.5;
                if (Opacity == 1 && !Loop)
                {
                    _animando = false;
                }
                return _animando;
            });
        }

        public void StopAnimation()
        {
            _animando = false;
        }
    }
}
