/*
 * Checks how a grape delivery is graded from its analysis. Each test builds a service from
 * exclusion and maximum rules, the shared points table and the three grades, passes (analysis
 * type, value) pairs with the product's price, and asserts the points, grade and price, plus the
 * rule the response reports as applied. The values are chosen to fall inside, on the edge of or
 * outside each range.
 */
using System;
using System.Collections.Generic;
using EntradaUva.Models;
using Rendara.CalculoValoraciones;
using Rendara.CalculoValoracionesBase;
using Xunit;

namespace EntradaUva.Tests
{
    public class CalculoValoracionesTests
    {
        /// <summary>
        /// Analysis type ids. The points table, exclusions and maximums all key their rules by
        /// these, and Analisis pairs each value with one.
        /// </summary>
        private const int Grado = 1;
        private const int Acidez = 2;

        /// <summary>
        /// Grades by points range (Primera 15–100, Segunda 5–14.99, Tercera 0–4.99), ranked by
        /// Orden. Segunda has no PrecioCompra, so a test can see the product's price used instead.
        /// </summary>
        private static readonly AGValoracionCalificacion Primera = new AGValoracionCalificacion { Id = 10, Nombre = "Primera", Orden = 1, Minimo = 15, Maximo = 100, PrecioCompra = 0.60m };
        private static readonly AGValoracionCalificacion Segunda = new AGValoracionCalificacion { Id = 20, Nombre = "Segunda", Orden = 2, Minimo = 5, Maximo = 14.99m };
        private static readonly AGValoracionCalificacion Tercera = new AGValoracionCalificacion { Id = 30, Nombre = "Tercera", Orden = 3, Minimo = 0, Maximo = 4.99m, PrecioCompra = 0.20m };

        /// <summary>
        /// Acidity has only the 3–5 band, so an acidity of 9 adds no points.
        /// </summary>
        private static readonly AGValoracionPuntos[] TablaPuntos =
        {
            new AGValoracionPuntos { IdAGTipoAnalitica = Grado, Minimo = 12, Maximo = 15, Puntos = 10 },
            new AGValoracionPuntos { IdAGTipoAnalitica = Grado, Minimo = 0, Maximo = 11.99m, Puntos = 2 },
            new AGValoracionPuntos { IdAGTipoAnalitica = Acidez, Minimo = 3, Maximo = 5, Puntos = 6 },
        };

        /// <summary>
        /// Null lists become empty arrays. The grades go in as Tercera, Segunda, Primera, not in
        /// Orden sequence.
        /// </summary>
        private static CalculoValoracionesService Servicio(IEnumerable<IValoracionExclusion> exclusiones = null,
                                                          IEnumerable<IValoracionMaximo> maximos = null)
        {
            return new CalculoValoracionesService(exclusiones ?? new AGValoracionExclusion[0], maximos ?? new AGValoracionMaximo[0],
                                                  TablaPuntos, new[] { Tercera, Segunda, Primera });
        }

        private static KeyValuePair<int, decimal>[] Analisis(decimal grado, decimal acidez)
        {
            return new[] { new KeyValuePair<int, decimal>(Grado, grado), new KeyValuePair<int, decimal>(Acidez, acidez) };
        }

        [Fact]
        public void CalculaPuntosCalificacionYPrecioDeLaAnalitica()
        {
            // Grade 13.5 falls in 12–15 for 10 points and acidity 4.2 in 3–5 for 6. That makes 16
            // points, inside Primera's 15–100 range.
            var response = Servicio().GetValoracion(Analisis(13.5m, 4.2m), 0.45m);

            Assert.Equal(16, response.Puntos);
            Assert.Same(Primera, response.Calificacion);
            Assert.Equal(0.60m, response.Precio);
            Assert.Contains("Primera", response.Info);

            // A grade without a purchase price keeps the product's price; initial points add up.
            response = Servicio().GetValoracion(Analisis(11m, 9m), 0.45m, puntosIniciales: 5);

            // Grade 11 falls in 0–11.99 for 2 points and acidity 9 adds nothing. With 5 initial
            // points that makes 7, inside Segunda's 5–14.99.
            Assert.Equal(7, response.Puntos);
            Assert.Same(Segunda, response.Calificacion);
            Assert.Equal(0.45m, response.Precio);
        }

        [Fact]
        public void UnaExclusionPeorQueLaCalificacionPorPuntosGanaYUnaMejorSeDescarta()
        {
            var aTercera = new AGValoracionExclusion { IdAGTipoAnalitica = Acidez, Limite = 4, TipoValoracionExclusion = (short)TiposValoracionExclusion.MayorIgualA, IdAGValoracionCalificacion = Tercera.Id };
            // Acidity 4.2 is at least 4, so this rule points to Tercera, while the 16 points alone
            // would give Primera, which ranks above it.
            var response = Servicio(new[] { aTercera }).GetValoracion(Analisis(13.5m, 4.2m), 0.45m);

            Assert.Same(Tercera, response.Calificacion);
            Assert.Same(aTercera, response.ValoracionExclusionAplicada);
            Assert.Equal(0.20m, response.Precio);

            var aPrimera = new AGValoracionExclusion { IdAGTipoAnalitica = Acidez, Limite = 9, TipoValoracionExclusion = (short)TiposValoracionExclusion.MenorIgualA, IdAGValoracionCalificacion = Primera.Id };
            // Acidity 9 is at most 9, so this rule points to Primera. The 7 points already give
            // Segunda, which ranks below Primera, so the rule is not applied.
            response = Servicio(new[] { aPrimera }).GetValoracion(Analisis(11m, 9m), 0.45m, puntosIniciales: 5);

            Assert.Same(Segunda, response.Calificacion);
            Assert.Null(response.ValoracionExclusionAplicada);
        }

        [Fact]
        public void UnMaximoDejaLaEntregaSinCalificacionAlPrecioDelProducto()
        {
            var maximo = new AGValoracionMaximo { IdAGTipoAnalitica = Grado, Minimo = 13, Maximo = 14 };
            // Grade 13.5 lies within the maximum's 13–14 band. The points are still counted, but
            // no grade is set.
            var response = Servicio(maximos: new[] { maximo }).GetValoracion(Analisis(13.5m, 4.2m), 0.45m);

            Assert.Same(maximo, response.ValoracionMaximoAplicado);
            Assert.Null(response.Calificacion);
            Assert.Equal(0.45m, response.Precio);
            Assert.Equal(16, response.Puntos);
        }

        [Fact]
        public void LosLimitesSonInclusivosTrasRedondearAlejandoseDeCero()
        {
            // 11.995 rounds to 12.00 (not 11.99 by banker's rounding): the 12–15 range holds it.
            Assert.Equal(10, Servicio().GetValoracion(new[] { new KeyValuePair<int, decimal>(Grado, 11.995m) }, 1).Puntos);
            // Exactly on the upper bound still counts.
            Assert.Equal(10, Servicio().GetValoracion(new[] { new KeyValuePair<int, decimal>(Grado, 15m) }, 1).Puntos);
            // With no decimals 4.5 rounds to 5 and equals the limit.
            var igual = new AGValoracionExclusion { IdAGTipoAnalitica = Acidez, Limite = 5, TipoValoracionExclusion = (short)TiposValoracionExclusion.IgualA, IdAGValoracionCalificacion = Tercera.Id };
            var response = Servicio(new[] { igual }).GetValoracion(new[] { new KeyValuePair<int, decimal>(Acidez, 4.5m) }, 1, decimalesRedondeo: 0);
            Assert.Same(igual, response.ValoracionExclusionAplicada);
        }

        [Fact]
        public void UnTipoDeExclusionDesconocidoLanzaExcepcion()
        {
            var rara = new AGValoracionExclusion { IdAGTipoAnalitica = Acidez, Limite = 5, TipoValoracionExclusion = 99, IdAGValoracionCalificacion = Tercera.Id };

            // Type 99 is set through the raw short field, outside the TiposValoracionExclusion
            // names. The test expects GetValoracion, not the construction of the rule, to throw
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Servicio(new[] { rara }).GetValoracion(Analisis(13.5m, 4.2m), 1));
        }
    }
}
