/*
 * Exercises ServiceContext, the data API client, against the fixture's server and against servers
 * that answer every request with one status. Init builds each test's DataInit with user 5, client
 * 3 and a token, pointed at the fixture's address unless another one is given. The tests cover
 * uploads, lists, downloads and the log call, and how the client handles unauthorized,
 * server-error, redirect and not-found answers. They also check the changes the client makes to
 * the DataInit and to the saved settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using ApplicationDataService.Entities;
using LocalAgent.ClientService;
using Xunit;

namespace Backend.Tests
{
    public class DataApiTests : IClassFixture<DataApiFixture>
    {
        private readonly DataApiFixture _api;

        public DataApiTests(DataApiFixture api)
        {
            _api = api;
            Program.Start();
        }

        private static DataInit Init(string dataUrl = null)
        {
            return new DataInit { dataUrl = dataUrl ?? DataApiFixture.Url, UserId = 5, ClientId = 3, authString = "token" };
        }

        /// <summary>
        /// Reads a returned stream to its end as text.
        /// </summary>
        private static string Text(Stream stream)
        {
            return new StreamReader(stream).ReadToEnd();
        }

        [Fact]
        public void Upload_of_a_multi_page_scan_stores_each_page_and_lists_it_with_the_encounter()
        {
            var context = new ServiceContext(Init());

            // Two pages in fileContent; the encounterId parameter files both under encounter 8.
            var ids = context.RunUploaderAsync(new PutScan
            {
                Id = 1,
                fileContent = new[] { new byte[] { 1, 2 }, new byte[] { 3 } },
                fileParams = new[] { new FileParam { ParamName = "encounterId", ParamValue = "8" } }
            });

            // One id per page.
            Assert.Equal(2, ids.Length);
            Assert.Equal(2, Directory.GetFiles(Path.Combine(_api.Folder, "8", "files")).Length);
            Assert.Equal(ids, context.GetFileSpecListByEncountersAsync(new[] { 8 }).Select(f => f.Id).OrderBy(id => id));
            // Downloads the second page by its id and gets back its single byte 3.
            Assert.Equal(new byte[] { 3 }, ((MemoryStream)context.GetFileDataAsync(ids[1])).ToArray());
        }

        [Fact]
        public void Lists_and_downloads_return_what_the_server_holds_and_the_log_reaches_it()
        {
            var context = new ServiceContext(Init());

            var file = context.GetFileSpecListByEncountersAsync(new[] { 7 }).Single();
            Assert.Equal(1, file.Id);
            Assert.Equal("study.dcm", file.Filename);
            Assert.Equal(2, context.GetElectronicDocumentListByEncounterAsync(7).Single().DocumentId);
            Assert.Equal("note.xml", context.GetFileSpecAnnotationListByEncounterAsync(7).Single().Filename);
            Assert.Equal("study", Text(context.GetFileDataAsync(1)));
            // With true as the second argument, the anonymized copy is returned instead of the
            // file itself.
            Assert.Equal("anonymous study", Text(context.GetFileDataAsync(1, true)));
            Assert.Equal("report", Text(context.GetDocumentAsync(2)));
            Assert.Equal("note", Text(context.GetFileAnnotationAsync(3)));

            // Returns true once the server has taken the entry, which it then writes to log.txt.
            Assert.True(context.PutLogAsync(new AdditionalLog { Id_User = 5, Id_Encounter = new[] { 7 }, Event = "Backup" }));
            Assert.Contains("\"Event\":\"Backup\"", File.ReadAllText(Path.Combine(_api.Folder, "log.txt")));
        }

        [Fact]
        public void Unauthorized_ends_the_call_and_a_server_error_is_retried_until_too_many()
        {
            // A DataInit with no token and no user is refused; the WebException carries
            // Unauthorized as its inner message.
            var unauthorized = Assert.Throws<WebException>(() =>
                new ServiceContext(new DataInit { dataUrl = DataApiFixture.Url }).GetFileSpecAnnotationListByEncounterAsync(7));
            Assert.Equal("Unauthorized", unauthorized.InnerException.Message);

            var hits = 0;
            // The counter receives the number of each request, so hits ends at the total number of
            // requests.
            var failing = DataApiFixture.Answering(HttpStatusCode.InternalServerError, null, n => hits = n);
            var error = Assert.Throws<WebException>(() => new ServiceContext(Init(failing)).GetDocumentAsync(2));
            // A 500 answer is retried, and the fifth failure ends the call with this exception.
            Assert.Equal("To many redirects", error.Message);
            Assert.Equal(5, hits);
        }

        [Fact]
        public void A_redirect_moves_the_next_attempt_to_its_location_and_saves_it()
        {
            // Every request to this server gets 302 with the fixture's address as Location.
            var redirecting = DataApiFixture.Answering(HttpStatusCode.Found, DataApiFixture.Url, n => { });
            var data = Init(redirecting);

            Assert.Equal(1, new ServiceContext(data).GetFileSpecListByEncountersAsync(new[] { 7 }).Single().Id);
            // The client writes the new address back into the DataInit it was given.
            Assert.Equal(DataApiFixture.Url, data.dataUrl);
            // It also saves the new address in the exe config under UrlApi_redirect.
            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["UrlApi_redirect"].Value;
            Assert.Equal(DataApiFixture.Url, saved);
        }

        [Fact]
        public void Not_found_falls_back_to_the_configured_address()
        {
            // The moved/ path is unknown to the server, so the first answer is 404.
            var data = Init(DataApiFixture.Url + "moved/");

            Assert.Equal("report", Text(new ServiceContext(data).GetDocumentAsync(2)));
            // After the fallback, dataUrl is cleared, and the call is served from the configured
            // address.
            Assert.Null(data.dataUrl);
        }
    }
}
