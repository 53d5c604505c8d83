/*
 * Starts the agent as its own mono process on a free loopback port and polls until it responds.
 * IClassFixture makes xUnit share one such server across WebServerTests and dispose it, killing
 * the process, afterwards. Post asserts an OK status and the configured
 * Access-Control-Allow-Origin header, so every reply in these tests is also checked for that
 * header. Execute sends an action name and a raw view model to the generic action route. The
 * shutdown test builds a second, non-answering fixture so the shared server stays up for the other
 * tests.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The agent's web server, served by a process of its own on a free loopback port.
    /// </summary>
    public sealed class WebServerFixture : IDisposable
    {
        public readonly string Url;
        public readonly Process Process;

        public WebServerFixture() : this(true)
        {
        }

        /// <summary>
        /// With answering false it waits only until the port takes a connection, so that the
        /// server answers no request before the test's own: Mono's Environment.Exit at times hangs
        /// in a process that has answered an earlier one.
        /// </summary>
        internal WebServerFixture(bool answering)
        {
            var port = Program.FreePort();
            Url = "http://localhost:" + port + "/";
            // The assembly path is quoted so a path with spaces stays one argument; "serve" and
            // the URL follow as further arguments.
            Process = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" serve " + Url) { UseShellExecute = false });
            if (!answering)
            {
                // Tries up to 100 times, 200 ms apart (about 20 seconds); if the port never
                // accepts, the constructor returns anyway and the test fails later.
                for (var i = 0; i < 100 && !MailTests.Accepts(port); i++)
                    Thread.Sleep(200);
                return;
            }
            // Until the server is up, Post throws, either from the connection or from a failed
            // assertion, and the loop retries; the first successful answer ends the wait.
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    WebServerTests.Post(Url + "api/backup/getversion/", "");
                    return;
                }
                catch (Exception)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            // The shutdown test may already have ended the process, so it is killed only if still
            // running.
            if (!Process.HasExited)
                Process.Kill();
        }
    }

    public class WebServerTests : IClassFixture<WebServerFixture>
    {
        private readonly string _url;

        public WebServerTests(WebServerFixture server)
        {
            _url = server.Url;
        }

        /// <summary>
        /// Blocks on Result, so it must not run where a synchronous wait could deadlock; GetValues
        /// throws if the header is absent, failing the call.
        /// </summary>
        internal static string Post(string url, string body, string mediaType = "application/json")
        {
            using (var client = new HttpClient())
            {
                var response = client.PostAsync(url, new StringContent(body, Encoding.UTF8, mediaType)).Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal(ConfigurationManager.AppSettings["AllowedOrigin"], string.Join("", response.Headers.GetValues("Access-Control-Allow-Origin")));
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        private string Execute(string action, string viewModel)
        {
            // viewModel is spliced in unescaped and must already be valid JSON; action is placed
            // inside quotes without escaping.
            return Post(_url + "api/action/execute/", "{\"action\":\"" + action + "\",\"viewModel\":" + viewModel + "}");
        }

        [Fact]
        public void The_version_is_answered_by_route_and_by_action()
        {
            Assert.Equal("{\"version\":\"1.0.0.0\"}", Post(_url + "api/backup/getversion/", ""));
            Assert.Equal("{\"ok\":1,\"viewModel\":{\"Version\":\"1.0.0.0\"}}", Execute("getversion", "{}"));
        }

        [Fact]
        public void Only_the_allowed_web_page_may_call_the_agent()
        {
            // A foreign origin must be refused with Forbidden and the configured one answered with
            // OK.
            foreach (var origin in new[] { "http://other.example", ConfigurationManager.AppSettings["AllowedOrigin"] })
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, _url + "api/backup/getversion/") { Content = new StringContent("") };
                    request.Headers.Add("Origin", origin);
                    var allowed = origin == ConfigurationManager.AppSettings["AllowedOrigin"];
                    Assert.Equal(allowed ? HttpStatusCode.OK : HttpStatusCode.Forbidden, client.SendAsync(request).Result.StatusCode);
                }
        }

        [Fact]
        public void A_label_is_printed_by_route_and_its_errors_are_answered_by_route_and_by_action()
        {
            // Taken before printing and passed to PrinterTests.Printed to locate the output of
            // this print.
            var start = DateTime.UtcNow;
            var label = "{\"EncounterId\":7,\"Template\":\"" + PrinterTests.Template() + "\",\"Data\":{\"Name\":\"John Doe\"},\"TemplatePaperSize\":\"100;400;Label;256\",\"QRSize\":0}";

            Assert.Equal("{\"error\":\"\",\"status\":\"success\"}", Post(_url + "api/print/label/", label));
            Assert.Contains("John Doe", PrinterTests.Run("pdftotext", "\"" + PrinterTests.Printed(start) + "\" -"));
            // For the invalid template "x", the route and the action return the same two strings
            // under different keys.
            Assert.Equal("{\"error\":\"error\",\"status\":\"Wrong template!\"}", Post(_url + "api/print/label/", "{\"Template\":\"x\",\"Data\":{}}"));
            Assert.Equal("{\"ok\":1,\"viewModel\":{\"Status\":\"Wrong template!\",\"Message\":\"error\"}}", Execute("label", "{\"Template\":\"x\",\"Data\":{}}"));
        }

        [Fact]
        public void An_unknown_action_is_not_found_and_a_failing_one_answers_not_ok()
        {
            Assert.Equal("{\"ok\":-1,\"Message\":\"Action not found\"}", Execute("print", "{}"));
            // No scan service runs here (TWAIN and WPF are Windows-only), so the scan state fails.
            Assert.Equal("{\"ok\":0}", Execute("ScanState", "{\"Params\":{\"userId\":\"5\"}}"));
        }

        [Fact]
        public void Shutdown_ends_the_serving_process()
        {
            using (var server = new WebServerFixture(false))
            {
                try
                {
                    // The server may exit before replying, so a failed or unfinished request is
                    // ignored; only the process exit is asserted.
                    new HttpClient().PostAsync(server.Url + "api/backup/shutdown/", new StringContent("")).Wait(5000);
                }
                catch (AggregateException)
                {
                }
                Assert.True(server.Process.WaitForExit(10000));
                Assert.Equal(1, server.Process.ExitCode);
            }
        }
    }
}
