using System;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorModels;
using EntradaUva.UwpExtensions.Razor;


#line 1 "..\..\RazorTemplates\TicketTemplate.cshtml"
using EntradaUva.Helpers;

#line default
#line hidden
#line 2 "..\..\RazorTemplates\TicketTemplate.cshtml"

#line default
#line hidden
#line 3 "..\..\RazorTemplates\TicketTemplate.cshtml"
using EntradaUva.Models;

#line default
#line hidden

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates
{
    #line hidden
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.10.0.231")]
    public class TicketTemplate : TicketTemplateBase
    {
#line hidden
#pragma warning disable 1998
#pragma warning restore 1998
#line hidden

        public EntradaUva.Services.Impresion.ImpresionRazor.RazorModels.NotaCompraRazor Model { get; set; }

        public override void Execute()
        {

            WriteLiteral("<html>\r\n<head>\r\n    <title>TICKET</title>\r\n    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso" +
"-8859-1\" />\r\n    <meta name=\"viewport\" content=\"width=device-width, initial" +
"-scale=1, shrink-to-fit=no\">\r\n</head>\r\n<body>\r\n    <p />\r\n    <h3 style=\"te" +
"xt-align: center;\"><span style=\"text-decoration: underline;\">TICKET</span></" +
"h3>\r\n    <p />\r\n    <div>\r\n        <h1 style=\"text-align: center;\"><b>");

#line 14 "..\..\RazorTemplates\TicketTemplate.cshtml"
                                 Write(Model.NumeroTicket);

#line default
#line hidden
            WriteLiteral("</b></h1>\r\n");

#line 15 "..\..\RazorTemplates\TicketTemplate.cshtml"
         if (Model.Qr != null)
        {

#line default
#line hidden
            WriteLiteral("            <img");

            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[] {
            new System.Tuple<string, object, bool>("", "data:image/png;base64,", true),
            new System.Tuple<string, object, bool>(" ", Model.Qr, false)
            }

            );
            WriteLiteral(" style=\"margin-left: auto; margin-right: auto; display: block; width: 180; " +
"\" />\r\n");

#line 18 "..\..\RazorTemplates\TicketTemplate.cshtml"
        }

#line default
#line hidden
            WriteLiteral("    </div>\r\n    <div>\r\n        <b>DATOS TURNO</b>\r\n        <p><b>Fecha:" +
"</b>&nbsp;");

#line 22 "..\..\RazorTemplates\TicketTemplate.cshtml"
                     Write(Model.FechaTurno);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Contador:</b>&nbsp;");

#line 23 "..\..\RazorTemplates\TicketTemplate.cshtml"
                           Write(Model.ContadorTurnoInt);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Serie:</b>&nbsp;");

#line 24 "..\..\RazorTemplates\TicketTemplate.cshtml"
                        Write(Model.NombreSerieTurno);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n    <div>\r\n        <b>DATOS TICKET</b>\r\n        <p><b>Cu" +
"enta:</b>&nbsp;");

#line 28 "..\..\RazorTemplates\TicketTemplate.cshtml"
                      Write(Model.NombreCuenta);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>N&uacute;m. Documento:</b>&nbsp;");

#line 29 "..\..\RazorTemplates\TicketTemplate.cshtml"
                                    Write(Model.NumeroTicket);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Producto:</b>&nbsp;");

#line 30 "..\..\RazorTemplates\TicketTemplate.cshtml"
                         Write(Model.NombreProducto);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n    <div>\r\n        <b>DATOS CALIFICACI&Oacute;N</b>\r\n   " +
"     <p><b>Calificaci&oacute;n:</b>&nbsp;");

#line 34 "..\..\RazorTemplates\TicketTemplate.cshtml"
                                   Write(Model.Calificacion);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Puntos:</b>&nbsp;");

#line 35 "..\..\RazorTemplates\TicketTemplate.cshtml"
                        Write(Model.Puntos);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n    <div>\r\n        <b>DATOS PESO</b>\r\n        <p><b>Bruto" +
":</b>&nbsp;");

#line 39 "..\..\RazorTemplates\TicketTemplate.cshtml"
                      Write(Model.Bruto);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Tara:</b>&nbsp;");

#line 40 "..\..\RazorTemplates\TicketTemplate.cshtml"
                       Write(Model.Tara);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <p><b>Neto:</b>&nbsp;");

#line 41 "..\..\RazorTemplates\TicketTemplate.cshtml"
                       Write(Model.Neto);

#line default
#line hidden
            WriteLiteral("</p>\r\n        <hr style=\"border-top: dashed 2px; border-bottom: 0px; width: 95" +
"%;\" />\r\n    </div>\r\n\r\n    <div>\r\n        <b>DATOS ANAL&Iacute;TICAS</b>\r\n");

#line 45 "..\..\RazorTemplates\TicketTemplate.cshtml"
   		if (Model.Ticket.AGAnaliticasValor != null) {
   		   foreach (var ana in Model.Ticket.AGAnaliticasValor) {

#line default
#line hidden
            WriteLiteral("                <p><b>");

#line 47 "..\..\RazorTemplates\TicketTemplate.cshtml"
                 Write(ana.TipoAnalitica.Nombre);

#line default
#line hidden
            WriteLiteral(":</b>&nbsp;");

#line 47 "..\..\RazorTemplates\TicketTemplate.cshtml"
                                               Write(ana.ValorNumerico);

#line default
#line hidden
            WriteLiteral("</p>\r\n");

#line 48 "..\..\RazorTemplates\TicketTemplate.cshtml"
            }
			}

#line default
#line hidden
            WriteLiteral("    </div>\r\n</body>\r\n</html>");

        }
    }
}
