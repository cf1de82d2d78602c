/*
 * Pins the fallback rules the entities rely on: absent or NULL columns, column names in other
 * casing, numbers stored as another type, and enum keys given by name, by letter or not at all. It
 * reuses EntidadesTests.Lector through the static using, so each case is a small table turned into
 * a reader.
 */
using System;
using System.Data;
using Xunit;
using static Evlatia.Entities.Tests.EntidadesTests;

namespace Evlatia.Entities.Tests
{
    /// <summary>
    /// Pruebas de las reglas de lectura en las que descansan las entidades.
    /// </summary>
    public class ReglasTests
    {
        [Fact]
        public void ColumnaAusenteONula_DaElValorPorDefecto()
        {
            // Only four columns exist, so most properties come from absent columns: GetUInt gives
            // 0 and GetString an empty string.
            Articulos articulos = new Articulos(Lector("Id,Modelo,CveTipo,cvestatus",
                new object[] { 1u, "SM-100", null, null },
                new object[] { null, null, "K", "I" }));

            Articulo a = articulos[0], b = articulos[1];
            // The absent CveEntrega is expected as SUCURSAL, not the N that
            // TipoEntregaHelper.FromString gives for an empty string, and a null cvestatus as
            // ACTIVO.
            Assert.Equal((1u, 0u, "SM-100", "", Logical.NO, Logical.NO, TipoArticulo.PRODUCTO, OrigenPrecio.PRECIOS, TipoEntrega.SUCURSAL, Status.ACTIVO),
                (a.Id, a.IdLinea, a.Modelo, a.Linea, a.Descontinuado, a.Liquidacion, a.Tipo, a.OrigenPrecio, a.TipoEntrega, a.Status));
            Assert.Equal((0u, "", TipoArticulo.PAQUETE, Status.INACTIVO), (b.Id, b.Modelo, b.Tipo, b.Status));

            // Every value is null, so Lector types all four columns as string and each one reads
            // as DBNull; the dates then come back as DateTime.MinValue.
            Descuento d = new Descuentos(Lector("Limite,Descuento,FechaInicio,CveStatus", new object[] { null, null, null, null }))[0];
            Assert.Equal((0, 0, 0m, DateTime.MinValue, DateTime.MinValue, TipoDescuento.PORCENTAJE, FormaDescuento.ARTICULO, Logical.NO, StatusProcesado.ACTIVO),
                (d.Limite, d.Restantes, d.Valor, d.FechaInicio, d.FechaFin, d.Tipo, d.Modalidad, d.Liquidacion, d.Status));
        }

        [Fact]
        public void Columna_SeEncuentraSinImportarMayusculas()
        {
            Marca marca = new Marcas(Lector("ID,NOMBRE,CVESTATUS", new object[] { 3u, "Roma", "I" }))[0];

            Assert.Equal((3u, "Roma", Status.INACTIVO), (marca.Id, marca.Nombre, marca.Status));
        }

        [Fact]
        public void Numeros_GuardadosEnOtroTipo_SeConvierten()
        {
            // 10L (a long) goes through Convert.ToUInt32, and the string 5400.50 goes through
            // Convert.ToDecimal with the invariant culture, so its period parses as a decimal
            // point whatever the thread culture.
            Costo costo = new Costos(Lector("IdArticulo,Costo", new object[] { 10L, "5400.50" }))[0];
            Assert.Equal((10u, 5400.50m), (costo.IdArticulo, costo.Importe));

            Descuento descuento = new Descuentos(Lector("Id,Limite,Restantes,Descuento,CveTipo", new object[] { "7", 12L, "-3", 15, 'I' }))[0];
            Assert.Equal((7u, 12, -3, 15m, TipoDescuento.IMPORTE), (descuento.Id, descuento.Limite, descuento.Restantes, descuento.Valor, descuento.Tipo));
        }

        [Fact]
        public void Ayudantes_LeenNombreYClaveOUsanElPredeterminado()
        {
            Assert.Equal(StatusCambioPrecio.APLICADO, StatusCambioPrecioHelper.FromString("APLICADO"));
            Assert.Equal(OrigenPrecio.PRECIOS, OrigenPrecioHelper.FromString("PRECIOS"));
            Assert.Equal(TipoEntrega.DOMICILIO, TipoEntregaHelper.FromString("domicilio"));
            Assert.Equal(TipoPrecio.TODOS, TipoPrecioHelper.FromString("todos"));

            Assert.Equal(TipoArticulo.PAQUETE, TipoArticuloHelper.FromString("k"));
            Assert.Equal(TipoEntrega.SUCURSAL, TipoEntregaHelper.FromString("s"));
            Assert.Equal(Logical.SI, LogicalHelper.FromString("s"));
            Assert.Equal(StatusProcesado.PROCESADO, StatusProcesadoHelper.FromString("p"));

            // Unknown, empty and null input fall to each helper's fixed default, which differs by
            // enum: PRODUCTO, N, NO, ACTIVO, PRECIOS and ARTICULO.
            Assert.Equal(TipoArticulo.PRODUCTO, TipoArticuloHelper.FromString("X"));
            Assert.Equal(TipoEntrega.N, TipoEntregaHelper.FromString(""));
            Assert.Equal(Logical.NO, LogicalHelper.FromString("Z"));
            Assert.Equal(StatusProcesado.ACTIVO, StatusProcesadoHelper.FromString(null));
            Assert.Equal(OrigenPrecio.PRECIOS, OrigenPrecioHelper.FromString("OTRO"));
            Assert.Equal(FormaDescuento.ARTICULO, FormaDescuentoHelper.FromString("X"));
        }

        [Fact]
        public void StatusYLogico_LeenCadaLetraOUsanElPredeterminado()
        {
            IDataReader reader = Lector("cvestatus,cvelogico", new object[] { "A", "S" }, new object[] { "I", "N" }, new object[] { "X", "X" });
            var leidos = new (Status, Logical)[3];
            for (int i = 0; reader.Read(); i++)
                leidos[i] = (Entidad.GetStatus(reader, "cvestatus", Status.TODOS), Entidad.GetLogical(reader, "cvelogico", Logical.TODOS));

            Assert.Equal(new[] { (Status.ACTIVO, Logical.SI), (Status.INACTIVO, Logical.NO), (Status.TODOS, Logical.TODOS) }, leidos);
        }
    }
}
