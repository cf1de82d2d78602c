using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa una lista de precio otorgadas a los artículos.
    /// </summary>
    public class Precio : Auditoria
    {
        #region Campos

        /// <summary>
        /// Nombre del precio de venta.
        /// </summary>
        private string _nombre;
        /// <summary>
        /// Tipo de precio de venta
        /// </summary>
        private TipoPrecio _tipo;
        /// <summary>
        /// Status del registro
        /// </summary>
        private Status _status;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public Precio()
            : base()
        {
            //--
            _nombre = string.Empty;
            //--
            _tipo = TipoPrecio.MENUDEO;
            //--
            _status = Status.ACTIVO;
        }

        /// <summary>
        /// Inicializar la clase con un registro o un DataReader
        /// </summary>
        /// <param name="reader"></param>
        public Precio(IDataReader reader)
            : this()
        {
            // Reads only the current row, so a prior Read is required.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el nombre del precio de artículo.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de precio de artículo.
        /// </summary>
        public TipoPrecio Tipo
        {
            // The stored codes are ME and MA. Anything else, including null or empty, reads back
            // as MENUDEO.
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Obtiene o establaace el status del registro
        /// </summary>
        public Status Status
        {
            // Extract reads it from column cvestatus, with ACTIVO as the default.
            get { return _status; }
            set { _status = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            // Audit fields are read first. The type uses the helper's defaults, column CveTipo and
            // code ME, and ME maps to MENUDEO.
            base.Extract(reader);
            //--
            _nombre = GetString(reader, "Nombre");
            //--
            _tipo = TipoPrecioHelper.FromReader(reader);
            //--
            _status = GetStatus(reader, "cvestatus", Status.ACTIVO);
        }

        #endregion

    }
}
