#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Converts a whole stream between the current user units and internal units: the stream is
    /// defined in one unit set and read back in the other. The user-unit define takes a total flow
    /// with flowOption, while the internal define takes component flows only. The user-unit read
    /// returns four totals: molar, mass and two standard volume rates. GetCurUserUnitString
    /// supplies the matching labels.
    /// </summary>
    public interface IStreamUnitConversion {
        
        short DefineStreamInCurUserUnit(float temp, float pres, float enth, float flow, short flowOption, object compFlow);
        
        short GetStreamInInternalUnit(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr);
        
        short GetStreamInCurUserUnit(ref float temp, ref float pres, ref float enth, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compFlow);
        
        short DefineStreamInInternalUnit(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr);
        
        void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate);
    }
}

#pragma warning restore 1591
