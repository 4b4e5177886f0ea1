/*
 * Create, read, update and delete screen for Persona with no added behaviour; it only supplies an
 * empty permissions dialog name and the shared permission group id.
 */
using System.Threading.Tasks;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using Xamarin.Forms;
using TaskExtensions = Rendara.Utils.TaskExtensions;
using Resources = EntradaUva.Resources;

namespace EntradaUva.ViewModels.Personas
{
    public class PersonaViewModel : ViewModelCrudSqlite<Persona>
    {
        protected override string NombreDialogoPermisos { get => string.Empty; }

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

    }
}
