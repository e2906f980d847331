// Part of the simulation-host stand-in: unit-op data by ID over the host's flowsheet. A unit op's
// parameter n is its spec entry n - 1, in the unit that Flowsheet.SpecLayout gives it; OTS
// parameters have no unit of their own, so their user units are the internal ones.
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class UnitOpInfo : IUnitOpInfo
    {
        private readonly Flowsheet flowsheet;

        public UnitOpInfo(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        /// <summary>The caller's spec array, which must have the spec dimension.</summary>
        private static float[] Spec(object unitOpSpec)
        {
            float[] spec = (float[])unitOpSpec;
            return spec.Length == Flowsheet.SpecDimension ? spec : throw new System.ArgumentException("A spec array has " + Flowsheet.SpecDimension + " entries.");
        }

        public short GetUnitOpSpecArrayDimension() => Flowsheet.SpecDimension;

        public short GetUnitOpSpecByID(short unitOpID, object unitOpSpec)
        {
            this.flowsheet.UnitOp(unitOpID).Spec.CopyTo(Spec(unitOpSpec), 0);
            return 0;
        }

        public short PutUnitOpSpecByID(short unitOpID, object unitOpSpec)
        {
            this.flowsheet.UnitOp(unitOpID).Spec = (float[])Spec(unitOpSpec).Clone();
            return 0;
        }

        public string GetUnitOpLabelByID(short unitOpID) => this.flowsheet.UnitOp(unitOpID).Label;

        public short GetUnitOpCategoryByID(short unitOpID, ref string unitOpCate)
        {
            unitOpCate = this.flowsheet.UnitOp(unitOpID).Category;
            return 0;
        }

        public short GetNoOfStagesByID(short unitOpID) => (short)this.flowsheet.UnitOp(unitOpID).Stages.Count;

        /// <summary>The stand-in's sizing gives each stage's kept holdup, pressure and flood for any column type.</summary>
        public short GetColumnHydraulicsFromSizing(short unitOpID, string columnType, object holdupLbmol, object pressurePsia, object floodPercent)
        {
            UnitOpData unitOp = this.flowsheet.UnitOp(unitOpID);
            unitOp.Stages.Select(s => s.HoldupLbmol).ToArray().CopyTo((float[])holdupLbmol, 0);
            unitOp.Stages.Select(s => s.PresPsia).ToArray().CopyTo((float[])pressurePsia, 0);
            unitOp.Stages.Select(s => s.FloodPercent).ToArray().CopyTo((float[])floodPercent, 0);
            return 0;
        }

        public short SetColumnPressureProfile(short unitOpID, object pressurePsia)
        {
            UnitOpData unitOp = this.flowsheet.UnitOp(unitOpID);
            float[] pressures = (float[])pressurePsia;
            for (int i = 0; i < unitOp.Stages.Count; i++)
            {
                unitOp.Stages[i].PresPsia = pressures[i];
            }
            return 0;
        }

        public short GetColumnStageData(short unitOpID, short stageID, object vaporLbmol_Hr, object liquidLbmol_Hr, ref float temperatureR, ref float pressurePsia)
        {
            StageData stage = this.flowsheet.UnitOp(unitOpID).Stages[stageID - 1];
            stage.VaporFlows.CopyTo(this.flowsheet.PerComponent<float>(vaporLbmol_Hr), 0);
            stage.LiquidFlows.CopyTo(this.flowsheet.PerComponent<float>(liquidLbmol_Hr), 0);
            (temperatureR, pressurePsia) = (stage.TempR, stage.PresPsia);
            return 0;
        }

        public short GetUnitOpPar(ref float parVal, short parID, short unitOpID)
        {
            parVal = this.flowsheet.UnitOp(unitOpID).Spec[parID - 1];
            return 0;
        }

        public short PutUnitOpPar(short unitOpID, short parID, float parVal)
        {
            this.flowsheet.UnitOp(unitOpID).Spec[parID - 1] = parVal;
            return 0;
        }

        public short GetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID)
        {
            this.GetUnitOpPar(ref parVal, parID, unitOpID);
            parVal = EngUnitConversion.ToUser(Flowsheet.SpecLayout[parID - 1].EngUnitID, parVal);
            return 0;
        }

        public short PutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal)
        {
            return this.PutUnitOpPar(unitOpID, parID, EngUnitConversion.ToInternal(Flowsheet.SpecLayout[parID - 1].EngUnitID, parVal));
        }

        public short GetKineticReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx)
        {
            parVal = this.flowsheet.UnitOp(unitOpID).KineticParameters[(rxnNo, parID, compIdx)];
            return 0;
        }

        public short PutKineticReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal)
        {
            this.flowsheet.UnitOp(unitOpID).KineticParameters[(rxnNo, parID, compIdx)] = parVal;
            return 0;
        }

        public short GetEquilibriumReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx)
        {
            parVal = this.flowsheet.UnitOp(unitOpID).EquilibriumParameters[(rxnNo, parID, compIdx)];
            return 0;
        }

        public short PutEquilibriumReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal)
        {
            this.flowsheet.UnitOp(unitOpID).EquilibriumParameters[(rxnNo, parID, compIdx)] = parVal;
            return 0;
        }

        public short OTSGetUnitOpPar(ref float parVal, short parID, short unitOpID)
        {
            parVal = this.flowsheet.UnitOp(unitOpID).OTSParameters[parID];
            return 0;
        }

        public short OTSPutUnitOpPar(short unitOpID, short parID, float parVal)
        {
            this.flowsheet.UnitOp(unitOpID).OTSParameters[parID] = parVal;
            return 0;
        }

        public short OTSGetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID) => this.OTSGetUnitOpPar(ref parVal, parID, unitOpID);

        public short OTSPutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal) => this.OTSPutUnitOpPar(unitOpID, parID, parVal);

        public void SetFoulingFactors(short unitID, double tFouling, double sFouling)
        {
            UnitOpData unitOp = this.flowsheet.UnitOp(unitID);
            (unitOp.TubeFouling, unitOp.ShellFouling) = (tFouling, sFouling);
        }

        public short GetUnitOpRunTimeErrorCode(short unitOpID) => this.flowsheet.UnitOp(unitOpID).RunTimeErrorCode;

        public string GetUnitOpRunTimeErrorStr(short unitOpID) => this.flowsheet.UnitOp(unitOpID).RunTimeErrorText;
    }
}
