// The start: does the host's part and no more. It sets up the host stand-in, loads an add-in
// through it, lets the add-in use the proxies and shuts it down.
using System;
using System.AddIn.Contract.Collections;
using Microsoft.VisualStudio.Tools.Applications.Contract;
using SimulationHost;

namespace Example
{
    /// <summary>An add-in: its entry class derives from DALREZA.Application.</summary>
    public class ExampleAddIn : DALREZA.Application
    {
        protected ExampleAddIn(IRemoteArgumentArrayContract initArgs) : base(initArgs)
        {
        }

        protected override void OnStartup()
        {
            Console.WriteLine("Application: " + this.Name + ", VBA " + this.VBAVersion + ", diagnostic: " + this.AppDiag);
            Console.WriteLine("Parent is the add-in's own Application: " + ReferenceEquals(this.Parent, this));
        }
    }

    public static class Program
    {
        public static void Main()
        {
            Host host = new Host();
            host.Application.Name = "Simulation Host";
            host.Application.VBAVersion = "7.1";
            host.Application.AppDiag = "ready";

            IEntryPointContract addIn = host.LoadAddIn(typeof(ExampleAddIn));
            addIn.OnShutdown();
            Console.WriteLine("Lifetime tokens left: " + (host.ServiceProvider.LifetimeTokenCount + host.ItemProvider.LifetimeTokenCount));
        }
    }
}
