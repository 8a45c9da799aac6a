// The start of the library: a host that activates the demo licence against the licence server whose URL
// it is given, then prints what activation stored and the server's answer about updates.
using System;
using System.Windows.Forms;
using BrimeRo.CommonObjects;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        ActivateForm.serverURI = args[0];
        ActivateForm form = new ActivateForm();
        form.Shown += delegate { form.ActivateDemoApp(); };
        Application.Run(form);

        Console.WriteLine("LicenseKey: " + GlobalConfig.LicenseKey);
        Console.WriteLine("ExpireTime: " + GlobalConfig.ExpireTime);
        Console.WriteLine("GetUpdatedInfo: " + ActivateForm.GetUpdatedInfo());
    }
}
