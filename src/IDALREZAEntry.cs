/*
 * Entry point from which the other services are reached. Each object-returning getter hands back
 * one service as object, so callers must cast it to the interface they need. It also reads and
 * sets the save-workbook flag and returns the current job path and name, and the program, work and
 * pool paths, as strings.
 */
#pragma warning disable 1591

namespace DALREZA {
    public interface IDALREZAEntry {
        
        object GetFlash();
        
        object GetStreamUnitConversion();
        
        object GetCurUnitOp();
        
        object GetEnthalpy();
        
        object GetKValues();
        
        object GetFlowsheet();
        
        object GetStreamInfo();
        
        object GetStreamProperty();
        
        object GetUnitOpInfo();
        
        object GetUnitOpSpecUnitConversion();
        
        object GetEngUnitConversion();
        
        object GetCompPPData();

        sbyte GetSaveWorkBookFlag();
        
        sbyte SetSaveWorkBookFlag(sbyte bSaveAfterRun);
        
        string GetCurJobPath();
        
        string GetCurJobName();
        
        string GetProgPath();
        
        string GetWorkPath();
        
        string GetPoolPath();
    }
}

#pragma warning restore 1591
