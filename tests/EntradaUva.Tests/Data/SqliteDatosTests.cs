/*
 * Runs against the shared test database that BaseDatosPruebas creates once, as at app start. One
 * test checks that the creator made a table for each listed model type and turned on write-ahead
 * logging. The other follows a parcel through AdapterParcelas from server keys to local keys and
 * back. The Collection attribute keeps these tests from running at the same time as the others
 * that share the file.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Adapter;
using EntradaUva.Models;
using Xunit;

namespace EntradaUva.Tests.Data
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class SqliteDatosTests
    {
        /// <summary>
        /// Each table's name is expected to equal its model's class name, since the test compares
        /// Type.Name with the names in sqlite_master.
        /// </summary>
        static readonly Type[] Tablas =
        {
            typeof(Configuracion), typeof(Credenciales), typeof(Log), typeof(Almacen), typeof(CompraSerie), typeof(DispositivoLocal),
            typeof(FormaPago), typeof(PermisosUsuario), typeof(Persona), typeof(TipoImpuesto), typeof(TipoProductoAgricola),
            typeof(TipoDenominacionOrigen), typeof(TipoIndicacionGeografica), typeof(TipoVariedad), typeof(Transportista),
            typeof(Vehiculo), typeof(Conductor), typeof(AGValoracionCalificacion), typeof(AGValoracionExclusion),
            typeof(AGValoracionMaximo), typeof(AGValoracionPuntos), typeof(ProductoServicio), typeof(Cuenta), typeof(TurnoUva),
            typeof(SerieTurnoUva), typeof(OpcionesUsuario), typeof(AGParcela), typeof(CuentaAGParcela), typeof(AGTicket),
            typeof(AGTicketParcela), typeof(AGDispositivo), typeof(EstadoDocumento), typeof(AGTipoVendimia),
            typeof(AGDestinoDescarga), typeof(AGTipoAnalitica), typeof(SuscripcionPlantilla), typeof(OpcionesUsuarioAGDispositivo)
        };

        [Fact]
        public async Task ElCreadorHaceTodasLasTablas()
        {
            await BaseDatosPruebas.Preparar();

            var tablas = await BaseDatosPruebas.Conexion.QueryScalarsAsync<string>("select name from sqlite_master where type = 'table'");

            Assert.All(Tablas, tipo => Assert.Contains(tipo.Name, tablas));
            Assert.Equal("wal", await BaseDatosPruebas.Conexion.ExecuteScalarAsync<string>("pragma journal_mode"));
        }

        [Fact]
        public async Task ElAdaptadorTraduceLasClavesLocalesYDelServidor()
        {
            await BaseDatosPruebas.Preparar();
            var sqlite = BaseDatosPruebas.SqliteService;
            // The account is saved locally first so it has a local Id. Its IdNubbix 70 is the
            // server id that the parcel's link refers to.
            var cuenta = new Cuenta { Nombre = "Eva", IdNubbix = 70 };
            await sqlite.SaveItemAsync(cuenta);
            var servidor = new AGParcela { Id = 500, Paraje = "La Loma", CuentaParcelas = new ObservableCollection<CuentaAGParcela> { new CuentaAGParcela { Id = 900, IdCuenta = 70, IdAGParcela = 500 } } };

            var local = new AGParcela();
            await new AdapterParcelas().FillEntidadToBBDD(servidor, local);

            // Server id 500 moves to IdNubbix and the local Id stays 0 until the parcel is saved.
            // The link's IdCuenta 70 becomes the Id of the local account whose IdNubbix is 70.
            Assert.Equal(0, local.Id);
            Assert.Equal(500, local.IdNubbix);
            Assert.Equal("La Loma", local.Paraje);
            Assert.Equal(cuenta.Id, local.CuentaParcelas.Single().IdCuenta);
            Assert.Equal(900, local.CuentaParcelas.Single().IdNubbix);

            // Saving gives the parcel and its link local ids. Going back to the server form, the
            // ids 500 and 70 come back from IdNubbix.
            await sqlite.SaveItemWithChildrenAsync(local);
            var aServidor = new AGParcela();
            await new AdapterParcelas().FillEntidadToNubbix(local, aServidor);

            Assert.Equal(500, aServidor.Id);
            Assert.Equal(70, aServidor.CuentaParcelas.Single().IdCuenta);
            Assert.Equal(500, aServidor.CuentaParcelas.Single().IdAGParcela);
        }
    }
}
