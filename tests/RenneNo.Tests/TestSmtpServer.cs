/*
 * Runs aiosmtpd through python3 on the configured SMTP host and port for the length of one test,
 * and recovers the mail it received from the process's printed output. The constructor refuses a
 * port that already accepts connections, starts the process with both output streams read
 * asynchronously into locked buffers, and then polls the port until it connects, the process
 * exits, or 30 seconds pass. Messages parses the buffered output between the begin and end
 * markers, and WaitForMessage polls it. Dispose ends the process and must be called, including
 * when construction fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RenneNo.Core.Models;

namespace RenneNo.Tests
{
    /// <summary>
    /// Debian's aiosmtpd, a real SMTP server, on the settings' SMTP server and port for one test.
    /// Its default handler (aiosmtpd.handlers.Debugging) prints every message it receives on
    /// stdout between "---------- MESSAGE FOLLOWS ----------" and "------------ END MESSAGE ------------".
    /// </summary>
    public sealed class TestSmtpServer : IDisposable
    {
        private const string strBegin = "---------- MESSAGE FOLLOWS ----------";
        private const string strEnd = "------------ END MESSAGE ------------";
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();
        private readonly StringBuilder errors = new StringBuilder();

        public TestSmtpServer()
        {
            ApplicationConfiguration applicationConfiguration = ApplicationConfiguration.GetInstance();
            // If something already listens on the port, mail would reach that listener instead,
            // and the readiness loop below would pass at once.
            if (fnAccepts(applicationConfiguration))
            {
                throw new InvalidOperationException(string.Format("Something else listens on the SMTP port {0}.", applicationConfiguration.iSmtpPort));
            }
            // -u keeps Python's output unbuffered, so a message is seen as soon as it is printed,
            // and -l sets host:port. -n is the aiosmtpd option that skips the setuid step.
            process = new Process
            {
                StartInfo = new ProcessStartInfo("/usr/bin/python3", string.Format("-u -m aiosmtpd -n -l {0}:{1}", applicationConfiguration.strSmtpServer, applicationConfiguration.iSmtpPort))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            // The handlers run on thread-pool threads while Messages reads from the test thread,
            // hence the locks. The null Data that marks end of stream appends just an empty line.
            process.OutputDataReceived += (sender, e) => { lock (output) { output.AppendLine(e.Data); } };
            process.ErrorDataReceived += (sender, e) => { lock (errors) { errors.AppendLine(e.Data); } };
            process.Start();
            // The asynchronous reads must begin after Start, or no events are raised.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            DateTime end = DateTime.Now.AddSeconds(30);
            while (!fnAccepts(applicationConfiguration))
            {
                if (process.HasExited || DateTime.Now > end)
                {
                    // A constructor that throws leaves the caller no object to dispose, so the
                    // process is stopped here first.
                    Dispose();
                    lock (errors)
                    {
                        // The collected stderr is put in the message, so a failure to start shows
                        // Python's own error.
                        throw new InvalidOperationException("aiosmtpd did not start: " + errors);
                    }
                }
                Thread.Sleep(100);
            }
        }

        private static bool fnAccepts(ApplicationConfiguration applicationConfiguration)
        {
            try
            {
                // A connection succeeds only once the server listens, and it is closed at once. A
                // refused connection raises SocketException, which becomes false.
                using (new TcpClient(applicationConfiguration.strSmtpServer, applicationConfiguration.iSmtpPort))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// The messages received so far, headers and body as the server printed them.
        /// </summary>
        public List<string> Messages()
        {
            string strOutput;
            lock (output)
            {
                // The text is copied under the lock and parsed outside it.
                strOutput = output.ToString();
            }
            // Example: output "x MESSAGE-FOLLOWS A END B MESSAGE-FOLLOWS C" (markers shortened)
            // splits into "x", " A END B", " C". Skip(1) drops the "x" before the first marker, "
            // C" has no end marker yet and is dropped, and the result is ["A"].
            return strOutput.Split(new[] { strBegin }, StringSplitOptions.None).Skip(1)
                .Where(m => m.Contains(strEnd)).Select(m => m.Substring(0, m.IndexOf(strEnd)).Trim()).ToList();
        }

        /// <summary>
        /// Waits a little for a message to arrive: the server prints it once the client has sent it.
        /// </summary>
        public string WaitForMessage()
        {
            // Polls every 50 ms for up to 10 seconds. Returns the first message, or null if none
            // arrived in time.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Messages().Count == 0 && DateTime.Now < end)
            {
                Thread.Sleep(50);
            }
            return Messages().FirstOrDefault();
        }

        public void Dispose()
        {
            // Kill is only called on a running process; the wait after it is capped at 5 seconds
            // before the handle is released.
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit(5000);
            process.Dispose();
        }
    }
}
