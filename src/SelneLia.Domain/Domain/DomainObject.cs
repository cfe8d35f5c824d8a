namespace SelneLia.Domain
{
    #region Using Directives

    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Базовый класс объектов предметной области.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class DomainObject
    {
    }
}
