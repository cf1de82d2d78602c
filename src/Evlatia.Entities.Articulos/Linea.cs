using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa una línea para clasificar los artículos.
    /// </summary>
    public class Linea : Auditoria
    {
        #region Campos

        /// <summary>
        /// Almacena el nombre de la línea.
        /// </summary>
        private string _nombre;
        /// <summary>
        /// Describe el origen del precio para la línea.
        /// </summary>
        private OrigenPrecio _origenPrecio;
        /// <summary>
        /// Establece el tipo de artículo para el control de inventario y compras.
        /// </summary>
        private TipoArticulo _tipo;
        /// <summary>
        /// Status del registro
        /// </summary>
        private Status _status;
        /// <summary>
        /// Características que se asignarán a la línea.
        /// </summary>
        private Caracteristicas _caracteristicas;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public Linea()
            : base()
        {
            //--
            _nombre = string.Empty;
            //--
            _origenPrecio = OrigenPrecio.PRECIOS;
            //--
            _tipo = TipoArticulo.PRODUCTO;
            //--
            _status = Status.ACTIVO;
        }

        /// <summary>
        /// Inicializar la clase con un registro o un DataReader
        /// </summary>
        /// <param name="reader"></param>
        public Linea(IDataReader reader)
            : this()
        {
            // Reads only the current row, so a prior Read is required.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el nombre de la línea de artículos.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece el origen del precio para la línea.
        /// </summary>
        public OrigenPrecio OrigenPrecio
        {
            // Extract reads it from column OrigenPrecio, passing the text PRECIOS as the default.
            get { return _origenPrecio; }
            set { _origenPrecio = value; }
        }
        /// <summary>
        /// Obtiene o establece el tipo de la línea.
        /// </summary>
        public TipoArticulo Tipo
        {
            // Extract reads it from column CveTipo, passing P as the default code.
            get { return _tipo; }
            set { _tipo = value; }
        }
        /// <summary>
        /// Obtiene o establece el status del registro.
        /// </summary>
        public Status Status
        {
            // Extract reads it from column cvestatus, with ACTIVO as the default.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Obtiene la colección de características asociadas a la línea.
        /// </summary>
        public Caracteristicas Caracteristicas
        {
            // Neither the constructor nor Extract fills this list, so it is null until assigned.
            get { return _caracteristicas; }
            set { _caracteristicas = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            // Audit fields from the base class are read first, then this entity's columns.
            // Caracteristicas is not touched here and keeps whatever value it had.
            base.Extract(reader);
            //--
            _nombre = GetString(reader, "nombre");
            //--
            _origenPrecio = OrigenPrecioHelper.FromReader(reader, "OrigenPrecio", "PRECIOS");
            //--
            _tipo = TipoArticuloHelper.FromReader(reader, "CveTipo", "P");
            //--
            _status = GetStatus(reader, "cvestatus", Status.ACTIVO);
        }

        #endregion
    }
}
