using System;
using System.Data;
using System.Globalization;

namespace Zeion.Entities
{
    /// <summary>
    /// Clase base de las entidades que se llenan a partir de un data reader.
    /// Marco base escrito en este proyecto a partir de sus llamadores; no se publica en ningún registro.
    /// </summary>
    public abstract class Entity
    {
        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro que se va a leer.</param>
        public abstract void Extract(IDataReader reader);

        /// <summary>
        /// Obtiene el valor de una columna como cadena.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna, sin importar mayúsculas.</param>
        /// <param name="defaultValue">Valor si la columna no existe o es nula.</param>
        /// <returns>El valor de la columna o el valor por defecto.</returns>
        public static string GetString(IDataReader reader, string name, string defaultValue = "")
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor de una columna como entero sin signo.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna, sin importar mayúsculas.</param>
        /// <param name="defaultValue">Valor si la columna no existe o es nula.</param>
        /// <returns>El valor de la columna o el valor por defecto.</returns>
        public static uint GetUInt(IDataReader reader, string name, uint defaultValue = 0)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor de una columna como entero.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna, sin importar mayúsculas.</param>
        /// <param name="defaultValue">Valor si la columna no existe o es nula.</param>
        /// <returns>El valor de la columna o el valor por defecto.</returns>
        public static int GetInt(IDataReader reader, string name, int defaultValue)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor de una columna como decimal.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna, sin importar mayúsculas.</param>
        /// <param name="defaultValue">Valor si la columna no existe o es nula.</param>
        /// <returns>El valor de la columna o el valor por defecto.</returns>
        public static decimal GetDecimal(IDataReader reader, string name, decimal defaultValue)
        {
            object value = GetValue(reader, name);
            return value == null ? defaultValue : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obtiene el valor de una columna como fecha.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna, sin importar mayúsculas.</param>
        /// <returns>El valor de la columna, o DateTime.MinValue si no existe o es nula.</returns>
        public static DateTime GetDateTime(IDataReader reader, string name)
        {
            object value = GetValue(reader, name);
            return value == null ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Busca la columna por nombre sin importar mayúsculas.
        /// </summary>
        /// <param name="reader">Un data reader posicionado en el registro.</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <returns>El valor de la columna, o null si no existe o es nula.</returns>
        private static object GetValue(IDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return reader.IsDBNull(i) ? null : reader.GetValue(i);
            }

            return null;
        }

        #endregion
    }
}
