using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;


namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa la descripción de un artículo.
    /// </summary>
    public class ArticuloWeb : Auditoria
    {
        /// <summary>
        /// Identificador único del artículo.
        /// </summary>
        private uint _idArticulo;

        /// <summary>
        /// Descripción que aparece en el Web
        /// </summary>
        private string _descripcion;

        /// <summary>
        /// Descripción corta que aparece en el Web
        /// </summary>
        private string _resumen;

        /// <summary>
        /// Constructor predeterminado.
        /// </summary>
        public ArticuloWeb() : base()
        {
            // These defaults are for objects built without a reader; Extract replaces all three
            // fields.
            _idArticulo = 0;
            _descripcion = string.Empty;
            _resumen = string.Empty;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public ArticuloWeb(IDataReader reader)
        {
            // The reader must already be positioned on the row, because this constructor does not
            // advance it.
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador único del artículo.
        /// </summary>        
        public uint IdArticulo
        {
            get { return _idArticulo; }
            set { _idArticulo = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción web.
        /// </summary>
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción corta web.
        /// </summary>
        public string Resumen
        {
            get { return _resumen; }
            set { _resumen = value; }
        }

        /// <summary>
        /// Extrae los valores del data reader para actualizar los valores en este objeto.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public override void Extract(IDataReader reader)
        {
            // Auditoria columns are read first from the same row.
            base.Extract(reader);

            _idArticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            _descripcion = Entity.GetString(reader, "Descripcion", string.Empty);
            // Here the short description comes from a column named Resumen. Articulo fills its
            // Resumen from DescripcionCorta, so a query written for one type does not fit the
            // other.
            _resumen = Entity.GetString(reader, "Resumen", string.Empty);
        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="Evlatia.Entities.ArticuloWeb"/>.
    /// </summary>
    public class ArticulosWeb : List<ArticuloWeb>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticulosWeb"/>
        /// </summary>
        public ArticulosWeb() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticulosWeb"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public ArticulosWeb(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticulosWeb"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.ArticuloWeb"/>para añadir a la colección</param>
        public ArticulosWeb(IEnumerable<ArticuloWeb> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.ArticulosWeb"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public ArticulosWeb(IDataReader reader)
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
            // These checks are active only in DEBUG builds.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Read runs before the first row is taken, so pass a reader that has not been
            // advanced. Rows are appended and never replace earlier items.
            while (reader.Read())
            {
                this.Add(new ArticuloWeb(reader));
            }
        }
        #endregion
    }
}
