using System;
using System.ComponentModel;

namespace DALREZA
{
    /// <summary>
    /// Contract that scripts program against. IDALREZAVBServerClass implements it by forwarding
    /// each member, by name and exact parameter types, to the host.
    /// Top-level server for loading and running jobs and for reaching the service objects. Most
    /// methods report a status code instead of throwing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public interface IDALREZAVBServer
     {

        /// <summary>
        /// By-reference strings in this interface let the host rewrite the argument. The proxy
        /// copies slot values back after each call.
        /// The job path is passed by ref to match the COM signature, so the callee may write it
        /// back.
        /// </summary>
        sbyte LoadJob(ref System.String bstrJobPath);

        sbyte RunJob();

        object GetFlowsheet();

        object GetUnitOpInfo();

        object GetUnitOpSpecUnitConversion();

        object GetStreamInfo();

        object GetStreamUnitConversion();

        object GetStreamProperty();

        object GetKValues();

        object GetEnthalpy();

        object GetFlash();

        object GetEngUnitConversion();

        object GetCompPPData();

        System.String GetWorkDir();

        sbyte SwitchWorkDir(ref System.String bstrNewWorkDir);

        short GetNoOfJobsInWorkDir();

        /// <summary>
        /// The job index pairs with the count from GetNoOfJobsInWorkDir.
        /// </summary>
        System.String GetJobAt(short jobIndex);

        short GetNoOfCasesInJob(ref System.String jobName);

        System.String GetCaseAt(ref System.String jobName, short caseIndex);

        short SSRunAllUnits();

        /// <summary>
        /// The untyped unit-ID argument carries an array across the boundary.
        /// </summary>
        short SSRunSelectedUnits(object unitIDs);

        short DynamicRunAllSteps();

        short DynamicRunStep();

        void DynamicRestoreToInitialState();

        System.Single GetDynamicTimeInMinute();

        System.Single GetDynamicTimeStepInMinute();

        short GetSimulationMode();

        /// <summary>
        /// Snapshot members return nothing, but the path stays by reference, so the caller's
        /// variable is refreshed after the call.
        /// </summary>
        void TakeProcessSnapShot(ref string pathName);
        void LoadProcessSnapShot(ref string pathName);

        void PauseSimulation();

        void SetCurrentAsInitialState();

        float OTSGetTimeScale();

        short OTSSetTimeScale(float timeScale);

        string ShowRunTimeMessages();

        short SSRunOptimization(short runMode);

        short GetAppVersion();

        short EditUnitOpPar(short unitOpID);

        short SSRunOptimizationFile(ref string filePath, short runMode);

        /// <summary>
        /// nVars and nCons are by reference here but by value in SSPutOptimizationVariables. The
        /// proxy's reflection type arrays depend on this difference.
        /// The array arguments are filled by the callee, while the counts come back through the ref
        /// parameters. The arrays need to be sized for the variables and constraints before the
        /// call.
        /// </summary>
        short SSGetOptimizationVariables(ref string bstrOptFile, ref short nVars, object fVarIniVal, object fVarLB, object fVarUB, ref short nCons, object fConsLB, object fConsUB);

        short SSPutOptimizationVariables(ref string bstrOptFile, short nVars, object fVarIniVal, object fVarLB, object fVarUB, short nCons, object fConsLB, object fConsUB);
    }
}
