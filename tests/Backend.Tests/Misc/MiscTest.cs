using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using FenroVik.Exceptions;
using NUnit.Framework;

[assembly: AssemblyCopyright("Copyright Misc tests")]
[assembly: AssemblyTrademark("Misc trademark")]

namespace Backend.Tests.Misc
{
    [TestFixture]
    public class MiscTest
    {
        [Test]
        public void VersionNumber_IsTheVersionString()
        {
            Assert.AreEqual("5.4.0.59", com.obrotro.wi.Version.getVersionNumber().ToString());
        }

        [Test]
        public void Exceptions_CarryMessage_AndCatchApart()
        {
            try
            {
                // The inner catch takes only IzFatalException. The error reaching the outer catch
                // shows that an IzErrorException is not an IzFatalException.
                try { throw new IzErrorException("bad run"); }
                catch (IzFatalException) { Assert.Fail("IzFatalException caught an IzErrorException"); }
            }
            catch (IzErrorException e) { Assert.AreEqual("bad run", e.Message); }
            Assert.AreEqual("bad settings", new IzFatalException("bad settings").Message);
        }

        [Test]
        public void AssemblyInfo_ReportsAttributes()
        {
            Assembly a = typeof(MiscTest).Assembly;
            AssemblyInfo info = new AssemblyInfo(a);
            Assert.AreEqual("Copyright Misc tests", info.Copyright);
            Assert.AreEqual("Misc trademark", info.Trademark);
            Assert.AreEqual("Backend.Tests", info.Product);
            Assert.AreEqual("Backend.Tests", info.Company);
            Assert.AreEqual(a.GetName().Version, info.Version);
        }

        /// <summary>
        /// Serializes to a string and reads it back with the same XmlSerializer. Any property the
        /// serializer skips comes back at its default and fails the comparison.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter w = new StringWriter();
            serializer.Serialize(w, value);
            return (T)serializer.Deserialize(new StringReader(w.ToString()));
        }

        [Test]
        public void DataClasses_XmlRoundTrip()
        {
            Utils.ERPService.CustomerRegister reg = RoundTrip(new Utils.ERPService.CustomerRegister
                { CustName = "Ann Lee", Gender = 2, BirthDate = new DateTime(1980, 5, 17), CityID = 7 });
            Assert.AreEqual("Ann Lee", reg.CustName);
            Assert.AreEqual(2, reg.Gender);
            Assert.AreEqual(new DateTime(1980, 5, 17), reg.BirthDate);
            Assert.AreEqual(7, reg.CityID);

            Utils.ClientService.DECustomer cust = RoundTrip(new Utils.ClientService.DECustomer
                { CustID = 42, CustName = "Bo Chen", Gender = true, Discount = 0.85 });
            Assert.AreEqual(42, cust.CustID);
            Assert.AreEqual("Bo Chen", cust.CustName);
            Assert.IsTrue(cust.Gender);
            Assert.AreEqual(0.85, cust.Discount);
        }

        [Test]
        public void Aspx2htm_WritesPageAsUtf8_SkipsShortResponse()
        {
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // so that HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Thread server = new Thread(() =>
            {
                // Exactly two requests are served, one for each process call below. The request
                // path decides between the longer page and the short one.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext c = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(c.Request.Url.AbsolutePath == "/long" ? "<p>Grüße 東京</p>" : "<p>hi</p>");
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            });
            server.Start();
            string root = Path.Combine(Path.GetTempPath(), "aspx2htm-" + Guid.NewGuid().ToString("N"));
            try
            {
                string dir = Path.Combine(root, "out") + Path.DirectorySeparatorChar;
                utils.aspx2htm.process(prefix + "long", dir, "page.htm");
                // The non-ASCII text has to come back intact when read as UTF-8, followed by the
                // line break that process writes.
                Assert.AreEqual("<p>Grüße 東京</p>" + Environment.NewLine, File.ReadAllText(dir + "page.htm", Encoding.UTF8));

                string shortDir = Path.Combine(root, "short") + Path.DirectorySeparatorChar;
                utils.aspx2htm.process(prefix + "short", shortDir, "page.htm");
                // The short reply is skipped without the target folder even being created.
                Assert.IsFalse(Directory.Exists(shortDir));
            }
            finally
            {
                // Joining first lets the server thread finish before the listener is closed under
                // it. The timeout keeps a stuck thread from hanging cleanup.
                server.Join(5000);
                listener.Close();
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
