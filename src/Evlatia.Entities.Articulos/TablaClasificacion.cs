using System.Data;
namespace Evlatia.Entities
{
    /// <summary>
    /// Representa una clasificación para asignar las características a 
    /// un artículo.
    /// </summary>
    public class TablaClasificacion : Entidad
    {
        #region Campos

        //--
        private uint _idMarca;
        //--
        private uint _idLinea;
        //--
        private uint _idExtension;
        //--
        private string _marca;
        //--
        private string _linea;
        //--
        private string _extension;
        
        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public TablaClasificacion()
            :base()
        {
            //--
            _idMarca = 0;
            //--
            _idLinea = 0;
            //--
            _idExtension = 0;
            //--
            _marca = string.Empty;
            //--
            _linea = string.Empty;
            //--
            _extension = string.Empty;
        }

        /// <summary>
        /// Inicializar la clase con un registro o un DataReader
        /// </summary>
        /// <param name="reader"></param>
        public TablaClasificacion(IDataReader reader)
            : this()
        {
            // Reads only the current row. Unlike the audited entities, this class does not call
            // the base Extract, so only these six columns are read.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece la marca seleccionada.
        /// </summary>
        public uint IdMarca
        {
            // Taken from column IdMarca. The display text from the same row is in Marca.
            get { return _idMarca; }
            set { _idMarca = value; }
        }
        /// <summary>
        /// Obtiene o establece la línea seleccionada.
        /// </summary>
        public uint IdLinea
        {
            get { return _idLinea; }
            set { _idLinea = value; }
        }
        /// <summary>
        /// Obtiene o establece la extensión selecionada.
        /// </summary>
        public uint IdExtension
        {
            get { return _idExtension; }
            set { _idExtension = value; }
        }
        /// <summary>
        /// Obtiene o establece la marca seleccionada.
        /// </summary>
        public string Marca
        {
            // Inside this class, the name Marca resolves to this string property, not to the Marca
            // entity type. Use Evlatia.Entities.Marca to reach the type. The same holds for Linea
            // and Extension.
            get { return _marca; }
            set { _marca = value; }
        }
        /// <summary>
        /// Obtiene o establece la línea seleccionada.
        /// </summary>
        public string Linea
        {
            // Text from column Linea. This is not a Linea entity.
            get { return _linea; }
            set { _linea = value; }
        }
        /// <summary>
        /// Obtiene o establece la extensión selecionada.
        /// </summary>
        public string Extension
        {
            // Text from column Extension. IdExtension holds its id.
            get { return _extension; }
            set { _extension = value; }
        }
     
        #endregion

        #region Métodos

        /// <summary>
        /// Rellena los campos de la entidad con valores extraídos de un data reader especificado.
        /// </summary>
        /// <param name="reader">Un data reader.</param>
        public override void Extract(IDataReader reader)
        {
            //--
            _idMarca = GetUInt(reader, "IdMarca");
            //--
            _idLinea = GetUInt(reader, "IdLinea");
            //--
            _idExtension = GetUInt(reader, "IdExtension");
            //--
            _marca = GetString(reader, "Marca");
            //--
            _linea = GetString(reader, "Linea");
            //--
            _extension = GetString(reader, "Extension");
        }

        #endregion
    }
}
