/*
 * Unit-tests the unit-op, spec-conversion, component-data and current-unit-op services that a Host
 * exposes to add-ins, and checks that each one reaches the add-in as the proxy its type map names.
 * The theories run twice, with byInterface false and true, so both ways TestAddIn.Service fetches
 * a service are checked against the same host state. Each test builds a fresh Host, seeds it
 * through its plain properties, calls the service, and then reads the host back to confirm the
 * effect. Success is always a return code of 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications;
using Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper;
using SimulationHost;
using Xunit;

namespace DALREZA.Tests
{
    public class UnitOpTests
    {
        /// <summary>
        /// Six values in internal units. Slot 0 is a temperature, 559.67 in Rankine, which reads
        /// 100 in Fahrenheit. Slot 1 is a pressure in psia.
        /// </summary>
        private static readonly float[] Spec = { 559.67f, 20, 100, 50, 5, 6 };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnitOpDataIsKeptPerUnitOp(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            UnitOpData column = host.Flowsheet.AddUnitOp(1, "Column", "TOWR");
            column.Stages.Add(new StageData { TempR = 600, PresPsia = 20, HoldupLbmol = 5, FloodPercent = 70, VaporFlows = new float[] { 1, 2 }, LiquidFlows = new float[] { 3, 4 } });
            column.Stages.Add(new StageData { TempR = 650, PresPsia = 22, HoldupLbmol = 6, FloodPercent = 80, VaporFlows = new float[] { 5, 6 }, LiquidFlows = new float[] { 7, 8 } });
            (column.RunTimeErrorCode, column.RunTimeErrorText) = (3, "not converged");
            // The final lambda names the Get call that fetches the service from the entry side.
            // host.UnitOpInfo is the object that is meant to be reached.
            IUnitOpInfo info = TestAddIn.Service<IUnitOpInfo>(host, byInterface, host.UnitOpInfo, e => e.GetUnitOpInfo());

            Assert.Equal(6, info.GetUnitOpSpecArrayDimension());
            float[] spec = new float[6];
            // Puts and gets of specs copy whole arrays of the length given by
            // GetUnitOpSpecArrayDimension, here 6.
            Assert.Equal(0, info.PutUnitOpSpecByID(1, Spec));
            Assert.Equal(0, info.GetUnitOpSpecByID(1, spec));
            Assert.Equal(Spec, spec);
            Assert.Equal("Column", info.GetUnitOpLabelByID(1));
            string category = null;
            Assert.Equal(0, info.GetUnitOpCategoryByID(1, ref category));
            Assert.Equal("TOWR", category);
            Assert.Equal(2, info.GetNoOfStagesByID(1));

            float[] holdup = new float[2], pressure = new float[2], flood = new float[2], vapour = new float[2], liquid = new float[2];
            // Per-stage results come back in stage order: holdups {5,6}, pressures {20,22} and
            // flood percents {70,80}.
            Assert.Equal(0, info.GetColumnHydraulicsFromSizing(1, "TRAY", holdup, pressure, flood));
            Assert.Equal(new float[] { 5, 6, 20, 22, 70, 80 }, holdup.Concat(pressure).Concat(flood));
            // The profile replaces only the stage pressures. Stage 2 then reads 19 psia while its
            // temperature stays 650.
            Assert.Equal(0, info.SetColumnPressureProfile(1, new float[] { 18, 19 }));
            float tempR = 0, presPsia = 0;
            // Stage numbers are 1-based, so 2 is the second StageData added.
            Assert.Equal(0, info.GetColumnStageData(1, 2, vapour, liquid, ref tempR, ref presPsia));
            Assert.Equal((650f, 19f), (tempR, presPsia));
            Assert.Equal(new float[] { 5, 6, 7, 8 }, vapour.Concat(liquid));

            float parVal = 0;
            // Get takes the parameter index before the unit-op ID, and Put takes the ID first.
            // Index 2 is 1-based and maps to Spec[1] = 20.
            Assert.Equal(0, info.GetUnitOpPar(ref parVal, 2, 1));
            Assert.Equal(20f, parVal);
            Assert.Equal(0, info.PutUnitOpPar(1, 3, 150));
            Assert.Equal(0, info.GetUnitOpPar(ref parVal, 3, 1));
            Assert.Equal(150f, parVal);
            // Index 1 is Spec[0], 559.67 R, converted to the user unit: 559.67 − 459.67 = 100 F.
            Assert.Equal(0, info.GetUnitOpParInCurUserUnit(ref parVal, 1, 1));
            Assert.Equal(100, parVal, 3);
            // Writing 200 F stores 200 + 459.67 = 659.67 R into the unit op's own Spec array.
            Assert.Equal(0, info.PutUnitOpParInCurUserUnit(1, 1, 200));
            Assert.Equal(659.67, host.Flowsheet.UnitOp(1).Spec[0], 3);
            // Reaction parameters are stored and read back unchanged by the same index tuple, so
            // the test only checks a round trip.
            Assert.Equal(0, info.PutKineticReactionPar(1, 1, 2, 1, 0.5f));
            Assert.Equal(0, info.GetKineticReactionPar(ref parVal, 1, 1, 2, 1));
            Assert.Equal(0.5f, parVal);
            Assert.Equal(0, info.PutEquilibriumReactionPar(1, 2, 1, 2, 3.5f));
            Assert.Equal(0, info.GetEquilibriumReactionPar(ref parVal, 1, 2, 1, 2));
            Assert.Equal(3.5f, parVal);
            // The OTS accessors keep their own round trip at parameter indexes 4 and 5.
            Assert.Equal(0, info.OTSPutUnitOpPar(1, 4, 9));
            Assert.Equal(0, info.OTSGetUnitOpPar(ref parVal, 4, 1));
            Assert.Equal(9f, parVal);
            Assert.Equal(0, info.OTSPutUnitOpParInCurUserUnit(1, 5, 10));
            Assert.Equal(0, info.OTSGetUnitOpParInCurUserUnit(ref parVal, 5, 1));
            Assert.Equal(10f, parVal);
            // This call returns no code, so the effect is checked on the UnitOpData fields
            // directly.
            info.SetFoulingFactors(1, 0.001, 0.002);
            Assert.Equal((0.001, 0.002), (column.TubeFouling, column.ShellFouling));
            // Run-time error code and text come from the UnitOpData values set at the top of the
            // test.
            Assert.Equal(3, info.GetUnitOpRunTimeErrorCode(1));
            Assert.Equal("not converged", info.GetUnitOpRunTimeErrorStr(1));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SpecArraysAreConvertedBothWaysByTheirUnits(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            host.Flowsheet.AddUnitOp(1, "Heater", "HTXR");
            IUnitOpSpecUnitConversion conversion = TestAddIn.Service<IUnitOpSpecUnitConversion>(host, byInterface, host.UnitOpSpecUnitConversion, e => e.GetUnitOpSpecUnitConversion());
            Assert.Equal(6, conversion.GetUnitOpSpecArrayDimension());
            // Every HTXR unit op reports as many parameters as the spec array has slots.
            Assert.Equal(6, conversion.GetNoOfParameters(1));
            float[] user = new float[6], internalSpec = new float[6];
            // Only slot 0 changes in conversion (559.67 → 100). The other slots already share user
            // and internal units.
            Assert.Equal(0, conversion.FromInternalUnitsToCurUserUnits(Spec, user));
            Assert.Equal(100, user[0], 3);
            Assert.Equal(Spec[1..], user[1..]);
            // Converting back must restore the original array exactly, which shows the temperature
            // offset is undone.
            Assert.Equal(0, conversion.FromCurUserUnitsToInternalUnits(user, internalSpec));
            Assert.Equal(Spec, internalSpec);
            string unit = null, name = null;
            // Slots are 1-based: 1 is Temperature in F and 2 is Pressure in psia.
            Assert.Equal(0, conversion.GetCurUserUnitString(1, 1, ref unit, ref name));
            Assert.Equal(("F", "Temperature"), (unit, name));
            Assert.Equal(0, conversion.GetCurUserUnitString(1, 2, ref unit, ref name));
            Assert.Equal(("psia", "Pressure"), (unit, name));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ComponentDataIsKeptUntilSaved(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            ICompPPData data = TestAddIn.Service<ICompPPData>(host, byInterface, host.CompPPData, e => e.GetCompPPData());
            Assert.Equal(2, data.GetNoComponents());
            // The arguments appear to be component 2 and property 5. The values are kept live, but
            // SavedData is keyed by this (component, property) pair only after a save.
            Assert.Equal(0, data.PutData(2, 5, new float[] { 1.5f, 2.5f }));
            float[] values = new float[2];
            Assert.Equal(0, data.GetData(2, 5, values));
            Assert.Equal(new float[] { 1.5f, 2.5f }, values);
            float value = 0;
            // The internal-unit single-value read returns the first stored element, 1.5.
            Assert.Equal(0, data.GetDataInInternalUnit(2, 5, ref value));
            Assert.Equal(1.5f, value);
            Assert.Empty(host.CompPPData.SavedData);
            // Saving is per component. It copies the pending data for component 2 into SavedData.
            Assert.Equal(0, data.SaveUserCompData(2));
            Assert.Equal(new float[] { 1.5f, 2.5f }, host.CompPPData.SavedData[(2, 5)]);

            // BIPs are keyed by the component pair (1, 2) and likewise stay unsaved until SaveBIP.
            Assert.Equal(0, data.PutBIP(1, 2, new float[] { 0.1f, 0.2f }));
            Assert.Equal(0, data.GetBIP(1, 2, values));
            Assert.Equal(new float[] { 0.1f, 0.2f }, values);
            Assert.Empty(host.CompPPData.SavedBIPs);
            data.SaveBIP();
            Assert.Equal(new float[] { 0.1f, 0.2f }, host.CompPPData.SavedBIPs[(1, 2)]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheCurrentUnitOpIsReadFromTheRun(bool byInterface)
        {
            // HostWithFlowsheet supplies the inlet (3) and outlets (4, 5) that the asserts below
            // expect. The tuple assignments set the run state the service reports.
            Host host = StreamTests.HostWithFlowsheet();
            (host.CurUnitOp.UnitOpID, host.CurUnitOp.LoopCount, host.CurUnitOp.LoopLimit) = (2, 3, 50);
            (host.CurUnitOp.ReactorLiquid, host.CurUnitOp.ReactorVapor) = (new float[] { 1, 2 }, new float[] { 3, 4 });
            ICurUnitOp unitOp = TestAddIn.Service<ICurUnitOp>(host, byInterface, host.CurUnitOp, e => e.GetCurUnitOp());
            // Each ID buffer is sized to the inlet or outlet count the service reports.
            short[] one = new short[1], two = new short[2];
            Assert.Equal((1, 2), (unitOp.GetNoOfInlets(), unitOp.GetNoOfOutlets()));
            Assert.Equal(0, unitOp.GetInletIDs(one));
            Assert.Equal(3, one[0]);
            Assert.Equal(0, unitOp.GetOutletIDs(two));
            Assert.Equal(new short[] { 4, 5 }, two);
            Assert.Equal((2, 3, 50), (unitOp.GetCurUnitOpID(), unitOp.GetLoopCount(), unitOp.GetLoopLimit()));
            // The rerun flag is stored as given and read back.
            Assert.Equal(0, unitOp.SetRerunFlowsheetFlag(1));
            Assert.Equal(1, unitOp.GetRerunFlowsheetFlag());
            float[] phase = new float[2];
            Assert.Equal(0, unitOp.GetReactorLiquidPhase(phase));
            Assert.Equal(new float[] { 1, 2 }, phase);
            Assert.Equal(0, unitOp.GetReactorVaporPhase(phase));
            Assert.Equal(new float[] { 3, 4 }, phase);
            // The message is kept by the host and shows up through the server's
            // ShowRunTimeMessages.
            Assert.Equal(0, unitOp.SetRunTimeMessage("check the feed"));
            Assert.Equal("check the feed", host.Server.ShowRunTimeMessages());
        }

        [Fact]
        public void EveryServiceCallOnTheServerAndTheEntryReturnsTheProxyOfItsService()
        {
            Host host = new Host();
            // Each server and entry is handed both as its class and as its interface, giving four
            // proxies to probe.
            foreach (object caller in new object[]
            {
                TestAddIn.Hand<VBServer>(host, host.Server), TestAddIn.Hand<IDALREZAVBServerClass>(host, host.Server, typeof(IDALREZAVBServer)),
                TestAddIn.Hand<DalreZaEntry>(host, host.Entry), TestAddIn.Hand<IDALREZAEntryClass>(host, host.Entry, typeof(IDALREZAEntry)),
            })
            {
                // This picks every parameterless Get method returning object on the single DALREZA
                // interface that the proxy implements. Each such method is treated as a service
                // getter.
                foreach (MethodInfo get in caller.GetType().GetInterfaces().Single(i => i.Namespace == "DALREZA").GetMethods().Where(m => m.Name.StartsWith("Get") && m.ReturnType == typeof(object)))
                {
                    object service = get.Invoke(caller, null);
                    // The host property is found by dropping the "Get" prefix, so GetCompPPData
                    // must match Host.CompPPData.
                    object hostService = typeof(Host).GetProperty(get.Name.Substring(3)).GetValue(host);
                    // The proxy type has the host service's simple name, placed in the DALREZA
                    // namespace.
                    Assert.Equal("DALREZA." + hostService.GetType().Name, service.GetType().FullName);
                    // A second call must return the same proxy instance, not a new wrapper.
                    Assert.Same(service, get.Invoke(caller, null));
                }
            }
        }

        [Fact]
        public void EveryHostTypeThatCrossesArrivesAsTheProxyTheMapNames()
        {
            // Interfaces map to a canonical type named after them with a "Class" suffix, and
            // classes map to a type of the same full name.
            TypeInfrastructureManager map = CDALREZAInitializer.AddTypesToMap(new TypeInfrastructureManager());
            foreach (KeyValuePair<Type, string> named in map.TypeToCanonicalNameMap)
            {
                Assert.Equal(named.Key.IsInterface ? named.Key.FullName + "Class" : named.Key.FullName, map.CanonicalNameToTypeMap[named.Value].FullName);
            }
            // Adding the types a second time to the same map throws ArgumentException.
            Assert.Throws<ArgumentException>(() => CDALREZAInitializer.AddTypesToMap(map));

            Host host = new Host();
            List<object> hostObjects = typeof(Host).GetProperties().Select(p => p.GetValue(host)).ToList();
            // Documents are not Host properties, so one of each kind is added so every mapped type
            // has an instance.
            hostObjects.Add(new SimulationHost.Document(host.Application, "Case1"));
            hostObjects.Add(new SimulationHost.CCVBADocument(host.Application, "Case2"));
            foreach (KeyValuePair<Type, string> crossing in host.Map.TypeToCanonicalNameMap)
            {
                // The first host object assignable to the mapped type is used. Interfaces are
                // handed with their interface type so the proxy is built for it.
                object hostObject = hostObjects.First(crossing.Key.IsInstanceOfType);
                object proxy = TestAddIn.Hand<object>(host, hostObject, crossing.Key.IsInterface ? crossing.Key : null);
                Assert.Same(map.CanonicalNameToTypeMap[crossing.Value], proxy.GetType());
            }
            // The host's map must hold exactly the types a fresh AddTypesToMap registers.
            Assert.Equal(map.TypeToCanonicalNameMap.Count, host.Map.TypeToCanonicalNameMap.Count);
        }

        [Fact]
        public void AUnitOpIDThatTheFlowsheetDoesNotHoldFails()
        {
            Host host = StreamTests.HostWithFlowsheet();
            IUnitOpInfo info = TestAddIn.Service<IUnitOpInfo>(host, false, host.UnitOpInfo, e => e.GetUnitOpInfo());
            // With byInterface false the call goes through reflection. The flowsheet's
            // ArgumentException for unknown ID 9 therefore arrives wrapped in
            // TargetInvocationException.
            TargetInvocationException failure = Assert.Throws<TargetInvocationException>(() => info.GetUnitOpLabelByID(9));
            Assert.IsType<ArgumentException>(failure.InnerException);
        }
    }
}
