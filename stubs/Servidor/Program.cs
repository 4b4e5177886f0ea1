// Stands in for the back-end web service that the app calls, which can't be had here, and for the
// scale, the analyser and the diagnostics storage that the app reaches beside it: the routes of
// 003's Services/ApiRest/UrlServicio.cs on 127.0.0.1 (port from --urls), answered from Datos.
// V2 routes answer {"success","message","response"}, V3 routes the bare JSON.
// Settings: --Semilla <seed file> (default seed.json beside the program), --Almacenamiento <folder>
// (default <temp>/EntradaUva.Almacenamiento).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Servidor;

var builder = WebApplication.CreateBuilder(args);
var puerto = BindingAddress.Parse((builder.Configuration["urls"] ?? "http://127.0.0.1:5080").Split(';')[0]).Port;
builder.WebHost.UseUrls($"http://127.0.0.1:{puerto}");

var datos = new Datos(builder.Configuration["Semilla"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
var almacenamiento = Path.GetFullPath(builder.Configuration["Almacenamiento"] ?? Path.Combine(Path.GetTempPath(), "EntradaUva.Almacenamiento"));
var lecturaYEnvio = new[] { "GET", "POST" };

var app = builder.Build();

// The client may join "https://host/" with "/api/..." and "login?" with "?usuario=...".
app.Use(async (contexto, siguiente) =>
{
    var ruta = contexto.Request.Path.Value ?? string.Empty;
    while (ruta.Contains("//"))
    {
        ruta = ruta.Replace("//", "/");
    }

    contexto.Request.Path = ruta;
    var consulta = contexto.Request.QueryString.Value ?? string.Empty;
    if (consulta.StartsWith("??") || consulta.StartsWith("?&"))
    {
        contexto.Request.QueryString = new QueryString("?" + consulta.Substring(2));
    }

    await siguiente();
});
app.UseRouting();

#region Conexión, seguridad y sesión

app.MapGet("/api/v3/conexion", () => V3(true));

app.MapGet("/api/v2/seguridadinternet/GetEntornoSuscripcion", (HttpRequest peticion) =>
{
    var entorno = datos.EntornoSuscripcion(peticion.Query["nombreSuscripcion"]);
    return entorno == null ? V2(false, "Suscripción desconocida", null) : V2(true, null, entorno);
});

app.MapGet("/api/v2/seguridadinternet/login", (HttpRequest peticion) =>
{
    var token = datos.Login(peticion.Query["suscripcion"], peticion.Query["usuario"], peticion.Query["password"]);
    return token == null ? V2(false, "Usuario o contraseña incorrectos", null) : V2(true, null, token);
});

app.MapGet("/api/v2/seguridadinternet/tokenUsuarioTpv", (HttpRequest peticion) =>
{
    var tokenUsuario = datos.TokenUsuario(Token(peticion));
    return tokenUsuario == null ? V2(false, "Sesión desconocida", null) : V2(true, null, tokenUsuario);
});

// The password comes as the MD5 of the user's password.
app.MapGet("/api/v3/SeguridadInternet/permisosUsuario", (HttpRequest peticion) =>
    V3(datos.Permisos(peticion.Query["suscripcion"], peticion.Query["usuario"], peticion.Query["password"])));

app.MapGet("/api/v2/seguridadinternet/logout", (HttpRequest peticion) =>
    datos.Logout(Token(peticion)) ? V2(true, null, true) : V2(false, "Sesión desconocida", false));

app.MapPost("/api/v2/dispositivos/saveDispositivoLocal", async (HttpRequest peticion) =>
    V2(true, null, datos.GuardarDispositivoLocal((JObject)await Cuerpo(peticion))));

app.MapPost("/api/v2/dispositivos/borrarentidadcambios", async (HttpRequest peticion) =>
{
    var cuerpo = await Cuerpo(peticion);
    datos.ConfirmarCambios((string)cuerpo["idDispositivo"], cuerpo["listaIds"].Values<int>(), (int)cuerpo["tipoEntidad"]);
    return V2(true, null, true);
});

#endregion

#region Catálogos que se sincronizan

MapLista("/api/v3/almacen", "Almacenes");
MapLista("/api/v2/compras/seriescompra", "SeriesCompra");
MapLista("/api/v2/ventas/getFormasPago", "FormasPago");
MapLista("/api/v3/tiposimpuesto", "TiposImpuesto");
MapLista("/api/v3/transportistasuva/getalltransportistaentradauva", "Transportistas");
MapLista("/api/v3/vehiculoentradauva/getallvehiculoentradauva", "Vehiculos");
MapLista("/api/v3/conductoruva/getallconductorentradauva", "Conductores");
MapLista("/api/v3/personas", "Personas");
MapLista("/api/v3/seriesturnosuva/getallmobileepa", "SeriesTurnoUva");
MapLista("/api/v3/agtiposanaliticas/getallmobileepa", "TiposAnalitica");
MapLista("/api/v3/parcelauva/getallparcelacuentaentradauva", "Parcelas");
MapLista("/api/v2/compras/estadosdocumento", "EstadosDocumento");
MapLista("/api/v3/tiposvendimia/getallmobileepa", "TiposVendimia");
MapLista("/api/v3/destinodescarga/getallmobileepa", "DestinosDescarga");
MapLista("/api/v3/productoServicio/sincronizarproductosepa", "Productos");
MapLista("/api/v3/cuentas/sincronizarcuentasepa", "Cuentas");

// Device URLs kept as a path ("/api/v3/pesouva/") point at this same server.
app.MapMethods("/api/v3/dispositivosepa/getallmobileepa", lecturaYEnvio, (HttpRequest peticion) =>
{
    var dispositivos = datos.Lista("Dispositivos");
    foreach (var dispositivo in dispositivos.OfType<JObject>().Where(d => ((string)d["Url"])?.StartsWith("/") == true))
    {
        dispositivo["Url"] = $"{peticion.Scheme}://{peticion.Host}{(string)dispositivo["Url"]}";
    }

    return V3(dispositivos);
});

app.MapGet("/api/v3/cuentas/sincronizarcuentascambiosepa", (HttpRequest peticion) =>
    V3(datos.Lista("Cuentas", peticion.Query["idDispositivo"].ToString(), 0)));

app.MapGet("/api/v3/productoServicio/sincronizarproductoscambiosepa", (HttpRequest peticion) =>
    V3(datos.Lista("Productos", peticion.Query["idDispositivo"].ToString(), 1)));

app.MapGet("/api/v3/perfil/getsuscripcionplantillaepa", (HttpRequest peticion) => V3(datos.Plantilla(Token(peticion))));

#endregion

#region Turnos y series de turnos

app.MapPost("/api/v3/turnosuva/createturnomobileepa", async (HttpRequest peticion) =>
    V3OError(datos.CrearTurno((int)await Cuerpo(peticion)), "Serie de turnos desconocida"));

app.MapGet("/api/v3/turnosuva/getbydatemobileepa", (long ticksUtc, int? idSerieTurnoUva) =>
    V3(datos.TurnosPorFecha(ticksUtc, idSerieTurnoUva)));

app.MapGet("/api/v3/turnosuva/getbyidmobileepa", (int id) => V3OError(datos.Turno(id), "Turno desconocido"));

app.MapGet("/api/v3/turnosuva/existturnobyidserie", (int idSerie) => V3(datos.ExisteTurnoSerie(idSerie)));

app.MapPost("/api/v3/seriesturnosuva/savemobileepa", async (HttpRequest peticion) => V3(datos.Guardar("SeriesTurnoUva", (JObject)await Cuerpo(peticion))));

app.MapDelete("/api/v3/seriesturnosuva/deletemobileepa", (int id) => V3(datos.BorrarSerieTurno(id)));

#endregion

#region Notas de compra y puestos

app.MapPost("/api/v3/compras/savecompraepa", async (HttpRequest peticion) =>
    V3OError(datos.GuardarNotaCompra((JObject)await Cuerpo(peticion)), "Nota de compra desconocida"));

app.MapGet("/api/v3/compras/getnotacompraepabyidturno", (int idTurno) => V3(datos.NotaCompraPorTurno(idTurno)));

MapTicket("/api/v3/pesouva/savebrutomobileepa", "Bruto");
MapTicket("/api/v3/pesouva/savetaramobileepa", "Tara");
MapTicket("/api/v3/analiticauva/savemobileepa", "AGAnaliticasValor", "IdAGValoracionCalificacion", "ValoracionPuntos", "Precio");
MapTicket("/api/v3/destinodescarga/savedestinodescargamobileepa", "IdAGDestinoDescarga");

app.MapPost("/api/v3/destinodescarga/savemobileepa", async (HttpRequest peticion) => V3(datos.Guardar("DestinosDescarga", (JObject)await Cuerpo(peticion))));
app.MapPost("/api/v3/vehiculoentradauva/savevehiculoentradauva", async (HttpRequest peticion) => V3(datos.Guardar("Vehiculos", (JObject)await Cuerpo(peticion))));
app.MapPost("/api/v3/conductoruva/saveconductorentradauva", async (HttpRequest peticion) => V3(datos.Guardar("Conductores", (JObject)await Cuerpo(peticion))));
app.MapPost("/api/v3/dispositivosepa/savemobileepa", async (HttpRequest peticion) => V3(datos.Guardar("Dispositivos", (JObject)await Cuerpo(peticion))));

#endregion

#region Báscula, analizador y almacenamiento de diagnósticos

// GET reads what the device holds; POST with a JSON body sets it.
app.MapGet("/api/v3/pesouva", () => V3(datos.Lectura("Bascula")));
app.MapPost("/api/v3/pesouva", async (HttpRequest peticion) =>
{
    datos.FijarLectura("Bascula", await Cuerpo(peticion));
    return V3(datos.Lectura("Bascula"));
});

// With ?ticket=n the analyser answers from the file it left for that ticket.
app.MapGet("/api/v3/analiticauva", (HttpRequest peticion) =>
{
    string ticket = peticion.Query["ticket"];
    return V3(ticket == null ? datos.Lectura("Analizador") : datos.LecturaFichero(ticket));
});
app.MapPost("/api/v3/analiticauva", async (HttpRequest peticion) =>
{
    string ticket = peticion.Query["ticket"];
    var lectura = await Cuerpo(peticion);
    if (ticket == null)
    {
        datos.FijarLectura("Analizador", lectura);
    }
    else
    {
        datos.FijarLecturaFichero(ticket, lectura);
    }

    return V3(lectura);
});

// Keeps the body as the file <Almacenamiento>/<ruta>.
app.MapMethods("/almacenamiento/{**ruta}", new[] { "PUT", "POST" }, async (HttpRequest peticion, string ruta) =>
{
    var destino = Path.GetFullPath(Path.Combine(almacenamiento, ruta ?? string.Empty));
    if (!destino.StartsWith(almacenamiento + Path.DirectorySeparatorChar))
    {
        return Results.BadRequest("Ruta fuera del almacenamiento");
    }

    Directory.CreateDirectory(Path.GetDirectoryName(destino));
    using (var fichero = File.Create(destino))
    {
        await peticion.Body.CopyToAsync(fichero);
    }

    return Results.Created($"/almacenamiento/{ruta}", true);
});

#endregion

app.Run();

void MapLista(string ruta, string tabla)
{
    app.MapMethods(ruta, lecturaYEnvio, () => V3(datos.Lista(tabla)));
}

void MapTicket(string ruta, params string[] campos)
{
    app.MapPost(ruta, async (HttpRequest peticion) =>
        V3OError(datos.ActualizarTicket((JObject)await Cuerpo(peticion), campos), "Ticket desconocido"));
}

static async Task<JToken> Cuerpo(HttpRequest peticion)
{
    using (var lector = new StreamReader(peticion.Body))
    {
        return Datos.Leer(await lector.ReadToEndAsync());
    }
}

static string Token(HttpRequest peticion)
{
    string token = peticion.Query["token"];
    if (string.IsNullOrEmpty(token))
    {
        token = peticion.Headers["Authorization"].ToString();
        token = token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? token.Substring(7) : token;
    }

    return string.IsNullOrEmpty(token) ? peticion.Headers["token"].ToString() : token;
}

static IResult V3(object respuesta)
{
    return Results.Text(JsonConvert.SerializeObject(respuesta), "application/json");
}

static IResult V3OError(JObject respuesta, string mensaje)
{
    return respuesta == null ? Results.NotFound(mensaje) : V3(respuesta);
}

static IResult V2(bool success, string message, object response)
{
    return V3(new JObject
    {
        ["success"] = success,
        ["message"] = message,
        ["response"] = response == null ? JValue.CreateNull() : JToken.FromObject(response)
    });
}
