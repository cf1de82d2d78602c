using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa la configuración de flete por Origen - Destino.
    /// </summary>
    public class Flete : Auditoria
    {
        /// <summary>
        /// Identificador único del origen.
        /// </summary>
        private uint _idorigen;

        /// <summary>
        /// Identificador único del destino.
        /// </summary>
        private uint _iddestino;

        /// <summary>
        /// Identificador único de la entidad origen.
        /// </summary>
        private uint _idEstadoOrigen;

        /// <summary>
        /// Identificador único del país origen.
        /// </summary>
        private uint _idPaisOrigen;

        /// <summary>
        /// Identificador único de la entidad destino.
        /// </summary>
        private uint _idEstadoDestino;

        /// <summary>
        /// Identificador único del país destino.
        /// </summary>
        private uint _idPaisDestino;

        /// <summary>
        /// Ciudad origen.
        /// </summary>
        private string _ciudadOrigen;

        /// <summary>
        /// Entidad origen.
        /// </summary>
        private string _estadoOrigen;

        /// <summary>
        /// País del  origen.
        /// </summary>
        private string _paisOrigen;

        /// <summary>
        /// Ciudad destino.
        /// </summary>
        private string _ciudadDestino;

        /// <summary>
        /// Entidad destino.
        /// </summary>
        private string _estadoDestino;

        /// <summary>
        /// País del destino.
        /// </summary>
        private string _paisDestino;

        /// <summary>
        /// Guarda el tiempo de entrega en días.
        /// </summary>
        private uint _tiempoEntrega;

        /// <summary>
        /// Guarda el precio del flete.
        /// </summary>
        private decimal _precio;

        /// <summary>
        /// Indica el status del registro.
        /// </summary>
        private Status _status;

        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public Flete() : base()
        {
            // These defaults are for a route built without a reader. Extract replaces every field,
            // so none of these values survives into a loaded row.
            _idorigen = 0;
            _iddestino = 0;
            _idEstadoOrigen = 0;
            _idPaisOrigen = 0;
            _idEstadoDestino = 0;
            _idPaisDestino = 0;
            _ciudadOrigen = string.Empty;
            _estadoOrigen = string.Empty;
            _paisOrigen = string.Empty;
            _ciudadDestino = string.Empty;
            _estadoDestino = string.Empty;
            _paisDestino = string.Empty;
            // TiempoEntrega counts days and is unsigned, so it cannot hold a negative lead time; 0
            // is the unset value.
            _tiempoEntrega = 0;
            _precio = 0;
            _status = Status.ACTIVO;
        }
        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public Flete(IDataReader reader)
        {
            // Nothing here calls Read, so the reader must already be on the row for this route.
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el identificador único del origen.
        /// </summary>        
        public uint IdOrigen
        {
            get { return _idorigen; }
            set { _idorigen = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único del destino.
        /// </summary>        
        public uint IdDestino
        {
            get { return _iddestino; }
            set { _iddestino = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único de la entidad origen.
        /// </summary>        
        public uint IdEstadoOrigen
        {
            get { return _idEstadoOrigen; }
            set { _idEstadoOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único del país origen.
        /// </summary>        
        public uint IdPaisOrigen
        {
            get { return _idPaisOrigen; }
            set { _idPaisOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único de la entidad destino.
        /// </summary>        
        public uint IdEstadoDestino
        {
            get { return _idEstadoDestino; }
            set { _idEstadoDestino = value; }
        }

        /// <summary>
        /// Obtiene o establece el identificador único del país destino.
        /// </summary>        
        public uint IdPaisDestino
        {
            get { return _idPaisDestino; }
            set { _idPaisDestino = value; }
        }

        /// <summary>
        /// Obtiene o establece la ciudad origen.
        /// </summary>
        public string CiudadOrigen
        {
            get { return _ciudadOrigen; }
            set { _ciudadOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece la entidad origen.
        /// </summary>
        public string EstadoOrigen
        {
            get { return _estadoOrigen; }
            set { _estadoOrigen = value; }
        }
        /// <summary>
        /// Obtiene o establece el país de origen.
        /// </summary>
        public string PaisOrigen
        {
            get { return _paisOrigen; }
            set { _paisOrigen = value; }
        }

        /// <summary>
        /// Obtiene o establece la ciudad destino.
        /// </summary>
        public string CiudadDestino
        {
            get { return _ciudadDestino; }
            set { _ciudadDestino = value; }
        }

        /// <summary>
        /// Obtiene o establece la entidad destino.
        /// </summary>
        public string EstadoDestino
        {
            get { return _estadoDestino; }
            set { _estadoDestino = value; }
        }
        /// <summary>
        /// Obtiene o establece el país de destino.
        /// </summary>
        public string PaisDestino
        {
            get { return _paisDestino; }
            set { _paisDestino = value; }
        }
        /// <summary>
        /// Obtiene o establece el tiempo de entrega estimado.
        /// </summary>
        public uint TiempoEntrega
        {
            get { return _tiempoEntrega; }
            set { _tiempoEntrega = value; }
        }
        /// <summary>
        /// Obtiene o establece el precio.
        /// </summary>
        public decimal Precio
        {
            get { return _precio; }
            set { _precio = value; }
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
            // Auditoria columns are read first from the same row.
            base.Extract(reader);

            // Each end of the route is held both as ids and as display names. Nothing here keeps
            // them consistent after loading; setting IdEstadoOrigen does not change EstadoOrigen.
            _idorigen = Entity.GetUInt(reader, "IdOrigen", 0);
            _iddestino = Entity.GetUInt(reader, "IdDestino", 0);
            _idEstadoOrigen = Entity.GetUInt(reader, "IdEstadoOrigen", 0);
            _idPaisOrigen = Entity.GetUInt(reader, "IdPaisOrigen", 0);
            _ciudadOrigen = Entity.GetString(reader, "CiudadOrigen", string.Empty);
            _estadoOrigen = Entity.GetString(reader, "EstadoOrigen", string.Empty);
            _paisOrigen = Entity.GetString(reader, "PaisOrigen", string.Empty);
            _idEstadoDestino = Entity.GetUInt(reader, "IdEstadoDestino", 0);
            _idPaisDestino = Entity.GetUInt(reader, "IdPaisDestino", 0);
            _ciudadDestino = Entity.GetString(reader, "CiudadDestino", string.Empty);
            _estadoDestino = Entity.GetString(reader, "EstadoDestino", string.Empty);
            _paisDestino = Entity.GetString(reader, "PaisDestino", string.Empty);
            // This value is read as unsigned, so the column must hold a non-negative whole number
            // of days.
            _tiempoEntrega = Entity.GetUInt(reader, "TiempoEntrega", 0);
            // Decimal keeps the freight price exact, without binary floating-point rounding.
            _precio = Entity.GetDecimal(reader, "Precio", 0);
            // The status column is spelled cvestatus, the same as in Articulo and Caracteristica.
            _status = Entidad.GetStatus(reader, "cvestatus", Status.ACTIVO);
        }
    }
    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.Flete"/>.
    /// </summary>
    public class Fletes : List<Flete>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Fletes"/>
        /// </summary>
        public Fletes() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Fletes"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public Fletes(int capacity) : base(capacity)       
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Fletes"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.Flete"/>para añadir a la colección</param>
        public Fletes(IEnumerable<Flete> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Fletes"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public Fletes(IDataReader reader)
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

            // Read runs before the first row is taken. Rows are appended to any existing items,
            // and an empty result adds nothing.
            while (reader.Read())
            {
                this.Add(new Flete(reader));
            }
        }
        #endregion
    }
}
