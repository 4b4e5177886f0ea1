using System;
using System.IO;
using System.Net;

namespace EntradaUva.UwpExtensions.Razor
{
    /// <summary>
    /// Base de las plantillas Razor preprocesadas (RazorTemplates/*.cs): Execute escribe el documento
    /// con WriteLiteral, Write y WriteAttribute, y GenerateString lo devuelve como texto.
    /// </summary>
    public abstract class RazorTemplateBase
    {
        private TextWriter _writer;

        public abstract void Execute();

        /// <summary>Texto de la plantilla, tal cual.</summary>
        public void WriteLiteral(string value)
        {
            _writer.Write(value);
        }

        /// <summary>Valor del modelo, codificado como HTML; null no escribe nada.</summary>
        public void Write(object value)
        {
            if (value != null)
            {
                _writer.Write(WebUtility.HtmlEncode(value.ToString()));
            }
        }

        /// <summary>
        /// Atributo: prefix (p. ej. " src=\""), cada parte con su prefijo y su valor (literal o
        /// codificado), y suffix.
        /// </summary>
        public void WriteAttribute(string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
        {
            _writer.Write(prefix);
            foreach (Tuple<string, object, bool> value in values)
            {
                _writer.Write(value.Item1);
                if (value.Item3)
                {
                    _writer.Write(value.Item2);
                }
                else
                {
                    Write(value.Item2);
                }
            }
            _writer.Write(suffix);
        }

        /// <summary>Ejecuta la plantilla y devuelve el HTML.</summary>
        public string GenerateString()
        {
            using (StringWriter writer = new StringWriter())
            {
                _writer = writer;
                try
                {
                    Execute();
                }
                finally
                {
                    _writer = null;
                }
                return writer.ToString();
            }
        }
    }

    public abstract class TicketTemplateBase : RazorTemplateBase
    {
    }

    public abstract class PesoTemplateBase : RazorTemplateBase
    {
    }

    public abstract class AnaliticaTemplateBase : RazorTemplateBase
    {
    }
}

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates
{
    /// <summary>
    /// Aqui y no en EntradaUva.UwpExtensions.Razor: TurnosUvaTemplate.cs no importa ese espacio de nombres.
    /// </summary>
    public abstract class TurnosUvaTemplateBase : EntradaUva.UwpExtensions.Razor.RazorTemplateBase
    {
    }
}
