using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los tipos de artículo válidos.
    /// </summary>
    public enum TipoArticulo
    {
        TODOS = 0,
        PRODUCTO = 1,
        PAQUETE = 2
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="TipoArticulo">TipoArticulo</see>.
    /// </summary>
    public class TipoArticuloHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="TipoArticulo">TipoArticulo</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoArticulo">TipoArticulo</see>.</returns>
        public static TipoArticulo FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(TipoArticulo), value)) return (TipoArticulo)Enum.Parse(typeof(TipoArticulo), value);

                switch (value)
                {
                    case "P":
                        return TipoArticulo.PRODUCTO;

                    case "K":
                        return TipoArticulo.PAQUETE;
                }
            }

            return TipoArticulo.PRODUCTO;
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="TipoArticulo">TipoArticulo</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="TipoArticulo">TipoArticulo</see></returns>
        public static TipoArticulo FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
