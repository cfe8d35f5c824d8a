namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Слово-исключение.
    /// </summary>
    [DataContract]
    public class WordException
    {
        /// <summary>
        /// Уникальный идентификатор слова-исключения.
        /// </summary>
        [DataMember]
        public Int64 Id { get; set; }

        /// <summary>
        /// Уникальный идентификатор пользователя.
        /// </summary>
        [DataMember]
        public Int64 UserId { get; set; }

        /// <summary>
        /// Слово.
        /// </summary>
        [DataMember]
        public String Word { get; set; }

        /// <summary>
        /// Признак того, что слово добавлено в глобальный словарь (словарь, где хранятся слова-исключения, для все пользователей).
        /// </summary>
        [DataMember]
        public Boolean IsAddedInGlobalDictionary { get; set; }
    }
}
