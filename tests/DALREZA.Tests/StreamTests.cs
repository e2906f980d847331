/*
 * Tests the host's stream, unit conversion and flowsheet topology services through add-in proxies,
 * and each theory runs once with byInterface false and once with it true. HostWithFlowsheet builds
 * a mixer that feeds a flash, with five streams, where unit op 0 as a source or target marks a
 * stream entering or leaving the flowsheet. Values go in through Put or Define calls and come back
 * through the matching Get, either in internal units (Rankine, psia) or in the current user units.
 * The nine user unit labels come back through nine ref object parameters, which Labels and Read
 * gather into an array.
 */
using System;
using System.Reflection;
using SimulationHost;
using Xunit;

namespace DALREZA.Tests
{
    public class StreamTests
    {
        /// <summary>
        /// The labels follow the order in which GetCurUserUnitString fills its nine ref parameters;
        /// lbmol/hr appears at two positions.
        /// </summary>
        private static readonly object[] UserUnitLabels = { "F", "psia", "Btu/hr", "lbmol/hr", "lb/hr", "ft3/hr", "scf/hr", "lbmol/hr", "mole" };

        /// <summary>Feeds 1 and 2 into mixer 1, stream 3 from it into flash 2, products 4 and 5 out of that.</summary>
        internal static Host HostWithFlowsheet()
        {
            Host host = TestAddIn.HostWithComponents();
            host.Flowsheet.AddUnitOp(1, "Mixer", "MIXE");
            host.Flowsheet.AddUnitOp(2, "Flash", "FLAS");
            // Source 0 marks a feed from outside the flowsheet, and streams 4 and 5 use target 0
            // as products, so the topology test counts two of each.
            host.Flowsheet.AddStream(1, "Feed1", 0, 1);
            host.Flowsheet.AddStream(2, "Feed2", 0, 1);
            host.Flowsheet.AddStream(3, "Mixed", 1, 2);
            host.Flowsheet.AddStream(4, "Vapour", 2, 0);
            host.Flowsheet.AddStream(5, "Liquid", 2, 0);
            return host;
        }

        /// <summary>
        /// Matches the signature of GetCurUserUnitString on both IStreamInfo and
        /// IStreamUnitConversion, so either method group converts to this delegate.
        /// </summary>
        private delegate void Labels(ref object a, ref object b, ref object c, ref object d, ref object e, ref object f, ref object g, ref object h, ref object i);

        private static object[] Read(Labels labels)
        {
            object[] l = new object[9];
            // Passing the array elements by ref lets the method write each label straight into the
            // array.
            labels(ref l[0], ref l[1], ref l[2], ref l[3], ref l[4], ref l[5], ref l[6], ref l[7], ref l[8]);
            return l;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StreamDataIsPutAndReadBackByID(bool byInterface)
        {
            Host host = HostWithFlowsheet();
            host.Flash.MoleVapFrac = 0.75f;
            IStreamInfo info = TestAddIn.Service<IStreamInfo>(host, byInterface, host.StreamInfo, e => e.GetStreamInfo());
            Assert.Equal(2, info.GetNoOfComponents());
            // Stream 3 is set to 600 R, 30 psia, vapour fraction 0.2 and enthalpy 5000, with flows
            // 4 and 6.
            Assert.Equal(0, info.PutStreamByID(3, 600, 30, 0.2f, 5000, new float[] { 4, 6 }));
            float tempR = 0, presPsia = 0, mvf = 0, enth = 0;
            float[] flows = new float[2];
            Assert.Equal(0, info.GetStreamByID(3, ref tempR, ref presPsia, ref mvf, ref enth, flows));
            Assert.Equal((600f, 30f, 0.2f, 5000f), (tempR, presPsia, mvf, enth));
            Assert.Equal(new float[] { 4, 6 }, flows);
            short[] ids = new short[2];
            Assert.Equal(0, info.GetIDsOfComponents(ids));
            Assert.Equal(new short[] { 1, 2 }, ids);
            // Positions are one-based: position 2 is the component named Methanol, and position 1
            // has ID 1.
            Assert.Equal("Methanol", info.GetComponentNameByPosBaseOne(2));
            Assert.Equal(1, info.GetComponentIDByPosBaseOne(1));
            Assert.Equal("Mixed", info.GetStreamLabelByID(3));
            Assert.Equal(0, info.ReflashStream(3));
            // Reflashing replaces the stored vapour fraction with the 0.75 that the host flash was
            // set to report.
            Assert.Equal(0.75f, host.Flowsheet.Stream(3).MoleVapFrac);

            // Stream 4 is given in user units as 100 F, 20 psia, enthalpy 700, vapour fraction 1
            // and rate 10, followed by mole fractions 0.25 and 0.75, which the rate turns into
            // flows 2.5 and 7.5.
            Assert.Equal(0, info.PutStreamInCurUserUnitByID(4, 0, 100, 20, 700, 1, 10, 1, new float[] { 0.25f, 0.75f }));
            float temp = 0, pres = 0, moleRate = 0, massRate = 0, stdLVolRate = 0, stdVVolRate = 0;
            Assert.Equal(0, info.GetStreamInCurUserUnitByID(4, ref temp, ref pres, ref enth, ref mvf, ref moleRate, ref massRate, ref stdLVolRate, ref stdVVolRate, flows));
            Assert.Equal(100, temp, 3);
            // The mass rate is 285 for flows 2.5 and 7.5, the standard liquid volume is that over
            // 62.37, and the standard vapour volume of 3795 is 10 × 379.5.
            Assert.Equal((20f, 700f, 1f, 10f, 285f, 285f / 62.37f, 3795f), (pres, enth, mvf, moleRate, massRate, stdLVolRate, stdVVolRate));
            Assert.Equal(new float[] { 2.5f, 7.5f }, flows);
            Assert.Equal(UserUnitLabels, Read(info.GetCurUserUnitString));

            float parVal = 0;
            // Put takes stream, parameter and value, while Get takes value, parameter and stream,
            // so the argument order differs between the two.
            Assert.Equal(0, info.OTSPutStreamPar(3, 7, 1.5f));
            Assert.Equal(0, info.OTSGetStreamPar(ref parVal, 7, 3));
            Assert.Equal(1.5f, parVal);
            Assert.Equal(0, info.OTSPutStreamParInUserUnit(3, 8, 2.5f));
            Assert.Equal(0, info.OTSGetStreamParInUserUnit(ref parVal, 8, 3));
            Assert.Equal(2.5f, parVal);
            short costType = 0;
            float costVal = 0;
            // SetStreamCost takes type, value and stream ID, while GetStreamCost takes the stream
            // ID first.
            Assert.Equal(0, info.SetStreamCost(2, 0.05f, 3));
            Assert.Equal(0, info.GetStreamCost(3, ref costType, ref costVal));
            Assert.Equal((2, 0.05f), (costType, costVal));

            short cuts = 0;
            float[] sizes = new float[3], fractions = new float[3];
            // The cut count is 2, so only the first two entries are taken and the trailing 99s
            // must not be stored.
            Assert.Equal(0, info.PutParticleSizeDistribution(3, 2, 2, new float[] { 10, 20, 99 }, new float[] { 0.4f, 0.6f, 99 }));
            Assert.Equal(0, info.GetParticleSizeDistribution(3, 2, ref cuts, sizes, fractions));
            Assert.Equal(2, cuts);
            // Entries past the cut count come back as 0, not as the 99 passed in.
            Assert.Equal(new float[] { 10, 20, 0 }, sizes);
            Assert.Equal(new float[] { 0.4f, 0.6f, 0 }, fractions);
            // Only one of the two component IDs is counted, so GetSolids returns 1 and names
            // component 2.
            Assert.Equal(0, info.PutSolidFlag(1, new short[] { 2, 1 }, 1));
            short[] solids = new short[2];
            Assert.Equal(1, info.GetSolids(solids));
            Assert.Equal(2, solids[0]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AStreamDefinedInOneUnitSetIsReadInTheOther(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            IStreamUnitConversion conversion = TestAddIn.Service<IStreamUnitConversion>(host, byInterface, host.StreamUnitConversion, e => e.GetStreamUnitConversion());
            // The stream is given in user units as 100 F, 20 psia, enthalpy 700 and rate 10, with
            // mole fractions 0.25 and 0.75.
            Assert.Equal(0, conversion.DefineStreamInCurUserUnit(100, 20, 700, 10, 1, new float[] { 0.25f, 0.75f }));
            float tempR = 0, presPsia = 0, enth = 0, rate = 0;
            float[] flows = new float[2];
            Assert.Equal(0, conversion.GetStreamInInternalUnit(ref tempR, ref presPsia, ref enth, ref rate, flows));
            // 100 F plus 459.67 gives 559.67 R; pressure, enthalpy and rate pass through, and the
            // flows are 10 × the fractions.
            Assert.Equal(559.67, tempR, 3);
            Assert.Equal((20f, 700f, 10f), (presPsia, enth, rate));
            Assert.Equal(new float[] { 2.5f, 7.5f }, flows);

            // In internal units the stream is 559.67 R with flows 2 and 6, a total rate of 8.
            Assert.Equal(0, conversion.DefineStreamInInternalUnit(559.67f, 20, 700, new float[] { 2, 6 }));
            float temp = 0, massRate = 0, stdLVolRate = 0, stdVVolRate = 0;
            Assert.Equal(0, conversion.GetStreamInCurUserUnit(ref temp, ref presPsia, ref enth, ref rate, ref massRate, ref stdLVolRate, ref stdVVolRate, flows));
            Assert.Equal(100, temp, 3);
            // Rate 8 is the sum of the flows, and the standard vapour volume of 3036 is 8 × 379.5;
            // the mass rate of 228 and the liquid volume over 62.37 follow the same pattern as in
            // the stream info test.
            Assert.Equal((20f, 700f, 8f, 228f, 228f / 62.37f, 3036f), (presPsia, enth, rate, massRate, stdLVolRate, stdVVolRate));
            Assert.Equal(new float[] { 2, 6 }, flows);
            Assert.Equal(UserUnitLabels, Read(conversion.GetCurUserUnitString));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TopologyIsReadFromTheFlowsheet(bool byInterface)
        {
            Host host = HostWithFlowsheet();
            // With no time step set on the host server, one dynamic step is expected to give a
            // dynamic time of 1 min.
            host.Server.DynamicRunStep();
            IFlowsheet flowsheet = TestAddIn.Service<IFlowsheet>(host, byInterface, host.Flowsheet, e => e.GetFlowsheet());
            Assert.Equal((5, 2, 2, 2), (flowsheet.GetNoOfStreams(), flowsheet.GetNoOfUnitOps(), flowsheet.GetNoOfFeedStreams(), flowsheet.GetNoOfProductStreams()));
            // Each array is sized to exactly the count the flowsheet reports, and the two-element
            // array is reused and overwritten by each call.
            short[] five = new short[5], two = new short[2], three = new short[3], one = new short[1];
            Assert.Equal(0, flowsheet.GetAllStreamIDs(five));
            Assert.Equal(new short[] { 1, 2, 3, 4, 5 }, five);
            Assert.Equal(0, flowsheet.GetAllUnitOpIDs(two));
            Assert.Equal(new short[] { 1, 2 }, two);
            short nInlets = 0, nOutlets = 0;
            Assert.Equal(0, flowsheet.GetStreamCountsToUnitOp(2, ref nInlets, ref nOutlets));
            // Flash unit 2 has inlet 3 and outlets 4 and 5.
            Assert.Equal((1, 2), (nInlets, nOutlets));
            Assert.Equal(0, flowsheet.GetStreamIDsToUnitOp(2, three));
            // Inlets come first and then outlets, in one array of nInlets + nOutlets entries.
            Assert.Equal(new short[] { 3, 4, 5 }, three);
            short source = 0, target = 0;
            Assert.Equal(0, flowsheet.GetSourceAndTargetForStream(3, ref source, ref target));
            Assert.Equal((1, 2), (source, target));
            Assert.Equal(0, flowsheet.GetFeedStreamIDs(two));
            Assert.Equal(new short[] { 1, 2 }, two);
            Assert.Equal(0, flowsheet.GetProductStreamIDs(two));
            Assert.Equal(new short[] { 4, 5 }, two);
            Assert.Equal(0, flowsheet.GetInletStreamIDsToUnitOp(1, two));
            Assert.Equal(new short[] { 1, 2 }, two);
            Assert.Equal(0, flowsheet.GetOutletStreamIDsToUnitOp(1, one));
            Assert.Equal(3, one[0]);
            float time = 0;
            string unit = null;
            Assert.Equal(0, flowsheet.GetDynamicTime(ref time, ref unit));
            Assert.Equal((1f, "min"), (time, unit));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OneValueIsConvertedBothWaysWithItsLabel(bool byInterface)
        {
            Host host = new Host();
            IEngUnitConversion conversion = TestAddIn.Service<IEngUnitConversion>(host, byInterface, host.EngUnitConversion, e => e.GetEngUnitConversion());
            float value = 0;
            string label = null;
            // Quantity code 1 is temperature: 559.67 R less 459.67 gives 100 F.
            Assert.Equal(0, conversion.FromInternalUnitToCurUserUnit(1, 559.67f, ref value, ref label));
            Assert.Equal(100, value, 3);
            Assert.Equal("F", label);
            // Code 2 is pressure, which is already in psia, so 30 passes through with the label
            // psia.
            Assert.Equal(0, conversion.FromInternalUnitToCurUserUnit(2, 30, ref value, ref label));
            Assert.Equal((30f, "psia"), (value, label));
            // The reverse conversion returns no label and adds the 459.67 back.
            Assert.Equal(0, conversion.FromCurUserUnitToInternalUnit(1, 100, ref value));
            Assert.Equal(559.67, value, 3);
        }

        [Fact]
        public void AStreamIDThatTheFlowsheetDoesNotHoldFails()
        {
            Host host = HostWithFlowsheet();
            IStreamInfo info = TestAddIn.Service<IStreamInfo>(host, false, host.StreamInfo, e => e.GetStreamInfo());
            float value = 0;
            // Stream 9 is not in the five-stream flowsheet, and through the class proxy the host's
            // ArgumentException arrives wrapped in TargetInvocationException.
            TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => info.GetStreamByID(9, ref value, ref value, ref value, ref value, new float[2]));
            Assert.IsType<ArgumentException>(failure.InnerException);
            // Looking up the label of an unknown stream ID fails the same way.
            Assert.Throws<TargetInvocationException>(() => info.GetStreamLabelByID(9));
        }
    }
}
