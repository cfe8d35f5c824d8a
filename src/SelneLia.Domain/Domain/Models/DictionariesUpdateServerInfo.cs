namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
   
    /// <summary>
    /// Объект, хранит информацию о доступных обновлениях словарей, на сервере.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class DictionariesUpdateServerInfo : EventArgs
    {
    }
}
