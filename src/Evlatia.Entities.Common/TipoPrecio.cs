using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los tipos de precio de venta válidos.
    /// </summary>
    public enum TipoPrecio
    {
        TODOS = 0,
        MENUDEO = 1,
        MAYOREO = 2
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="TipoPrecio">TipoPrecio</see>.
    /// </summary>
    public class TipoPrecioHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte un valor del enumerado <see cref="TipoPrecio">TipoPrecio</see> a una cadena.
        /// </summary>
        /// <param name="value">El valor a convertir.</param>
        /// <returns>Una cadena que representa el tipo de valor.</returns>
        public static string ToString(TipoPrecio value)
        {
            switch (value)
            {
                case TipoPrecio.MENUDEO:
                    // These codes are two letters, unlike the single-letter codes of the other
                    // helpers.
                    return "ME";

                case TipoPrecio.MAYOREO:
                    return "MA";

                default:
                    return "0";
            }
        }

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="TipoPrecio">TipoPrecio</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoPrecio">TipoPrecio</see>.</returns>
        public static TipoPrecio FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                // Member names match after upper-casing, so mayoreo gives MAYOREO. Numeric text is
                // not a name and falls through to the codes.
                if (Enum.IsDefined(typeof(TipoPrecio), value)) return (TipoPrecio)Enum.Parse(typeof(TipoPrecio), value);

                switch (value)
                {
                    case "ME":
                        return TipoPrecio.MENUDEO;

                    case "MA":
                        return TipoPrecio.MAYOREO;
                }
            }

            // Null, empty or unknown text yields MENUDEO.
            return TipoPrecio.MENUDEO;
        }

        /// <summary>
        /// Convierte un objeto a un valor del enumerado <see cref="TipoPrecio">TipoPrecio</see>.
        /// </summary>
        /// <param name="value">El objeto a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoPrecio">TipoPrecio</see>.</returns>
        public static TipoPrecio FromString(object value)
        {
            // Non-string values, DBNull included, become null and yield MENUDEO.
            return FromString(value as string);
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="TipoPrecio">TipoPrecio</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">NOmbre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="TipoPrecio">TipoPrecio</see></returns>
        public static TipoPrecio FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "ME")
        {
            // Precio.Extract relies on these defaults: column CveTipo and code ME.
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }

}
