/*
 * Pairs a carrier id with a vehicle id. Neither property has a ForeignKey attribute, so SQLite-Net
 * Extensions sees no relationship; both are plain integers that start at 0 and that the caller
 * must keep consistent.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class TransportistaVehiculo : BaseItemQuatera
    {
        int _idTransportista;
        public int IdTransportista
        {
            get => _idTransportista;
            set
            {
                _idTransportista = value;
                OnPropertyChanged();
            }
        }

        int _idVehiculo;
        public int IdVehiculo
        {
            get => _idVehiculo;
            set
            {
                _idVehiculo = value;
                OnPropertyChanged();
            }
        }
    }
}
