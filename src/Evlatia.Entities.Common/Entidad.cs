using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase base de las entidades de Evlatia.
    /// </summary>
    public abstract class Entidad : Entity
    {
        #region Métodos

        /// <summary>
        /// Obtiene un valor <see cref="Logical">Logical</see> a partir de la clave de una columna.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor si la columna no existe, es nula o tiene una clave desconocida.</param>
        /// <returns>Un valor de tipo <see cref="Logical">Logical</see>.</returns>
        public static Logical GetLogical(IDataReader reader, string name, Logical defaultValue)
        {
            switch (GetString(reader, name).ToUpper())
            {
                case "S":
                    return Logical.SI;

                case "N":
                    return Logical.NO;
            }

            return defaultValue;
        }

        /// <summary>
        /// Obtiene un valor <see cref="Status">Status</see> a partir de la clave de una columna.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor si la columna no existe, es nula o tiene una clave desconocida.</param>
        /// <returns>Un valor de tipo <see cref="Status">Status</see>.</returns>
        public static Status GetStatus(IDataReader reader, string name, Status defaultValue)
        {
            switch (GetString(reader, name).ToUpper())
            {
                case "A":
                    return Status.ACTIVO;

                case "I":
                    return Status.INACTIVO;
            }

            return defaultValue;
        }

        #endregion
    }
}
