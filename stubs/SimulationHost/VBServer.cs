// Part of the simulation-host stand-in: the job server. Jobs are the folders of a real work
// folder and their cases the files in them; runs only change the state that the next call reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class VBServer : IDALREZAVBServer
    {
        /// <summary>The status of a call that failed; 0 is success.</summary>
        public const short Failed = 1;

        private readonly Host host;

        private readonly List<string> runTimeMessages = new List<string>();

        /// <summary>Optimization variables by the full path of their file: initial values, bounds, constraint bounds.</summary>
        private readonly Dictionary<string, float[][]> optimizationVariables = new Dictionary<string, float[][]>();

        private float initialTimeInMinute;

        public VBServer(Host host, string workDir)
        {
            this.host = host;
            this.WorkDir = Path.GetFullPath(workDir);
        }

        public string WorkDir { get; private set; }

        /// <summary>The full path of the loaded job's folder; null before LoadJob.</summary>
        public string JobPath { get; private set; }

        public sbyte SaveWorkBookFlag { get; set; }

        public short AppVersion { get; set; }

        public float TimeInMinute { get; private set; }

        public float TimeStepInMinute { get; set; } = 1;

        public float EndTimeInMinute { get; set; }

        /// <summary>0 steady state, 1 dynamic, 2 paused.</summary>
        public short SimulationMode { get; private set; }

        public float TimeScale { get; private set; } = 1;

        public void AddRunTimeMessage(string message) => this.runTimeMessages.Add(message);

        private bool HoldsUnitOp(short unitOpID) => this.host.Flowsheet.UnitOps.Any(u => u.ID == unitOpID);

        private string JobFolder(string jobName) => Path.Combine(this.WorkDir, jobName);

        public sbyte LoadJob(ref string bstrJobPath)
        {
            string jobPath = Path.GetFullPath(Path.Combine(this.WorkDir, bstrJobPath));
            if (!Directory.Exists(jobPath))
            {
                return (sbyte)Failed;
            }
            this.JobPath = bstrJobPath = jobPath;
            this.SaveWorkBookFlag = 0;
            return 0;
        }

        public sbyte RunJob()
        {
            if (this.JobPath == null)
            {
                return (sbyte)Failed;
            }
            return (sbyte)this.SSRunAllUnits();
        }

        public object GetFlowsheet() => this.host.Flowsheet;

        public object GetUnitOpInfo() => this.host.UnitOpInfo;

        public object GetUnitOpSpecUnitConversion() => this.host.UnitOpSpecUnitConversion;

        public object GetStreamInfo() => this.host.StreamInfo;

        public object GetStreamUnitConversion() => this.host.StreamUnitConversion;

        public object GetStreamProperty() => this.host.StreamProperty;

        public object GetKValues() => this.host.KValues;

        public object GetEnthalpy() => this.host.Enthalpy;

        public object GetFlash() => this.host.Flash;

        public object GetEngUnitConversion() => this.host.EngUnitConversion;

        public object GetCompPPData() => this.host.CompPPData;

        public string GetWorkDir() => this.WorkDir;

        public sbyte SwitchWorkDir(ref string bstrNewWorkDir)
        {
            string workDir = Path.GetFullPath(bstrNewWorkDir);
            if (!Directory.Exists(workDir))
            {
                return (sbyte)Failed;
            }
            this.WorkDir = bstrNewWorkDir = workDir;
            return 0;
        }

        private string[] Jobs() => Directory.GetDirectories(this.WorkDir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        private string[] Cases(string jobName) => Directory.GetFiles(this.JobFolder(jobName)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        public short GetNoOfJobsInWorkDir() => (short)this.Jobs().Length;

        public string GetJobAt(short jobIndex) => this.Jobs()[jobIndex];

        public short GetNoOfCasesInJob(ref string jobName) => (short)this.Cases(jobName).Length;

        public string GetCaseAt(ref string jobName, short caseIndex) => this.Cases(jobName)[caseIndex];

        public short SSRunAllUnits()
        {
            return this.SSRunSelectedUnits(this.host.Flowsheet.UnitOps.Select(u => u.ID).ToArray());
        }

        public short SSRunSelectedUnits(object unitIDs)
        {
            short[] ids = (short[])unitIDs;
            if (!ids.All(this.HoldsUnitOp))
            {
                return Failed;
            }
            this.SimulationMode = 0;
            this.AddRunTimeMessage("Ran unit ops " + string.Join(", ", ids) + ".");
            return 0;
        }

        public short DynamicRunAllSteps()
        {
            while (this.TimeInMinute + this.TimeStepInMinute <= this.EndTimeInMinute)
            {
                this.DynamicRunStep();
            }
            return 0;
        }

        public short DynamicRunStep()
        {
            this.TimeInMinute += this.TimeStepInMinute;
            this.SimulationMode = 1;
            return 0;
        }

        public void DynamicRestoreToInitialState() => this.TimeInMinute = this.initialTimeInMinute;

        public float GetDynamicTimeInMinute() => this.TimeInMinute;

        public float GetDynamicTimeStepInMinute() => this.TimeStepInMinute;

        public short GetSimulationMode() => this.SimulationMode;

        /// <summary>Writes the dynamic time to the snapshot file.</summary>
        public void TakeProcessSnapShot(ref string pathName)
        {
            pathName = Path.GetFullPath(Path.Combine(this.WorkDir, pathName));
            File.WriteAllText(pathName, this.TimeInMinute.ToString("R", CultureInfo.InvariantCulture));
        }

        public void LoadProcessSnapShot(ref string pathName)
        {
            pathName = Path.GetFullPath(Path.Combine(this.WorkDir, pathName));
            this.TimeInMinute = float.Parse(File.ReadAllText(pathName), CultureInfo.InvariantCulture);
        }

        public void PauseSimulation() => this.SimulationMode = 2;

        public void SetCurrentAsInitialState() => this.initialTimeInMinute = this.TimeInMinute;

        public float OTSGetTimeScale() => this.TimeScale;

        public short OTSSetTimeScale(float timeScale)
        {
            this.TimeScale = timeScale;
            return 0;
        }

        public string ShowRunTimeMessages() => string.Join(Environment.NewLine, this.runTimeMessages);

        public short SSRunOptimization(short runMode)
        {
            this.AddRunTimeMessage("Optimization run, mode " + runMode + ".");
            return this.SSRunAllUnits();
        }

        public short GetAppVersion() => this.AppVersion;

        public short EditUnitOpPar(short unitOpID)
        {
            if (!this.HoldsUnitOp(unitOpID))
            {
                return Failed;
            }
            this.AddRunTimeMessage("Edited the parameters of unit op " + unitOpID + ".");
            return 0;
        }

        public short SSRunOptimizationFile(ref string filePath, short runMode)
        {
            filePath = Path.GetFullPath(Path.Combine(this.WorkDir, filePath));
            return this.optimizationVariables.ContainsKey(filePath) ? this.SSRunOptimization(runMode) : Failed;
        }

        /// <summary>Fills the caller's arrays with the variables last put for that file.</summary>
        public short SSGetOptimizationVariables(ref string bstrOptFile, ref short nVars, object fVarIniVal, object fVarLB, object fVarUB, ref short nCons, object fConsLB, object fConsUB)
        {
            bstrOptFile = Path.GetFullPath(Path.Combine(this.WorkDir, bstrOptFile));
            if (!this.optimizationVariables.TryGetValue(bstrOptFile, out float[][] kept))
            {
                return Failed;
            }
            object[] targets = { fVarIniVal, fVarLB, fVarUB, fConsLB, fConsUB };
            for (int i = 0; i < kept.Length; i++)
            {
                kept[i].CopyTo((float[])targets[i], 0);
            }
            nVars = (short)kept[0].Length;
            nCons = (short)kept[3].Length;
            return 0;
        }

        public short SSPutOptimizationVariables(ref string bstrOptFile, short nVars, object fVarIniVal, object fVarLB, object fVarUB, short nCons, object fConsLB, object fConsUB)
        {
            bstrOptFile = Path.GetFullPath(Path.Combine(this.WorkDir, bstrOptFile));
            float[] First(object values, short count) => ((float[])values).Take(count).ToArray();
            this.optimizationVariables[bstrOptFile] = new[] { First(fVarIniVal, nVars), First(fVarLB, nVars), First(fVarUB, nVars), First(fConsLB, nCons), First(fConsUB, nCons) };
            return 0;
        }
    }
}
