using System;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorModels;
using EntradaUva.UwpExtensions.Razor;

#line 1 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
using EntradaUva.Helpers;

#line default
#line hidden
#line 2 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"

#line default
#line hidden
#line 3 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
using EntradaUva.Models;

#line default
#line hidden

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates
{
    #line hidden
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.10.0.231")]
    public class AnaliticaTemplate : AnaliticaTemplateBase
    {
#line hidden
#pragma warning disable 1998
#pragma warning restore 1998
#line hidden

        public EntradaUva.Services.Impresion.ImpresionRazor.RazorModels.AnaliticaRazor Model { get; set; }

        public override void Execute()
        {

            WriteLiteral("<html>\r\n<head>\r\n    <title>");

#line 8 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
      Write(Model.Titulo);

#line default
#line hidden
            WriteLiteral("</title>\r\n    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8" +
"859-1\" />\r\n    <meta name=\"viewport\" content=\"width=device-width, initial-sca" +
"le=1, shrink-to-fit=no\">\r\n</head>\r\n<body>\r\n    <p />\r\n    <h3 style=\"text-" +
"align: center;\"><span style=\"text-decoration: underline;\">");

#line 13 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                                                          Write(Model.Titulo);

#line default
#line hidden
            WriteLiteral("</span></h3>\r\n");

#line 14 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
     foreach (var val in Model.ListAGAnaliticaValor)
    {

#line default
#line hidden
            WriteLiteral("    <h1 style=\"text-align: center;\"><b>");

#line 16 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                                 Write(val.ValorGenerico);

#line default
#line hidden
            WriteLiteral(":</b>&nbsp;");

#line 16 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                                                      Write(val.ValorNumerico);

#line default
#line hidden
            WriteLiteral("</h1>\r\n");

#line 17 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
    }

#line default
#line hidden
            WriteLiteral("    <p />\r\n    <div>\r\n        <b>DATOS TURNO</b>\r\n        <p><b>Fech" +
"a:</b>&nbsp;");

#line 21 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                     Write(Model.TurnoUva.Fecha);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Contador:</b>&nbsp;");

#line 22 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                           Write(Model.ContadorInt);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Serie:</b>&nbsp;");

#line 23 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                        Write(Model.SerieTurnoUva.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n    <div>\r\n        <b>DATOS TICKET</b>\r\n        <p><b>Cu" +
"enta:</b>&nbsp;");

#line 28 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                      Write(Model.Cuenta.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Num Documento:</b>&nbsp;");

#line 29 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                               Write(Model.NumDocumento);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Producto:</b>&nbsp;");

#line 30 "..\..\RazorTemplates\AnaliticaTemplate.cshtml"
                         Write(Model.ProductoServicio.Nombre);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n</body>\r\n</html>");

        }
    }
}
