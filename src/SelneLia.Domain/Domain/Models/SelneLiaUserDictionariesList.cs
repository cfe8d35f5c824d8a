namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Список словарей, для пользователя программы.
    /// </summary>
    [DataContract]
    public class SelneLiaUserDictionariesList
    {
        /// <summary>
        /// Уникальный идентификатор лицензии.
        /// </summary>
        [DataMember]
        public Int32 LicenseId { get; set; }

        /// <summary>
        /// Уникальный идентификатор пользователя.
        /// </summary>
        [DataMember]
        public Int32 UserId { get; set; }
      
        /// <summary>
        /// Хэш код лицензионного ключа.
        /// </summary>
        [DataMember]
        public String LicenseHashCode { get; set; }

        /// <summary>
        /// Дата обновления.
        /// </summary>
        [DataMember]
        public DateTime DateUpdate { get; set; }

        /// <summary>
        /// Тестовый словарь.
        /// </summary>
        [DataMember]
        public String TrialDictionary { get; set; }

        /// <summary>
        /// Символьные коды языков словарей.
        /// </summary>
        [DataMember]
        public List <String> Dictionaries { get; set; }
    }
}
