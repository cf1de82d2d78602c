namespace Evlatia.Entities
{
    /// <summary>
    /// Enumera las formas de descuento del articulo.
    /// </summary>
    public enum FormaDescuento
    {
        /// <summary>
        /// Aplicar a todos los articulos.
        /// </summary>
        TODOS = 0,
        /// <summary>
        /// Aplicar descuento a solo artículos.
        /// </summary>
        ARTICULO = 1,
        /// <summary>
        /// Aplicar descuento a articulos dentro de paquetes o agrupados.
        /// </summary>
        PAQUETE = 2
    }
}
