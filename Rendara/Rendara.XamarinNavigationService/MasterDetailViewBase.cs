using Xamarin.Forms;

namespace Rendara.XamarinNavigationService
{
    /// <summary>
    /// Pagina principal con menu (Master) y contenido (Detail). La navegacion la pone como pagina
    /// principal y muestra en Detail las paginas que se abren desde ella.
    /// </summary>
#pragma warning disable CS0618 // MasterDetailPage: la XAML de la aplicacion la nombra.
    public class MasterDetailViewBase : MasterDetailPage
#pragma warning restore CS0618
    {
        public MasterDetailViewBase()
        {
            if (MasterBehaviorPage != null)
            {
                MasterBehavior = MasterBehaviorPage.Value;
            }
        }

        /// <summary>Como se muestra el menu; null deja el de la plataforma.</summary>
        public virtual MasterBehavior? MasterBehaviorPage => null;
    }
}
