namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
  
    /// <summary>
    /// Части обновления приложения.
    /// </summary>
    [DataContract]
    public class ApplicationUpdateLocalPart
    {
        /// <summary>
        /// Дата установки обновления приложения.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Уникальный идентификатор обновления приложения.
        /// </summary>
        [DataMember]
        public Int32 Id { get; set; }

        /// <summary>
        /// Версия обновления приложения.
        /// </summary>
        [DataMember]
        public Version UpdateVersion { get; set; }
    }
}
