using System;
using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los status válidos de un registro que se procesa.
    /// </summary>
    public enum StatusProcesado
    {
        TODOS = 0,
        ACTIVO = 1,
        PROCESADO = 2
    }

    /// <summary>
    /// Ayudante para el enumerado <see cref="StatusProcesado">StatusProcesado</see>.
    /// </summary>
    public class StatusProcesadoHelper
    {
        #region Metodos

        /// <summary>
        /// Convierte una cadena a un valor del enumerado <see cref="StatusProcesado">StatusProcesado</see>.
        /// </summary>
        /// <param name="value">La cadena a convertir.</param>
        /// <returns>Un valor de tipo <see cref="StatusProcesado">StatusProcesado</see>.</returns>
        public static StatusProcesado FromString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.ToUpper();
                if (Enum.IsDefined(typeof(StatusProcesado), value)) return (StatusProcesado)Enum.Parse(typeof(StatusProcesado), value);

                switch (value)
                {
                    case "A":
                        return StatusProcesado.ACTIVO;

                    case "P":
                        return StatusProcesado.PROCESADO;
                }
            }

            return StatusProcesado.ACTIVO;
        }

        /// <summary>
        /// Convierte un valor de tipo <see cref="StatusProcesado">StatusProcesado</see> de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un valor de tipo IDataReader</param>
        /// <param name="name">Nombre de la columna.</param>
        /// <param name="defaultValue">Valor por defecto a extraer.</param>
        /// <returns>Un valor de tipo <see cref="StatusProcesado">StatusProcesado</see></returns>
        public static StatusProcesado FromReader(IDataReader reader, string name, string defaultValue)
        {
            return FromString(Zeion.Entities.Entity.GetString(reader, name, defaultValue));
        }
        #endregion
    }
}
