namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Информация о словарях.
    /// </summary>
    [DataContract]
    public class DictionariesRemoteInformation 
    {
        /// <summary>
        /// Список словарей.
        /// </summary>
        [DataMember]
        public List <DictionariesFileRemoteInformation> Languages { get; set; }

        /// <summary>
        /// Сообщение об ошибке.
        /// </summary>
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
