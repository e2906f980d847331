// Part of the simulation-host stand-in: unit-op spec arrays between internal and user units, by
// the units that Flowsheet.SpecLayout gives the spec entries; parameter n is entry n - 1.
using DALREZA;

namespace SimulationHost
{
    public class UnitOpSpecUnitConversion : IUnitOpSpecUnitConversion
    {
        private readonly Flowsheet flowsheet;

        public UnitOpSpecUnitConversion(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        private static short Convert(object from, object to, System.Func<short, float, float> conversion)
        {
            float[] source = (float[])from, target = (float[])to;
            for (int i = 0; i < Flowsheet.SpecDimension; i++)
            {
                target[i] = conversion(Flowsheet.SpecLayout[i].EngUnitID, source[i]);
            }
            return 0;
        }

        public short FromInternalUnitsToCurUserUnits(object specInInternal, object specInCurUser) => Convert(specInInternal, specInCurUser, EngUnitConversion.ToUser);

        public short FromCurUserUnitsToInternalUnits(object specInCurUser, object specInInternal) => Convert(specInCurUser, specInInternal, EngUnitConversion.ToInternal);

        public short GetUnitOpSpecArrayDimension() => Flowsheet.SpecDimension;

        public short GetCurUserUnitString(short unitOpID, short parIndex, ref string unitString, ref string paramName)
        {
            this.flowsheet.UnitOp(unitOpID);
            (string name, short engUnitID) = Flowsheet.SpecLayout[parIndex - 1];
            (unitString, paramName) = (EngUnitConversion.UserUnit(engUnitID), name);
            return 0;
        }

        public short GetNoOfParameters(short unitOpID)
        {
            this.flowsheet.UnitOp(unitOpID);
            return Flowsheet.SpecDimension;
        }
    }
}
