namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Информация об обновлениях словарей, на локальной машине.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class DictionariesUpdateLocalInfo
    {
    }
}
