using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa un cambio de costo.
    /// </summary>
    public class CambioCosto : Basico
    {
        /// <summary>
        /// Indica el identificador del artículo.
        /// </summary>
        private uint _idarticulo;

        /// <summary>
        /// Guarda el importe del cambio.
        /// </summary>
        private decimal _importe;

        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public CambioCosto()
        {
            _idarticulo = 0;
            // Importe is a signed amount added to the cost. A positive value raises the cost, a
            // negative value lowers it, and the default 0 leaves it as it is.
            _importe = 0;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public CambioCosto(IDataReader reader)
        {
            // The reader must already be on the row, since nothing here calls Read.
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador del artículo.
        /// </summary>
        public uint IdArticulo
        {
            get { return _idarticulo; }
            set { _idarticulo = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un importe a incrementar o disminuir al costo.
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
            // Basico's own columns are read from the same row before these two.
            base.Extract(reader);

            _idarticulo = Entity.GetUInt(reader, "IdArticulo", 0);
            // The amount is read from a column named CambioCosto, the same name as the class, not
            // from one named Importe.
            _importe = Entity.GetDecimal(reader, "CambioCosto", 0);
        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.CambioCosto"/>.
    /// </summary>
    public class CambioCostos : List<CambioCosto>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambioCostos"/>
        /// </summary>
        public CambioCostos() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambioCostos"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public CambioCostos(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambioCostos"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.CambioCosto"/>para añadir a la colección</param>
        public CambioCostos(IEnumerable<CambioCosto> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.CambioCostos"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public CambioCostos(IDataReader reader)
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

            // This loop appends one CambioCosto per remaining row. Because Read runs first, a
            // reader that is already on a row loses that row.
            while (reader.Read())
            {
                this.Add(new CambioCosto(reader));
            }
        }
        #endregion
    }
}
