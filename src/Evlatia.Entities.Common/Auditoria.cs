namespace Evlatia.Entities
{
    /// <summary>
    /// Clase base de las entidades de catálogo sujetas a auditoría.
    /// </summary>
    public abstract class Auditoria : Basico
    {
    }
}
