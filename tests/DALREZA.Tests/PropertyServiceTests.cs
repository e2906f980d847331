/*
 * Exercises the host's flash, enthalpy, K-value and stream property services through add-in
 * proxies, and each theory runs once with byInterface false and once with it true. Each test
 * defines a stream or feed first and then reads results whose expected values follow from those
 * inputs, so the Define call must come before any Calculate or Get call. Every call returns 0 on
 * success. The last test shows that breaking this order, or passing an array sized for another
 * component count, surfaces as a wrapped exception.
 */
using System;
using System.Reflection;
using SimulationHost;
using Xunit;

namespace DALREZA.Tests
{
    public class PropertyServiceTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FlashSplitsTheFeedAtTheConditionsGiven(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            // Fixes the vapour fraction that every flash reports at 0.25, which sets the splits
            // checked below.
            host.Flash.MoleVapFrac = 0.25f;
            IFlash flash = TestAddIn.Service<IFlash>(host, byInterface, host.Flash, e => e.GetFlash());
            Assert.Equal(2, flash.GetNoOfComponents());
            // The feed is 600 R, 50 psia and enthalpy 2000, with component flows 10 and 30, a
            // total rate of 40.
            Assert.Equal(0, flash.DefineFeedStream(600, 50, 2000, new float[] { 10, 30 }));

            Assert.Equal(0, flash.CalculateTPFlash(610, 40));
            float tempR = 0, presPsia = 0, enth = 0, rate = 0;
            float[] flows = new float[2];
            Assert.Equal(0, flash.GetVaporStream(ref tempR, ref presPsia, ref enth, ref rate, flows));
            // With vapour fraction 0.25 of a rate of 40, the vapour carries rate 10 and a quarter
            // of the enthalpy, 500; the flash temperature and pressure pass through unchanged.
            Assert.Equal((610f, 40f, 500f, 10f), (tempR, presPsia, enth, rate));
            // Each component splits by the same fraction: 10 × 0.25 = 2.5 and 30 × 0.25 = 7.5.
            Assert.Equal(new float[] { 2.5f, 7.5f }, flows);
            Assert.Equal(0, flash.GetLiquidStream(ref tempR, ref presPsia, ref enth, ref rate, flows));
            Assert.Equal((610f, 40f, 1500f, 30f), (tempR, presPsia, enth, rate));
            // The liquid takes the remaining 0.75: rate 30, enthalpy 1500, flows 7.5 and 22.5.
            Assert.Equal(new float[] { 7.5f, 22.5f }, flows);
            float[] values = new float[2];
            Assert.Equal(0, flash.GetKValues(values));
            // The expected 1/3 matches vapour flow over liquid flow for each component, 2.5 / 7.5
            // and 7.5 / 22.5.
            Assert.Equal(new float[] { 1f / 3, 1f / 3 }, values);
            Assert.Equal(0, flash.GetIonRates(values));
            // Ion rates are expected to equal the liquid component flows.
            Assert.Equal(new float[] { 7.5f, 22.5f }, values);
            // A TP flash reports no calculated duty, and the total enthalpy is still the feed's
            // 2000.
            Assert.Equal((0.25f, 2000f, 0f), (flash.GetMoleVaporFraction(), flash.GetTotalEnthalpy(), flash.GetCalculatedHeatDuty()));

            // For an HP flash at enthalpy 2600, the duty of 600 is 2600 less the feed's 2000, and
            // the temperature reported is the feed's 600, not the 610 of the previous flash.
            Assert.Equal(0, flash.CalculateHPFlash(2600, 45));
            Assert.Equal((600f, 45f, 600f), (flash.GetTemperature(), flash.GetPressure(), flash.GetCalculatedHeatDuty()));
            Assert.Equal(0, flash.CalculateVPFlash(0.5f, 30));
            Assert.Equal((600f, 30f, 0.5f), (flash.GetTemperature(), flash.GetPressure(), flash.GetMoleVaporFraction()));
            // The VP and VT flashes keep the feed value of the variable they are not given:
            // temperature 600 in the VP case and pressure 50 in the VT case.
            Assert.Equal(0, flash.CalculateVTFlash(0.75f, 620));
            Assert.Equal((620f, 50f, 0.75f), (flash.GetTemperature(), flash.GetPressure(), flash.GetMoleVaporFraction()));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EnthalpyComesFromTheDefinedStream(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            IEnthalpy enthalpy = TestAddIn.Service<IEnthalpy>(host, byInterface, host.Enthalpy, e => e.GetEnthalpy());
            Assert.Equal(2, enthalpy.GetNoOfComponents());
            // The stream is 500 R and 20 psia, with flows 1 and 3, a total of 4.
            Assert.Equal(0, enthalpy.DefineStream(500, 20, new float[] { 1, 3 }));
            float enth = 0;
            Assert.Equal(0, enthalpy.CalculateLiquidEnthalpy(ref enth));
            // 2000 is 500 × 4, and the vapour value checked next is three times that.
            Assert.Equal(2000f, enth);
            Assert.Equal(0, enthalpy.CalculateVaporEnthalpy(ref enth));
            Assert.Equal(6000f, enth);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void KValuesAndCoefficientsComeFromTheDefinedPhases(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            IKValues kValues = TestAddIn.Service<IKValues>(host, byInterface, host.KValues, e => e.GetKValues());
            Assert.Equal(2, kValues.GetNoOfComponents());
            // Liquid flows 1 and 3 give mole fractions 0.25 and 0.75; the pressure 29.392 is twice
            // 14.696.
            Assert.Equal(0, kValues.DefineLiquidStream(500, 29.392f, new float[] { 1, 3 }));
            Assert.Equal(0, kValues.DefineVaporStreamComponentRates(new float[] { 3, 1 }));
            float[] values = new float[2];
            Assert.Equal(0, kValues.GetKValues(values));
            // Vapour flows 3 and 1 give fractions 0.75 and 0.25, so y / x is 0.75 / 0.25 = 3 and
            // 0.25 / 0.75 = 1/3.
            Assert.Equal(new float[] { 3, 1f / 3 }, values);
            Assert.Equal(0, kValues.GetIonRates(values));
            Assert.Equal(new float[] { 1, 3 }, values);
            Assert.Equal(0, kValues.GetActivityCoefficients(values));
            // 4 and 4/3 are the reciprocals of the liquid fractions 0.25 and 0.75.
            Assert.Equal(new float[] { 4, 4f / 3 }, values);
            Assert.Equal(0, kValues.GetFugacityCoefficients(values));
            // 0.5 equals 14.696 over the defined pressure of 29.392.
            Assert.Equal(new float[] { 0.5f, 0.5f }, values);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StreamPropertiesOfTheDefinedStreamAndOfAStreamByID(bool byInterface)
        {
            Host host = TestAddIn.HostWithComponents();
            // Flowsheet stream 5 is read by ID further down and is kept apart from the stream set
            // through DefineStream.
            StreamData stream = host.Flowsheet.AddStream(5, "Feed", 0, 1);
            (stream.TempR, stream.PresPsia, stream.MoleVapFrac, stream.EnthBtu_Hr, stream.CompFlows) = (559.67f, 14.5f, 0.25f, 800, new float[] { 2, 6 });
            IStreamProperty property = TestAddIn.Service<IStreamProperty>(host, byInterface, host.StreamProperty, e => e.GetStreamProperty());
            Assert.Equal(2, property.GetNoOfComponents());
            Assert.Equal(0, property.DefineStream(500, 20, 0.3f, 1234, new float[] { 1, 3 }));
            // Property codes 1 to 5 give the defined stream's temperature, pressure, vapour
            // fraction, enthalpy and total flow, 1 + 3 = 4.
            Assert.Equal(new float[] { 500, 20, 0.3f, 1234, 4 }, new[] { property.GetStreamProperty(1), property.GetStreamProperty(2), property.GetStreamProperty(3), property.GetStreamProperty(4), property.GetStreamProperty(5) });
            float[] values = new float[5];
            string[] units = new string[5];
            // This reads flowsheet stream 5, not the defined stream: 559.67 R becomes 100 F, the
            // total flow is 2 + 6 = 8, and the vapour fraction gets an empty unit label.
            Assert.Equal(0, property.GetStreamPropertiesInUserUnits(5, values, units));
            // The temperature is compared to 3 decimal places because the float conversion need
            // not land exactly on 100.
            Assert.Equal(100, values[0], 3);
            Assert.Equal(new float[] { 14.5f, 0.25f, 800, 8 }, values[1..]);
            Assert.Equal(new[] { "F", "psia", "", "Btu/hr", "lbmol/hr" }, units);
        }

        [Fact]
        public void AFlashBeforeAFeedAndAnArrayOfTheWrongSizeFail()
        {
            Host host = TestAddIn.HostWithComponents();
            IFlash flash = TestAddIn.Service<IFlash>(host, false, host.Flash, e => e.GetFlash());
            // Through the class proxy the host's exception arrives wrapped in
            // TargetInvocationException; a flash before any feed is defined raises
            // InvalidOperationException.
            TargetInvocationException noFeed = Assert.Throws<TargetInvocationException>(() => flash.CalculateTPFlash(600, 50));
            Assert.IsType<InvalidOperationException>(noFeed.InnerException);
            // Three flows for a two-component system are rejected with ArgumentException.
            TargetInvocationException wrongSize = Assert.Throws<TargetInvocationException>(() => flash.DefineFeedStream(600, 50, 0, new float[3]));
            Assert.IsType<ArgumentException>(wrongSize.InnerException);
        }
    }
}
