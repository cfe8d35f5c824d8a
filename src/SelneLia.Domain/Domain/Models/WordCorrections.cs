namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Варианты замены для некорректного слова.
    /// </summary>
    [DataContract]
    public class WordCorrections
    {
        /// <summary>
        /// Уникальный идентификатор.
        /// </summary>
        [DataMember]
        public Int64 Id { get; set; }

        /// <summary>
        /// Некорректное слово.
        /// </summary>
        [DataMember]
        public String IncorrectWord { get; set; }

        /// <summary>
        /// Варианты исправления слова.
        /// </summary>
        [DataMember]
        public List <WordCorrection> Corrections { get; set; }
    }
}
