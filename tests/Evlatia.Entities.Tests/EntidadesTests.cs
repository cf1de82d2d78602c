/*
 * Builds in-memory readers from DataTable rows and hands each one to an entity collection's
 * constructor. It then compares the filled entities against the expected values written as tuples,
 * so one Assert.Equal checks many mapped properties of a row at once. Lector is the shared
 * fixture: each test passes a comma-separated header and one object array per row. The column
 * types Lector infers decide which conversion the Get helpers of Entity apply to each value. The
 * rows mix single-letter keys with member names such as PRECIOS and N, and the last test checks
 * that four helpers read back the keys they write.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// Pruebas de cada colección llenada a partir de un data reader, como lo hace quien usa la biblioteca.
    /// </summary>
    public class EntidadesTests
    {
        /// <summary>
        /// Two distinct fixed values, the second with a time of day, so a test fails if two date
        /// columns are swapped or if the time part is lost.
        /// </summary>
        private static readonly DateTime Dia1 = new DateTime(2026, 12, 1), Dia15 = new DateTime(2026, 12, 15, 10, 30, 0);

        /// <summary>
        /// Crea el lector de una tabla como la que entrega una consulta: el tipo de cada columna es el de su primer valor no nulo.
        /// </summary>
        /// <param name="columnas">Nombres de las columnas separados por comas.</param>
        /// <param name="filas">Los registros; null es un valor NULL.</param>
        internal static IDataReader Lector(string columnas, params object[][] filas)
        {
            DataTable tabla = new DataTable();
            string[] nombres = columnas.Split(',');
            // Column types come from the data rather than the header: for column i the lambda runs
            // at once and takes the first non-null value among the rows. In CambiosPrecio the
            // UAplicado column is typed uint from its 9u, while a column whose values are all null
            // falls back to string.
            for (int i = 0; i < nombres.Length; i++)
                tabla.Columns.Add(nombres[i], filas.Select(f => f[i]).FirstOrDefault(v => v != null)?.GetType() ?? typeof(string));
            foreach (object[] fila in filas)
                tabla.Rows.Add(fila);
            // CreateDataReader returns a reader placed before the first row, so whoever reads it,
            // the collection or a test loop, must call Read before any column is read.
            return tabla.CreateDataReader();
        }

        /// <summary>
        /// Keys differ between the two rows in every key column but OrigenPrecio, so a property
        /// stuck at its default value fails in one of the rows.
        /// </summary>
        [Fact]
        public void Articulos_LlenaCadaArticulo()
        {
            // The status column is written cvestatus in lower case and still maps, because
            // Entity.GetValue compares column names with OrdinalIgnoreCase.
            Articulos articulos = new Articulos(Lector(
                "Id,IdLinea,IdExtension,IdMarca,IdCaracteristica,Linea,Extension,Marca,Modelo,ModeloProveedor,Caracteristica,Descripcion,DescripcionCorta,ClaveGenesys,CveDescontinuado,CveLiquidacion,CveTipo,OrigenPrecio,CveEntrega,cvestatus",
                new object[] { 1u, 2u, 3u, 4u, 5u, "Salas", "Esquinera", "Roma", "SM-100", "P-9", "Color", "Sala de piel", "Sala", "G100", "N", "S", "K", "PRECIOS", "D", "I" },
                new object[] { 6u, 7u, 8u, 9u, 10u, "Comedores", "Redondo", "Oslo", "CR-6", "Q-1", "Madera", "Comedor de roble", "Comedor", "G200", "S", "N", "P", "PRECIOS", "N", "A" }));

            Assert.Equal(2, articulos.Count);
            Articulo a = articulos[0], b = articulos[1];
            // Resumen is expected to carry the DescripcionCorta column ("Sala"), so a property's
            // name does not always match its column's name.
            Assert.Equal((1u, 2u, 3u, 4u, 5u, "Salas", "Esquinera", "Roma", "SM-100", "P-9", "Color", "Sala de piel", "Sala", "G100"),
                (a.Id, a.IdLinea, a.IdExtension, a.IdMarca, a.IdCaracteristica, a.Linea, a.Extension, a.Marca, a.Modelo, a.ModeloProveedor, a.Caracteristica, a.Descripcion, a.Resumen, a.ClaveGenesys));
            // K and D are not member names, so they reach PAQUETE and DOMICILIO through the letter
            // switch in their helpers. PRECIOS matches the OrigenPrecio member by name after
            // ToUpper.
            Assert.Equal((Logical.NO, Logical.SI, TipoArticulo.PAQUETE, OrigenPrecio.PRECIOS, TipoEntrega.DOMICILIO, Status.INACTIVO),
                (a.Descontinuado, a.Liquidacion, a.Tipo, a.OrigenPrecio, a.TipoEntrega, a.Status));
            Assert.Equal((6u, 10u, "Oslo", "CR-6", "Comedor", "G200"), (b.Id, b.IdCaracteristica, b.Marca, b.Modelo, b.Resumen, b.ClaveGenesys));
            // The CveEntrega key N is itself a member name of TipoEntrega, so FromString returns
            // TipoEntrega.N through Enum.IsDefined before the letter switch is reached.
            Assert.Equal((Logical.SI, Logical.NO, TipoArticulo.PRODUCTO, TipoEntrega.N, Status.ACTIVO),
                (b.Descontinuado, b.Liquidacion, b.Tipo, b.TipoEntrega, b.Status));
        }

        [Fact]
        public void ArticuloPrecios_LlenaCadaPrecio()
        {
            // CveTipo holds two-letter keys, MA read as MAYOREO and ME as MENUDEO, and the entity
            // is expected to expose the Precio column as Importe.
            ArticuloPrecios precios = new ArticuloPrecios(Lector("IdRegion,IdPrecio,IdArticulo,Nombre,CveTipo,Precio",
                new object[] { 1u, 2u, 10u, "Mayoreo", "MA", 899.90m },
                new object[] { 3u, 1u, 11u, "Menudeo", "ME", 999.50m }));

            // Comparing against a sequence checks the rows' order as well as their values, element
            // by element.
            Assert.Equal(new[] { (1u, 2u, 10u, "Mayoreo", TipoPrecio.MAYOREO, 899.90m), (3u, 1u, 11u, "Menudeo", TipoPrecio.MENUDEO, 999.50m) },
                precios.Select(p => (p.IdRegion, p.IdPrecio, p.IdArticulo, p.Nombre, p.Tipo, p.Importe)));
        }

        [Fact]
        public void ArticulosWeb_LlenaCadaDescripcion()
        {
            // The long Descripcion and the short Resumen come from columns of the same names, and
            // each row keeps its own IdArticulo.
            ArticulosWeb web = new ArticulosWeb(Lector("Id,IdArticulo,Descripcion,Resumen",
                new object[] { 1u, 10u, "Sala de piel italiana", "Sala de piel" },
                new object[] { 2u, 11u, "Comedor de roble macizo", "Comedor" }));

            Assert.Equal(new[] { (1u, 10u, "Sala de piel italiana", "Sala de piel"), (2u, 11u, "Comedor de roble macizo", "Comedor") },
                web.Select(w => (w.Id, w.IdArticulo, w.Descripcion, w.Resumen)));
        }

        [Fact]
        public void CambioCostos_LlenaCadaCambio()
        {
            // The second change is negative, so a signed decimal must come through unchanged.
            CambioCostos cambios = new CambioCostos(Lector("Id,IdArticulo,CambioCosto",
                new object[] { 1u, 10u, 150.25m },
                new object[] { 2u, 11u, -80.00m }));

            Assert.Equal(new[] { (1u, 10u, 150.25m), (2u, 11u, -80.00m) }, cambios.Select(c => (c.Id, c.IdArticulo, c.Importe)));
        }

        [Fact]
        public void CambiosPrecio_LlenaCadaCambio()
        {
            // Three rows cover the status keys P, A and C. The first row leaves UAplicado and
            // FAplicado null, so an unapplied change reads as user 0 and DateTime.MinValue.
            CambiosPrecio cambios = new CambiosPrecio(Lector(
                "Id,IdRegion,IdArticulo,IdPrecio,Region,Descripcion,NombrePrecio,Precio,Fecha,CveStatus,UCreado,UAplicado,FCreado,FAplicado",
                new object[] { 1u, 2u, 10u, 3u, "Norte", "Sala Milán", "Menudeo", 18990.00m, Dia15, "P", 7u, null, Dia1, null },
                new object[] { 2u, 4u, 11u, 5u, "Centro", "Comedor Oslo", "Mayoreo", 15490.50m, Dia1, "A", 8u, 9u, Dia1, Dia15 },
                new object[] { 3u, 4u, 12u, 5u, "Centro", "Buró", "Mayoreo", 990.00m, Dia1, "C", 8u, null, Dia1, null }));

            CambioPrecio a = cambios[0], b = cambios[1];
            // Precio holds the NombrePrecio text ("Menudeo") and Importe the amount from the
            // Precio column; CreadoPor and AplicadoPor come from UCreado and UAplicado.
            Assert.Equal((1u, 2u, 10u, 3u, "Norte", "Sala Milán", "Menudeo", 18990.00m, Dia15, StatusCambioPrecio.PENDIENTE, 7u, 0u, Dia1, DateTime.MinValue),
                (a.Id, a.IdRegion, a.IdArticulo, a.IdPrecio, a.Region, a.Descripcion, a.Precio, a.Importe, a.Fecha, a.Status, a.CreadoPor, a.AplicadoPor, a.Creado, a.Aplicado));
            Assert.Equal((2u, "Comedor Oslo", "Mayoreo", 15490.50m, StatusCambioPrecio.APLICADO, 9u, Dia15),
                (b.Id, b.Descripcion, b.Precio, b.Importe, b.Status, b.AplicadoPor, b.Aplicado));
            // C is checked alone on the third row, as the only row that reaches CANCELADO.
            Assert.Equal(StatusCambioPrecio.CANCELADO, cambios[2].Status);
        }

        [Fact]
        public void Caracteristicas_LlenaCadaCaracteristicaYSusOpciones()
        {
            // Valores is a pipe-separated list that is expected split, in order, into Opciones;
            // the second row's Valores is null and its Predeterminado empty.
            Caracteristicas caracteristicas = new Caracteristicas(Lector("Id,Orden,Nombre,Valor,Predeterminado,Valores,CveStatus",
                new object[] { 1u, 1u, "Color", "Negro", "Blanco", "Blanco|Negro|Café", "A" },
                new object[] { 2u, 2u, "Medida", "2 m", "", null, "I" }));

            Caracteristica a = caracteristicas[0], b = caracteristicas[1];
            Assert.Equal((1u, 1u, "Color", "Negro", "Blanco", Status.ACTIVO), (a.Id, a.Orden, a.Nombre, a.Valor, a.Predeterminado, a.Status));
            Assert.Equal(new[] { "Blanco", "Negro", "Café" }, a.Opciones);
            Assert.Equal((2u, 2u, "Medida", "2 m", Status.INACTIVO), (b.Id, b.Orden, b.Nombre, b.Valor, b.Status));
            // A null Valores leaves Opciones null rather than an empty array, so code that
            // iterates Opciones has to handle null.
            Assert.Null(b.Opciones);
        }

        [Fact]
        public void Costos_LlenaCadaCosto()
        {
            // Importe is expected to come from the Costo column, one row per article.
            Costos costos = new Costos(Lector("IdArticulo,Costo", new object[] { 10u, 5400.00m }, new object[] { 11u, 7250.75m }));

            Assert.Equal(new[] { (10u, 5400.00m), (11u, 7250.75m) }, costos.Select(c => (c.IdArticulo, c.Importe)));
        }

        [Fact]
        public void Descuentos_LlenaCadaDescuento()
        {
            // The two rows use different letters in each key column: CveTipo P and I, CveForma A
            // and P, CveLiquidacion S and N, CveStatus A and P. Limite and Restantes are int
            // columns because their first values are ints.
            Descuentos descuentos = new Descuentos(Lector(
                "Id,IdPrecio,Descripcion,FechaInicio,FechaFin,Descuento,Limite,Restantes,CveTipo,CveForma,CveLiquidacion,CveStatus",
                new object[] { 1u, 2u, "Buen fin", Dia1, Dia15, 15.00m, 100, 40, "P", "A", "S", "A" },
                new object[] { 2u, 3u, "Liquidación", Dia15, Dia15, 500.00m, 10, 0, "I", "P", "N", "P" }));

            Descuento a = descuentos[0], b = descuentos[1];
            // Modalidad reads the CveForma column, and Status uses StatusProcesado, where P means
            // PROCESADO.
            Assert.Equal((1u, 2u, "Buen fin", Dia1, Dia15, 15.00m, 100, 40, TipoDescuento.PORCENTAJE, FormaDescuento.ARTICULO, Logical.SI, StatusProcesado.ACTIVO),
                (a.Id, a.IdPrecio, a.Descripcion, a.FechaInicio, a.FechaFin, a.Valor, a.Limite, a.Restantes, a.Tipo, a.Modalidad, a.Liquidacion, a.Status));
            Assert.Equal((2u, 500.00m, 10, 0, TipoDescuento.IMPORTE, FormaDescuento.PAQUETE, Logical.NO, StatusProcesado.PROCESADO),
                (b.Id, b.Valor, b.Limite, b.Restantes, b.Tipo, b.Modalidad, b.Liquidacion, b.Status));
        }

        [Fact]
        public void Extensiones_LlenaCadaExtensionConSuCaracteristica()
        {
            // The column names are mostly lower case, and the caracteristica column is expected to
            // fill a nested Caracteristica whose Id repeats idcaracteristica.
            Extensiones extensiones = new Extensiones(Lector("Id,idlinea,idcaracteristica,nombre,CveEntrega,cvestatus,caracteristica",
                new object[] { 1u, 2u, 3u, "Esquinera", "D", "A", "Color" },
                new object[] { 4u, 2u, 5u, "Recta", "S", "I", "Medida" }));

            // Tipo is expected from CveEntrega: D gives DOMICILIO and S gives SUCURSAL through the
            // letter switch of TipoEntregaHelper.
            Assert.Equal(new[] { (1u, 2u, 3u, "Esquinera", TipoEntrega.DOMICILIO, Status.ACTIVO, 3u, "Color"), (4u, 2u, 5u, "Recta", TipoEntrega.SUCURSAL, Status.INACTIVO, 5u, "Medida") },
                extensiones.Select(e => (e.Id, e.IdLinea, e.IdCaracteristica, e.Nombre, e.Tipo, e.Status, e.Caracteristica.Id, e.Caracteristica.Nombre)));
        }

        [Fact]
        public void Fletes_LlenaCadaRuta()
        {
            // Sixteen columns describe a route between an origin city and a destination city, each
            // with ids and names for its state and country; TiempoEntrega is typed uint from its
            // first value 3u.
            Fletes fletes = new Fletes(Lector(
                "Id,IdOrigen,IdDestino,IdEstadoOrigen,IdPaisOrigen,CiudadOrigen,EstadoOrigen,PaisOrigen,IdEstadoDestino,IdPaisDestino,CiudadDestino,EstadoDestino,PaisDestino,TiempoEntrega,Precio,cvestatus",
                new object[] { 1u, 10u, 20u, 19u, 1u, "Monterrey", "Nuevo León", "México", 14u, 1u, "Guadalajara", "Jalisco", "México", 3u, 850.00m, "A" },
                new object[] { 2u, 20u, 30u, 14u, 1u, "Guadalajara", "Jalisco", "México", 9u, 1u, "Ciudad de México", "CDMX", "México", 2u, 620.50m, "I" }));

            Flete a = fletes[0];
            Assert.Equal((1u, 10u, 20u, 19u, 1u, "Monterrey", "Nuevo León", "México", 14u, 1u, "Guadalajara", "Jalisco", "México", 3u, 850.00m, Status.ACTIVO),
                (a.Id, a.IdOrigen, a.IdDestino, a.IdEstadoOrigen, a.IdPaisOrigen, a.CiudadOrigen, a.EstadoOrigen, a.PaisOrigen,
                 a.IdEstadoDestino, a.IdPaisDestino, a.CiudadDestino, a.EstadoDestino, a.PaisDestino, a.TiempoEntrega, a.Precio, a.Status));
            Assert.Equal((2u, "Ciudad de México", 2u, 620.50m, Status.INACTIVO), (fletes[1].Id, fletes[1].CiudadDestino, fletes[1].TiempoEntrega, fletes[1].Precio, fletes[1].Status));
        }

        [Fact]
        public void Lineas_LlenaCadaLinea()
        {
            // CveTipo uses the article keys P and K, read as PRODUCTO and PAQUETE, while
            // OrigenPrecio is given by member name.
            Lineas lineas = new Lineas(Lector("Id,Nombre,OrigenPrecio,CveTipo,CveStatus",
                new object[] { 1u, "Salas", "PRECIOS", "P", "A" },
                new object[] { 2u, "Paquetes", "PRECIOS", "K", "I" }));

            Assert.Equal(new[] { (1u, "Salas", OrigenPrecio.PRECIOS, TipoArticulo.PRODUCTO, Status.ACTIVO), (2u, "Paquetes", OrigenPrecio.PRECIOS, TipoArticulo.PAQUETE, Status.INACTIVO) },
                lineas.Select(l => (l.Id, l.Nombre, l.OrigenPrecio, l.Tipo, l.Status)));
        }

        [Fact]
        public void Marcas_LlenaCadaMarca()
        {
            Marcas marcas = new Marcas(Lector("Id,Nombre,CveStatus", new object[] { 1u, "Roma", "A" }, new object[] { 2u, "Oslo", "I" }));

            Assert.Equal(new[] { (1u, "Roma", Status.ACTIVO), (2u, "Oslo", Status.INACTIVO) }, marcas.Select(m => (m.Id, m.Nombre, m.Status)));
        }

        [Fact]
        public void Precios_LlenaCadaListaDePrecio()
        {
            // The same MA and ME keys as in ArticuloPrecios, here read together with a status.
            Precios precios = new Precios(Lector("Id,Nombre,CveTipo,CveStatus", new object[] { 1u, "Menudeo", "ME", "A" }, new object[] { 2u, "Mayoreo", "MA", "I" }));

            Assert.Equal(new[] { (1u, "Menudeo", TipoPrecio.MENUDEO, Status.ACTIVO), (2u, "Mayoreo", TipoPrecio.MAYOREO, Status.INACTIVO) },
                precios.Select(p => (p.Id, p.Nombre, p.Tipo, p.Status)));
        }

        [Fact]
        public void TablaClasificaciones_LlenaCadaClasificacion()
        {
            // Each row pairs three ids with their three names, in the order IdMarca, IdLinea,
            // IdExtension.
            TablaClasificaciones tabla = new TablaClasificaciones(Lector("IdMarca,IdLinea,IdExtension,Marca,Linea,Extension",
                new object[] { 1u, 2u, 3u, "Roma", "Salas", "Esquinera" },
                new object[] { 4u, 5u, 6u, "Oslo", "Comedores", "Redondo" }));

            Assert.Equal(new[] { (1u, 2u, 3u, "Roma", "Salas", "Esquinera"), (4u, 5u, 6u, "Oslo", "Comedores", "Redondo") },
                tabla.Select(t => (t.IdMarca, t.IdLinea, t.IdExtension, t.Marca, t.Linea, t.Extension)));
        }

        [Fact]
        public void Claves_SeEscribenYSeLeenIgual()
        {
            // Each line pairs one helper's writer with its reader for the same enum, so any member
            // whose written key FromString does not read back makes this test fail.
            IdaYVuelta<FormaDescuento>(FormaDescuentoHelper.ToString, FormaDescuentoHelper.FromString);
            IdaYVuelta<StatusCambioPrecio>(StatusCambioPrecioHelper.ToString, StatusCambioPrecioHelper.FromString);
            IdaYVuelta<TipoDescuento>(TipoDescuentoHelper.ToString, TipoDescuentoHelper.FromString);
            IdaYVuelta<TipoPrecio>(TipoPrecioHelper.ToString, TipoPrecioHelper.FromString);
        }

        /// <summary>
        /// Comprueba que cada miembro con clave (todos menos el 0, que se escribe "0") se lee igual que se escribe.
        /// </summary>
        private static void IdaYVuelta<T>(Func<T, string> aClave, Func<string, T> deClave) where T : Enum
        {
            // Convert.ToInt32 reads the boxed enum through IConvertible. Each remaining member
            // must be written and read back equal, for example StatusCambioPrecio.APLICADO.
            foreach (T valor in Enum.GetValues(typeof(T)).Cast<T>().Where(v => Convert.ToInt32(v) != 0))
                Assert.Equal(valor, deClave(aClave(valor)));
        }
    }
}
