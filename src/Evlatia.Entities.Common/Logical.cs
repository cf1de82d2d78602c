using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los valores lógicos (sí o no) que se guardan como clave.
    /// </summary>
    public enum Logical
    {
        TODOS = 0,
        SI = 1,
        NO = 2
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="Logical">Logical</see>.
    /// </summary>
    public class LogicalHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="Logical">Logical</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="Logical">Logical</see>.</returns>
        public static Logical FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(Logical), value)) return (Logical)Enum.Parse(typeof(Logical), value);

                switch (value)
                {
                    case "S":
                        return Logical.SI;

                    case "N":
                        return Logical.NO;
                }
            }

            return Logical.NO;
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="Logical">Logical</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="Logical">Logical</see></returns>
        public static Logical FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
