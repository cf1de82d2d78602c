using System.Data;

namespace Zeion.Entities
{
    /// <summary>
    /// Describe una colección de entidades que se llena a partir de un data reader.
    /// </summary>
    public interface IEntityList
    {
        /// <summary>
        /// Extrae los datos del IDataReader para poblar la colección.
        /// </summary>
        /// <param name="reader">Un data reader posicionado antes del primer registro a leer.</param>
        void Extract(IDataReader reader);
    }
}
