/*
 * One turn within a series. It stores a series id and its entity, separate year, month and day
 * parts, a decimal counter, a text value, a timestamp and an order. CompleteTurnoVacio resets an
 * instance to an empty turn and returns it so calls can be chained. DisplayValue formats the
 * counter and the timestamp for lists.
 */
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;
using System;

namespace EntradaUva.Models
{
    public class TurnoUva : BaseItemQuatera
    {
        int _idSerieTurnoUva;
        SerieTurnoUva _serieTurnoUva;
        /// <summary>
        /// Year, month and day are stored apart from Fecha, and nothing in this class keeps them in
        /// step.
        /// </summary>
        int _anio;
        int _mes;
        int _dia;
        decimal _contador;
        string _valor;
        DateTime _fecha;
        int _orden;

        [ForeignKey(typeof(SerieTurnoUva))]
        public int IdSerieTurnoUva
        {
            get => _idSerieTurnoUva;
            set
            {
                _idSerieTurnoUva = value;
                OnPropertyChanged();
            }
        }

        [ManyToOne]
        public SerieTurnoUva SerieTurnoUva
        {
             
            get => _serieTurnoUva;
            set
            {
                _serieTurnoUva = value;
                OnPropertyChanged();
            }
        }
         
        public int Anio
        {
            get => _anio;
            set
            {
                _anio = value;
                OnPropertyChanged();
            }
        }
         
        public int Mes
        {
            get => _mes;
            set
            {
                _mes = value;
                OnPropertyChanged();
            }
        }
         
        public int Dia
        {
            get => _dia;
            set
            {
                _dia = value;
                OnPropertyChanged();
            }
        }
           
        public decimal Contador
        {
            get => _contador;
            set
            {
                _contador = value;
                OnPropertyChanged();
            }
        }
                 
        public string Valor
        {
            get => _valor;
            set
            {
                _valor = value;
                OnPropertyChanged();
            }
        }
                         
        public DateTime Fecha
        {
            get => _fecha;
            set
            {
                _fecha = value;
                OnPropertyChanged();
            }
        }

        public int Orden
        {
            get => _orden;
            set
            {
                _orden = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sets the series id, sets Fecha to the local current time, Contador and Orden to 0, and
        /// Valor to sixteen hyphens, calling OnPropertyChanged for each. Anio, Mes, Dia and the
        /// SerieTurnoUva entity keep their old values, which are 0 and null on a new instance.
        /// Without an argument the series id becomes 0.
        /// </summary>
        public TurnoUva CompleteTurnoVacio(int idSerie = 0)
        {
            IdSerieTurnoUva = idSerie;
            Fecha = DateTime.Now;
            Contador = decimal.Zero;
            Valor = string.Empty.PadRight(16, '-');
            Orden = 0;
            return this;
        }

        public override string DisplayValue
        {
            // N0 rounds the counter to a whole number with the current culture's group separator;
            // for example, 1234.6 gives 1,235 under en-US. The slash in the date pattern becomes
            // the culture's date separator, and HH is a 24-hour clock.
            get { return $"{Contador.ToString("N0")} - {Fecha.ToString("dd/MM/yyyy HH:mm")}"; }
        }

        public override int EditValue
        {
            get => Id;
        }

    }
}
