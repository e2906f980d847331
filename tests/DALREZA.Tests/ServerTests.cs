/*
 * Drives the host's job server and entry object through DALREZA proxies, handed both by class and
 * by interface, against a temporary work folder that HostWithJobs builds. Calls return 0 on
 * success and HostVBServer.Failed on failure. Many calls take a path by ref and write back the
 * full path resolved against the work folder. The server keeps state between calls: the loaded
 * job, the run log, the simulation mode, the dynamic time and saved states. For that reason
 * several tests check the effect of one call through the next call.
 */
using System;
using System.IO;
using SimulationHost;
using Xunit;
using HostVBServer = SimulationHost.VBServer;

namespace DALREZA.Tests
{
    public class ServerTests
    {
        /// <summary>A host whose work folder holds JobA (two cases) and JobB, and whose flowsheet has unit ops 1 and 2.</summary>
        private static Host HostWithJobs()
        {
            Host host = new Host();
            // Each call gets a fresh temporary folder, so a test sees only the jobs and cases
            // created here.
            string workDir = Directory.CreateTempSubdirectory().FullName;
            // JobB and c2.cas are created first; GetJobAt(1) and GetCaseAt(..., 1) below are
            // expected to return exactly these.
            Directory.CreateDirectory(Path.Combine(workDir, "JobB"));
            Directory.CreateDirectory(Path.Combine(workDir, "JobA"));
            File.WriteAllText(Path.Combine(workDir, "JobA", "c2.cas"), "");
            File.WriteAllText(Path.Combine(workDir, "JobA", "c1.cas"), "");
            // SwitchWorkDir takes the path by ref and writes back its normalized form, as the job
            // control test shows.
            host.Server.SwitchWorkDir(ref workDir);
            // Unit ops 1 and 2 are what a full run reports as "Ran unit ops 1, 2.", and they are
            // the only IDs that EditUnitOpPar and SSRunSelectedUnits accept.
            host.Flowsheet.AddUnitOp(1, "Mixer", "MIXE");
            host.Flowsheet.AddUnitOp(2, "Flash", "FLAS");
            return host;
        }

        private static IDALREZAVBServer Server(Host host, bool byInterface)
        {
            // A null interface type hands the server across by class; the assertion fixes which
            // proxy type comes back in each case.
            IDALREZAVBServer server = TestAddIn.Hand<IDALREZAVBServer>(host, host.Server, byInterface ? typeof(IDALREZAVBServer) : null);
            Assert.IsType(byInterface ? typeof(IDALREZAVBServerClass) : typeof(VBServer), server);
            return server;
        }

        [Theory]
        [InlineData("Document")]
        [InlineData("CCVBADocument")]
        [InlineData("IDualDocument")]
        public void DocumentsReachTheHostDocument(string handedAs)
        {
            Host host = new Host();
            host.Application.Name = "Host";
            // CCVBADocument is a subtype of the host Document. Handed by class, each document
            // arrives as the DALREZA proxy of the same name, and handed by interface it arrives as
            // IDualDocumentClass.
            SimulationHost.Document hostDocument = handedAs == "CCVBADocument" ? new SimulationHost.CCVBADocument(host.Application, "Case1") : new SimulationHost.Document(host.Application, "Case1");
            hostDocument.DiagnosticText = "converged";
            IDualDocument document = TestAddIn.Hand<IDualDocument>(host, hostDocument, handedAs == "IDualDocument" ? typeof(IDualDocument) : null);
            Assert.Equal("DALREZA." + (handedAs == "IDualDocument" ? "IDualDocumentClass" : handedAs), document.GetType().FullName);
            Assert.Equal("Case1", document.Name);
            Assert.Equal("Host", document.Application.Name);
            Assert.Same(document.Application, document.Parent);
            document.Save();
            document.Save();
            // Both Save calls must reach the one host document.
            Assert.Equal(2, hostDocument.SaveCount);
            // The diagnostic joins the host's text with its save count.
            Assert.Equal("converged (saved 2 times)", document.Diagnostic());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void JobControlAnswersFromTheWorkFolder(bool byInterface)
        {
            Host host = HostWithJobs();
            host.Server.AppVersion = 710;
            IDALREZAVBServer server = Server(host, byInterface);
            // Appending "." gives an equivalent but different path, and the ref argument is
            // expected to come back as the host's normalized WorkDir.
            string workDir = Path.Combine(host.Server.WorkDir, ".");
            Assert.Equal(0, server.SwitchWorkDir(ref workDir));
            Assert.Equal(host.Server.WorkDir, workDir);
            Assert.Equal(workDir, server.GetWorkDir());
            Assert.Equal(2, server.GetNoOfJobsInWorkDir());
            Assert.Equal("JobB", server.GetJobAt(1));
            string jobName = "JobA";
            Assert.Equal(2, server.GetNoOfCasesInJob(ref jobName));
            Assert.Equal("c2.cas", server.GetCaseAt(ref jobName, 1));
            string jobPath = "JobA";
            // A bare job name is resolved inside the work folder and written back as the full
            // path.
            Assert.Equal(0, server.LoadJob(ref jobPath));
            Assert.Equal(Path.Combine(workDir, "JobA"), jobPath);
            Assert.Equal(0, server.RunJob());
            Assert.Equal(710, server.GetAppVersion());
            Assert.Equal(0, server.EditUnitOpPar(2));
            // Only unit ops 1 and 2 exist, so 9 fails, and the log below shows that the failed
            // edit added no message.
            Assert.Equal(HostVBServer.Failed, server.EditUnitOpPar(9));
            // Messages build up across calls in order, first the run and then the one successful
            // edit, joined by Environment.NewLine.
            Assert.Equal("Ran unit ops 1, 2." + Environment.NewLine + "Edited the parameters of unit op 2.", server.ShowRunTimeMessages());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RunsChangeTheStateThatTheNextCallReads(bool byInterface)
        {
            Host host = HostWithJobs();
            host.Server.TimeStepInMinute = 0.5f;
            host.Server.EndTimeInMinute = 2;
            IDALREZAVBServer server = Server(host, byInterface);

            Assert.Equal(0, server.SSRunSelectedUnits(new short[] { 2 }));
            // Unit op 3 does not exist; the failed run adds nothing, so the log holds only the two
            // successful runs.
            Assert.Equal(HostVBServer.Failed, server.SSRunSelectedUnits(new short[] { 3 }));
            Assert.Equal(0, server.SSRunAllUnits());
            Assert.Equal("Ran unit ops 2." + Environment.NewLine + "Ran unit ops 1, 2.", server.ShowRunTimeMessages());
            // The mode is 0 after steady-state runs; the dynamic step below changes it to 1, and
            // PauseSimulation changes it to 2.
            Assert.Equal(0, server.GetSimulationMode());

            Assert.Equal(0, server.DynamicRunStep());
            Assert.Equal(1, server.GetSimulationMode());
            // After one 0.5-minute step, the current state at time 0.5 becomes the initial state
            // that DynamicRestoreToInitialState later returns to.
            server.SetCurrentAsInitialState();
            // Runs on to EndTimeInMinute, which is 2.
            Assert.Equal(0, server.DynamicRunAllSteps());
            Assert.Equal(2f, server.GetDynamicTimeInMinute());
            Assert.Equal(0.5f, server.GetDynamicTimeStepInMinute());
            string snapShot = "snap.txt";
            // The relative snapshot name is resolved into the work folder and written back; the
            // snapshot records time 2.
            server.TakeProcessSnapShot(ref snapShot);
            Assert.Equal(Path.Combine(host.Server.WorkDir, "snap.txt"), snapShot);
            server.DynamicRestoreToInitialState();
            Assert.Equal(0.5f, server.GetDynamicTimeInMinute());
            string relative = "snap.txt";
            // Loading by the relative name gives back the same full path and restores time 2 after
            // the restore to 0.5.
            server.LoadProcessSnapShot(ref relative);
            Assert.Equal(snapShot, relative);
            Assert.Equal(2f, server.GetDynamicTimeInMinute());
            server.PauseSimulation();
            Assert.Equal(2, server.GetSimulationMode());

            Assert.Equal(0, server.OTSSetTimeScale(4));
            Assert.Equal(4f, server.OTSGetTimeScale());

            string optFile = "case.opt";
            // Running the optimization file fails while SSPutOptimizationVariables has not yet
            // written it.
            Assert.Equal(HostVBServer.Failed, server.SSRunOptimizationFile(ref optFile, 1));
            // Writes two variables with initial values 1 and 2, lower bounds 0 and 0 and upper
            // bounds 5 and 6, plus one constraint bounded by -1 and 1.
            Assert.Equal(0, server.SSPutOptimizationVariables(ref optFile, 2, new float[] { 1, 2 }, new float[] { 0, 0 }, new float[] { 5, 6 }, 1, new float[] { -1 }, new float[] { 1 }));
            Assert.Equal(Path.Combine(host.Server.WorkDir, "case.opt"), optFile);
            short nVars = 0, nCons = 0;
            float[] ini = new float[2], lb = new float[2], ub = new float[2], consLB = new float[1], consUB = new float[1];
            // Reads back the counts and arrays that the put wrote; each array is sized to its
            // count.
            Assert.Equal(0, server.SSGetOptimizationVariables(ref optFile, ref nVars, ini, lb, ub, ref nCons, consLB, consUB));
            Assert.Equal((2, 1), (nVars, nCons));
            Assert.Equal(new float[] { 1, 2 }, ini);
            Assert.Equal(new float[] { 5, 6 }, ub);
            Assert.Equal(new float[] { 1 }, consUB);
            Assert.Equal(0, server.SSRunOptimizationFile(ref optFile, 1));
            Assert.Equal(0, server.SSRunOptimization(3));
            // An optimization run leaves the mode at 0, which clears the earlier pause.
            Assert.Equal(0, server.GetSimulationMode());
            // The check uses EndsWith because the earlier runs in this test are still in the log.
            Assert.EndsWith("Optimization run, mode 3." + Environment.NewLine + "Ran unit ops 1, 2.", server.ShowRunTimeMessages());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EntryDataFollowsTheLoadedJob(bool byInterface)
        {
            Host host = HostWithJobs();
            host.Entry.ProgPath = "/opt/host";
            host.Entry.PoolPath = "/opt/host/pool";
            IDALREZAEntry entry = TestAddIn.Hand<IDALREZAEntry>(host, host.Entry, byInterface ? typeof(IDALREZAEntry) : null);
            Assert.IsType(byInterface ? typeof(IDALREZAEntryClass) : typeof(DalreZaEntry), entry);
            // The flag cannot be set while no job is loaded.
            Assert.Equal(HostVBServer.Failed, entry.SetSaveWorkBookFlag(1));
            string jobPath = "JobB";
            // Loads the job through the host server directly, and the entry object then reflects
            // it; jobPath becomes the full path.
            host.Server.LoadJob(ref jobPath);
            Assert.Equal(0, entry.SetSaveWorkBookFlag(1));
            Assert.Equal(1, entry.GetSaveWorkBookFlag());
            // GetCurJobPath matches the full path that LoadJob wrote into jobPath, and the reload
            // below passes that full path in again.
            Assert.Equal(jobPath, entry.GetCurJobPath());
            Assert.Equal("JobB", entry.GetCurJobName());
            Assert.Equal("/opt/host", entry.GetProgPath());
            Assert.Equal(host.Server.WorkDir, entry.GetWorkPath());
            Assert.Equal("/opt/host/pool", entry.GetPoolPath());
            // Loading a job starts its flag afresh.
            host.Server.LoadJob(ref jobPath);
            Assert.Equal(0, entry.GetSaveWorkBookFlag());
        }

        [Fact]
        public void LoadingAJobThatIsNotInTheWorkFolderFailsAndKeepsTheLoadedJob()
        {
            Host host = HostWithJobs();
            IDALREZAVBServer server = Server(host, false);
            string jobA = "JobA", missing = "NoSuchJob";
            server.LoadJob(ref jobA);
            // A name with no folder under the work folder fails; the ref argument stays as given,
            // and the previously loaded JobA remains current.
            Assert.Equal(HostVBServer.Failed, server.LoadJob(ref missing));
            Assert.Equal("NoSuchJob", missing);
            Assert.Equal(jobA, host.Server.JobPath);
        }
    }
}
