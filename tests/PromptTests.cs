using System;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoScript;
using Xunit;

public class PromptTests
{
    // Types into the open dialog, then lets act end it.
    static string Run(Action<Form> act)
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Caption");
            if (form == null) return;
            timer.Stop();
            form.Controls[0].Controls.OfType<TextBox>().Single().Text = "one\r\ntwo";
            act(form);
        };
        timer.Start();
        return Prompt.ShowDialog("Text", "Caption");
    }

    [Fact]
    public void AcceptReturnsTypedText() =>
        Assert.Equal("one\r\ntwo", Run(f => f.Controls[0].Controls.OfType<Button>().Single().PerformClick()));

    [Fact]
    public void CloseReturnsEmpty() => Assert.Equal("", Run(f => f.Close()));
}
