/*
 * Tests capture what IikoSink sends to the terminal's log by swapping standard output, where the
 * stubbed log prints one line per entry. Logged redirects the console, runs the writes, restores
 * it, and returns the captured lines for comparison.
 */
using Plugin.Extension;
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

public class IikoSinkTests
{
    /// <summary>
    /// Writes through the real pipeline and returns the lines the terminal's log received.
    /// </summary>
    private static string[] Logged(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Verbose minimum lets Verbose and Debug events reach the sink; Serilog's default
            // would drop them.
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        }
        finally
        {
            // Restoring in finally keeps a throwing write from leaving later test output captured.
            Console.SetOut(console);
        }
        // RemoveEmptyEntries drops the empty piece after the final newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void RendersWithTheGivenFormatProvider()
    {
        // German culture uses a decimal comma, so 1.5m renders as "1,5".
        var lines = Logged(new CultureInfo("de-DE"), log => log.Information("Sum {Sum}", 1.5m));

        Assert.Equal(new[] { "INFO Sum 1,5" }, lines);
    }

    [Fact]
    public void WritesEachLevelToItsLog()
    {
        var exception = new Exception("boom");
        var lines = Logged(null, log =>
        {
            log.Error(exception, "a");
            log.Error("b");
            log.Information("c");
            log.Warning(exception, "d");
            log.Verbose("e");
            log.Debug("f");
            log.Fatal("g");
        });

        // Only the Error line carries the exception message ("boom"); the warning with an
        // exception omits it, and Verbose, Debug and Fatal are all expected as WARN.
        Assert.Equal(new[] { "ERROR a boom", "ERROR b", "INFO c", "WARN d", "WARN e", "WARN f", "WARN g" }, lines);
    }
}
