using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los tipos de descuento válidos.
    /// </summary>
    public enum TipoDescuento
    {
        TODOS = 0,
        PORCENTAJE = 1,
        IMPORTE = 2
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="TipoDescuento">TipoDescuento</see>.
    /// </summary>
    public class TipoDescuentoHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte un valor del enumerado <see cref="TipoDescuento">TipoDescuento</see> a una cadena.
        /// </summary>
        /// <param name="value">El valor a convertir.</param>
        /// <returns>Una cadena que representa el tipo de valor.</returns>
        public static string ToString(TipoDescuento value)
        {
            switch (value)
            {
                case TipoDescuento.PORCENTAJE:
                    return "P";
                case TipoDescuento.IMPORTE:
                    return "I";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="TipoDescuento">TipoDescuento</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoDescuento">TipoDescuento</see>.</returns>
        public static TipoDescuento FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                // Full member names match after upper-casing, so importe gives IMPORTE. Numeric
                // text such as 2 is not a name and falls through to the codes.
                if (Enum.IsDefined(typeof(TipoDescuento), value)) return (TipoDescuento)Enum.Parse(typeof(TipoDescuento), value);

                switch (value)
                {
                    case "P":
                        return TipoDescuento.PORCENTAJE;

                    case "I":
                        return TipoDescuento.IMPORTE;
                }
            }

            // Null, empty or unrecognized text yields PORCENTAJE.
            return TipoDescuento.PORCENTAJE;
        }

        /// <summary>
        /// Convierte un objeto a un valor del enumerado <see cref="TipoDescuento">TipoDescuento</see>.
        /// </summary>
        /// <param name="value">El objeto a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoDescuento">TipoDescuento</see>.</returns>
        public static TipoDescuento FromString(object value)
        {
            // Non-string values become null through as, so DBNull yields PORCENTAJE.
            return FromString(value as string);
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="TipoDescuento">TipoDescuento</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna</param>
        /// <param name="defaultValue">Valor por defecto a extraer</param>
        /// <returns>Un valor de tipo <see cref="TipoDescuento">TipoDescuento</see>.</returns>
        public static TipoDescuento FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "P")
        {
            // Defaults to column CveTipo and code P. Callers reading another column must pass its
            // name.
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
