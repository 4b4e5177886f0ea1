// Stands in for the phone's screen and touch: prints the current page as text, with a number on
// each control, and passes typed commands to the controls as a touch would.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace EntradaUva.Host
{
    public class PantallaTexto
    {
        public const string Ayuda = "commands: tap N | type N text | pick N i | item N i | scan text | back | answer yes|no|option|text | quit";

        /// <summary>What a number on the screen does for each command.</summary>
        class Control
        {
            public Action Tocar;
            public Action<string> Escribir;
            public Action<int> Elegir;
        }

        readonly List<Control> _controles = new List<Control>();
        readonly StringBuilder _texto = new StringBuilder();
        /// <summary>The alerts not yet answered, oldest first.</summary>
        readonly ConcurrentQueue<AlertArguments> _alertas = new ConcurrentQueue<AlertArguments>();
        ActionSheetArguments _opciones;
        PromptArguments _pregunta;
        bool _ocupado;

        public PantallaTexto()
        {
            // Alerts are queued and wait for an answer command, while only the latest action sheet
            // and prompt are kept.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => _alertas.Enqueue(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => _opciones = a);
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => _pregunta = a);
            // The busy state only adds "[busy]" to the title line, where a phone would show a
            // spinner.
            MessagingCenter.Subscribe<Page, bool>(this, Page.BusySetSignalName, (p, b) => _ocupado = b);
        }

        /// <summary>The page a person would see: the top popup, else the top modal page, else the main page's current one.</summary>
        public static Page PaginaActual()
        {
            var principal = Application.Current?.MainPage;
            return PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Visible(principal?.Navigation.ModalStack.LastOrDefault() ?? principal);
        }

        static Page Visible(Page pagina)
        {
            switch (pagina)
            {
                case NavigationPage navegacion:
                    return Visible(navegacion.CurrentPage);
                case FlyoutPage flyout:
                    return Visible(flyout.Detail);
                case TabbedPage pestanas:
                    return pestanas.CurrentPage == null ? pestanas : Visible(pestanas.CurrentPage);
                default:
                    return pagina;
            }
        }

        /// <summary>What a platform renderer sets on a page it shows; until then a page keeps its alerts pending.</summary>
        static readonly System.Reflection.PropertyInfo ConPlataforma =
            typeof(VisualElement).GetProperty("IsPlatformEnabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        static void Mostrada(Page pagina, HashSet<Page> vistas)
        {
            if (pagina == null || !vistas.Add(pagina))
            {
                return;
            }
            if (!(bool)ConPlataforma.GetValue(pagina))
            {
                ConPlataforma.SetValue(pagina, true);
            }
            var hijas = pagina.Navigation.NavigationStack.Concat(pagina.Navigation.ModalStack).ToList();
            switch (pagina)
            {
                case FlyoutPage flyout:
                    hijas.Add(flyout.Flyout);
                    hijas.Add(flyout.Detail);
                    break;
                case TabbedPage pestanas:
                    hijas.AddRange(pestanas.Children);
                    break;
            }
            hijas.ForEach(h => Mostrada(h, vistas));
        }

        public string Pintar()
        {
            _controles.Clear();
            _texto.Clear();
            var principal = Application.Current?.MainPage;
            var vistas = new HashSet<Page>();
            Mostrada(principal, vistas);
            PopupNavigation.Instance.PopupStack.ToList().ForEach(p => Mostrada(p, vistas));
            var pagina = PaginaActual();
            _texto.AppendLine("==== " + (pagina?.Title ?? pagina?.GetType().Name ?? "(no page)") + (_ocupado ? "   [busy]" : string.Empty));
            var pestanas = Pestanas(pagina);
            if (pestanas != null)
            {
                foreach (var pestana in pestanas.Children)
                {
                    var p = pestana;
                    Linea(0, $"tab: {p.Title}{(p == pestanas.CurrentPage ? " (current)" : string.Empty)}", new Control { Tocar = () => pestanas.CurrentPage = p });
                }
            }
            if (pagina != null)
            {
                Visitar(pagina, 0);
                // A tab or a page in a navigation shows its own toolbar and those of the pages around it.
                var conBarra = new List<Page>();
                for (Element actual = pagina; actual is Page p; actual = actual.Parent)
                {
                    conBarra.Add(p);
                }
                foreach (var item in conBarra.SelectMany(p => p.ToolbarItems))
                {
                    var ti = item;
                    Linea(0, $"toolbar: {ti.Text ?? Imagen(ti.IconImageSource)}", new Control { Tocar = () => ((IMenuItemController)ti).Activate() });
                }
            }
            var menu = Menu(principal);
            if (menu != null)
            {
                _texto.AppendLine("---- menu: " + (menu.Title ?? string.Empty));
                Visitar(menu, 1);
            }
            foreach (var alerta in _alertas)
            {
                _texto.AppendLine($"!!!! {alerta.Title}: {alerta.Message}   [answer yes = {alerta.Accept ?? "-"}, answer no = {alerta.Cancel}]");
            }
            if (_opciones != null)
            {
                _texto.AppendLine($"!!!! {_opciones.Title}: options {string.Join(" | ", _opciones.Buttons ?? new string[0])}" +
                                  $"{(_opciones.Destruction != null ? " | " + _opciones.Destruction : string.Empty)} | {_opciones.Cancel}   [answer option]");
            }
            if (_pregunta != null)
            {
                _texto.AppendLine($"!!!! {_pregunta.Title}: {_pregunta.Message}   [answer text, answer no = {_pregunta.Cancel}]");
            }
            return _texto.ToString();
        }

        static TabbedPage Pestanas(Element pagina)
        {
            while (pagina != null && !(pagina is TabbedPage))
            {
                pagina = pagina.Parent;
            }
            return (TabbedPage)pagina;
        }

        static Page Menu(Page principal)
        {
            switch (principal)
            {
                case FlyoutPage flyout:
                    return flyout.Flyout;
                default:
                    return null;
            }
        }

        void Linea(int nivel, string texto, Control control = null)
        {
            _controles.Add(control ?? new Control());
            _texto.Append(new string(' ', nivel * 2)).Append('[').Append(_controles.Count).Append("] ").AppendLine(texto);
        }

        void Visitar(Element elemento, int nivel)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            var toque = Toque(elemento as View);
            switch (elemento)
            {
                case Label label:
                    var texto = label.FormattedText?.ToString() ?? label.Text;
                    if (!string.IsNullOrWhiteSpace(texto) || toque != null)
                    {
                        Linea(nivel, texto, toque);
                    }
                    return;
                case Entry entry:
                    // Typing replaces the whole text at once and raises Completed, while on a
                    // phone text changes key by key and Completed comes only with the return key.
                    Linea(nivel, $"entry {entry.Placeholder}: {(entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "****" : entry.Text)}",
                          new Control { Escribir = t => { entry.Text = t; ((IEntryController)entry).SendCompleted(); } });
                    return;
                case Editor editor:
                    Linea(nivel, $"editor {editor.Placeholder}: {editor.Text}", new Control { Escribir = t => { editor.Text = t; ((IEditorController)editor).SendCompleted(); } });
                    return;
                case SearchBar busqueda:
                    // Typing here also presses the search button, which a phone leaves to the
                    // user.
                    Linea(nivel, $"search {busqueda.Placeholder}: {busqueda.Text}",
                          new Control { Escribir = t => { busqueda.Text = t; ((ISearchBarController)busqueda).OnSearchButtonPressed(); } });
                    return;
                case Button boton:
                    Linea(nivel, $"button {boton.Text}{Desactivado(boton)}", new Control { Tocar = () => ((IButtonController)boton).SendClicked() });
                    return;
                case ImageButton imagen:
                    Linea(nivel, $"image button {Imagen(imagen.Source)}{Desactivado(imagen)}", new Control { Tocar = () => ((IButtonController)imagen).SendClicked() });
                    return;
                case Switch interruptor:
                    // Flips the value even when the switch is disabled, while a phone's disabled
                    // switch ignores touch.
                    Linea(nivel, $"switch {(interruptor.IsToggled ? "on" : "off")}{Desactivado(interruptor)}", new Control { Tocar = () => interruptor.IsToggled = !interruptor.IsToggled });
                    return;
                case CheckBox casilla:
                    Linea(nivel, $"check {(casilla.IsChecked ? "[x]" : "[ ]")}", new Control { Tocar = () => casilla.IsChecked = !casilla.IsChecked });
                    return;
                case RadioButton radio:
                    Linea(nivel, $"radio {(radio.IsChecked ? "(o)" : "( )")} {(radio.Content is View contenido ? Resumen(contenido) : radio.Content)}", new Control { Tocar = () => radio.IsChecked = true });
                    return;
                case Picker picker:
                    // Xamarin.Forms fills Items with the display texts of ItemsSource (ItemDisplayBinding).
                    var opciones = picker.Items.ToList();
                    var elegida = picker.SelectedIndex >= 0 && picker.SelectedIndex < opciones.Count ? opciones[picker.SelectedIndex] : string.Empty;
                    Linea(nivel, $"picker {picker.Title}: {elegida} ({string.Join(" | ", opciones.Select((o, i) => $"{i} {o}"))})",
                          new Control { Elegir = i => picker.SelectedIndex = i });
                    return;
                case DatePicker fecha:
                    // The date is typed as text instead of chosen in a calendar dialog. Text that
                    // cannot be parsed throws FormatException, which Ejecutar catches and answers
                    // with the help line.
                    Linea(nivel, $"date {fecha.Date:yyyy-MM-dd}", new Control { Escribir = t => fecha.Date = DateTime.Parse(t, CultureInfo.InvariantCulture) });
                    return;
                case TimePicker hora:
                    Linea(nivel, $"time {hora.Time}", new Control { Escribir = t => hora.Time = TimeSpan.Parse(t, CultureInfo.InvariantCulture) });
                    return;
                case ListView lista:
                    VisitarLista(lista, nivel);
                    return;
                case CollectionView coleccion:
                    VisitarColeccion(coleccion, nivel);
                    return;
            }
            if (toque != null)
            {
                Linea(nivel, "tap: " + Resumen(elemento), toque);
                return;
            }
            foreach (var hijo in ((IElementController)elemento).LogicalChildren.ToList())
            {
                Visitar(hijo, nivel);
            }
        }

        /// <summary>
        /// The image's name: a file, or the embedded resource an ImageSource.FromResource stream reads
        /// (the name its stream delegate keeps), so that a person can tell a save icon from a delete one.
        /// </summary>
        static string Imagen(ImageSource imagen)
        {
            if (imagen is FileImageSource fichero)
            {
                return fichero.File;
            }
            var recurso = Recurso((imagen as StreamImageSource)?.Stream, 3);
            return recurso == null ? "(image)" : "(" + System.IO.Path.GetFileNameWithoutExtension(recurso).Split('.').Last() + ")";
        }

        static string Recurso(Delegate lectura, int niveles)
        {
            var destino = lectura?.Target;
            if (destino == null || niveles == 0)
            {
                return null;
            }
            var campos = destino.GetType().GetFields().Select(f => f.GetValue(destino)).ToList();
            return campos.OfType<string>().FirstOrDefault() ?? campos.OfType<Delegate>().Select(d => Recurso(d, niveles - 1)).FirstOrDefault(r => r != null);
        }

        static string Desactivado(VisualElement elemento) => elemento.IsEnabled ? string.Empty : " (disabled)";

        static Control Toque(View vista)
        {
            var gesto = vista?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            return gesto == null ? null : new Control { Tocar = () => gesto.SendTapped(vista) };
        }

        /// <summary>The texts of an element on one line, as a person reads a cell or a tappable frame.</summary>
        static string Resumen(Element elemento)
        {
            var textos = new List<string>();
            Recoger(elemento, textos);
            return string.Join(" · ", textos.Where(t => !string.IsNullOrWhiteSpace(t)));
        }

        static void Recoger(Element elemento, List<string> textos)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            switch (elemento)
            {
                case TextCell celda:
                    textos.Add(celda.Text);
                    textos.Add(celda.Detail);
                    return;
                case ViewCell celda:
                    Recoger(celda.View, textos);
                    return;
                case Label label:
                    textos.Add(label.FormattedText?.ToString() ?? label.Text);
                    return;
                case Entry entry:
                    textos.Add(entry.Text);
                    return;
                case Button boton:
                    textos.Add(boton.Text);
                    return;
                case Switch interruptor:
                    textos.Add(interruptor.IsToggled ? "on" : "off");
                    return;
            }
            if (elemento != null)
            {
                foreach (var hijo in ((IElementController)elemento).LogicalChildren.ToList())
                {
                    Recoger(hijo, textos);
                }
            }
        }

        static Element Crear(DataTemplate plantilla, object item, BindableObject contenedor)
        {
            if (plantilla is DataTemplateSelector selector)
            {
                plantilla = selector.SelectTemplate(item, contenedor);
            }
            var contenido = plantilla?.CreateContent() as Element;
            if (contenido == null)
            {
                return new Label { Text = item?.ToString() };
            }
            contenido.BindingContext = item;
            return contenido;
        }

        void VisitarLista(ListView lista, int nivel)
        {
            var items = (lista.ItemsSource ?? new object[0]).Cast<object>().ToList();
            Linea(nivel, $"list ({items.Count})", new Control
            {
                // As a platform does: the tap selects the row and raises ItemTapped.
                Elegir = i => lista.NotifyRowTapped(i, null)
            });
            for (var i = 0; i < items.Count; i++)
            {
                // Builds a view from the template for every row on each paint, while a phone
                // creates cells only for rows on screen.
                _texto.Append(new string(' ', nivel * 2 + 4)).Append(i).Append(": ").AppendLine(Resumen(Crear(lista.ItemTemplate, items[i], lista)));
            }
        }

        void VisitarColeccion(CollectionView coleccion, int nivel)
        {
            var items = (coleccion.ItemsSource ?? new object[0]).Cast<object>().ToList();
            var varios = coleccion.SelectionMode == SelectionMode.Multiple;
            Linea(nivel, $"list ({items.Count}){(varios ? " multiple" : string.Empty)}", new Control
            {
                // As a tap does: in a multiple selection it adds the item to SelectedItems, or removes it when it is there.
                Elegir = i =>
                {
                    if (!varios)
                    {
                        coleccion.SelectedItem = items[i];
                    }
                    else if (!coleccion.SelectedItems.Remove(items[i]))
                    {
                        coleccion.SelectedItems.Add(items[i]);
                    }
                }
            });
            for (var i = 0; i < items.Count; i++)
            {
                var marca = varios && coleccion.SelectedItems.Contains(items[i]) ? " (selected)" : string.Empty;
                _texto.Append(new string(' ', nivel * 2 + 4)).Append(i).Append(": ").Append(Resumen(Crear(coleccion.ItemTemplate, items[i], coleccion))).AppendLine(marca);
            }
        }

        /// <summary>Runs one typed command; false for quit.</summary>
        public bool Ejecutar(string linea)
        {
            var partes = (linea ?? "quit").Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length == 0)
            {
                return true;
            }
            try
            {
                switch (partes[0])
                {
                    case "quit":
                        return false;
                    case "back":
                        Atras();
                        break;
                    case "answer":
                        Responder(partes.Length > 1 ? linea.Trim().Substring(7).Trim() : string.Empty);
                        break;
                    case "scan":
                        Escanear(partes.Length > 1 ? linea.Trim().Substring(5).Trim() : string.Empty);
                        break;
                    case "tap":
                        Numero(partes).Tocar?.Invoke();
                        break;
                    case "type":
                        Numero(partes).Escribir?.Invoke(partes.Length > 2 ? partes[2] : string.Empty);
                        break;
                    case "pick":
                    case "item":
                        Numero(partes).Elegir?.Invoke(int.Parse(partes[2]));
                        break;
                    default:
                        Console.WriteLine(Ayuda);
                        break;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException)
            {
                Console.WriteLine(Ayuda);
            }
            return true;
        }

        Control Numero(string[] partes) => _controles[int.Parse(partes[1]) - 1];

        void Responder(string respuesta)
        {
            if (_alertas.TryDequeue(out var alerta))
            {
                // Alerts are answered oldest first, before any action sheet or prompt. "yes" or
                // the exact accept text gives true, and anything else gives false.
                alerta.SetResult(respuesta == "yes" || respuesta == alerta.Accept);
            }
            else if (_opciones != null)
            {
                var opciones = _opciones;
                _opciones = null;
                // "no" picks the cancel text. Any other text is returned as the choice even if no
                // button has it, while a phone offers only the buttons.
                opciones.SetResult(respuesta == "no" ? opciones.Cancel : respuesta);
            }
            else if (_pregunta != null)
            {
                var pregunta = _pregunta;
                _pregunta = null;
                // "no" gives null, as cancelling a prompt does.
                pregunta.SetResult(respuesta == "no" ? null : respuesta);
            }
        }

        /// <summary>The phone's camera: the text of a code comes before the scanner view of the page shown.</summary>
        static void Escanear(string texto)
        {
            var escaner = Escaner(PaginaActual());
            // The typed text reaches the scanner view of the shown page in place of a camera
            // frame.
            if (escaner == null || !escaner.Escanear(texto))
            {
                Console.WriteLine("no scanner reading on this page");
            }
        }

        static ZXingScannerView Escaner(Element elemento)
        {
            return elemento as ZXingScannerView ?? ((IElementController)elemento)?.LogicalChildren.Select(Escaner).FirstOrDefault(e => e != null);
        }

        static void Atras()
        {
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed())
                {
                    PopupNavigation.Instance.PopAsync();
                }
                return;
            }
            var principal = Application.Current.MainPage;
            var modal = principal.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                {
                    principal.Navigation.PopModalAsync();
                }
                return;
            }
            principal.SendBackButtonPressed();
        }
    }
}
