/*
 * Builds an in-memory table with the columns of a price-change query and fills it with three
 * sample rows. It then opens a data reader over the table, passes the reader to CambiosPrecio, and
 * prints each CambioPrecio it yields with its status and the text that StatusCambioPrecioHelper
 * gives for that status.
 */
using System;
using System.Data;
using Evlatia.Entities;

namespace EjemploCambioPrecios
{
    /// <summary>
    /// Ejemplo que lee cambios de precio a partir de un data reader.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Llena una tabla como la de una consulta de cambios de precio, la lee y muestra cada cambio.
        /// </summary>
        public static void Main()
        {
            DataTable tabla = new DataTable("cambiosprecio");
            tabla.Columns.Add("Id", typeof(uint));
            tabla.Columns.Add("IdRegion", typeof(uint));
            tabla.Columns.Add("IdArticulo", typeof(uint));
            tabla.Columns.Add("IdPrecio", typeof(uint));
            tabla.Columns.Add("Region", typeof(string));
            tabla.Columns.Add("Descripcion", typeof(string));
            tabla.Columns.Add("NombrePrecio", typeof(string));
            tabla.Columns.Add("Precio", typeof(decimal));
            tabla.Columns.Add("Fecha", typeof(DateTime));
            tabla.Columns.Add("CveStatus", typeof(string));
            tabla.Columns.Add("UCreado", typeof(uint));
            tabla.Columns.Add("UAplicado", typeof(uint));
            tabla.Columns.Add("FCreado", typeof(DateTime));
            tabla.Columns.Add("FAplicado", typeof(DateTime));

            // A null argument is stored as DBNull. For such a cell, Entity.GetUInt returns its
            // default (0) and Entity.GetDateTime returns DateTime.MinValue.
            tabla.Rows.Add(1u, 1u, 1050u, 1u, "Norte", "Sala Milán 3 piezas", "Menudeo", 18990.00m, new DateTime(2026, 12, 15), "P", 7u, null, new DateTime(2026, 12, 1), null);
            tabla.Rows.Add(2u, 2u, 1050u, 2u, "Centro", "Sala Milán 3 piezas", "Mayoreo", 15490.00m, new DateTime(2026, 12, 1), "A", 7u, 3u, new DateTime(2026, 11, 20), new DateTime(2026, 12, 1));
            tabla.Rows.Add(3u, 1u, 2210u, 1u, "Norte", "Comedor Roble 6 sillas", "Menudeo", 24500.00m, new DateTime(2026, 12, 20), "C", 4u, null, new DateTime(2026, 12, 2), null);

            // The using block disposes the reader once the loop ends. The reader starts before the
            // first row.
            using (IDataReader reader = tabla.CreateDataReader())
            {
                foreach (CambioPrecio cambio in new CambiosPrecio(reader))
                {
                    // Importe prints with two decimals in the current culture, and Fecha prints as
                    // a date only, such as 2026-12-15 for the first row.
                    Console.WriteLine("{0} {1} | {2} | {3} | {4:0.00} | {5:yyyy-MM-dd} | {6} ({7})",
                        cambio.IdArticulo, cambio.Descripcion, cambio.Region, cambio.Precio, cambio.Importe,
                        cambio.Fecha, cambio.Status, StatusCambioPrecioHelper.ToString(cambio.Status));
                }
            }
        }
    }
}
