/*
 * Empty entity class that carries only what BaseItemNubbix gives it.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class Configuracion : BaseItemNubbix
    {

    }
}
