using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa un artículo.
    /// </summary>
    public class Articulo : Auditoria
    {
        /// <summary>
        /// Identificador único de la línea.
        /// </summary>
        private uint _idlinea;

        /// <summary>
        /// Identificador único de la extensión del modelo.
        /// </summary>
        private uint _idextension;

        /// <summary>
        /// Identificador único de la marca.
        /// </summary>
        private uint _idmarca;

        /// <summary>
        /// Identificador único de la característica.
        /// </summary>
        private uint _idcaracteristica;

        /// <summary>
        /// Nombre de la línea.
        /// </summary>
        private string _linea;

        /// <summary>
        /// Nombre de la extensión del modelo.
        /// </summary>
        private string _extension;

        /// <summary>
        /// Nombre de la marca.
        /// </summary>
        private string _marca;

        /// <summary>
        /// Modelo de la línea.
        /// </summary>
        private string _modelo;

        /// <summary>
        /// Modelo asignado por el fabricante.
        /// </summary>
        private string _modeloProveedor;

        /// <summary>
        /// Nombre de la característica.
        /// </summary>
        private string _caracteristica;

        /// <summary>
        /// Descripción de la línea.
        /// </summary>
        private string _descripcion;

        /// <summary>
        /// Descripción corta de la línea.
        /// </summary>
        private string _resumen;

        /// <summary>
        /// Clave Genesys de identificación.
        /// </summary>
        private string _genesys;

        /// <summary>
        /// Indica si el artículo está descontinuado. Predeterminado NO
        /// </summary>
        private Logical _descontinuado;

        /// <summary>
        /// Indica si el artículo está en liquidación. Predeterminado NO
        /// </summary>
        private Logical _liquidacion;

        /// <summary>
        /// Indica el tipo de artículo.
        /// </summary>
        private TipoArticulo _tipo;

        /// <summary>
        /// Indica el origen del precio.
        /// </summary>
        private OrigenPrecio _origenPrecio;

        /// <summary>
        /// Indica el tipo de entrega.
        /// </summary>
        private TipoEntrega _tipoEntrega;

        /// <summary>
        /// Indica el status del registro.
        /// </summary>
        private Status _status;

        /// <summary>
        /// Obtiene o establece una colección de características de la línea.
        /// </summary>
        public Caracteristicas Caracteristicas { get; set; }

        /// <summary>
        /// Obtiene o establece una colección de precios de la línea.
        /// </summary>
        public ArticuloPrecios Precios { get; set; }

        /// <summary>
        /// Obtiene o establece una colección de descuentos de la línea.
        /// </summary>
        public Descuentos Descuentos { get; set; }

        /// <summary>
        /// Constructor predeterminado.
        /// </summary>
        public Articulo() : base()
        {
            // These defaults apply only to objects built with the parameterless constructor. The
            // reader constructor never runs this body, so every field there comes from Extract
            // instead. Caracteristicas, Precios and Descuentos are assigned by neither constructor
            // and stay null until a caller sets them.
            _idlinea = 0;
            _idextension = 0;
            _idmarca = 0;
            _idcaracteristica = 0;
            _linea = string.Empty;
            _extension = string.Empty;
            _marca = string.Empty;
            _modelo = string.Empty;
            _modeloProveedor = string.Empty;
            _caracteristica = string.Empty;
            _descripcion = string.Empty;
            _resumen = string.Empty;
            _genesys = string.Empty;
            // The reader path passes its own string keys to the helpers in Extract rather than
            // reusing these enum values, so changing a default here does not change the fallback
            // used when a row is read.
            _tipo = TipoArticulo.PAQUETE;
            _descontinuado = Logical.NO;
            _liquidacion = Logical.NO;
            _origenPrecio = OrigenPrecio.PRECIOS;
            _tipoEntrega = TipoEntrega.N;
            _status = Status.ACTIVO;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public Articulo(IDataReader reader)
        {
            // Extract is virtual. The implicit base constructor has already run, and an override
            // in a derived type would execute here before that type's own constructor body.
            // Nothing here calls Read, so the reader must already sit on the row to load.
            this.Extract(reader);
        }
        /// <summary>
        /// Obtiene o establece el identificador único de la línea.
        /// </summary>        
        public uint IdLinea
        {
            get { return _idlinea; }
            set { _idlinea = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador único de la extensión.
        /// </summary>        
        public uint IdExtension
        {
            get { return _idextension; }
            set { _idextension = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único de la marca.
        /// </summary>        
        public uint IdMarca
        {
            get { return _idmarca; }
            set { _idmarca = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único de la característica.
        /// </summary>        
        public uint IdCaracteristica
        {
            get { return _idcaracteristica; }
            set { _idcaracteristica = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre de la línea.
        /// </summary>
        public string Linea
        {
            get { return _linea; }
            set { _linea = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre de la extensión del modelo.
        /// </summary>
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre de la marca.
        /// </summary>
        public string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }
        /// <summary>
        /// Obtiene o establece el modelo.
        /// </summary>         
        public string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        /// <summary>
        /// Obtiene o establece el modelo asignado por el fabricante.
        /// </summary>         
        public string ModeloProveedor
        {
            get { return _modeloProveedor; }
            set { _modeloProveedor = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre de la característica.
        /// </summary>         
        public string Caracteristica
        {
            get { return _caracteristica; }
            set { _caracteristica = value; }
        }
        /// <summary>
        /// Obtiene o establece la descripción.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
        /// <summary>
        /// Obtiene o establece la descripción corta.
        /// </summary>
        public string Resumen
        {
            get { return _resumen; }
            set { _resumen = value; }
        }
        /// <summary>
        /// Obtiene o establece la clave Genesys.
        /// </summary>
        public string ClaveGenesys
        {
            get { return _genesys; }
            set { _genesys = value; }
        }

        /// <summary>
        /// Obtiene o establece si el artículo está descontinuado.
        /// </summary>
        public Logical Descontinuado
        {
            get { return _descontinuado; }
            set { _descontinuado = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de artículo.
        /// </summary>
        public TipoArticulo Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Obtiene o establece si está en liquidación el artículo.
        /// </summary>
        public Logical Liquidacion
        {
            get { return _liquidacion; }
            set { _liquidacion = value; }
        }

        /// <summary>
        /// Obtiene o establece si se entrega a domicilio o se pasa a recoger.
        /// </summary>
        public TipoEntrega TipoEntrega
        {
            get { return _tipoEntrega; }
            set { _tipoEntrega = value; }
        }

        /// <summary>
        /// Obtiene o establece el origen de los precios.
        /// </summary>
        public OrigenPrecio OrigenPrecio
        {
            get { return _origenPrecio; }
            set { _origenPrecio = value; }
        }


        /// <summary>
        /// Obtiene o establece el estado del registro.
        /// </summary>
        public Status Status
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
            // Base columns are read first from the same current row. None of these getters
            // advances the reader, so the whole object reflects a single record.
            base.Extract(reader);

            // The last argument of each getter is the fallback handed to the helper. For the ids
            // and strings it equals the value the parameterless constructor uses.
            _idlinea = Entity.GetUInt(reader, "IdLinea", 0);
            _idextension = Entity.GetUInt(reader, "IdExtension", 0);
            _idmarca = Entity.GetUInt(reader, "IdMarca", 0);
            _idcaracteristica = Entity.GetUInt(reader, "IdCaracteristica", 0);
            _linea = Entity.GetString(reader, "Linea", string.Empty);
            _extension = Entity.GetString(reader, "Extension", string.Empty);
            _marca = Entity.GetString(reader, "Marca", string.Empty);
            _modelo = Entity.GetString(reader, "Modelo", string.Empty);
            _modeloProveedor = Entity.GetString(reader, "ModeloProveedor", string.Empty);
            _caracteristica = Entity.GetString(reader, "Caracteristica", string.Empty);
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            // The column is DescripcionCorta, but it feeds Resumen. ArticuloWeb fills its own
            // Resumen from a column named Resumen, so the two queries are not interchangeable.
            _resumen = Entity.GetString(reader, "DescripcionCorta", string.Empty);
            _genesys = Entity.GetString(reader, "ClaveGenesys", string.Empty);
            // Both flags go through Entidad.GetLogical with an enum fallback. Descuento reads its
            // liquidation flag through LogicalHelper with a string key instead.
            _descontinuado = Entidad.GetLogical(reader, "CveDescontinuado", Logical.NO);
            _liquidacion = Entidad.GetLogical(reader, "CveLiquidacion", Logical.NO);
            // Tipo, origen and entrega arrive as string keys and are translated by their helpers.
            // The fallbacks here are keys, not enum values, and their mapping belongs to those
            // helpers.
            _tipo = TipoArticuloHelper.FromReader(reader, "CveTipo", "P");
            _origenPrecio = OrigenPrecioHelper.FromReader(reader, "OrigenPrecio", "PRECIOS");
            _tipoEntrega = TipoEntregaHelper.FromReader(reader, "CveEntrega", "S");
            // Keep this name matched to the query's column. It is spelled cvestatus here and
            // CveStatus in Descuento.
            _status = Entidad.GetStatus(reader, "cvestatus", Status.ACTIVO);
        }
    }

    /// <summary>
    /// Clase que representa una colección de <see cref="Evlatia.Entities.Articulo"/>
    /// </summary>
    public class Articulos : List<Articulo>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Articulos"/>
        /// </summary>
        public Articulos() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Articulos"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public Articulos(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Articulos"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.Articulo"/>para añadir a la colección</param>
        public Articulos(IEnumerable<Articulo> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Articulos"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public Articulos(IDataReader reader)
        {
            // This constructor goes through the parameterless List constructor, so the list starts
            // empty before Extract appends to it.
            this.Extract(reader);
        }
        #region Métodos de la interface IEntityList
        /// <summary>
        /// Extrae los datos del IDataReader para poblar la colección.
        /// </summary>
        /// <param name="reader">Un objeto que implemente <see cref="T:System.Data.IDataReader "/>.Debe estar posicionado en el primer registro donde comenzará la lectura de datos.</param>
        public void Extract(IDataReader reader)
        {
            // Debug.Assert is compiled only in DEBUG builds. In a release build a null reader
            // first fails at reader.Read with a NullReferenceException.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Read is called before each row, so the reader must not have been advanced yet; a
            // reader already sitting on a row would have that row skipped. Rows are appended to
            // any items already present, so calling Extract twice accumulates entries. An empty
            // result adds nothing, and only the current result set is consumed.
            while (reader.Read())
            {
                // Each Articulo reads the current row without moving the reader, which leaves this
                // loop as the only place that advances it.
                this.Add(new Articulo(reader));
            }
        }
        #endregion
    }
}
