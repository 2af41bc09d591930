using System;
using Resto.Front.Api;
using Resto.Front.Api.Velletix;

namespace Velletix.Example
{
    /// <summary>
    /// The front's part: creates the plugin (the start), shows what the start did, then ends the
    /// process itself (the processor's connection monitor is a foreground thread).
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var host = PluginContext.Host;
            var plugin = new VelletixPlugin();
            host.Info($"Front: plugin started, buttons added: {host.Buttons.Count}");

            plugin.Dispose();
            Environment.Exit(0);
        }
    }
}
