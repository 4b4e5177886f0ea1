/*
 * Builds the app's local SQLite schema. CreateDatabaseAsync holds the mutex exposed by
 * SqliteDatabaseCreatorService and creates one table per model type on SqlCon, awaiting each call
 * before starting the next. It then enables write-ahead logging on the same connection.
 */
using Rendara.XamarinSqlite;
using Rendara.XamarinSqliteBase;
using EntradaUva.Models;
using System.Threading.Tasks;

namespace EntradaUva.Services.SqliteCreatorService
{
	/// <summary>Capa de creacion de la db sqlite de la aplicacion.</summary>
	public class SqliteDatabaseCreatorServiceApp : Rendara.XamarinSqlite.SqliteDatabaseCreatorService, ISqliteDatabaseCreatorService
	{

		/// <summary>Metodo de creacion de las tablas de la base de datos. </summary>
		public override async Task CreateDatabaseAsync()
		{
			// Mutex is reached through the base type, so every class that locks it shares one lock
			// and concurrent schema builds run one at a time. The using block releases it even
			// when a CreateTableAsync call throws. ConfigureAwait(false) lets the continuations
			// resume away from the calling context.
			using (await SqliteDatabaseCreatorService.Mutex.LockAsync().ConfigureAwait(false))
			{
				// CreateTableAsync creates each table or adds new columns to an existing one. The
				// first failure skips all remaining tables and is passed on to the caller.
				await this.SqlCon.CreateTableAsync<Configuracion>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<Credenciales>().ConfigureAwait(false);				
				// Qualified as Models.Log so the table is built for the model type in
				// EntradaUva.Models.
				await this.SqlCon.CreateTableAsync<Models.Log>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<Almacen>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<CompraSerie>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<DispositivoLocal>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<FormaPago>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<PermisosUsuario>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<Persona>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<TipoImpuesto>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<TipoProductoAgricola>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<TipoDenominacionOrigen>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<TipoIndicacionGeografica>().ConfigureAwait(false);	
				await this.SqlCon.CreateTableAsync<TipoVariedad>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<Transportista>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<Vehiculo>().ConfigureAwait(false);				
				await this.SqlCon.CreateTableAsync<Conductor>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<AGValoracionCalificacion>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<AGValoracionExclusion>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<AGValoracionMaximo>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<AGValoracionPuntos>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<ProductoServicio>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<Cuenta>().ConfigureAwait(false);
				await this.SqlCon.CreateTableAsync<TurnoUva>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<SerieTurnoUva>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<OpcionesUsuario>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGParcela>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<CuentaAGParcela>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGTicket>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGTicketParcela>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGDispositivo>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<EstadoDocumento>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGTipoVendimia>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGDestinoDescarga>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<AGTipoAnalitica>().ConfigureAwait(false);					
				await this.SqlCon.CreateTableAsync<SuscripcionPlantilla>().ConfigureAwait(false);					
				// A model whose table should be created here goes in this list, inside the lock
				// and before write-ahead logging is enabled.
				await this.SqlCon.CreateTableAsync<OpcionesUsuarioAGDispositivo>().ConfigureAwait(false);

				// Write-ahead logging is enabled once every table has been created.
				await SqlCon.EnableWriteAheadLoggingAsync();
			}
		}
	}
}
