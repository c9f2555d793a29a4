using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsPriceWithVatAndVatUntilInputIsNotANumber()
    {
        CultureInfo.CurrentCulture = new CultureInfo("da-DK");
        var output = new StringWriter();
        Console.SetIn(new StringReader("100\n12,50\nx\n"));
        Console.SetOut(output);
        var main = Assembly.Load("program").EntryPoint;
        var run = Assert.Throws<TargetInvocationException>(() => main.Invoke(null, new object[] { new string[0] }));
        Assert.IsType<FormatException>(run.InnerException);
        var text = output.ToString();
        Assert.Contains("Prisen inklusiv moms er 125 kroner", text);
        Assert.Contains("Momsen er 25 kroner", text);
        Assert.Contains("Prisen inklusiv moms er 15,625 kroner", text);
        Assert.Contains("Momsen er 3,125 kroner", text);
    }
}
