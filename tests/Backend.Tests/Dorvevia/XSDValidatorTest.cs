/*
 * Checks XSDValidator.LoadAndValidate against a small schema written to a fresh temporary folder
 * before each test and deleted after it. Load wraps the call and collects the agent log lines
 * written during it. The tests can then check the returned flag, the loaded document and the
 * messages.
 */
using System.IO;
using System.Xml;
using Dorvevia.QTP.Utils;
using NUnit.Framework;

namespace Backend.Tests.Dorvevia
{
    [TestFixture]
    public class XSDValidatorTest
    {
        /// <summary>
        /// The schema accepts a root r in urn:t holding one or more int elements n. bad.xml breaks
        /// it with a non-integer n on its third line.
        /// </summary>
        const string Schema =
            "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:t' xmlns='urn:t' elementFormDefault='qualified'>\n" +
            " <xs:element name='r'><xs:complexType><xs:sequence>\n" +
            "  <xs:element name='n' type='xs:int' maxOccurs='unbounded'/>\n" +
            " </xs:sequence></xs:complexType></xs:element>\n" +
            "</xs:schema>\n";

        string _dir;

        [SetUp]
        public void CreateFiles()
        {
            _dir = Path.Combine(Path.GetTempPath(), "XSDValidatorTest-" + Path.GetRandomFileName());
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "t.xsd"), Schema);
            File.WriteAllText(Path.Combine(_dir, "good.xml"), "<r xmlns='urn:t'>\n <n>5</n>\n</r>\n");
            File.WriteAllText(Path.Combine(_dir, "bad.xml"), "<r xmlns='urn:t'>\n <n>5</n>\n <n>x</n>\n</r>\n");
        }

        [TearDown]
        public void DeleteFiles()
        {
            Directory.Delete(_dir, true);
        }

        bool Load(string file, string schema, out XmlDocument doc, out string[] logged)
        {
            doc = new XmlDocument();
            long start = AgentLog.Length();
            bool ok = new XSDValidator().LoadAndValidate(Path.Combine(_dir, file), Path.Combine(_dir, schema), "urn:t", ref doc);
            // When the log did not grow, no lines are read, so logged is empty instead of holding
            // one empty string.
            logged = AgentLog.Length() > start ? AgentLog.LinesSince(start) : new string[0];
            return ok;
        }

        [Test]
        public void ValidFileLoadsIntoDocument()
        {
            Assert.IsTrue(Load("good.xml", "t.xsd", out XmlDocument doc, out string[] logged));
            Assert.AreEqual("5", doc.DocumentElement.InnerText);
            Assert.AreEqual(0, logged.Length);
        }

        [Test]
        public void InvalidOrMissingFilesReturnFalseAndLog()
        {
            Assert.IsFalse(Load("bad.xml", "t.xsd", out XmlDocument doc, out string[] logged));
            StringAssert.Contains("(line 3, column", logged[0]);

            // Missing inputs also return false and log a message ending with the full path.
            Assert.IsFalse(Load("none.xml", "t.xsd", out doc, out logged));
            StringAssert.EndsWith("missing XML file " + Path.Combine(_dir, "none.xml"), logged[0]);

            Assert.IsFalse(Load("good.xml", "none.xsd", out doc, out logged));
            StringAssert.EndsWith("missing XSD file " + Path.Combine(_dir, "none.xsd"), logged[0]);
        }
    }
}
