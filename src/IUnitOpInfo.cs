#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Gives unit operations by ID: whole spec arrays with their size, labels, categories, stage
    /// counts, column hydraulics, pressure profiles and stage data. It also covers single
    /// parameters in internal or user units, kinetic and equilibrium reaction parameters, fouling
    /// factors and run-time errors.
    /// </summary>
    public interface IUnitOpInfo {
        
        short GetUnitOpSpecArrayDimension();
        
        short GetUnitOpSpecByID(short unitOpID, object unitOpSpec);
        
        short PutUnitOpSpecByID(short unitOpID, object unitOpSpec);
        
        string GetUnitOpLabelByID(short unitOpID);
        
        short GetUnitOpCategoryByID(short unitOpID, ref string unitOpCate);
        
        short GetNoOfStagesByID(short unitOpID);
        
        short GetColumnHydraulicsFromSizing(short unitOpID, string columnType, object holdupLbmol, object pressurePsia, object floodPercent);
        
        short SetColumnPressureProfile(short unitOpID, object pressurePsia);
        
        short GetColumnStageData(short unitOpID, short stageID, object vaporLbmol_Hr, object liquidLbmol_Hr, ref float temperatureR, ref float pressurePsia);
        
        /// <summary>
        /// Get variants place the output first and the unit op ID last, while Put variants take the
        /// ID first and the value last; parID and unitOpID are both short, so swapping them
        /// compiles without error.
        /// </summary>
        short GetUnitOpPar(ref float parVal, short parID, short unitOpID);
        
        short PutUnitOpPar(short unitOpID, short parID, float parVal);
        
        short GetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID);
        
        short PutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal);
        
        /// <summary>
        /// Reaction parameters are keyed by unit op, reaction number, parameter ID and component
        /// index.
        /// </summary>
        short GetKineticReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx);
        
        short PutKineticReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal);
        
        short GetEquilibriumReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx);
        
        short PutEquilibriumReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal);
        
        short OTSGetUnitOpPar(ref float parVal, short parID, short unitOpID);
        
        short OTSPutUnitOpPar(short unitOpID, short parID, float parVal);
        
        short OTSGetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID);
        
        short OTSPutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal);
        
        /// <summary>
        /// Takes double, unlike the float used elsewhere, and returns nothing.
        /// </summary>
        void SetFoulingFactors(short unitID, double tFouling, double sFouling);

        short GetUnitOpRunTimeErrorCode(short unitOpID);
        
        string GetUnitOpRunTimeErrorStr(short unitOpID);
    }
}

#pragma warning restore 1591
