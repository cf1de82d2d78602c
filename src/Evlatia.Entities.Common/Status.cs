namespace Evlatia.Entities
{
    /// <summary>
    /// Describe los status válidos de un registro.
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// Zero; the tests pass it as the fallback for an unrecognized letter.
        /// </summary>
        TODOS = 0,
        ACTIVO = 1,
        INACTIVO = 2
    }
}
