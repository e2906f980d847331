#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Top-level server for loading and running jobs and for reaching the service objects. Most
    /// methods report a status code instead of throwing.
    /// </summary>
    public interface IDALREZAVBServer {
        
        /// <summary>
        /// The job path is passed by ref to match the COM signature, so the callee may write it
        /// back.
        /// </summary>
        sbyte LoadJob(ref string bstrJobPath);
        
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
        
        string GetWorkDir();
        
        sbyte SwitchWorkDir(ref string bstrNewWorkDir);
        
        short GetNoOfJobsInWorkDir();
        
        /// <summary>
        /// The job index pairs with the count from GetNoOfJobsInWorkDir.
        /// </summary>
        string GetJobAt(short jobIndex);
        
        short GetNoOfCasesInJob(ref string jobName);
        
        string GetCaseAt(ref string jobName, short caseIndex);
        
        short SSRunAllUnits();
        
        /// <summary>
        /// The untyped unit-ID argument carries an array across the boundary.
        /// </summary>
        short SSRunSelectedUnits(object unitIDs);
        
        short DynamicRunAllSteps();
        
        short DynamicRunStep();
        
        void DynamicRestoreToInitialState();
        
        float GetDynamicTimeInMinute();
        
        float GetDynamicTimeStepInMinute();
        
        short GetSimulationMode();
        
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
        /// The array arguments are filled by the callee, while the counts come back through the ref
        /// parameters. The arrays need to be sized for the variables and constraints before the
        /// call.
        /// </summary>
        short SSGetOptimizationVariables(ref string bstrOptFile, ref short nVars, object fVarIniVal, object fVarLB, object fVarUB, ref short nCons, object fConsLB, object fConsUB);
        
        short SSPutOptimizationVariables(ref string bstrOptFile, short nVars, object fVarIniVal, object fVarLB, object fVarUB, short nCons, object fConsLB, object fConsUB);
    }
}

#pragma warning restore 1591
