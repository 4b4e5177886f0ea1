/*
 * A list page built on ViewBase that loads its XAML layout and passes the resulting content to
 * CreateBaseControls. Callers fill three slots (a top view, a bottom view and the item template),
 * and each setter raises a change notification so bindings refresh. A bindable flag, true and
 * two-way by default, controls the searcher. An animation runs only while the page is on screen.
 */
using Rendara.StandardEntities;
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListBaseView : ViewBase
    {
        #region "Campos"

        /// <summary>
        /// The setters below store values without comparing them to the current one, so assigning
        /// the same value still raises a notification.
        /// </summary>
        private DataTemplate _itemTemplate;
        private View _topContent;
        private View _bottomContent;

        #endregion

        #region "POBs"

        public View TopContent
        {
            get
            {
                return _topContent;
            }
            set
            {
                _topContent = value;
                OnPropertyChanged(nameof(TopContent));

            }
        }

        public View BottomContent
        {
            get
            {
                return _bottomContent;
            }
            set
            {
                _bottomContent = value;
                OnPropertyChanged(nameof(BottomContent));

            }
        }

        public DataTemplate ItemTemplate
        {
            get
            {
                return _itemTemplate;
            }
            set
            {
                _itemTemplate = value;
                OnPropertyChanged(nameof(ItemTemplate));

            }
        }

        public bool VisibilitySearcher
        {
            // The default value is true, so the searcher shows unless a caller or binding sets it
            // to false.
            get { return (bool)GetValue(VisibilitySearcherProperty); }
            set { SetValue(VisibilitySearcherProperty, value);OnPropertyChanged(nameof(VisibilitySearcher)); }
        }

        // Using a BindableProperty as the backing store for Visibility.  This enables animation, styling, binding, etc.
        public static readonly BindableProperty VisibilitySearcherProperty =
            BindableProperty.Create(nameof(VisibilitySearcher), typeof(bool), typeof(ListBaseView), true, BindingMode.TwoWay, null, null, null, null);

        #endregion

        public ListBaseView()
        {
            InitializeComponent();
            
            // This must follow InitializeComponent, because Content is only filled once the XAML
            // has loaded.
            CreateBaseControls(Content);            
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            animation.StartAnimation();

        }

        protected override void OnDisappearing()
        {
            // The animation stops before the base class handles disappearing, which mirrors the
            // start order in OnAppearing.
            animation.StopAnimation();
            base.OnDisappearing();

        }
    }
}
