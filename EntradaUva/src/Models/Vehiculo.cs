/*
 * A vehicle record with a type, a registration, a warehouse name, an optional warehouse link, Tara
 * and MMA decimals, transport ids, a country and a seal string. Equality is by value: Equals and
 * GetHashCode use the same six properties, so two instances with matching values count as equal
 * even when their Ids differ.
 */
using EntradaUva.Models.Enumerados;
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class Vehiculo : BaseItemQuatera
    {
        string _tipoVehiculo;             
        public string TipoVehiculo

        {
            get => _tipoVehiculo;
            set
            {
                _tipoVehiculo = value;
                OnPropertyChanged();
            }
        }

        string _matricula;
        public string Matricula
        {
            get => _matricula;
            set
            {
                _matricula = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Almacen is a free string kept apart from IdAlmacen and AlmacenEntity, and Equals
        /// compares both the string and the id.
        /// </summary>
        string _almacen;
        public string Almacen
        {
            get => _almacen;
            set
            {
                _almacen = value;
                OnPropertyChanged();
            }
        }

        int? _idAlmacen;
        [ForeignKey(typeof(Almacen))]
        public int? IdAlmacen
        {
            get => _idAlmacen;
            set
            {
                _idAlmacen = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only SQLite-Net Extensions' WithChildren read methods load this from IdAlmacen; a plain
        /// read leaves it null.
        /// </summary>
        Almacen _almacenEntity;

        [ManyToOne]
        public Almacen AlmacenEntity
        {
            get => _almacenEntity;
            set
            {
                _almacenEntity = value;
                OnPropertyChanged();
            }
        }

        decimal? _tara;
        public decimal? Tara
        {
            get => _tara;
            set
            {
                _tara = value;
                OnPropertyChanged();
            }
        }

        decimal? _mma;
        public decimal? MMA
        {
            get => _mma;
            set
            {
                _mma = value;
                OnPropertyChanged();
            }
        }
             
        int? _idEmcsUnidadTransporte;
        public int? IdEmcsUnidadTransporte
        {
            get => _idEmcsUnidadTransporte;
            set
            {
                _idEmcsUnidadTransporte = value;
                OnPropertyChanged();
            }
        }

        int? _idEmcsMedioTransporte;
        public int? IdEmcsMedioTransporte
        {
            get => _idEmcsMedioTransporte;
            set
            {
                _idEmcsMedioTransporte = value;
                OnPropertyChanged();
            }
        }

        string _pais;
        public string Pais
        {
            get => _pais;
            set
            {
                _pais = value;
                OnPropertyChanged();
            }
        }

        string _precinto;
        public string Precinto
        {
            get => _precinto;
            set
            {
                _precinto = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Returns TipoVehiculo, not Matricula, so two vehicles of the same type show the same
        /// text.
        /// </summary>
        public override string DisplayValue
        {
            get { return TipoVehiculo; } 
        }
         
        public override int EditValue
        {
            get => base.Id;
        }

        /// <summary>
        /// Anything that is not a Vehiculo gives false. Otherwise it compares Almacen,
        /// TipoVehiculo, Matricula, IdAlmacen, Tara and MMA, and ignores Id, Pais, Precinto, the
        /// transport ids and AlmacenEntity. Nullable values count as equal when both are null.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The class defines no == operator, so this is a reference comparison; it returns true
            // at once for the same object and does not call Equals again.
            if (this == obj) return true;

            var vehiculo = obj as Vehiculo;
            if (this == null || vehiculo == null)
                return false;
             
            return Almacen == vehiculo.Almacen
                && TipoVehiculo == vehiculo.TipoVehiculo
                && Matricula == vehiculo.Matricula
                && IdAlmacen == vehiculo.IdAlmacen
                && Tara == vehiculo.Tara
                && MMA == vehiculo.MMA;
        }

        /// <summary>
        /// Combines the same six properties as Equals: it starts at 17 and multiplies by 31 before
        /// adding each property's hash, with a null adding 0. With every field null, the result is
        /// 17 multiplied by 31 six times, wrapped by unchecked overflow. All inputs are settable,
        /// so editing one while the object is a dictionary key or in a HashSet leaves it in the
        /// wrong bucket.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (Almacen?.GetHashCode() ?? 0);
                hash = hash * 31 + (TipoVehiculo?.GetHashCode() ?? 0);
                hash = hash * 31 + (Matricula?.GetHashCode() ?? 0);
                hash = hash * 31 + (IdAlmacen?.GetHashCode() ?? 0);
                hash = hash * 31 + (Tara?.GetHashCode() ?? 0);
                hash = hash * 31 + (MMA?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
