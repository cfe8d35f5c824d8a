namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Файл из набора файлов для обновления приложения.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class ApplicationUpdatePartFile
    {
        /// <summary>
        /// Уникальный идентификатор файла.
        /// </summary>
        [DataMember]
        public Int32 Id { get; set; }

        /// <summary>
        /// Наименование подпапки, относительно папки с данными приложения SelneLia.
        /// </summary>
        [DataMember]
        public String SubdirectoryName { get; set; }

        /// <summary>
        /// Имя файла.
        /// </summary>
        [DataMember]
        public String FileName { get; set; }

        /// <summary>
        /// Ссылка для загрузки файла.
        /// </summary>
        [DataMember]
        public String DownloadUri { get; set; }

        /// <summary>
        /// Размер файла.
        /// </summary>
        [DataMember]
        public Int64 FileSize { get; set; }
    }
}
