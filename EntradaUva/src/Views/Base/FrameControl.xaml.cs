/*
 * Content view built from compiled XAML that exposes one bindable property, FramePadding, for
 * setting its inner padding. InitializeComponent must run in the constructor before the view's
 * markup-defined content exists.
 */
using System.IO;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Sharpnado.Shades;

namespace EntradaUva.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FrameControl : ContentView
    {
        #region constructors
        public FrameControl()
        {
            InitializeComponent();
        }
        #endregion constructors
        
        #region properties


        /// <summary>
        /// The default is left 15, top 10, right 15, bottom 10, giving more horizontal than
        /// vertical space.
        /// </summary>
        public static readonly BindableProperty FramePaddingProperty =
        BindableProperty.Create(nameof(FramePadding), typeof(Thickness), typeof(Thickness), new Thickness(15,10,15,10));

        public Thickness FramePadding
        {
            get => (Thickness)GetValue(FramePaddingProperty);
            set
            {
                SetValue(FramePaddingProperty, value);
                OnPropertyChanged(nameof(FramePadding));
            }
        }
        #endregion properties
    }
}
