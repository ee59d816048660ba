/*
 * Sends Serilog events to the IikoSink, logs one message per level plus an exception, then flushes
 * before exit.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Printer is not ready");
Log.Error("Order could not be sent");
Log.Error(new InvalidOperationException("Connection lost"), "Order could not be sent");
Log.CloseAndFlush();
