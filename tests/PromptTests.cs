/*
 * Tests Prompt.ShowDialog by driving its modal dialog from a timer that finds the form by caption,
 * fills its text box and then clicks its button or closes it, checking the returned string.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoScript;
using Xunit;

public class PromptTests
{
    // Types into the open dialog, lets act end it, then checks the dialog was disposed.
    static string Run(Action<Form> act)
    {
        Form shown = null;
        // A Windows Forms timer ticks through the message loop that the modal dialog runs, so it
        // fires while ShowDialog blocks.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Caption");
            if (form == null) return;
            // Stopping before act runs ensures later ticks cannot act on the form again.
            timer.Stop();
            shown = form;
            form.Controls[0].Controls.OfType<TextBox>().Single().Text = "one\r\ntwo";
            act(form);
        };
        timer.Start();
        var result = Prompt.ShowDialog("Text", "Caption");
        Assert.True(shown.IsDisposed);
        return result;
    }

    [Fact]
    public void AcceptReturnsTypedText() =>
        Assert.Equal("one\r\ntwo", Run(f => f.Controls[0].Controls.OfType<Button>().Single().PerformClick()));

    [Fact]
    public void CloseReturnsEmpty() => Assert.Equal("", Run(f => f.Close()));
}
