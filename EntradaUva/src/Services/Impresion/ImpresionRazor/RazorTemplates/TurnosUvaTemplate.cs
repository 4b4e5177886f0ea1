using System;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorModels;
namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.10.0.231")]
	public class TurnosUvaTemplate : TurnosUvaTemplateBase
	{
#pragma warning disable 1998
		public  EntradaUva.Services.Impresion.ImpresionRazor.RazorModels.TurnosUvaRazor Model { get; set; } 
        public override void Execute()
		{
WriteLiteral("<html>\r\n<head>\r\n    <title>TURNO</title>\r\n    <meta");

WriteLiteral(" http-equiv=\"Content-Type\"");

WriteLiteral(" content=\"text/html; charset=iso-8859-1\"");

WriteLiteral(" />\r\n    <meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width, initial-scale=1, shrink-to-fit=no\"");

WriteLiteral(">\r\n</head>\r\n<body>\r\n    <p />\r\n    <h3");

WriteLiteral(" style=\"text-align: center;\"");



WriteLiteral("><span");

WriteLiteral(" style=\"text-decoration: underline;\"");

WriteLiteral(">TURNO</span></h3>\r\n    <p />\r\n    <div>\r\n        <img");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", (System.Object)("data:image/png;base64,"), true), 
new System.Tuple<string, object, bool>(" ", (System.Object)(Model.Logo), false)
}
);

WriteLiteral(" style=\"margin-left: auto; margin-right: auto; display:block; width: 180;\"");

WriteLiteral(" />\r\n        <h1");

WriteLiteral(" style=\"text-align: center;\"");



WriteLiteral("><b>");

            Write(Model.Valor);

WriteLiteral("</b></h1>\r\n        <img");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{
new System.Tuple<string, object, bool>("", (System.Object)("data:image/png;base64,"), true), 
new System.Tuple<string, object, bool>(" ", (System.Object)(Model.Qr), false)
}
);

WriteLiteral(" style=\"margin-left: auto; margin-right: auto; display: block; width: 180; \"");

WriteLiteral(" />\r\n    </div>\r\n    <div>\r\n        <b>DATOS TURNO</b>\r\n        <p><b>Fecha:</b>&nbsp;");

            Write(Model.Fecha);

WriteLiteral("</p>\r\n        <p><b>Contador:</b>&nbsp;");

            Write(Model.ContadorInt);

            WriteLiteral("</p>\r\n        <p><b>Serie:</b>&nbsp;");

            Write(Model.NombreSerie);

            WriteLiteral("</p>\r\n        <hr");

            WriteLiteral(" style=\"border-top: dashed 2px; border-bottom: 0px; width: 95%;\"");

            WriteLiteral(" />\r\n    </div>\r\n</body>\r\n</html>");

		}
#pragma warning restore 1998 
	}
}
