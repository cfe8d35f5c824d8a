namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Хранит информацию об обновлениях приложения на локальной машине.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class ApplicationUpdateLocalInfo
    {
        /// <summary>
        /// Список обновлений (каждый обновление содержит версию и дату обновления).
        /// </summary>
        [DataMember]
        public List <ApplicationUpdateLocalPart> Parts { get; set; }
    }
}
