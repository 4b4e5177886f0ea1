/*
 * An Expander subclass that exposes a header text and a filter-icon flag as bindable properties,
 * picks its expand and filter icons from application resources according to the OS theme, and
 * flips its arrow image when tapped. The constructor loads the icons before building the XAML, so
 * both icon properties already hold values when the component is created.
 */
using EntradaUva.Extensions.ImageResource;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomExpander : Expander
    {
        #region [ CONSTANT ]
        private const string IMG_EXPAND = "Expand";
		private const string IMG_EXPAND_DARK = "ExpandDarkMode";
		private const string IMG_FILTER = "Filter";
		private const string IMG_FILTER_DARK = "FilterDarkMode";
        #endregion

        #region [ BINDABLE PROPERTIES ]
        // HeaderText related properties
        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(
                nameof(HeaderText),
                typeof(string),
                typeof(CustomExpander),
                defaultValue: string.Empty,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Backed by HeaderTextProperty, whose default is an empty string.
        /// </summary>
        public string HeaderText
        {
            get => GetValue(HeaderTextProperty).ToString();
            set
            {
                SetValue(HeaderTextProperty, value);
                OnPropertyChanged(nameof(HeaderText));
            }
        }

        // HasFilterIcon related properties
        public static readonly BindableProperty HasFilterIconProperty =
            BindableProperty.Create(
                nameof(HasFilterIcon),
                typeof(bool),
                typeof(CustomExpander),
                defaultValue: true,
                defaultBindingMode: BindingMode.OneWay);

        public bool HasFilterIcon
        {
            get => (bool)GetValue(HasFilterIconProperty);
            set
            {
                SetValue(HasFilterIconProperty, value);
                OnPropertyChanged(nameof(HasFilterIcon));
            }
        }
        #endregion

        #region [ CLASS PROPERTIES ]
        /// <summary>
        /// ExpandIcon and FilterIcon are plain properties rather than bindable ones, so each setter
        /// raises the change notification itself.
        /// </summary>
        private ImageSource _expandIcon;
		public ImageSource ExpandIcon
		{
			get => _expandIcon;
			set
			{
				_expandIcon = value;
				OnPropertyChanged(nameof(ExpandIcon));
			}
		}

		private ImageSource _filterIcon;
		public ImageSource FilterIcon
		{
			get => _filterIcon;
			set
			{
				_filterIcon = value;
				OnPropertyChanged(nameof(FilterIcon));
			}
		}
        #endregion

        #region [ CONSTRUCTOR ]
        public CustomExpander() 
        {
            // Runs before InitializeComponent so the icons are assigned before the visual tree is
            // built.
            LoadIcons();
            InitializeComponent();
        }
        #endregion

        #region [ PRIVATE FUNCTIONS ]
        /// <summary>
        /// The theme is read once, during construction, so a later theme change leaves the icons as
        /// they were. Each resource value is cast to FileImageSource and then to string before
        /// being passed to ImageResourceApp.GetImage.
        /// </summary>
        private void LoadIcons()
		{
            // Load icons
            if (Xamarin.Forms.Application.Current.RequestedTheme == OSAppTheme.Dark)
			{
                ExpandIcon = ImageResourceApp.GetImage((string)(FileImageSource)Xamarin.Forms.Application.Current.Resources[IMG_EXPAND_DARK]);
                FilterIcon = ImageResourceApp.GetImage((string)(FileImageSource)Xamarin.Forms.Application.Current.Resources[IMG_FILTER_DARK]);
            }
			else
			{
                ExpandIcon = ImageResourceApp.GetImage((string)(FileImageSource)Xamarin.Forms.Application.Current.Resources[IMG_EXPAND]);
                FilterIcon = ImageResourceApp.GetImage((string)(FileImageSource)Xamarin.Forms.Application.Current.Resources[IMG_FILTER]);
            }
        }
        #endregion

        #region [ EVENTS ]
        private void Expander_Tapped(object sender, System.EventArgs e)
		{
			// Only an exact 0 counts as collapsed. A tap in the middle of an animation, at for
			// example 90 degrees, rotates the image back to 0 over 400 ms.
			if(expanderImg.RotationX == 0)
			{
                expanderImg.RotateXTo(180, 400);
            }
            else
			{
                expanderImg.RotateXTo(0, 400);
            }
		}
        #endregion
    }
}
