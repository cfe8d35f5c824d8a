namespace SelneLia.Domain.Models
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Сведения для авторизации пользователя.
    /// </summary>
    [DataContract(Namespace = "http://selnelia.co/SelneLia/Domain/Models/")]
    public class UserAuthorizationInfo : DomainObject
    {
        /// <summary>
        /// Уникальный идентификатор пользователя.
        /// </summary>
        [DataMember]
        public Int64 Id { get; set; }

        /// <summary>
        /// Адрес электронной почты.
        /// </summary>
        [DataMember]
        public String Email { get; set; }

        /// <summary>
        /// Подпись пользователя.
        /// </summary>
        [DataMember]
        public String Sign { get; set; }
    }
}
