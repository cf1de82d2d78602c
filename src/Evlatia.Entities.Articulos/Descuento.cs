using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa un descuento.
    /// </summary>
    public class Descuento : Auditoria
    {
        /// <summary>
        /// Identificador único del precio.
        /// </summary>
        private uint _idprecio;

        /// <summary>
        /// Descripción del descuento.
        /// </summary>
        private string _descripcion;

        /// <summary>
        /// Fecha de inicio.
        /// </summary>
        private DateTime _fechaInicio;

        /// <summary>
        /// Fecha final.
        /// </summary>
        private DateTime _fechaFin;

        /// <summary>
        /// Valor del descuento.
        /// </summary>
        private decimal _valor;

        /// <summary>
        /// Límite o máximo de artículos con los cuales se puede aplicar el descuento.
        /// </summary>
        private int _limite;

        /// <summary>
        /// Cantidad de artículos restantes.
        /// </summary>
        private int _restantes;

        /// <summary>
        /// Tipo del descuento.
        /// </summary>
        private TipoDescuento _tipo;

        /// <summary>
        /// Forma del descuento.
        /// </summary>
        private FormaDescuento _forma;

        /// <summary>
        /// Indica si está o no en liquidación.
        /// </summary>
        private Logical _liquidacion;

        /// <summary>
        /// Indica el status del descuento.
        /// </summary>
        private StatusProcesado _status;

        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public Descuento() : base()
        {
            _idprecio = 0;
            _descripcion = string.Empty;
            // MinValue leaves both ends of the validity range unset until Extract reads
            // FechaInicio and FechaFin.
            _fechaInicio = DateTime.MinValue;
            _fechaFin = DateTime.MinValue;
            _valor = 0;
            // Limite and Restantes are signed int, unlike the uint ids, so a negative count can be
            // stored. Nothing here checks Restantes against Limite.
            _limite = 0;
            _restantes = 0;
            _tipo = TipoDescuento.PORCENTAJE;
            _forma = FormaDescuento.ARTICULO;
            _liquidacion = Logical.NO;
            _status = StatusProcesado.ACTIVO;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public Descuento(IDataReader reader)
        {
            // The reader must already be on the row to load; this constructor does not call Read.
            this.Extract(reader);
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
        /// Obtiene o establece la descripcion del descuento.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece una fecha de inicio.
        /// </summary>        
        public DateTime FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }

        /// <summary>
        /// Obtiene o establece una fecha de fin.
        /// </summary>        
        public DateTime FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor del descuento.
        /// </summary>
        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// Obtiene o establece el límite de descuento.
        /// </summary>
        public int Limite
        {
            get { return _limite; }
            set { _limite = value; }
        }

        /// <summary>
        /// Obtiene o establece la cantidad de artículos con descuento restantes.
        /// </summary>
        public int Restantes
        {
            get { return _restantes; }
            set { _restantes = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de descuento.
        /// </summary>
        public TipoDescuento Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Obtiene o establece la manera de aplicar el descuento.
        /// </summary>
        public FormaDescuento Modalidad
        {
            get { return _forma; }
            set { _forma = value; }
        }

        /// <summary>
        /// Obtiene o establece si está en liquidación.
        /// </summary>
        public Logical Liquidacion
        {
            get { return _liquidacion; }
            set { _liquidacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el estado del registro.
        /// </summary>
        public StatusProcesado Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Extrae los valores del data reader para actualizar los valores en este objeto.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public override void Extract(IDataReader reader)
        {
            // Auditoria columns are read from the same row before the discount's own columns.
            base.Extract(reader);

            _idprecio = Entity.GetUInt(reader, "IdPrecio", 0);
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            // No fallback argument is given for the dates. An absent value becomes whatever
            // Entity.GetDateTime returns, not the MinValue used by the constructor.
            _fechaInicio = Entity.GetDateTime(reader, "FechaInicio");
            _fechaFin = Entity.GetDateTime(reader, "FechaFin");
            // The value comes from a column named Descuento. Read it together with Tipo, whose
            // constructor default is PORCENTAJE.
            _valor = Entity.GetDecimal(reader, "Descuento", 0);
            _limite = Entity.GetInt(reader, "Limite", 0);
            _restantes = Entity.GetInt(reader, "Restantes", 0);
            _tipo = TipoDescuentoHelper.FromReader(reader, "CveTipo", "P");
            // FormaDescuentoHelper maps any key it does not recognise to ARTICULO. The A fallback
            // and an unknown key such as X both end up as ARTICULO.
            _forma = FormaDescuentoHelper.FromReader(reader, "CveForma", "A");
            // The liquidation flag goes through LogicalHelper with a string key, while Articulo
            // reads the same kind of flag through Entidad.GetLogical.
            _liquidacion = LogicalHelper.FromReader(reader, "CveLiquidacion", "N");
            // Status uses column CveStatus with the key N as fallback. Which member N maps to is
            // defined in StatusProcesadoHelper, not by the ACTIVO default of the constructor.
            _status = StatusProcesadoHelper.FromReader(reader, "CveStatus", "N");

        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.Descuento"/>
    /// </summary>
    public class Descuentos : List<Descuento>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Descuentos"/>
        /// </summary>
        public Descuentos() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Descuentos"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public Descuentos(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Descuentos"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.Descuento"/>para añadir a la colección</param>
        public Descuentos(IEnumerable<Descuento> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Descuentos"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public Descuentos(IDataReader reader)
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

            // The reader must not be advanced beforehand. Each row is appended, and zero rows
            // leave the list unchanged.
            while (reader.Read())
            {
                this.Add(new Descuento(reader));
            }
        }
        #endregion
    }
}
