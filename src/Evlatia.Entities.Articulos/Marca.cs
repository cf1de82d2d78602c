using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa una marca para clasificar los artículos.
    /// </summary>
    public class Marca : Auditoria
    {
        #region Campos

        /// <summary>
        /// Almacena el nombre de la marca.
        /// </summary>
        private string _nombre;
        /// <summary>
        /// Status del registro
        /// </summary>
        private Status _status;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public Marca()
            : base()
        {
            //--
            _nombre = string.Empty;
            //--
            _status = Status.ACTIVO;
        }

        /// <summary>
        /// Inicializar la clase con un registro o un DataReader
        /// </summary>
        /// <param name="reader"></param>
        public Marca(IDataReader reader)
            : this()
        {
            // Reads only the current row, so the reader must already be positioned by Read.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el nombre de la marca.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece el status del registro.
        /// </summary>
        public Status Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            // Audit fields from the base class are read first. Nombre comes from column nombre and
            // Status from cvestatus, which passes ACTIVO as the default.
            base.Extract(reader);
            //--
            _nombre = GetString(reader, "nombre");
            //--
            _status = GetStatus(reader, "cvestatus", Status.ACTIVO);
        }

        #endregion
    }
}
