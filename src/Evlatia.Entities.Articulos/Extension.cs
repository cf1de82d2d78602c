using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa una extensión asociada a una línea de artículos.
    /// </summary>
    public class Extension : Auditoria
    {
        #region Campos
        /// <summary>
        /// Almacena el Id. de la línea a la que pertenece la extensión del artículo.
        /// </summary>
        private uint _idlinea;
        /// <summary>
        /// Id. de la característica que se asignará a los artículos dentro de esta extensión.
        /// </summary>
        private uint _idcaracteristica;
        /// <summary>
        /// Almacena el nombre de la extensión.
        /// </summary>
        private string _nombre;
        /// <summary>
        /// Describe el tipo de entrega del producto dentro de la extensión
        /// </summary>
        private TipoEntrega _tipo;
        /// <summary>
        /// Describe el status del artículo
        /// </summary>
        private Status _status;
        /// <summary>
        /// Lista de características asociadas a esta extensión.
        /// </summary>
        private Caracteristicas _caracteristicas;
        /// <summary>
        /// Alamacena la características asignada a los artículos de esta línea.
        /// </summary>
        private Caracteristica _caracteristica;
        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public Extension()
            : base()
        {
            //--
            _idlinea = 0;
            //--
            _idcaracteristica = 0;
            //--
            _nombre = string.Empty;
            //--
            _tipo = TipoEntrega.SUCURSAL;
            //--
            _status = Status.ACTIVO;
        }


        /// <summary>
        /// Inicializar los valores de la clase con un DataReader.
        /// </summary>
        /// <param name="reader">Un DataReader</param>
        public Extension(IDataReader reader)
            : this()
        {
            // Reads only the current row, so the reader must already be positioned by Read.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el Id. de la línea a la que pertenece la extensión del artículo.
        /// </summary>
        public uint IdLinea
        {
            get { return _idlinea; }
            set { _idlinea = value; }
        }
        /// <summary>
        /// Obtiene o establece el Id. de la caracteristica asignada a los artículos de esta extensión.
        /// </summary>
        public uint IdCaracteristica
        {
            // Setting this does not update Caracteristica.Id. The two agree only right after
            // Extract.
            get { return _idcaracteristica; }
            set { _idcaracteristica = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre de la extensión del artículo.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece el tipo de entrega de la extensión del artículo.
        /// </summary>
        public TipoEntrega Tipo
        {
            // Extract reads it from column CveEntrega, passing S as the default code.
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
        /// Obtiene la colección de características asociadas a la extension.
        /// </summary>
        public Caracteristicas Caracteristicas
        {
            // Neither the constructor nor Extract fills this list, so it stays null until
            // assigned.
            get { return _caracteristicas; }
            set { _caracteristicas = value; }
        }
        /// <summary>
        /// Obtiene la característica asignada a los artículos de esta extensión.
        /// </summary>
        public Caracteristica Caracteristica
        {
            // Null on a new instance. Extract creates it and copies IdCaracteristica into its Id.
            get { return _caracteristica; }
            set { _caracteristica = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            // Audit fields from the base class are read first. The nested Caracteristica is
            // created once and then reused, so a second Extract overwrites its Id and Nombre
            // instead of replacing the object. Its Nombre comes from column caracteristica.
            base.Extract(reader);
            //--
            _idlinea = GetUInt(reader, "idlinea", 0);
            //--
            _idcaracteristica = GetUInt(reader, "idcaracteristica");
            //--
            _nombre = GetString(reader, "nombre");
            //--
            _tipo = TipoEntregaHelper.FromReader(reader, "CveEntrega", "S");
            //--
            _status = GetStatus(reader, "cvestatus", Status.ACTIVO);

            //--
            if (_caracteristica == null)
                _caracteristica = new Caracteristica();
            //--
            _caracteristica.Id = _idcaracteristica;
            //--
            _caracteristica.Nombre = GetString(reader, "caracteristica");
        }

        #endregion
    }
}
