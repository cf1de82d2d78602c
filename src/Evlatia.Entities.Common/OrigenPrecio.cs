using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los orígenes del precio de un artículo.
    /// </summary>
    public enum OrigenPrecio
    {
        TODOS = 0,
        PRECIOS = 1
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="OrigenPrecio">OrigenPrecio</see>.
    /// </summary>
    public class OrigenPrecioHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="OrigenPrecio">OrigenPrecio</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="OrigenPrecio">OrigenPrecio</see>.</returns>
        public static OrigenPrecio FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(OrigenPrecio), value)) return (OrigenPrecio)Enum.Parse(typeof(OrigenPrecio), value);
            }

            return OrigenPrecio.PRECIOS;
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="OrigenPrecio">OrigenPrecio</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="OrigenPrecio">OrigenPrecio</see></returns>
        public static OrigenPrecio FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
