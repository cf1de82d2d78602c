using System;
using System.Data;
namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los tipos de status válidos para un cambio de precios.
    /// </summary>
    public enum StatusCambioPrecio
    {
        TODOS = 0,
        PENDIENTE = 1,
        APLICADO = 2,
        CANCELADO = 3
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.
    /// </summary>
    public class StatusCambioPrecioHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte un valor del enumerado <see cref="StatusCambioPrecio">StatusCambioPrecio</see> a una cadena.
        /// </summary>
        /// <param name="value">El valor a convertir.</param>
        /// <returns>Una cadena que representa el tipo de valor.</returns>
        public static string ToString(StatusCambioPrecio value)
        {
            switch (value)
            {
                case StatusCambioPrecio.PENDIENTE:
                    return "P";
                case StatusCambioPrecio.APLICADO:
                    return "A";
                case StatusCambioPrecio.CANCELADO:
                    return "C";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.</returns>
        public static StatusCambioPrecio FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                // IsDefined with a string compares against member names exactly, so after
                // upper-casing, both APLICADO and aplicado match. Numeric text such as 2 is not a
                // name and falls through to the codes.
                if (Enum.IsDefined(typeof(StatusCambioPrecio), value)) return (StatusCambioPrecio)Enum.Parse(typeof(StatusCambioPrecio), value);

                // The single-letter codes mirror ToString.
                switch (value)
                {
                    case "P":
                        return StatusCambioPrecio.PENDIENTE;

                    case "A":
                        return StatusCambioPrecio.APLICADO;

                    case "C":
                        return StatusCambioPrecio.CANCELADO;
                }
            }

            // Null, empty, numeric or unknown text yields PENDIENTE.
            return StatusCambioPrecio.PENDIENTE;
        }

        /// <summary>
        /// Convierte un objeto a un valor del enumerado <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.
        /// </summary>
        /// <param name="value">El objeto a convertir.</param>
        /// <returns>Un valor de tipo <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.</returns>
        public static StatusCambioPrecio FromString(object value)
        {
            // Any non-string value, DBNull included, becomes null through as and yields PENDIENTE.
            return FromString(value as string);
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="StatusCambioPrecio">StatusCambioPrecio</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <returns>Un valor de tipo <see cref="StatusCambioPrecio">StatusCambioPrecio</see>.</returns>
        public static StatusCambioPrecio FromReader(IDataReader reader)
        {
            // Reads column CveStatus, passing P as the default, which maps to PENDIENTE.
            return FromString(Zeion.Entities.Entity.GetString(reader, "CveStatus", "P"));
        }
        #endregion
    }
}
