/*
 * Runs the example program in its own application domain against the stub licence server and
 * checks the refused activation. The message box must show the server's lastError, and no form may
 * stay open. No licence key may be stored, and the request must carry this machine's computer id.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrimeRo.CommonObjects;
using Xunit;

public class ExampleTests : IClassFixture<LicenceServerFixture>
{
    readonly LicenceServerFixture server;

    public ExampleTests(LicenceServerFixture server)
    {
        this.server = server;
    }

    [Fact]
    public void ExampleActivationIsRefusedShowsTheServersErrorAndClosesTheForm()
    {
        // A separate domain gives the example fresh statics such as GlobalConfig and serverURI,
        // which are dropped when it is unloaded.
        AppDomain example = AppDomain.CreateDomain("example", null, AppDomain.CurrentDomain.SetupInformation);
        // The timer is created on this thread before ExecuteAssembly, so the example's
        // Application.Run pumps its ticks.
        example.DoCallBack(DismissMessageBox);
        example.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe"), new[] { server.Url });
        // GlobalConfig is read inside the example's domain, because this domain has its own copy
        // of that static.
        example.DoCallBack(() => AppDomain.CurrentDomain.SetData("LicenseKey", GlobalConfig.LicenseKey));

        Assert.StartsWith("The licence server refused ActivateDemoApp3 for ", (string)example.GetData("message"));
        Assert.Null(example.GetData("leftOpen"));
        Assert.Equal(string.Empty, example.GetData("LicenseKey"));
        // The stub prints fields as name=value separated by spaces, so the id must match whole.
        Assert.Contains(" computerId=" + ActivateForm.GetComputerId() + " ", server.Request("ActivateDemoApp3"));
        AppDomain.Unload(example);
    }

    // In the example's domain, on its UI thread: keeps the message box's text and presses OK, then closes
    // a form left open after it, so that an activation that doesn't close its form fails and doesn't wait.
    static void DismissMessageBox()
    {
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // A form without msgbox_text counts as leftOpen only after a message was kept, so
                // the activation form has a chance to close itself first.
                if (text != null || AppDomain.CurrentDomain.GetData("message") != null)
                {
                    AppDomain.CurrentDomain.SetData(text != null ? "message" : "leftOpen", text != null ? text.GetValue(open) : open.Text);
                    open.Close();
                }
            }
        };
        timer.Start();
    }
}
