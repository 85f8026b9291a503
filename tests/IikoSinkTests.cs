/*
 * Checks IikoSink against the terminal log calls read back from standard output: numbers follow
 * the given culture, or the current one when null, and each Serilog level lands on an Info, Warn
 * or Error line.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    // The stand-in writes to standard output, so its lines are read back from there.
    private static string[] Emit(IFormatProvider formatProvider, Action<ILogger> log)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            log(logger);
        // RemoveEmptyEntries drops the empty piece after the final newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void InformationReachesInfoRenderedWithGivenOrCurrentCulture()
    {
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        // ru-RU writes a decimal comma while the current culture en-US would write 1.5, so the
        // given provider wins.
        Assert.Equal(new[] { "INFO 1,5" }, Emit(new CultureInfo("ru-RU"), log => log.Information("{Amount}", 1.5)));

        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        Assert.Equal(new[] { "INFO 2,5" }, Emit(null, log => log.Information("{Amount}", 2.5)));
    }

    [Fact]
    public void LevelsMapOntoTerminalLogMethods()
    {
        var exception = new InvalidOperationException("boom");
        var lines = Emit(null, log =>
        {
            log.Error(exception, "failed");
            log.Error("error");
            log.Verbose("verbose");
            log.Debug("debug");
            log.Warning("warning");
            log.Fatal(exception, "fatal");
        });
        // Fatal goes to Warn and drops its exception, while only Error with an exception appends
        // it.
        Assert.Equal(new[] { "ERROR failed " + exception, "ERROR error", "WARN verbose", "WARN debug", "WARN warning", "WARN fatal" }, lines);
    }
}
