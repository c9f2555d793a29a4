/*
 * Runs the console program's entry point on scripted stdin under Danish culture, then checks
 * captured stdout for the invalid-input prompt and the expected totals.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsPriceWithVatAndVatAndAsksAgainWhenInputIsNotANumber()
    {
        // Danish culture uses a comma as the decimal separator, matching the 12,50 input and the
        // 15,625 expected output.
        CultureInfo.CurrentCulture = new CultureInfo("da-DK");
        var output = new StringWriter();
        Console.SetIn(new StringReader("100\n12,50\nx\n200\n"));
        Console.SetOut(output);
        Assembly.Load("program").EntryPoint.Invoke(null, new object[] { new string[0] });
        var text = output.ToString();
        Assert.Contains("Ugyldig pris! Indtast pris uden moms!", text);
        Assert.Contains("Prisen inklusiv moms er 250 kroner", text);
        // Expected figures imply 25% VAT: 100 gives 125 in total and 25 in VAT.
        Assert.Contains("Prisen inklusiv moms er 125 kroner", text);
        Assert.Contains("Momsen er 25 kroner", text);
        Assert.Contains("Prisen inklusiv moms er 15,625 kroner", text);
        Assert.Contains("Momsen er 3,125 kroner", text);
    }
}
