/*
 * Tests ActivateForm's licence-service calls against a local fixture server whose URL the
 * constructor installs in the static ActivateForm.serverURI. The fixture's Request returns what it
 * recorded for an operation as space-separated name=value fields, which the tests inspect after
 * each call. One test checks that GetUpdatedInfo sends an encrypted report and returns empty,
 * including against a different port. The other checks that every other service operation is
 * refused with an error naming the operation and one argument.
 */
using System.Linq;
using BrimeRo.CommonObjects;
using BrimeRo.CommonObjects.ServiceReference1;
using Xunit;

public class LicenceServerTests : IClassFixture<LicenceServerFixture>
{
    readonly LicenceServerFixture server;

    /// <summary>
    /// xUnit builds a new instance per test, so this resets the static server address that the
    /// first test overwrites.
    /// </summary>
    public LicenceServerTests(LicenceServerFixture server)
    {
        this.server = server;
        ActivateForm.serverURI = server.Url;
    }

    [Fact]
    public void GetUpdatedInfoSendsTheEncryptedReportAndAClosedPortGivesEmpty()
    {
        GlobalConfig.LicenseKey = "stored key";
        Assert.Equal(string.Empty, ActivateForm.GetUpdatedInfo());
        // The key is static, so it is cleared straight after the call that reads it.
        GlobalConfig.LicenseKey = string.Empty;
        // Picks the currentVersionInfo field out of the recorded request.
        string sent = server.Request("GetUpdatedInfo").Split(' ').First(f => f.StartsWith("currentVersionInfo="));
        // The report is decrypted with the same routine the client used, so it must start with the
        // OS part and end with the stored key.
        string report = ActivateForm.AESEncryptDecryptStr(sent.Substring("currentVersionInfo=".Length), ActivateForm.EncryptType.Decryption);
        Assert.StartsWith("OS:", report);
        Assert.EndsWith(";stored key", report);

        // This port is not the fixture's, and the call should still return empty.
        ActivateForm.serverURI = "http://127.0.0.1:" + LicenceServerFixture.FreePort() + "/WebService.asmx";
        Assert.Equal(string.Empty, ActivateForm.GetUpdatedInfo());
    }

    [Fact]
    public void EveryOtherOperationIsRefusedWithTheServersLastError()
    {
        string lastError = string.Empty, license;
        long expire;
        ServiceSoapClient client = ActivateForm.GetServiceClient(ref lastError);

        Assert.False(client.ActivateDemoAppByComputerId("app info", out license, out expire, out lastError));
        Assert.Equal("The licence server refused ActivateDemoAppByComputerId for app info", lastError);
        Assert.False(client.RegisterDemoApp("account", 7, "42", "process", out license, out expire, out lastError));
        Assert.Equal("The licence server refused RegisterDemoApp for account", lastError);
        Assert.False(client.ApplyTrialKey2("name", "company", "mail", "host2", "42", out lastError));
        Assert.Equal("The licence server refused ApplyTrialKey2 for host2", lastError);
        Assert.False(client.ApplyTrialKey("name", "company", "mail", "host1", "42", out lastError));
        Assert.Equal("The licence server refused ApplyTrialKey for host1", lastError);
        Assert.False(client.ActivateDemoApp2("host3", "42", "process", "info", out license, out expire, out lastError));
        Assert.Equal("The licence server refused ActivateDemoApp2 for host3", lastError);
        Assert.False(client.ActivateDemoApp("host4", "42", "process", out license, out expire, out lastError));
        Assert.Equal("The licence server refused ActivateDemoApp for host4", lastError);
        // The fixture records each argument under its parameter name, in call order.
        Assert.Contains("RegisterDemoApp accountName=account verificationNumber=7 computerId=42 processName=process", server.Request("RegisterDemoApp"));
    }
}
