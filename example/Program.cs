/*
 * Routes every Serilog level to IikoSink, logs information, a warning and an error with exception,
 * then flushes.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
Log.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Printer is offline");
Log.Error(new InvalidOperationException("Order not found"), "Could not close the order");
Log.CloseAndFlush();
