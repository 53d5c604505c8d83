/*
 * Sends a mail through IxnoLin.Net.Mail.SmtpClient to Python's debugging SMTP server on a free
 * port and waits for the subject line in what the server prints. Accepts probes the port so the
 * message is sent only once the server listens, and Kill ends the server whatever the outcome.
 */
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    public class MailTests
    {
        [Fact]
        public void A_message_is_sent_through_the_smtp_client()
        {
            var port = Program.FreePort();
            // Python's standard library SMTP server prints each message it receives, a line as b'...'.
            var server = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer localhost:" + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            try
            {
                // Up to 50 tries, 200 ms apart, gives the server about 10 seconds to start
                // listening.
                for (var i = 0; i < 50 && !Accepts(port); i++)
                    Thread.Sleep(200);
                // Reading starts before the send; the task returns the matching line, or null if
                // the output ends first.
                var received = Task.Run(() =>
                {
                    string line;
                    while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("Subject: Backup done"))
                    {
                    }
                    return line;
                });

                var client = new IxnoLin.Net.Mail.SmtpClient("agent.example", "localhost", port);
                client.Send("agent@example.org", "desk@example.org", "Backup done", "All files were saved.");

                // Allows 10 seconds for the subject line to arrive.
                Assert.True(received.Wait(10000));
                Assert.Contains("Subject: Backup done", received.Result);
            }
            finally
            {
                server.Kill();
            }
        }

        internal static bool Accepts(int port)
        {
            try
            {
                // The connection is opened and closed at once; a refusal shows up as a
                // SocketException.
                using (new TcpClient("localhost", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
