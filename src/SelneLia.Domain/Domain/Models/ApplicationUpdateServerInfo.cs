namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Объект, хранит информацию о доступных обновлениях приложения, на сервере.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class ApplicationUpdateServerInfo : EventArgs
    {
        /// <summary>
        /// Версия приложения, после обновления.
        /// </summary>
        [DataMember]
        public Version CoreApplicationServerVersion { get; set; }

        /// <summary>
        /// Уникальный идентификатор обновления приложения.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Дата публикации обновления приложения.
        /// </summary>
        [DataMember]
        public DateTime PublicationDate { get; set; }

        /// <summary>
        /// Описания обновлений.
        /// </summary>
        [DataMember]
        public List <string> UpdateDescriptions { get; set; }

        /// <summary>
        /// Список файлов для обновления приложения.
        /// </summary>
        [DataMember]
        public List <ApplicationUpdatePartFile> Files { get; set; }
    }
}
