/*
 * Builds in code the visual tree for a radio button template: a transparent, unpadded Frame
 * holding a horizontal row with the button's content followed by a circular indicator. The Frame
 * carries a CheckedStates group whose Checked and Unchecked states switch its border colour and
 * the opacity of an inner dot, which the states reach through a name scope under "Check".
 * Resources are looked up first in the parentValues elements, then in the application dictionary.
 * The theme-dependent border colour is turned into a binding through a hand-built XAML service
 * provider.
 */
using System.Reflection;
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace EntradaUva.Views.Opciones
{
    public partial class OpcionesUtilsPage : ViewBase
    {
        private sealed partial class RadioButtonTemplate
        {
            internal object LoadDataTemplate()
            {
                // The value is filled in later because ProvideThemeBinding needs this setter as
                // its target.
                var checkedBorderSetter = new Setter { Property = Frame.BorderColorProperty };
                var borderColor = new AppThemeBindingExtension
                {
                    Default = FindResource("Gris"),
                    Light = FindResource("Gris"),
                    Dark = FindResource("Blanco")
                };
                // Produces a binding that follows the app theme, so the checked border is Gris in
                // the light or default theme and Blanco in dark.
                checkedBorderSetter.Value = ProvideThemeBinding(borderColor, checkedBorderSetter);

                var checkedState = new VisualState { Name = "Checked" };
                checkedState.Setters.Add(checkedBorderSetter);
                // The inner dot becomes fully visible when checked; TargetName "Check" resolves
                // through the name scope attached to the frame below.
                checkedState.Setters.Add(new Setter { TargetName = "Check", Property = VisualElement.OpacityProperty, Value = 1d });

                var uncheckedState = new VisualState { Name = "Unchecked" };
                // Unchecked makes the border transparent and hides the dot with opacity 0, without
                // removing the dot from the tree.
                uncheckedState.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.Transparent });
                uncheckedState.Setters.Add(new Setter { TargetName = "Check", Property = VisualElement.OpacityProperty, Value = 0d });

                var checkedStates = new VisualStateGroup { Name = "CheckedStates" };
                checkedStates.States.Add(checkedState);
                checkedStates.States.Add(uncheckedState);

                var stateGroups = new VisualStateGroupList();
                stateGroups.Add(checkedStates);

                var frame = new Frame
                {
                    Padding = new Thickness(0),
                    HasShadow = false,
                    BackgroundColor = Color.Transparent
                };
                // This scope, attached to the frame, is where both states look up "Check". If the
                // ellipse were not registered in it, the opacity setters would have no target.
                var nameScope = new NameScope();
                NameScope.SetNameScope(frame, nameScope);
                VisualStateManager.SetVisualStateGroups(frame, stateGroups);

                var content = new ContentPresenter
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };

                var outerCircle = new Ellipse
                {
                    Fill = new SolidColorBrush(Color.White),
                    HeightRequest = 18d,
                    HorizontalOptions = LayoutOptions.Center,
                    Stroke = (Brush)FindResource("AzulBrush"),
                    StrokeThickness = 1d,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 18d
                };

                var check = new Ellipse
                {
                    BackgroundColor = Color.Transparent,
                    Fill = (Brush)FindResource("AzulBrush"),
                    HeightRequest = 10d,
                    HorizontalOptions = LayoutOptions.Center,
                    Stroke = (Brush)FindResource("AzulBrush"),
                    StrokeThickness = 0d,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 10d
                };
                ((INameScope)nameScope).RegisterName("Check", check);
                // StyleId is only filled when it is unset, and then it matches the name registered
                // above.
                if (check.StyleId == null)
                {
                    check.StyleId = "Check";
                }

                // Both ellipses are centred in this 18 by 18 grid, so the 10-unit dot sits inside
                // the 18-unit ring with (18 - 10) / 2 = 4 units on each side.
                var indicator = new Grid
                {
                    HeightRequest = 18d,
                    WidthRequest = 18d,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start
                };
                indicator.Children.Add(outerCircle);
                indicator.Children.Add(check);

                var layout = new StackLayout
                {
                    Margin = new Thickness(5),
                    Orientation = StackOrientation.Horizontal
                };
                // Content is added first, so the indicator follows it to the right in the
                // horizontal row.
                layout.Children.Add(content);
                layout.Children.Add(indicator);

                frame.Content = layout;
                return frame;
            }

            /// <summary>
            /// Walks parentValues in order and returns the first match from an element's own
            /// Resources, skipping entries that are not VisualElements. Only if none match is the
            /// application dictionary used. Callers cast "AzulBrush" to Brush, so that key must
            /// hold a Brush.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                    }
                }
                return Application.Current.Resources[key];
            }

            private static BindingBase ProvideThemeBinding(AppThemeBindingExtension extension, Setter target)
            {
                var serviceProvider = new XamlServiceProvider();
                // Gives the extension this setter and its Value property as the target object and
                // property it is being applied to.
                serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { target }, typeof(Setter).GetRuntimeProperty("Value"), null));
                // The cast selects the generic ProvideValue overload, which returns the binding
                // typed as BindingBase.
                return ((IMarkupExtension<BindingBase>)extension).ProvideValue(serviceProvider);
            }
        }
    }
}
