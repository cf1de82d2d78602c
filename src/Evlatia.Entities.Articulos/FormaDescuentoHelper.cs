using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase auxiliar para traducir el enum <see cref="T:Evlatia.Entities.FormaDescuento"/> 
    /// </summary>
    public class FormaDescuentoHelper 
    {
        /// <summary>
        /// Regresa un string a partir del enumerado.
        /// </summary>
        /// <param name="value">Un valor de l enumerado</param>
        /// <returns>Una cadena con la clave del enumerador</returns>
        public static string ToString(FormaDescuento value)
        {
            switch (value)
            {
                case FormaDescuento.ARTICULO:
                    return "A";
                case FormaDescuento.PAQUETE:
                    return "P";
                default:
                    // Unlisted values give "0", which FromString does not recognise and turns back
                    // into ARTICULO.
                    return "0";
            }
        }
        /// <summary>
        /// Regresa el enumerado a partir de un string.
        /// </summary>
        /// <param name="value">Una cadena con la clave</param>
        /// <returns>Un valor del enumerado.</returns>
        public static FormaDescuento FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                // This matches enum member names after uppercasing, so "paquete" gives PAQUETE.
                // One-letter keys fall through to the switch.
                if (Enum.IsDefined(typeof(FormaDescuento), value)) 
                    return (FormaDescuento)Enum.Parse(typeof(FormaDescuento), value );
                
                switch (value)
                {
                    case "A":
                        return FormaDescuento.ARTICULO;
                    case "P":
                        return FormaDescuento.PAQUETE;
                    default:
                        break;
                }
            }
            // Null, empty and unknown keys all give ARTICULO.
            return FormaDescuento.ARTICULO;
        }
        public static FormaDescuento FromString(object value)
        {
            // Non-string values such as DBNull become null here, and therefore ARTICULO.
            return FormaDescuentoHelper.FromString(value as string);
        }
        public static FormaDescuento FromReader(IDataReader reader, string name="CveForma", string defaultValue="A")
        {
            return FormaDescuentoHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }


    }
}
