/*
 * Runs an ActivateForm through its message loop to check its caption, text, icon and closing from
 * another thread.
 */
using System.Threading;
using System.Windows.Forms;
using BrimeRo.CommonObjects;
using Xunit;

public class ActivateFormTests
{
    [Fact]
    public void FormOpensWithCaptionTextAndIconAndExitFormClosesItFromAnotherThread()
    {
        ActivateForm form = new ActivateForm("Caption", "Some text");
        string shownText = null;
        form.Shown += delegate
        {
            shownText = form.Controls[0].Controls[0].Text;
            // ExitForm runs on a new thread, so Application.Run returns only once the form is
            // closed across threads.
            new Thread(form.ExitForm).Start();
        };
        Application.Run(form);

        Assert.True(form.IsDisposed);
        Assert.Equal("Caption", form.Text);
        Assert.Equal("Some text", shownText);
        Assert.Equal(16, form.Icon.Width);
    }
}
