/*
 * Reads an ApplicationUpdateServerInfo from the XML file named by the single command-line argument
 * with DataContractSerializer, then passes it through Devebro under one fixed event name. The
 * handler is subscribed just before publishing and prints the version, the publication time, each
 * description and each file entry. Main returns 1 on a wrong argument count and 0 after
 * publishing, while errors from opening or reading the file are not caught and leave Main as
 * exceptions.
 */
namespace SelneLia.Example
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using Sellatra.Tools.Deathonator;
    using SelneLia.Domain.Models;

    #endregion

    /// <summary>
    /// Читает сведения об обновлении приложения из XML-файла и публикует их через Devebro.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Subscribe and Publish must use this same string, since delivery goes only to handlers of
        /// the published name.
        /// </summary>
        private const String ApplicationUpdateEventName = "ApplicationUpdateFound";

        public static Int32 Main(String[] args)
        {
            // Zero arguments or more than one both get the usage text.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: SelneLia.Example <application-update.xml>");
                return 1;
            }

            ApplicationUpdateServerInfo updateInfo;
            using (var stream = File.OpenRead(args[0]))
            {
                updateInfo = (ApplicationUpdateServerInfo) new DataContractSerializer(typeof(ApplicationUpdateServerInfo)).ReadObject(stream);
            }

            Devebro.Subscribe(ApplicationUpdateEventName, new EventHandler<ApplicationUpdateServerInfo>(OnApplicationUpdateFound));
            // A static class has no instance, so typeof(Program) serves as the sender.
            Devebro.Publish(ApplicationUpdateEventName, typeof(Program), updateInfo);
            return 0;
        }

        private static void OnApplicationUpdateFound(Object sender, ApplicationUpdateServerInfo updateInfo)
        {
            Console.WriteLine("Version: {0}", updateInfo.CoreApplicationServerVersion);
            Console.WriteLine("Published: {0:yyyy-MM-dd HH:mm}", updateInfo.PublicationDate);
            foreach (var description in updateInfo.UpdateDescriptions)
            {
                Console.WriteLine("- {0}", description);
            }

            foreach (var file in updateInfo.Files)
            {
                // Each file prints as subdirectory/name, then its size in bytes, then its download
                // URI.
                Console.WriteLine("{0}/{1} ({2} bytes) {3}", file.SubdirectoryName, file.FileName, file.FileSize, file.DownloadUri);
            }
        }
    }
}
