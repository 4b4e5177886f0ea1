using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SQLite;

namespace Rendara.AzureStorage
{
    /// <summary>
    /// Uploads a database for diagnosis to the storage service whose address the setting
    /// ENTRADAUVA_STORAGE_URL gives, under folder/subscription/device/name: a copy that SQLite makes
    /// of it (with what its write-ahead log holds), deleted after. Without that setting there is
    /// nowhere to send it and the upload fails.
    /// </summary>
    public class DiagnosticoService
    {
        public async Task<bool> EnviarDatosDiagnostico(string carpeta, string nombreFichero, string rutaFichero,
                                                       string suscripcion, string idDispositivo)
        {
            var almacenamiento = Environment.GetEnvironmentVariable("ENTRADAUVA_STORAGE_URL");
            if (string.IsNullOrEmpty(almacenamiento))
            {
                return false;
            }
            var copia = Path.GetTempFileName();
            try
            {
                var ruta = string.Join("/", new[] { carpeta, suscripcion, idDispositivo, nombreFichero }
                                                .Select(p => Uri.EscapeDataString(p ?? string.Empty)));
                using (var conexion = new SQLiteConnection(rutaFichero, SQLiteOpenFlags.ReadOnly))
                {
                    conexion.Execute("VACUUM INTO ?", copia);
                }
                using (var fichero = File.OpenRead(copia))
                using (var client = new HttpClient())
                using (var response = await client.PutAsync(almacenamiento.TrimEnd('/') + "/" + ruta, new StreamContent(fichero)))
                {
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                File.Delete(copia);
            }
        }
    }
}
