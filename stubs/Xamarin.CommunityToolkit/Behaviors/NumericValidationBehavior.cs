// Stands in for Xamarin.CommunityToolkit.Behaviors.NumericValidationBehavior (package not served here):
// the attached entry takes InvalidStyle while its text is not a number between MinimumValue and
// MaximumValue, and its own style again when it is.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    /// <summary>
    /// Unlike the toolkit's class, which derives from ValidationBehavior, this stub has no IsValid,
    /// ValidStyle, Flags or decimal-place limits; it only parses the text with the current culture,
    /// checks it against MinimumValue and MaximumValue, and swaps in InvalidStyle or the saved
    /// style.
    /// </summary>
    public class NumericValidationBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty InvalidStyleProperty =
            BindableProperty.Create(nameof(InvalidStyle), typeof(Style), typeof(NumericValidationBehavior), null,
                propertyChanged: (bindable, oldValue, newValue) => ((NumericValidationBehavior)bindable).Validar());

        public static readonly BindableProperty MinimumValueProperty =
            BindableProperty.Create(nameof(MinimumValue), typeof(double), typeof(NumericValidationBehavior), double.NegativeInfinity,
                propertyChanged: (bindable, oldValue, newValue) => ((NumericValidationBehavior)bindable).Validar());

        public static readonly BindableProperty MaximumValueProperty =
            BindableProperty.Create(nameof(MaximumValue), typeof(double), typeof(NumericValidationBehavior), double.PositiveInfinity,
                propertyChanged: (bindable, oldValue, newValue) => ((NumericValidationBehavior)bindable).Validar());

        private VisualElement _elemento;
        private Style _estiloOriginal;
        private bool _invalido;

        public Style InvalidStyle
        {
            get => (Style)GetValue(InvalidStyleProperty);
            set => SetValue(InvalidStyleProperty, value);
        }

        public double MinimumValue
        {
            get => (double)GetValue(MinimumValueProperty);
            set => SetValue(MinimumValueProperty, value);
        }

        public double MaximumValue
        {
            get => (double)GetValue(MaximumValueProperty);
            set => SetValue(MaximumValueProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _elemento = bindable;
            _estiloOriginal = bindable.Style;
            _invalido = false;
            bindable.PropertyChanged += OnElementoPropertyChanged;
            Validar();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            bindable.PropertyChanged -= OnElementoPropertyChanged;
            if (_invalido)
            {
                bindable.Style = _estiloOriginal;
            }
            _elemento = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnElementoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == InputView.TextProperty.PropertyName)
            {
                Validar();
            }
        }

        private void Validar()
        {
            if (!(_elemento is InputView entrada))
            {
                return;
            }

            var valido = double.TryParse(entrada.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var numero)
                && numero >= MinimumValue
                && numero <= MaximumValue;

            if (!valido && !_invalido)
            {
                _estiloOriginal = entrada.Style;
                _invalido = true;
                entrada.Style = InvalidStyle;
            }
            else if (!valido)
            {
                entrada.Style = InvalidStyle;
            }
            else if (_invalido)
            {
                _invalido = false;
                entrada.Style = _estiloOriginal;
            }
        }
    }
}
