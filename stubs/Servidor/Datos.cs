// Stands in for the data of the back-end web service, which can't be had here: the tables of
// seed.json kept in memory as the JSON they hold, with the sessions, the changes each device has
// acknowledged, the turns, the purchase notes and their tickets, and the device readings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public class Datos
    {
        private readonly object _cerrojo = new object();
        private readonly JObject _tablas;
        private readonly Dictionary<string, JObject> _sesiones = new Dictionary<string, JObject>();
        private readonly HashSet<string> _cambiosConfirmados = new HashSet<string>();

        public Datos(string rutaSemilla)
        {
            _tablas = (JObject)Leer(File.ReadAllText(rutaSemilla));
        }

        /// <summary>
        /// Dates stay the text they came as and numbers keep their decimals.
        /// </summary>
        public static JToken Leer(string json)
        {
            var lector = new JsonTextReader(new StringReader(json))
            {
                DateParseHandling = DateParseHandling.None,
                FloatParseHandling = FloatParseHandling.Decimal
            };
            return JToken.ReadFrom(lector);
        }

        #region Suscripciones y usuarios

        public int? EntornoSuscripcion(string nombre)
        {
            lock (_cerrojo)
            {
                return (int?)Suscripcion(nombre)?["Entorno"];
            }
        }

        /// <summary>
        /// Returns the token of a new session, or null when the user or the password is wrong.
        /// </summary>
        public string Login(string suscripcion, string usuario, string password)
        {
            lock (_cerrojo)
            {
                var fila = Usuario(suscripcion, usuario);
                if (fila == null || !string.Equals((string)fila["Password"], password, StringComparison.Ordinal))
                {
                    return null;
                }

                var token = Guid.NewGuid().ToString("N");
                _sesiones[token] = fila;
                return token;
            }
        }

        /// <summary>
        /// False when the token is not that of a session.
        /// </summary>
        public bool Logout(string token)
        {
            lock (_cerrojo)
            {
                return _sesiones.Remove(token ?? string.Empty);
            }
        }

        public JObject TokenUsuario(string token)
        {
            lock (_cerrojo)
            {
                if (!_sesiones.TryGetValue(token ?? string.Empty, out var usuario))
                {
                    return null;
                }

                return new JObject
                {
                    ["Grupo"] = usuario["Grupo"],
                    ["Erp"] = new JObject { ["PersonaAsociada"] = usuario["PersonaAsociada"] }
                };
            }
        }

        /// <summary>
        /// The user's permissions, or null when the user or the MD5 of the password is wrong.
        /// </summary>
        public JObject Permisos(string suscripcion, string usuario, string md5Password)
        {
            lock (_cerrojo)
            {
                var fila = Usuario(suscripcion, usuario);
                if (fila == null || !string.Equals(Md5((string)fila["Password"]), md5Password, StringComparison.Ordinal))
                {
                    return null;
                }

                return new JObject
                {
                    ["Suscripcion"] = fila["Suscripcion"],
                    ["Usuario"] = fila["Usuario"],
                    ["EsAdministrador"] = fila["EsAdministrador"]
                };
            }
        }

        /// <summary>
        /// The template of the subscription of the session's user; null without a session.
        /// </summary>
        public JToken Plantilla(string token)
        {
            lock (_cerrojo)
            {
                if (!_sesiones.TryGetValue(token ?? string.Empty, out var usuario))
                {
                    return null;
                }

                return Suscripcion((string)usuario["Suscripcion"])?["Plantilla"]?.DeepClone();
            }
        }

        private JObject Suscripcion(string nombre)
        {
            return Tabla("Suscripciones").OfType<JObject>()
                .FirstOrDefault(s => string.Equals((string)s["Nombre"], nombre, StringComparison.OrdinalIgnoreCase));
        }

        private JObject Usuario(string suscripcion, string usuario)
        {
            return Tabla("Usuarios").OfType<JObject>()
                .FirstOrDefault(u => string.Equals((string)u["Suscripcion"], suscripcion, StringComparison.OrdinalIgnoreCase)
                                  && string.Equals((string)u["Usuario"], usuario, StringComparison.OrdinalIgnoreCase));
        }

        private static string Md5(string texto)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(texto))).ToLowerInvariant();
        }

        #endregion

        #region Dispositivos locales y cambios

        /// <summary>
        /// A device is known by its Identificador: the first time it gets an Id and a front-device
        /// number, later visits refresh its name and last access.
        /// </summary>
        public JObject GuardarDispositivoLocal(JObject dispositivo)
        {
            lock (_cerrojo)
            {
                var tabla = Tabla("DispositivosLocales");
                var guardado = tabla.OfType<JObject>()
                    .FirstOrDefault(d => (string)d["Identificador"] == (string)dispositivo["Identificador"]);
                if (guardado == null)
                {
                    var id = SiguienteId(tabla);
                    guardado = new JObject
                    {
                        ["Id"] = id,
                        ["NumeroDispositivoFrontal"] = id,
                        ["Identificador"] = dispositivo["Identificador"]
                    };
                    tabla.Add(guardado);
                }

                guardado["Nombre"] = dispositivo["Nombre"];
                guardado["FechaUltimoAcceso"] = dispositivo["FechaUltimoAcceso"];
                return (JObject)guardado.DeepClone();
            }
        }

        public void ConfirmarCambios(string idDispositivo, IEnumerable<int> ids, int tipoEntidad)
        {
            lock (_cerrojo)
            {
                foreach (var id in ids)
                {
                    _cambiosConfirmados.Add(ClaveCambio(idDispositivo, tipoEntidad, id));
                }
            }
        }

        /// <summary>
        /// Full list of a table when idDispositivo is null; otherwise the rows whose change that
        /// device has not acknowledged yet (tipoEntidad 0 accounts, 1 products).
        /// </summary>
        public JArray Lista(string tabla, string idDispositivo = null, int tipoEntidad = 0)
        {
            lock (_cerrojo)
            {
                var filas = Tabla(tabla).Where(f => idDispositivo == null
                    || !_cambiosConfirmados.Contains(ClaveCambio(idDispositivo, tipoEntidad, Id(f))));
                if (tabla == "Productos")
                {
                    filas = filas.Select(ConImpuesto);
                }

                return new JArray(filas.Select(f => f.DeepClone()));
            }
        }

        private static string ClaveCambio(string idDispositivo, int tipoEntidad, int id)
        {
            return $"{idDispositivo}/{tipoEntidad}/{id}";
        }

        private JToken ConImpuesto(JToken producto)
        {
            var copia = producto.DeepClone();
            var impuesto = Fila("TiposImpuesto", (int?)producto["IdTipoImpuesto"] ?? 0);
            if (impuesto != null)
            {
                copia["TipoImpuesto"] = impuesto.DeepClone();
            }

            return copia;
        }

        #endregion

        #region Entidades

        /// <summary>
        /// Replaces the row with the same Id, or adds the row with a new Id when it has none or no
        /// row has it.
        /// </summary>
        public JObject Guardar(string nombreTabla, JObject fila)
        {
            lock (_cerrojo)
            {
                var tabla = Tabla(nombreTabla);
                fila.Remove("IdNubbix");
                var guardada = Fila(nombreTabla, Id(fila));
                if (guardada != null)
                {
                    guardada.Replace(fila);
                }
                else
                {
                    fila["Id"] = SiguienteId(tabla);
                    tabla.Add(fila);
                }

                return (JObject)fila.DeepClone();
            }
        }

        /// <summary>
        /// A series that has turns is kept.
        /// </summary>
        public bool BorrarSerieTurno(int id)
        {
            lock (_cerrojo)
            {
                var serie = Fila("SeriesTurnoUva", id);
                if (serie == null || ExisteTurnoSerie(id))
                {
                    return false;
                }

                serie.Remove();
                return true;
            }
        }

        #endregion

        #region Turnos

        /// <summary>
        /// Contador counts the series' turns of the day (UTC) and Orden all turns of the day.
        /// </summary>
        public JObject CrearTurno(int idSerie)
        {
            lock (_cerrojo)
            {
                if (Fila("SeriesTurnoUva", idSerie) == null)
                {
                    return null;
                }

                var turnos = Tabla("Turnos");
                var fecha = DateTime.UtcNow;
                var delDia = TurnosDelDia(fecha).ToList();
                var contador = delDia.Count(t => (int)t["IdSerieTurnoUva"] == idSerie) + 1;
                var turno = new JObject
                {
                    ["Id"] = SiguienteId(turnos),
                    ["IdSerieTurnoUva"] = idSerie,
                    ["Anio"] = fecha.Year,
                    ["Mes"] = fecha.Month,
                    ["Dia"] = fecha.Day,
                    ["Contador"] = contador,
                    ["Valor"] = $"{fecha:yyyyMMdd}{idSerie:00}{contador:000000}",
                    ["Fecha"] = fecha.ToString("o"),
                    ["Orden"] = delDia.Count + 1
                };
                turnos.Add(turno);
                return ConSerie(turno);
            }
        }

        public JArray TurnosPorFecha(long ticksUtc, int? idSerie)
        {
            lock (_cerrojo)
            {
                var turnos = TurnosDelDia(new DateTime(ticksUtc, DateTimeKind.Utc))
                    .Where(t => idSerie == null || (int)t["IdSerieTurnoUva"] == idSerie);
                return new JArray(turnos.Select(ConSerie));
            }
        }

        public JObject Turno(int id)
        {
            lock (_cerrojo)
            {
                var turno = Fila("Turnos", id);
                return turno == null ? null : ConSerie(turno);
            }
        }

        public bool ExisteTurnoSerie(int idSerie)
        {
            lock (_cerrojo)
            {
                return Tabla("Turnos").Any(t => (int)t["IdSerieTurnoUva"] == idSerie);
            }
        }

        private IEnumerable<JToken> TurnosDelDia(DateTime dia)
        {
            return Tabla("Turnos").Where(t => (int)t["Anio"] == dia.Year && (int)t["Mes"] == dia.Month && (int)t["Dia"] == dia.Day);
        }

        private JObject ConSerie(JToken turno)
        {
            var copia = (JObject)turno.DeepClone();
            copia["SerieTurnoUva"] = Fila("SeriesTurnoUva", (int)turno["IdSerieTurnoUva"])?.DeepClone();
            return copia;
        }

        #endregion

        #region Notas de compra y tickets

        /// <summary>
        /// A new note (Id 0) gets its Id and document number; a known Id replaces the stored note.
        /// The ticket gets an Id and number when it has none, and its analysis values theirs.
        /// Null when the Id is unknown.
        /// </summary>
        public JObject GuardarNotaCompra(JObject nota)
        {
            lock (_cerrojo)
            {
                var notas = Tabla("NotasCompra");
                var guardada = Fila("NotasCompra", Id(nota));
                if (Id(nota) != 0 && guardada == null)
                {
                    return null;
                }

                nota.Remove("IdNubbix");
                if (nota["Ticket"] is JObject ticket)
                {
                    var anterior = guardada?["Ticket"] as JObject;
                    if (Id(ticket) == 0)
                    {
                        ticket["Id"] = anterior != null ? Id(anterior) : SiguienteId(Tickets());
                    }

                    if (string.IsNullOrEmpty((string)ticket["Numero"]))
                    {
                        ticket["Numero"] = (string)anterior?["Numero"] ?? $"{Id(ticket):000000}";
                    }

                    NumerarAnaliticas(ticket);
                }

                CalcularTotal(nota);
                if (guardada == null)
                {
                    var serie = Fila("SeriesCompra", (int?)nota["IdSerie"] ?? 0);
                    var numero = notas.Count(n => (int?)n["IdSerie"] == (int?)nota["IdSerie"]) + 1;
                    nota["Id"] = SiguienteId(notas);
                    nota["NumDocumento"] = $"{(string)serie?["Nombre"]}-{numero:000000}";
                    notas.Add(nota);
                }
                else
                {
                    if (string.IsNullOrEmpty((string)nota["NumDocumento"]))
                    {
                        nota["NumDocumento"] = guardada["NumDocumento"];
                    }

                    guardada.Replace(nota);
                }

                return (JObject)nota.DeepClone();
            }
        }

        /// <summary>
        /// The last note whose ticket belongs to the turn, or a note with Id 0 when there is none.
        /// </summary>
        public JObject NotaCompraPorTurno(int idTurno)
        {
            lock (_cerrojo)
            {
                var nota = Tabla("NotasCompra").LastOrDefault(n => (int?)(n["Ticket"] as JObject)?["IdTurnoUva"] == idTurno);
                return nota == null ? new JObject { ["Id"] = 0 } : (JObject)nota.DeepClone();
            }
        }

        /// <summary>
        /// Copies the given fields of a station's ticket onto the stored ticket with its Id; null
        /// when no note holds that ticket.
        /// </summary>
        public JObject ActualizarTicket(JObject datos, params string[] campos)
        {
            lock (_cerrojo)
            {
                var ticket = Tickets().FirstOrDefault(t => Id(t) == Id(datos));
                if (ticket == null)
                {
                    return null;
                }

                foreach (var campo in campos)
                {
                    ticket[campo] = datos[campo];
                }

                NumerarAnaliticas(ticket);
                CalcularTotal((JObject)ticket.Parent.Parent);
                return (JObject)ticket.DeepClone();
            }
        }

        private IEnumerable<JObject> Tickets()
        {
            return Tabla("NotasCompra").Select(n => n["Ticket"]).OfType<JObject>();
        }

        /// <summary>
        /// The note's total is its ticket's net weight (gross - tare) by its price, as the ticket
        /// prints them; 0 while the ticket has no gross or tare.
        /// </summary>
        private static void CalcularTotal(JObject nota)
        {
            var ticket = nota["Ticket"] as JObject;
            nota["TotalImporte"] = ((decimal?)ticket?["Bruto"] - (decimal?)ticket?["Tara"]) * (decimal?)ticket?["Precio"] ?? 0;
        }

        private void NumerarAnaliticas(JObject ticket)
        {
            if (!(ticket["AGAnaliticasValor"] is JArray valores))
            {
                return;
            }

            var siguiente = SiguienteId(Tickets().Append(ticket).SelectMany(t => t["AGAnaliticasValor"] as JArray ?? new JArray()));
            foreach (var valor in valores.OfType<JObject>())
            {
                if (Id(valor) == 0)
                {
                    valor["Id"] = siguiente++;
                }

                valor["IdAGTicket"] = Id(ticket);
            }
        }

        #endregion

        #region Lecturas de báscula y analizador

        public JToken Lectura(string nombre)
        {
            lock (_cerrojo)
            {
                return Lecturas()[nombre]?.DeepClone() ?? JValue.CreateNull();
            }
        }

        public void FijarLectura(string nombre, JToken valor)
        {
            lock (_cerrojo)
            {
                Lecturas()[nombre] = valor;
            }
        }

        /// <summary>
        /// The readings the analyser left for a ticket; an empty list when it left none.
        /// </summary>
        public JToken LecturaFichero(string ticket)
        {
            lock (_cerrojo)
            {
                return Ficheros()[ticket]?.DeepClone() ?? new JArray();
            }
        }

        public void FijarLecturaFichero(string ticket, JToken valor)
        {
            lock (_cerrojo)
            {
                Ficheros()[ticket] = valor;
            }
        }

        private JObject Lecturas()
        {
            if (!(_tablas["Lecturas"] is JObject lecturas))
            {
                lecturas = new JObject();
                _tablas["Lecturas"] = lecturas;
            }

            return lecturas;
        }

        private JObject Ficheros()
        {
            if (!(Lecturas()["AnalizadorFicheros"] is JObject ficheros))
            {
                ficheros = new JObject();
                Lecturas()["AnalizadorFicheros"] = ficheros;
            }

            return ficheros;
        }

        #endregion

        #region Tablas

        private JArray Tabla(string nombre)
        {
            if (!(_tablas[nombre] is JArray tabla))
            {
                tabla = new JArray();
                _tablas[nombre] = tabla;
            }

            return tabla;
        }

        private JObject Fila(string tabla, int id)
        {
            return Tabla(tabla).OfType<JObject>().FirstOrDefault(f => Id(f) == id);
        }

        private static int Id(JToken fila)
        {
            return (int?)fila["Id"] ?? 0;
        }

        private static int SiguienteId(IEnumerable<JToken> filas)
        {
            return filas.Select(Id).DefaultIfEmpty(0).Max() + 1;
        }

        #endregion
    }
}
