/*
 * Reads analytic results from the device in Analizador and turns each one into an
 * AGAnaliticaValor, matched to a local AGTipoAnalitica by IdNubbix. The resulting collection goes
 * to listeners through OnAGAnaliticaValoresChanged. Callers set Analizador, and SetDatosTurno when
 * the device URL carries the $ticket$ placeholder, before running ObtenerValorAnalizadorCommand.
 * IsAnalizadorOcupado is true for the whole fetch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using Xamarin.CommunityToolkit.ObjectModel;

namespace EntradaUva.ViewModels.Analizador
{
    public class AnalizadorControlViewModel : ViewModelBase
    {
        private readonly ISqliteService _sqliteService;        
        private readonly IWebService _webService;
        
        public AnalizadorControlViewModel()
        {
            _sqliteService = Locator.Instance.Resolve<ISqliteService>();
            _webService = Locator.Instance.Resolve<IWebService>();
        }

        public delegate void AGAnaliticaValoresChangedHandler(AnalizadorControlViewModel sender, IEnumerable<AGAnaliticaValor> newValues);

        public event AGAnaliticaValoresChangedHandler OnAGAnaliticaValoresChanged;

        private bool _isAnalizadorOcupado;

        public bool IsAnalizadorOcupado
        {
            get => _isAnalizadorOcupado;
            set
            {
                _isAnalizadorOcupado = value;
                OnPropertyChanged(nameof(IsAnalizadorOcupado));
            }
        }
        
        private AGDispositivo _analizador;

        public AGDispositivo Analizador
        {
            get => _analizador;
            set
            {
                _analizador = value;
                OnPropertyChanged(nameof(Analizador));
            }
        }
        
        /// <summary>
        /// Zero means no file number, and ticket-based URLs are then not queried at all.
        /// </summary>
        private int _numFichero = 0;

        private ObservableCollection<AGAnaliticaValor> _listAGAnaliticaValor = new ObservableCollection<AGAnaliticaValor>();

        public IAsyncCommand ObtenerValorAnalizadorCommand { get; set; }
        
        protected override void CreateCommands()
        {
            base.CreateCommands();
            
            ObtenerValorAnalizadorCommand = new AsyncCommand(ObtenerValorAnalizadorExecute);
        }

        public void SetDatosTurno(int? numFichero)
        {
            // A null file number is stored as 0.
            _numFichero = numFichero ?? 0;            
        }

        public void ClearAnaliticas()
        {
            // Clears the current collection. After a fetch this is the one passed to the event, so
            // handlers holding it see it emptied.
            _listAGAnaliticaValor.Clear();
        }

        private async Task ObtenerValorAnalizadorExecute()
        {
            try
            {
                IsAnalizadorOcupado = true;

                // A fresh collection each run leaves lists handed out by earlier runs untouched.
                _listAGAnaliticaValor = new ObservableCollection<AGAnaliticaValor>();
                {
                    // With no analyzer set, nothing is fetched and no event is raised.
                    if (Analizador != null)
                    {
                        var listAnalitica = await GetAnaliticas();

                        // Null also covers every failure inside GetAnaliticas, which is reported
                        // here as the same alert.
                        if (listAnalitica != null && listAnalitica.Any())
                        {
                            foreach (var analitica in listAnalitica)
                            {
                                // There is one local query per result. With no matching IdNubbix,
                                // IdTipoAnalitica becomes 0 and TipoAnalitica null.
                                var tipoAnalitica = (await _sqliteService.GetItemsAsync<AGTipoAnalitica>(o => o.IdNubbix == analitica.IdParametro))?.FirstOrDefault();
                                var agAnaliticaValor = new AGAnaliticaValor()
                                {
                                    IdTipoAnalitica = tipoAnalitica?.Id ?? 0,
                                    ValorNumerico = analitica.Valor,
                                    ValorGenerico = analitica.Valor.ToString(),
                                    TipoAnalitica = tipoAnalitica
                                };
                                _listAGAnaliticaValor.Add(agAnaliticaValor);
                            }
                        }
                        else
                        {
                            await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerAnaliticas, AppResource.Error, AppResource.Aceptar);
                        }

                        // This is raised even when the list is empty after the alert, so listeners
                        // always get the latest, possibly empty, set.
                        OnAGAnaliticaValoresChanged?.Invoke(this, _listAGAnaliticaValor);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reaching here means the event was not raised for this run.
                GlobalValues.LOG.WriteLogErr(typeof(AnalizadorControlViewModel).ToString(), nameof(ObtenerValorAnalizadorExecute), ex);
                await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerAnaliticas, AppResource.Error, AppResource.Aceptar);
            }
            finally
            {
                IsAnalizadorOcupado = false;
            }
        }

        /// <summary>
        /// Returns null instead of throwing: on any exception, and when the URL needs a file number
        /// but none is set.
        /// </summary>
        private async Task<List<Analitica>> GetAnaliticas()
        {
            List<Analitica> result = null;
            
            try
            {
                var url = Analizador.Url;

                // A null Url goes to the else branch. There new Uri throws, and the catch turns
                // that into a null result.
                if (url?.Contains("$ticket$") is true)
                {
                    if (_numFichero != 0)
                    {
                        // The placeholder is removed and the number goes as a separate argument.
                        // With _numFichero 42, the Url loses $ticket$ and "42" is passed.
                        url = url.Replace("$ticket$", string.Empty);
                        result = await _webService.GetAGAnaliticaValoresFichero(_numFichero.ToString(), new Uri(url));
                    }
                }
                else
                {
                    result = await _webService.GetAGAnaliticaValores(new Uri(url));
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(AnalizadorControlViewModel).ToString(), nameof(GetAnaliticas), ex);
            }
            
            return result;
        }
    }
}
