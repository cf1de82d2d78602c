using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa un precio de un artículo.
    /// </summary>
    public class ArticuloPrecio : Entidad
    {
        /// <summary>
        /// Identificador único de la región.
        /// </summary>
        private uint _idregion;

        /// <summary>
        /// Identificador único del artículo.
        /// </summary>
        private uint _idarticulo;

        /// <summary>
        /// Identificador único del precio.
        /// </summary>
        private uint _idprecio;

        /// <summary>
        /// Descripción del precio.
        /// </summary>
        private string _nombre;

        /// <summary>
        /// Indica el tipo de precio.
        /// </summary>
        private TipoPrecio _tipo;

        /// <summary>
        /// Importe del precio.
        /// </summary>
        private decimal _importe;
        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public ArticuloPrecio()
        {
            // These defaults apply to the parameterless constructor only. The reader constructor
            // gets all six fields from Extract.
            _idregion = 0;
            _idprecio = 0;
            _idarticulo = 0;
            _nombre = string.Empty;
            _tipo = TipoPrecio.MENUDEO;
            _importe = 0;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public ArticuloPrecio(IDataReader reader)
        {
            // Nothing here calls Read, so the reader must already be on the row for this price.
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece la región del precio.
        /// </summary>
        public uint IdRegion
        {
            get { return _idregion; }
            set { _idregion = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único del precio.
        /// </summary>        
        public uint IdPrecio
        {
            get { return _idprecio; }
            set { _idprecio = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador único del artículo.
        /// </summary>        
        public uint IdArticulo
        {
            get { return _idarticulo; }
            set { _idarticulo = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre del tipo de precio.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece el tipo de precio.
        /// </summary>
        public TipoPrecio Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        /// <summary>
        /// Obtiene o establece un importe del precio.
        /// </summary>
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }

        /// <summary>
        /// Extrae los valores del data reader para actualizar los valores en este objeto.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public override void Extract(IDataReader reader)
        {
            // This override does not call base.Extract, unlike the Auditoria-based entities. Only
            // the six columns below are read from the row.
            _idregion = Entity.GetUInt(reader, "IdRegion", 0);
            _idprecio = Entity.GetUInt(reader, "IdPrecio", 0);
            _idarticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            _nombre = Entity.GetString(reader, "Nombre", string.Empty);
            // The type arrives as a string key, and ME is the fallback handed to the helper. Which
            // member a key maps to is decided by TipoPrecioHelper.
            _tipo = TipoPrecioHelper.FromReader(reader, "CveTipo", "ME");
            // The Precio column holds the amount and goes to Importe. Nombre is the price's name,
            // not its value.
            _importe = Entity.GetDecimal(reader, "Precio", 0);
        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.ArticuloPrecio"/>.
    /// </summary>
    public class ArticuloPrecios : List<ArticuloPrecio>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticuloPrecios"/>
        /// </summary>
        public ArticuloPrecios() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticuloPrecios"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public ArticuloPrecios(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticuloPrecios"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.ArticuloPrecio"/>para añadir a la colección</param>
        public ArticuloPrecios(IEnumerable<ArticuloPrecio> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticuloPrecios"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public ArticuloPrecios(IDataReader reader)
        {
            this.Extract(reader);
        }
        #region Métodos de la interface IEntityList
        /// <summary>
        /// Extrae los datos del IDataReader para poblar la colección.
        /// </summary>
        /// <param name="reader">Un objeto que implemente <see cref="T:System.Data.IDataReader "/>.Debe estar posicionado en el primer registro donde comenzará la lectura de datos.</param>
        public void Extract(IDataReader reader)
        {
            // These checks run in DEBUG builds only. Release builds reach reader.Read unchecked.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Same contract as Articulos.Extract. The reader must not be advanced beforehand, rows
            // are appended to existing items, and zero rows leave the list as it was.
            while (reader.Read())
            {
                this.Add(new ArticuloPrecio(reader));
            }
        }
        #endregion
    }
}
