using System.Data;

namespace Evlatia.Entities
{
    /// <summary>
    /// Especifica los valores de costo de un artículo.
    /// </summary>
    public class Costo : Evlatia.Entities.Entidad
    {
        #region Campos
        /// <summary>
        /// Id. del artículo al que pertenece el costo.
        /// </summary>
        private uint _idarticulo;
        /// <summary>
        /// Importe del costo del artículo.
        /// </summary>
        private decimal _importe;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Inicializar los valores por default de la clase.
        /// </summary>
        public Costo()
            : base()
        {
            //--
            _idarticulo = 0;
            // The amount starts at zero with two decimal places, so an unread cost shows as 0.00
            // rather than 0.
            _importe = 0.00M;
        }

        /// <summary>
        /// Inicializar los valores de la clase con un DataReader.
        /// </summary>
        /// <param name="reader">Un DataReader</param>
        public Costo(IDataReader reader)
            : this()
        {
            // Reads only the row the reader is on, so the caller must call Read first. The amount
            // comes from column Costo, not Importe, with 0 passed as its default, and the base
            // Extract is not called here.
            Extract(reader);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el Id. del artículo al que pertenece el costo.
        /// </summary>
        public uint IdArticulo
        {
            get { return _idarticulo; }
            set { _idarticulo = value; }
        }

        /// <summary>
        /// Obtiene o establece el importe del costo del artículo.
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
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
            _idarticulo = GetUInt(reader, "IdArticulo", 0);
            //--
            _importe = GetDecimal(reader, "Costo", 0);
        }

        #endregion

    }
}
