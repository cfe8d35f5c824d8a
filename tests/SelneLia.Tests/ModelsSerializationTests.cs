/*
 * Checks that each domain model survives a DataContractSerializer round trip in memory with every
 * set value intact. RoundTrip writes an object, rewinds the stream and reads a new object back.
 * Each test then compares the fields of the new object, grouping several of them into tuples so
 * that one Assert.Equal covers them. Nested lists of contract objects are included so that
 * collection members are checked as well as scalar fields.
 */
namespace SelneLia.Tests
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using SelneLia.Domain.Models;
    using Xunit;

    #endregion

    public class ModelsSerializationTests
    {
        /// <summary>
        /// The serializer is built for the static type argument T, so the value's declared type
        /// must be the data contract being tested.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Without rewinding, ReadObject would start at the end of the written data and
                // find nothing to read.
                stream.Position = 0;
                return (T) serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ApplicationUpdateInfo_ReadsBackWithItsValues()
        {
            var serverInfo = RoundTrip(new ApplicationUpdateServerInfo
            {
                CoreApplicationServerVersion = new Version(2, 1, 0, 7), Id = 12, PublicationDate = new DateTime(2026, 11, 30, 14, 0, 0),
                UpdateDescriptions = new List<String> { "Faster checking" },
                Files = new List<ApplicationUpdatePartFile> { new ApplicationUpdatePartFile { Id = 3, SubdirectoryName = "Bin", FileName = "SelneLia.exe", DownloadUri = "https://updates.example.com/SelneLia.exe", FileSize = 1843200 } }
            });
            var localInfo = RoundTrip(new ApplicationUpdateLocalInfo
            {
                Parts = new List<ApplicationUpdateLocalPart> { new ApplicationUpdateLocalPart { Id = 5, Date = new DateTime(2026, 12, 1), UpdateVersion = new Version(2, 0) } }
            });

            // A mismatch in any of the three fields fails this assertion and shows the whole
            // tuple.
            Assert.Equal((new Version(2, 1, 0, 7), 12, new DateTime(2026, 11, 30, 14, 0, 0)), (serverInfo.CoreApplicationServerVersion, serverInfo.Id, serverInfo.PublicationDate));
            Assert.Equal(new[] { "Faster checking" }, serverInfo.UpdateDescriptions);
            var file = Assert.Single(serverInfo.Files);
            // The L suffix types the expected size as a long to match FileSize, while Id here is
            // compared as a plain int.
            Assert.Equal((3, "Bin", "SelneLia.exe", "https://updates.example.com/SelneLia.exe", 1843200L), (file.Id, file.SubdirectoryName, file.FileName, file.DownloadUri, file.FileSize));
            var part = Assert.Single(localInfo.Parts);
            Assert.Equal((5, new DateTime(2026, 12, 1), new Version(2, 0)), (part.Id, part.Date, part.UpdateVersion));
        }

        [Fact]
        public void DictionariesInfo_ReadsBackWithItsValues()
        {
            // ErrorMessage is set both on the outer object and on the language entry, and the two
            // are checked separately.
            var remoteInformation = RoundTrip(new DictionariesRemoteInformation
            {
                ErrorMessage = "partial",
                Languages = new List<DictionariesFileRemoteInformation> { new DictionariesFileRemoteInformation { Id = 2, LanguageCode = "EN", WordsCount = 150000, ErrorMessage = "outdated" } }
            });
            var userDictionaries = RoundTrip(new SelneLiaUserDictionariesList
            {
                LicenseId = 7, UserId = 42, LicenseHashCode = "9f86d081", DateUpdate = new DateTime(2026, 12, 2), TrialDictionary = "EN", Dictionaries = new List<String> { "RU", "DE" }
            });

            Assert.Equal("partial", remoteInformation.ErrorMessage);
            var language = Assert.Single(remoteInformation.Languages);
            Assert.Equal((2, "EN", 150000, "outdated"), (language.Id, language.LanguageCode, language.WordsCount, language.ErrorMessage));
            Assert.Equal((7, 42, "9f86d081", new DateTime(2026, 12, 2), "EN"), (userDictionaries.LicenseId, userDictionaries.UserId, userDictionaries.LicenseHashCode, userDictionaries.DateUpdate, userDictionaries.TrialDictionary));
            // The comparison is ordered, so the list must keep "RU" before "DE".
            Assert.Equal(new[] { "RU", "DE" }, userDictionaries.Dictionaries);
        }

        [Fact]
        public void WordCorrectionsAndException_ReadBackWithTheirValues()
        {
            var corrections = RoundTrip(new WordCorrections
            {
                Id = 9, IncorrectWord = "превед", Corrections = new List<WordCorrection> { new WordCorrection { Id = 1, Count = 3, Word = "привет" } }
            });
            var exception = RoundTrip(new WordException { Id = 4, UserId = 42, Word = "SelneLia", IsAddedInGlobalDictionary = true });

            // The Id values in these models are compared as longs, unlike the int Ids in the
            // update models.
            Assert.Equal((9L, "превед"), (corrections.Id, corrections.IncorrectWord));
            var correction = Assert.Single(corrections.Corrections);
            Assert.Equal((1L, 3, "привет"), (correction.Id, correction.Count, correction.Word));
            Assert.Equal((4L, 42L, "SelneLia", true), (exception.Id, exception.UserId, exception.Word, exception.IsAddedInGlobalDictionary));
        }

        [Fact]
        public void UserAuthorizationInfo_ReadsBackWithItsValues()
        {
            // 5000000000 is above the Int32 maximum of 2147483647, so the value only comes back
            // intact if all 64 bits of the Id are kept.
            var info = RoundTrip(new UserAuthorizationInfo { Id = 5000000000L, Email = "user@example.com", Sign = "c2lnbg==" });

            Assert.Equal((5000000000L, "user@example.com", "c2lnbg=="), (info.Id, info.Email, info.Sign));
        }
    }
}
