using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los tipos de entrega válidos.
    /// </summary>
    public enum TipoEntrega
    {
        TODOS = 0,
        N = 1,
        SUCURSAL = 2,
        DOMICILIO = 3
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="TipoEntrega">TipoEntrega</see>.
    /// </summary>
    public class TipoEntregaHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="TipoEntrega">TipoEntrega</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="TipoEntrega">TipoEntrega</see>.</returns>
        public static TipoEntrega FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(TipoEntrega), value)) return (TipoEntrega)Enum.Parse(typeof(TipoEntrega), value);

                switch (value)
                {
                    case "S":
                        return TipoEntrega.SUCURSAL;

                    case "D":
                        return TipoEntrega.DOMICILIO;
                }
            }

            return TipoEntrega.N;
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="TipoEntrega">TipoEntrega</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="TipoEntrega">TipoEntrega</see></returns>
        public static TipoEntrega FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
