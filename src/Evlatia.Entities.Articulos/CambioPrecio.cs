using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa un cambio de precio.
    /// </summary>
    public class CambioPrecio : Basico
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
        /// Indica la rgión.
        /// </summary>
        private string _region;

        /// <summary>
        /// Descripción del artículo.
        /// </summary>
        private string _descripcion;

        /// <summary>
        /// Nombre del precio.
        /// </summary>
        private string _precio;

        /// <summary>
        /// Importe del precio.
        /// </summary>
        private decimal _importe;

        /// <summary>
        /// Fecha a aplicar.
        /// </summary>
        private DateTime _fecha;

        /// <summary>
        /// Status del cambio.
        /// </summary>
        private StatusCambioPrecio _status;

        /// <summary>
        /// Usuario que crea el cambio.
        /// </summary>
        private uint _ucreado;

        /// <summary>
        /// Usuario que aplica el cambio.
        /// </summary>
        private uint _uaplicado;

        /// <summary>
        /// Fecha de creación del cambio.
        /// </summary>
        private DateTime _fcreado;

        /// <summary>
        /// Fecha en que se aplica el cambio.
        /// </summary>
        private DateTime _faplicado;

        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public CambioPrecio()
        {
            // Region, Descripcion and Precio are not assigned here and start as null, whereas the
            // string fields of the other entities start empty. Only Extract or a setter gives them
            // a value.
            _idregion = 0;
            _idarticulo = 0;
            _idprecio = 0;
            _importe = 0;
            // DateTime.Today is the local date at midnight, taken when the object is built. A new
            // change therefore defaults to applying on the day it was created.
            _fecha = DateTime.Today;
            _status = StatusCambioPrecio.PENDIENTE;
            _ucreado = 0;
            _uaplicado = 0;
            // MinValue is kept until a creation or application date is assigned. CreadoPor and
            // AplicadoPor likewise stay 0 until then.
            _fcreado = DateTime.MinValue;
            _faplicado = DateTime.MinValue;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public CambioPrecio(IDataReader reader)
        {
            // This constructor reads the current row only; the caller positions the reader.
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador único de la región.
        /// </summary>
        public uint IdRegion
        {
            get { return _idregion; }
            set { _idregion = value; }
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
        /// Obtiene o establece el identificador único del precio.
        /// </summary>        
        public uint IdPrecio
        {
            get { return _idprecio; }
            set { _idprecio = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre del la región.
        /// </summary>
        public string Region
        {
            get { return _region; }
            set { _region = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción del artículo.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece el precio.
        /// </summary>
        public string Precio
        {
            get { return _precio; }
            set { _precio = value; }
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
        /// Obtiene o establece una fecha de aplicación.
        /// </summary>        
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        /// <summary>
        /// Obtiene o establece el estado del cambio.
        /// </summary>
        public StatusCambioPrecio Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Obtiene o establece el usuario que creó el cambio.
        /// </summary>
        public uint CreadoPor
        {
            get { return _ucreado; }
            set { _ucreado = value; }
        }

        /// <summary>
        /// Obtiene o establece una fecha de creación.
        /// </summary>        
        public DateTime Creado
        {
            get { return _fcreado; }
            set { _fcreado = value; }
        }


        /// <summary>
        /// Obtiene o establece el usuario que aplica el cambio.
        /// </summary>
        public uint AplicadoPor
        {
            get { return _uaplicado; }
            set { _uaplicado = value; }
        }

        /// <summary>
        /// Obtiene o establece una fecha de aplicación.
        /// </summary>        
        public DateTime Aplicado
        {
            get { return _faplicado; }
            set { _faplicado = value; }
        }


        /// <summary>
        /// Extrae los valores del data reader para actualizar los valores en este objeto.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public override void Extract(IDataReader reader)
        {
            // Basico columns are read from this same row first.
            base.Extract(reader);

            _idregion = Entity.GetUInt(reader, "IdRegion", 0);
            _idarticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            _idprecio = Entity.GetUInt(reader, "IdPrecio", 0);
            _region = Entity.GetString(reader, "Region", string.Empty);
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            // Two similarly named columns are read here. NombrePrecio is the price's name and
            // fills the string Precio property, while the Precio column is the amount and fills
            // Importe.
            _precio = Entity.GetString(reader, "NombrePrecio", string.Empty);
            _importe = Entity.GetDecimal(reader, "Precio", 0);
            // The three dates are read with no fallback argument. An absent value therefore
            // becomes whatever Entity.GetDateTime returns, not the Today or MinValue defaults of
            // the constructor.
            _fecha = Entity.GetDateTime(reader, "Fecha");
            // No column name or fallback is passed, so StatusCambioPrecioHelper decides which
            // column holds the status.
            _status = StatusCambioPrecioHelper.FromReader(reader);
            // Creator and applier are read as unsigned user ids with 0 as fallback, the same value
            // the constructor uses before either is known.
            _ucreado = Entity.GetUInt(reader, "UCreado", 0);
            _uaplicado = Entity.GetUInt(reader, "UAplicado", 0);
            _fcreado = Entity.GetDateTime(reader, "FCreado");
            _faplicado = Entity.GetDateTime(reader, "FAplicado");
        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.CambioPrecio"/>
    /// </summary>
    public class CambiosPrecio : List<CambioPrecio>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambiosPrecio"/>
        /// </summary>
        public CambiosPrecio() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambiosPrecio"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public CambiosPrecio(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambiosPrecio"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.CambioPrecio"/>para añadir a la colección</param>
        public CambiosPrecio(IEnumerable<CambioPrecio> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambiosPrecio"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public CambiosPrecio(IDataReader reader)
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
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Same loop contract as the other lists: the reader must not be advanced yet, rows are
            // appended, and an empty result adds nothing.
            while (reader.Read())
            {
                this.Add(new CambioPrecio(reader));
            }
        }
        #endregion
    }
}
