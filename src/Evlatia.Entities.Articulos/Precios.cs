using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
namespace Evlatia.Entities
{
    /// <summary>
    /// Describe una colección de precios de venta de artículos.
    /// </summary>
    public class Precios : List<Precio>, Zeion.Entities.IEntityList
    {

        #region Constructores y destructores

        /// <summary>
        /// Inicializar y crear una nueva instancia de la clase.
        /// </summary>
        public Precios()
            : base()
        {

        }

        /// <summary>
        /// Inicializar una nueva instancia de la clase con la capacidad inicial especificada.
        /// </summary>
        /// <param name="capacity">El número inicial de elementos que la colección puede contener.</param>
        public Precios(int capacity)
            : base(capacity)
        {

        }

        /// <summary>
        /// Inicializar una nueva instancia de la clase que contiene elementos copiados de la colección especificada y tiene la capacidad suficiente para contener el número de elementos copiados.
        /// </summary>
        /// <param name="list">Colección cuyos elementos se copiarán a la nueva lista.</param>
        public Precios(IEnumerable<Precio> list)
            : base(list)
        {

        }

        /// <summary>
        /// Inicializar una nuevoa instancia de la clase con un DataReader.
        /// </summary>
        /// <param name="reader">Un DataReader</param>
        public Precios(IDataReader reader)
            : this()
        {
            // Consumes the reader to its end. This code does not close the reader, so the caller
            // still owns and closes it.
            Extract(reader);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Recolecta información especificada del reader dado.
        /// </summary>
        /// <param name="reader">Un DataReader</param>
        public void Extract(IDataReader reader)
        {
            // Debug.Assert runs only in debug builds. In release, a null reader fails at Read with
            // a NullReferenceException.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Each Read moves one row forward. An empty result adds nothing, and calling Extract
            // again appends to the existing items instead of replacing them.
            while (reader.Read())
            {
                this.Add(new Precio(reader));
            }
        }

        #endregion
    }
}
