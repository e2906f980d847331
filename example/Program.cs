// The start: does the host's part and no more. It sets up the host stand-in, loads an add-in
// through it, lets the add-in use the proxies and shuts it down.
using System;
using System.AddIn.Contract.Collections;
using DALREZA;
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

        /// <summary>What the host calls when it runs the user unit op, handing it the entry object.</summary>
        public void RunUnitOp(object entryObject)
        {
            IDALREZAEntry entry = (IDALREZAEntry)entryObject;
            IFlash flash = (IFlash)entry.GetFlash();
            flash.DefineFeedStream(560f, 30f, 12000f, new float[] { 40f, 60f });
            flash.CalculateTPFlash(580f, 25f);
            PrintProduct("Vapour", flash.GetVaporStream);
            PrintProduct("Liquid", flash.GetLiquidStream);
        }

        private delegate short Product(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr);

        private static void PrintProduct(string name, Product product)
        {
            float tempR = 0, presPsia = 0, enthBtu_Hr = 0, rateLbmol_Hr = 0;
            float[] flows = new float[2];
            product(ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, flows);
            Console.WriteLine(name + ": " + tempR + " R, " + presPsia + " psia, " + enthBtu_Hr + " Btu/hr, " + rateLbmol_Hr + " lbmol/hr, flows " + string.Join(" / ", flows));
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

            host.Flowsheet.AddComponent(1, "Water");
            host.Flowsheet.AddComponent(2, "Methanol");
            host.Flash.MoleVapFrac = 0.25f;

            IEntryPointContract addIn = host.LoadAddIn(typeof(ExampleAddIn));
            host.CallAddIn(addIn, nameof(ExampleAddIn.RunUnitOp), host.Entry);
            addIn.OnShutdown();
            Console.WriteLine("Lifetime tokens left: " + (host.ServiceProvider.LifetimeTokenCount + host.ItemProvider.LifetimeTokenCount));
        }
    }
}
