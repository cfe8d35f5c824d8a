namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Информация о файле со словарями. 
    /// </summary>
    [DataContract]
    public class DictionariesFileRemoteInformation
    {
        /// <summary>
        /// Уникальный идентификатор файла со словарем.
        /// </summary>
        [DataMember]
        public Int32 Id { get; set; }
        
        /// <summary>
        /// Код языка (например, RU, EN и т.д)
        /// </summary>
        [DataMember]
        public String LanguageCode { get; set; }

        /// <summary>
        /// Кол-во слов в словаре.
        /// </summary>
        [DataMember]
        public Int32 WordsCount { get; set; }

        /// <summary>
        /// Сообщение об ошибке.
        /// </summary>
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
