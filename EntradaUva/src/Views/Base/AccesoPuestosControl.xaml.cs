/*
 * Shows one button per entry in Puestos and colours each one from the state of NotaCompra. On the
 * first assignment of Puestos it builds a PuestoModel (type, icon, label, colour) for each step
 * and hands the list to PuestosLayout as its bindable items source. On later assignments it keeps
 * the existing children and only animates the ones whose colour has changed. A tap runs
 * ButtonCommand with the tapped step's type. A change to NotaCompra alone has no callback, so
 * colours are recomputed only when Puestos is set again.
 */
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Collections.Generic;
using System.Linq;
using EntradaUva.Extensions.PuestosResources;
using EntradaUva.Extensions.Resource;
using System.Windows.Input;
using EntradaUva.Extensions;

namespace EntradaUva.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccesoPuestosControl : ContentView
    {
        /// <summary>
        /// Every new value goes through OnPuestosChange, which either builds the buttons or
        /// refreshes their colours.
        /// </summary>
        public static readonly BindableProperty PuestosProperty = BindableProperty.Create(nameof(Puestos), typeof(IList<TipoPuestoEnum>), typeof(AccesoPuestosControl),
            defaultValue: null, propertyChanged: OnPuestosChange);

        public static readonly BindableProperty ButtonCommandProperty = BindableProperty.Create(nameof(ButtonCommand), typeof(ICommand), typeof(AccesoPuestosControl),
            defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Read only by GetButtonColor; it has no change callback of its own.
        /// </summary>
        public static readonly BindableProperty NotaCompraProperty = BindableProperty.Create(nameof(NotaCompra), typeof(NotaCompra), typeof(AccesoPuestosControl),
            defaultValue: null);

        /// <summary>
        /// Supplies the icon and label text for each step type.
        /// </summary>
        private readonly PuestosResourcesFactory _puestosResource = new PuestosResourcesFactory();


        // Constructors
        public AccesoPuestosControl()
        {
            InitializeComponent();
        }

        
        public IList<TipoPuestoEnum> Puestos
        {
            get { return (IList<TipoPuestoEnum>)GetValue(PuestosProperty); }
            set
            {
                SetValue(PuestosProperty, value);
                OnPropertyChanged(nameof(Puestos));
            }
        }

        public ICommand ButtonCommand
        {
            get { return (ICommand)GetValue(ButtonCommandProperty); }
            set
            {
                SetValue(ButtonCommandProperty, value);
                OnPropertyChanged(nameof(ButtonCommand));
            }
        }

        public NotaCompra NotaCompra
        {
            get { return (NotaCompra)GetValue(NotaCompraProperty); }
            set
            {
                SetValue(NotaCompraProperty, value);
                OnPropertyChanged(nameof(NotaCompra));
            }
        }

        // Events
        private static void OnPuestosChange(BindableObject bindable, object oldValue, object newValue)
        {
            // A null value, or one that is not an IList of TipoPuestoEnum, is ignored and the
            // current buttons stay as they are.
            if (bindable is AccesoPuestosControl control && newValue is IList<TipoPuestoEnum> puestos)
            {
                // Having any children means the items were already generated, so only the colours
                // are refreshed instead of replacing the items source.
                if (control.PuestosLayout.Children.Count > 0)
                    control.ChangePuestos();
                else
                    control.InitPuestos();
            }
        }

        // Methods
        private void InitPuestos()
        {
            // A new list is built on every call; setting it as the items source makes the layout
            // regenerate its children from the item template.
            var lista = new List<PuestoModel>();

            foreach (var puesto in Puestos)
            {
                lista.Add(new PuestoModel
                {
                    TipoPuesto = puesto,
                    Icon = GetImageSource(puesto),
                    LabelText = GetLabelText(puesto),
                    ButtonColor = GetButtonColor(puesto)
                });
            }

            BindableLayout.SetItemsSource(PuestosLayout, lista);
        }

        /// <summary>
        /// Matches each step to an existing child by the TipoPuesto of its binding context, so
        /// steps that have no generated view are skipped and no new buttons are created here.
        /// </summary>
        private void ChangePuestos()
        {
            foreach (var puesto in Puestos)
            {
                var view = PuestosLayout.Children.FirstOrDefault(o => (o.BindingContext as PuestoModel).TipoPuesto == puesto);

                if (view != null)
                {
                    // Both named elements come from the item template; if either is missing, that
                    // step is left untouched.
                    var shades = view.FindByName<Sharpnado.Shades.Shadows>("_puestoControl");
                    var button = view.FindByName<ImageButton>("_puestoButton");

                    if (shades != null && button != null)
                    {
                        var newColor = GetButtonColor(puesto);

                        // Skipping equal colours keeps unchanged steps from flipping.
                        if (button.BackgroundColor != newColor)
                        {
                            ColorTransition(shades, button, newColor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the container edge-on (90 degrees in 400 ms), swaps the colour while the face is
        /// hidden, then turns it back, for 800 ms in total. The caller does not await it, so
        /// several buttons can flip at the same time.
        /// </summary>
        private async void ColorTransition(View view, ImageButton button, Color newColor)
        {
            await view.RotateYTo(90, 400, null);
            button.BackgroundColor = newColor;
            await view.RotateYTo(0, 400, null);
        }

        private ImageSource GetImageSource(TipoPuestoEnum tipo)
        {
            return _puestosResource.GetImageSource(tipo);
        }

        private Color GetButtonColor(TipoPuestoEnum tipo)
        {
            ResourceHelper helper = new ResourceHelper();

            // Blue is the default, including for step types the switch does not list.
            var color = (Color)helper.GetResourceValue("Azul");
            var verde = (Color)helper.GetResourceValue("Verde");

            switch (tipo)
            {
                case TipoPuestoEnum.TomaDatos:
                    // A null note, or a note whose Id is 0, keeps every step blue.
                    if (NotaCompra != null && NotaCompra.Id != 0)
                        color = verde;
                    break;
                case TipoPuestoEnum.Peso:
                    // With a null Ticket the lifted comparison yields false, so the step stays
                    // blue; with Bruto 1500 and Id 7 it turns green.
                    if (NotaCompra != null
                        && NotaCompra.Id != 0
                        && NotaCompra.Ticket?.Bruto > 0)
                    {
                        color = verde;
                    }
                    break;
                case TipoPuestoEnum.Tara:
                    if (NotaCompra != null
                        && NotaCompra.Id != 0
                        && NotaCompra.Ticket?.Tara > 0)
                    {
                        color = verde;
                    }
                    break;
                case TipoPuestoEnum.Analitica:
                    if (NotaCompra != null
                        && NotaCompra.Id != 0
                        && NotaCompra.Ticket?.AGAnaliticasValor?.Count > 0)
                    {
                        color = verde;
                    }
                    break;
                case TipoPuestoEnum.Descarga:
                    if (NotaCompra != null
                        && NotaCompra.Id != 0
                        && NotaCompra.Ticket?.IdAGDestinoDescarga > 0)
                    {
                        color = verde;
                    }
                    break;
            }

            return color;
        }

        private string GetLabelText(TipoPuestoEnum tipo)
        {
            return _puestosResource.GetText(tipo);
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            if (sender is ImageButton button && button.BindingContext is PuestoModel model)
            {
                // A null command evaluates to false and the tap does nothing. CanExecute is
                // checked with null, but Execute receives the step type.
                if (ButtonCommand?.CanExecute(null) ?? false)
                    ButtonCommand.Execute(model.TipoPuesto);
            }
        }
    }
}
