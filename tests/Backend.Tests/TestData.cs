/*
 * The first commit's tests read data at Windows paths; on Linux each is one plain name in the
 * test folder, made here before any test runs.
 */
using System.IO;
using NUnit.Framework;

[SetUpFixture]
public class TestData
{
    [OneTimeSetUp]
    public void Create()
    {
        Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
        File.WriteAllText(@"C:\streamFile.dat", "stream file data");
        Directory.CreateDirectory(@"C:\sampleco\TTS\ClientD\Settings\");
        File.WriteAllText(@"C:\sampleco\TTS\ClientD\Settings\/a.xml", "<a/>");
        File.WriteAllText(@"C:\sampleco\TTS\ClientD\Settings\/b.txt", "b");
    }
}
