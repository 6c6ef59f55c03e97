/*
 * Integration tests that run the web site as a separate mono process and call ViewDocument.aspx
 * over HTTP. xunit builds one SiteFixture and shares it across the tests in ViewDocumentTests. Its
 * constructor starts the host and polls until a request goes through, Get sends the queries, and
 * Dispose kills the process. Each test uploads documents through DomainServiceTests.Upload,
 * fetches them by DocumentID and guid, then checks the bytes, media type and headers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using RIAServicesLibrary1.Web;
using Xunit;

namespace SqlDocuments.Tests
{
    /// <summary>Starts the site as tools/start-site.sh serves it, on a port of the tests' own.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public const string Address = "http://localhost:19524/";
        private readonly Process _site;
        public readonly HttpClient Client = new HttpClient();

        public SiteFixture()
        {
            // The site folder is found four directories above the test binaries, so this depends
            // on the build output layout.
            string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../SQLDocuments.Web"));
            _site = Process.Start(new ProcessStartInfo("mono", "\"" + site + "/bin/SiteHost.exe\" \"" + site + "\" " + Address) { UseShellExecute = false });
            // Polls up to 60 times, 500 ms apart, for about 30 seconds. If the site never answers,
            // the loop simply ends and the later requests fail instead.
            for (int i = 0; i < 60; i++)
            {
                // A refused connection comes out of .Result as an AggregateException. Any HTTP
                // status, even an error, counts as started.
                try { Client.GetAsync(Address + "ViewDocument.aspx").Result.Dispose(); return; }
                catch (AggregateException) { Thread.Sleep(500); }
            }
        }

        public HttpResponseMessage Get(string query)
        {
            return Client.GetAsync(Address + "ViewDocument.aspx" + query).Result;
        }

        public void Dispose()
        {
            _site.Kill();
        }
    }

    public class ViewDocumentTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture _site;

        public ViewDocumentTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void StoredDocumentOpensWithItsBytesAndTypeAndAWrongKeyGivesTheBarePage()
        {
            // Holds a zero and bytes above 127, so any text re-encoding would break the
            // byte-for-byte comparison.
            byte[] bytes = { 37, 80, 68, 70, 0, 200 };
            AccountDocument uploaded = DomainServiceTests.Upload("Report.PDF", bytes);

            // The guid is sent upper-cased and the extension is upper-case, yet the document must
            // still be found and served as application/pdf.
            HttpResponseMessage response = _site.Get("?ID=" + uploaded.DocumentID + "&DocID=" + uploaded.Document.guid.ToUpper());
            Assert.Equal(bytes, response.Content.ReadAsByteArrayAsync().Result);
            Assert.Equal("application/pdf", response.Content.Headers.ContentType.MediaType);
            Assert.Equal("nosniff", response.Headers.GetValues("X-Content-Type-Options").Single());
            Assert.False(response.Headers.Contains("Content-Security-Policy"));

            AccountDocument photo = DomainServiceTests.Upload("Photo.JPG", new byte[] { 255, 216, 255 });
            HttpResponseMessage image = _site.Get("?ID=" + photo.DocumentID + "&DocID=" + photo.Document.guid);
            Assert.Equal("image/jpeg", image.Content.Headers.ContentType.MediaType);
            Assert.False(image.Headers.Contains("Content-Security-Policy"));

            // One query has the right ID with a random guid and one has no ID. Both must return
            // the bare page with an empty error label and no nosniff header.
            foreach (string query in new[] { "?ID=" + uploaded.DocumentID + "&DocID=" + Guid.NewGuid(), "?DocID=" + uploaded.Document.guid })
            {
                HttpResponseMessage bare = _site.Get(query);
                Assert.Contains("<span id=\"lblError\"></span>", bare.Content.ReadAsStringAsync().Result);
                Assert.False(bare.Headers.Contains("X-Content-Type-Options"));
            }
        }

        [Fact]
        public void StoredHtmlIsSandboxedAndAMessageIsAnAttachmentWithAQuotedSafeName()
        {
            AccountDocument html = DomainServiceTests.Upload("page.htm", new byte[] { 60, 98, 62 });
            HttpResponseMessage page = _site.Get("?ID=" + html.DocumentID + "&DocID=" + html.Document.guid);
            Assert.Equal("text/html", page.Content.Headers.ContentType.MediaType);
            // HTML is served as text/html but under a sandbox Content-Security-Policy, while the
            // PDF and JPEG get none.
            Assert.Equal("sandbox", page.Headers.GetValues("Content-Security-Policy").Single());

            // The name holds a double quote and a backslash. Both are expected to be stripped,
            // giving re xy.msg as a quoted attachment filename.
            AccountDocument mail = DomainServiceTests.Upload("re \"x\\y.msg", new byte[] { 208, 207 });
            HttpResponseMessage message = _site.Get("?ID=" + mail.DocumentID + "&DocID=" + mail.Document.guid);
            Assert.Equal("attachment; filename=\"re xy.msg\"", string.Join(",", message.Content.Headers.GetValues("Content-Disposition")));
            Assert.Equal(new byte[] { 208, 207 }, message.Content.ReadAsByteArrayAsync().Result);
        }
    }
}
