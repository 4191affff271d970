/*
 * Writes one entry at each of several Serilog levels, one of them carrying an exception, through
 * the sink to show where each lands in the host's plugin log.
 */
using Plugin.Extension;
using Serilog;
using System;

namespace Example
{
    internal static class Program
    {
        private static void Main()
        {
            // The Debug minimum level keeps Serilog from dropping the Debug entry below.
            using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Debug("Reading {Count} orders", 3);
                logger.Warning("Payment took {Seconds} s", 2.5);
                logger.Error("Order {Id} not found", 42);
                logger.Error(new InvalidOperationException("Till is closed"), "Order {Id} not sent", 43);
            }
        }
    }
}
