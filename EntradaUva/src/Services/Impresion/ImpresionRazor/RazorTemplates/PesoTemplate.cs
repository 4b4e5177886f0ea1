using System;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorModels;
using EntradaUva.UwpExtensions.Razor;

#line 1 "..\..\RazorTemplates\PesoTemplate.cshtml"
using EntradaUva.Helpers;

#line default
#line hidden
#line 2 "..\..\RazorTemplates\PesoTemplate.cshtml"

#line default
#line hidden
#line 3 "..\..\RazorTemplates\PesoTemplate.cshtml"
using EntradaUva.Models;

#line default
#line hidden

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates
{
    #line hidden
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.10.0.231")]
    public class PesoTemplate : PesoTemplateBase
    {
#line hidden
#pragma warning disable 1998
#pragma warning restore 1998
#line hidden

        public EntradaUva.Services.Impresion.ImpresionRazor.RazorModels.PesoRazor Model { get; set; }

        public override void Execute()
        {

            WriteLiteral("<html>\r\n    <head>\r\n        <title>");

#line 8 "..\..\RazorTemplates\PesoTemplate.cshtml"
          Write(Model.Titulo);

#line default
#line hidden
            WriteLiteral("</title>\r\n        <meta http-equiv=\"Content-Type\" content=\"text/html; chars" +
"et=iso-8859-1\" />\r\n        <meta name=\"viewport\" content=\"width=device-width," +
" initial-scale=1, shrink-to-fit=no\">\r\n    </head>\r\n    <body>\r\n        <p />" +
"\r\n        <h3 style=\"text-align: center;\"><span style=\"text-decoration: under" +
"line;\">");

#line 14 "..\..\RazorTemplates\PesoTemplate.cshtml"
                                                              Write(Model.Titulo);

#line default
#line hidden
            WriteLiteral("</span></h3>\r\n        <h1 style=\"text-align: center;\"><b>");

#line 15 "..\..\RazorTemplates\PesoTemplate.cshtml"
                                     Write(Model.Valor);

#line default
#line hidden
            WriteLiteral("</b></h1>\r\n        <p />\r\n        <div>\r\n            <b>DATOS TURNO</b>\r\n        " +
"    <p><b>Fecha:</b>&nbsp;");

#line 19 "..\..\RazorTemplates\PesoTemplate.cshtml"
                                 Write(Model.TurnoUva.Fecha);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <p><b>Contador:</b>&nbsp;");

#line 20 "..\..\RazorTemplates\PesoTemplate.cshtml"
                               Write(Model.ContadorInt);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <p><b>Serie:</b>&nbsp;");

#line 21 "..\..\RazorTemplates\PesoTemplate.cshtml"
                            Write(Model.SerieTurnoUva.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <hr style=\"border-top: dashed 2px; border-bottom: 0px; wid" +
"th: 95%;\" />\r\n        </div>\r\n\r\n        <div>\r\n            <b>DATOS TICKET</b>" +
"\r\n            <p><b>Cuenta:</b>&nbsp;");

#line 26 "..\..\RazorTemplates\PesoTemplate.cshtml"
                          Write(Model.Cuenta.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <p><b>Num Documento:</b>&nbsp;");

#line 27 "..\..\RazorTemplates\PesoTemplate.cshtml"
                                   Write(Model.NumDocumento);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <p><b>Producto:</b>&nbsp;");

#line 28 "..\..\RazorTemplates\PesoTemplate.cshtml"
                             Write(Model.ProductoServicio.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n            <hr style=\"border-top: dashed 2px; border-bottom: 0px; wid" +
"th: 95%;\" />\r\n        </div>\r\n\r\n    </body>\r\n</html>");

        }
    }
}
