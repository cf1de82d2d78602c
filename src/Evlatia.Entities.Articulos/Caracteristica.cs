using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Clase que representa una característica.
    /// </summary>
    public class Caracteristica : Auditoria
    {
        /// <summary>
        /// Orden 
        /// </summary>
        private uint _orden;

        /// <summary>
        /// Nombre de la caracteristica
        /// </summary>
        private string _nombre;

        /// <summary>
        /// Valor
        /// </summary>
        private string _valor;

        /// <summary>
        /// Valor del parámetro de configuración predeterminado
        /// </summary>
        private string _predeterminado;

        /// <summary>
        /// Opciones de parámetros de configuración
        /// </summary>
        private string[] _opciones;

        /// <summary>
        /// Indica el status del registro.
        /// </summary>
        private Status _status;

        /// <summary>
        /// Constructor predeterminado
        /// </summary>
        public Caracteristica() : base()
        {
            _orden = 0;
            _nombre = string.Empty;
            _valor = string.Empty;
            _predeterminado = string.Empty;
            // Opciones starts as null rather than an empty array, so callers must check for null
            // before iterating.
            _opciones = null;
            _status = Status.ACTIVO;
        }

        /// <summary>
        /// Contructor que crea el objeto a partir de un data reader.
        /// </summary>
        /// <param name="reader">Un L<see cref="T:System.Data.IDataReader"/> posicionado en el registro que se va a leer.para leer los datos del regisitro.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="reader"/> es nulo (Nothing en Visual Basic).</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="reader"/> está cerrado.</exception>
        public Caracteristica(IDataReader reader)
        {
            this.Extract(reader);
        }

        /// <summary>
        /// Obtiene o establece el orden.
        /// </summary>
        public uint Orden
        {
            get { return _orden; }
            set { _orden = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor.
        /// </summary>
        public string Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor por omisión (predeterminado).
        /// </summary>
        public string Predeterminado
        {
            get { return _predeterminado; }
            set { _predeterminado = value; }
        }

        /// <summary>
        /// Obtiene o establece un arreglo con las opciones de un parámetro.
        /// </summary>
        public string[] Opciones
        {
            get { return _opciones; }
            set { _opciones = value; }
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
            base.Extract(reader);

            _orden = Entity.GetUInt(reader, "Orden", 0);
            // These three column names are lower case while Orden is capitalized; keep them
            // matched to the query.
            _nombre = Entity.GetString(reader, "nombre", string.Empty);
            _valor = Entity.GetString(reader, "valor", string.Empty);
            _predeterminado = Entity.GetString(reader, "predeterminado", string.Empty);
            _status = Entidad.GetStatus(reader, "cvestatus", Status.ACTIVO);

            // Options arrive as one pipe-separated string, so "Chico|Mediano|Grande" becomes three
            // entries. Split keeps empty pieces and does not trim: "A||B" gives three items with
            // an empty middle one, and "A | B" gives "A " and " B".
            string valores = Entity.GetString(reader, "valores", string.Empty);
            
            // A null, empty or whitespace-only value leaves _opciones untouched. That means null
            // for an object built from a reader, but the previous array when Extract is called
            // again on an existing object.
            if (!string.IsNullOrWhiteSpace(valores))
                _opciones = valores.Split(splitOpciones);
        }

        /// <summary>
        /// The field is declared after Extract but is initialized before it is first read, as
        /// static field initializers always are. The one array is shared by every instance and must
        /// not be modified.
        /// </summary>
        static char[] splitOpciones = new char[] { '|' };
    }

    /// <summary>
    /// Clase que representa una colección de <see cref="T:Evlatia.Entities.Caracteristica"/>.
    /// </summary>
    public class Caracteristicas : List<Caracteristica>, IEntityList
    {
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Caracteristicas"/>
        /// </summary>
        public Caracteristicas() : base()
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Caracteristicas"/>
        /// </summary>
        /// <param name="capacity">Capacidad inicial de la colección.</param>
        public Caracteristicas(int capacity) : base(capacity)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Caracteristicas"/>.
        /// </summary>
        /// <param name="list">Colección de <see cref="T:Evlatia.Entities.Caracteristica"/>para añadir a la colección</param>
        public Caracteristicas(IEnumerable<Caracteristica> list) : base(list)
        {
        }
        /// <summary>
        /// Inicializa instancia de la clase <see cref="T:Evlatia.Entities.Caracteristicas"/>.
        /// </summary>
        /// <param name="reader">L <see cref="T:System.Data.IDataReader"/> posicionado en el inicio de los datos a leer.</param>
        public Caracteristicas(IDataReader reader)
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

            while (reader.Read())
            {
                this.Add(new Caracteristica(reader));
            }
        }
        #endregion
    }
}
