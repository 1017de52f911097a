using Plugin.Extension;
using Serilog;
using System;

// Writes each text given on the command line to the terminal's log at three levels.
var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
foreach (var text in args)
{
    log.Information(text);
    log.Warning(text);
    log.Error(new Exception("example exception"), text);
}
