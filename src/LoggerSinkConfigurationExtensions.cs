/*
 * Lets logger setup call WriteTo.IikoSink(), which registers a new IikoSink with the optional
 * format provider; the provider defaults to null.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
