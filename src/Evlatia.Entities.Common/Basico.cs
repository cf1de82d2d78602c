using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase base de las entidades que se identifican con un Id.
    /// </summary>
    public abstract class Basico : Entidad
    {
        /// <summary>
        /// Identificador único del registro.
        /// </summary>
        private uint _id;

        /// <summary>
        /// Obtiene o establece el identificador único del registro.
        /// </summary>
        public uint Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            _id = GetUInt(reader, "Id");
        }
    }
}
