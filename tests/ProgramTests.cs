public class ProgramTests
{
    private static string Start(System.Action<System.Windows.Forms.Form> answer)
    {
        System.Windows.Forms.Form shown = null;
        // Main blocks while the modal dialog is open, so the form is answered from the Idle event;
        // the null check answers it only once.
        System.EventHandler idle = (sender, eventArgs) =>
        {
            if (shown == null)
            {
                answer(shown = System.Windows.Forms.Application.OpenForms[0]);
            }
        };
        System.IO.StringWriter output = new System.IO.StringWriter();
        // The stub prints each key-in, so the captured text is what the add-in sent.
        System.Console.SetOut(output);
        System.Windows.Forms.Application.Idle += idle;
        Xunit.Assert.Equal(0, Bentley.MstnPlatformNET.AddIn.Main(new[] { "AlphaWarningScreen.dll" }));
        System.Windows.Forms.Application.Idle -= idle;
        Xunit.Assert.Equal("FormAlphaWarning", shown.GetType().Name);
        Xunit.Assert.True(shown.IsDisposed);
        return output.ToString().Trim();
    }

    [Xunit.Fact]
    public void AcceptKeepsTheAddInLoaded()
    {
        Xunit.Assert.Equal("", Start(form => form.AcceptButton.PerformClick()));
    }

    [Xunit.Fact]
    public void AnyOtherAnswerSendsExit()
    {
        Xunit.Assert.Equal("exit", Start(form => form.CancelButton.PerformClick()));
        Xunit.Assert.Equal("exit", Start(form => form.Close()));
    }
}
