namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Вариант замены для некорректного слова.
    /// </summary>
    [DataContract]
    public class WordCorrection
    {
        /// <summary>
        /// Уникальный идентификатор.
        /// </summary>
        [DataMember]
        public Int64 Id { get; set; }

        /// <summary>
        /// Кол-во показа слова.
        /// </summary>
        [DataMember]
        public Int32 Count { get; set; }

        /// <summary>
        /// Корректное слово.
        /// </summary>
        [DataMember]
        public String Word { get; set; }
    }
}
