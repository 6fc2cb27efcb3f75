/*
 * Points Serilog's global logger at the IikoSink and writes information, warning and
 * exception-bearing error events.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// The :l specifier renders these strings without quotes.
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Terminal {Terminal} is offline", 2);
try
{
    throw new InvalidOperationException("Order not found");
}
catch (Exception exception)
{
    Log.Error(exception, "Order {Order} failed", 42);
}
