using System.Threading.Tasks;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using Rendara.XamarinViewModelsBase;
using Xunit;

namespace EntradaUva.Tests.Web
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class ConexionTests
    {
        [Fact]
        public async Task TheConnectionCheckReachesTheServer()
        {
            await ServidorPruebas.Preparar();

            Assert.True(await Locator.Instance.Resolve<IWebService>().ComprobarConexion());
        }
    }
}
