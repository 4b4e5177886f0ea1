using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Rendara.AzureStorage
{
    /// <summary>
    /// Uploads a file for diagnosis to the storage service whose address the setting
    /// ENTRADAUVA_STORAGE_URL gives, under folder/subscription/device/name. Without that setting
    /// there is nowhere to send it and the upload fails.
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
            try
            {
                var ruta = string.Join("/", new[] { carpeta, suscripcion, idDispositivo, nombreFichero }
                                                .Select(p => Uri.EscapeDataString(p ?? string.Empty)));
                using (var fichero = new FileStream(rutaFichero, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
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
        }
    }
}
