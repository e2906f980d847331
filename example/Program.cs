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
            // The entry arrives as a plain object, so this cast throws InvalidCastException if the
            // host passes anything that does not implement IDALREZAEntry.
            IDALREZAEntry entry = (IDALREZAEntry)entryObject;
            IFlash flash = (IFlash)entry.GetFlash();
            flash.DefineFeedStream(560f, 30f, 12000f, new float[] { 40f, 60f });
            flash.CalculateTPFlash(580f, 25f);
            float tempR = 0, presPsia = 0, enthBtu_Hr = 0, rateLbmol_Hr = 0;
            // One entry per component. PutStreamByID checks this array against the flowsheet's
            // component count, which is two here, and throws ArgumentException on any other
            // length.
            float[] flows = new float[2];
            flash.GetVaporStream(ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, flows);
            Console.WriteLine("Vapour: " + tempR + " R, " + presPsia + " psia, " + enthBtu_Hr + " Btu/hr, " + rateLbmol_Hr + " lbmol/hr, flows " + string.Join(" / ", flows));
            // This read fills the same locals that the vapour read filled, so from here on they
            // hold the liquid values, and those are what stream 2 is given next.
            flash.GetLiquidStream(ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, flows);
            Console.WriteLine("Liquid: " + tempR + " R, " + presPsia + " psia, " + enthBtu_Hr + " Btu/hr, " + rateLbmol_Hr + " lbmol/hr, flows " + string.Join(" / ", flows));

            IStreamInfo streams = (IStreamInfo)entry.GetStreamInfo();
            // PutStreamByID keeps a copy of flows, not the array itself, so reusing flows as the
            // output of the read below leaves the stored stream unchanged. The vapour fraction
            // stored is 0.
            streams.PutStreamByID(2, tempR, presPsia, 0f, enthBtu_Hr, flows);
            float temp = 0, pres = 0, enth = 0, mvf = 0, moleRate = 0, massRate = 0, stdLVolRate = 0, stdVVolRate = 0;
            // mvf comes back as the stored vapour fraction, which is the 0 put above. Stream 2
            // must exist in the flowsheet, or the lookup throws ArgumentException.
            streams.GetStreamInCurUserUnitByID(2, ref temp, ref pres, ref enth, ref mvf, ref moleRate, ref massRate, ref stdLVolRate, ref stdVVolRate, flows);
            object tempUnit = null, presUnit = null, enthUnit = null, moleRateUnit = null, massRateUnit = null, stdLVolRateUnit = null, stdVVolRateUnit = null, compUnit = null, compCate = null;
            streams.GetCurUserUnitString(ref tempUnit, ref presUnit, ref enthUnit, ref moleRateUnit, ref massRateUnit, ref stdLVolRateUnit, ref stdVVolRateUnit, ref compUnit, ref compCate);
            // The label is the one given to stream 2 in Main, "Liquid". The 0.## format shows the
            // temperature with at most two decimals.
            Console.WriteLine($"Stream {streams.GetStreamLabelByID(2)} read back: {temp:0.##} {tempUnit}, {pres} {presUnit}, {enth} {enthUnit}, {moleRate} {moleRateUnit}, {massRate} {massRateUnit}, flows {string.Join(" / ", flows)} {compUnit}");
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

            // Components must go in before streams, because AddStream sizes each stream's flow
            // array by the component count at that moment. IDs must be unique, because lookups by
            // ID take the first match.
            host.Flowsheet.AddComponent(1, "Water", 18);
            host.Flowsheet.AddComponent(2, "Methanol", 32);
            host.Flowsheet.AddUnitOp(1, "Flash", "FLAS");
            // Source 0 makes this stream a feed into unit op 1. The next stream, with target 0, is
            // a product of that unit op.
            host.Flowsheet.AddStream(1, "Feed", 0, 1);
            host.Flowsheet.AddStream(2, "Liquid", 1, 0);
            host.Flash.MoleVapFrac = 0.25f;

            IEntryPointContract addIn = host.LoadAddIn(typeof(ExampleAddIn));
            // nameof keeps this string in step with the method's name if the method is renamed.
            host.CallAddIn(addIn, nameof(ExampleAddIn.RunUnitOp), host.Entry);
            addIn.OnShutdown();
            Console.WriteLine("Lifetime tokens left: " + (host.ServiceProvider.LifetimeTokenCount + host.ItemProvider.LifetimeTokenCount));
        }
    }
}
