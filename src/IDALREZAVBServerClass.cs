/*
 * Forwards each IDALREZAVBServer call through reflection to a host object reached via a
 * System.AddIn contract, without a compiled reference to the host. The constructor wraps the
 * contract in a RemoteObject and stores the interface type the host exposes. Each method then
 * builds an argument array in parameter order. On first need it looks up the host method by name
 * and exact parameter types on that type, keeps the MethodInfo in its own cache field, invokes it
 * and unboxes the result. For by-reference parameters, the updated array slots are copied back
 * into the caller's variables after the call.
 */
using System;
using System.ComponentModel;

namespace DALREZA
{
    /// <summary>
    /// Reflection-based proxy that forwards every IDALREZAVBServer call across the add-in boundary.
    /// Each method packs its arguments into an object array, resolves the matching member on
    /// remoteType once, invokes it, and unboxes the result. Hidden from the editor and property
    /// browsers so scripts bind to the interface rather than to this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         
     [System.ComponentModel.Browsable(false)]
     public class IDALREZAVBServerClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IDALREZAVBServer {
        /// <summary>
        /// Wrapper around the host contract. The constructor sets it through the RemoteObject
        /// property, and the IProxy.Contract getter reads it back through that same property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        /// <summary>
        /// Type whose methods are looked up by name. After the RemoteType setter runs, it holds the
        /// IDALREZAVBServer interface as seen on the remote object, or null if the remote type
        /// neither has that name nor implements an interface with it; in that case the first
        /// GetMethod call throws NullReferenceException.
        /// </summary>
        private System.Type remoteType;
        /// <summary>
        /// One MethodInfo cache per forwarded method, numbered in the order the methods appear.
        /// Each starts null and is filled by its method on first call. If GetMethod finds no match
        /// it returns null, so the cache stays empty, the lookup repeats on every call and the
        /// Invoke through the null reference throws.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheLoadJob0;
        private System.Reflection.MemberInfo __vstaCacheRunJob1;
        private System.Reflection.MemberInfo __vstaCacheGetFlowsheet2;
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpInfo3;
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpSpecUnitConversion4;
        private System.Reflection.MemberInfo __vstaCacheGetStreamInfo5;
        private System.Reflection.MemberInfo __vstaCacheGetStreamUnitConversion6;
        private System.Reflection.MemberInfo __vstaCacheGetStreamProperty7;
        private System.Reflection.MemberInfo __vstaCacheGetKValues8;
        private System.Reflection.MemberInfo __vstaCacheGetEnthalpy9;
        private System.Reflection.MemberInfo __vstaCacheGetFlash10;
        private System.Reflection.MemberInfo __vstaCacheGetEngUnitConversion11;
        private System.Reflection.MemberInfo __vstaCacheGetCompPPData12;
        private System.Reflection.MemberInfo __vstaCacheGetWorkDir13;
        private System.Reflection.MemberInfo __vstaCacheSwitchWorkDir14;
        private System.Reflection.MemberInfo __vstaCacheGetNoOfJobsInWorkDir15;
        private System.Reflection.MemberInfo __vstaCacheGetJobAt16;
        private System.Reflection.MemberInfo __vstaCacheGetNoOfCasesInJob17;
        private System.Reflection.MemberInfo __vstaCacheGetCaseAt18;
        private System.Reflection.MemberInfo __vstaCacheSSRunAllUnits19;
        private System.Reflection.MemberInfo __vstaCacheSSRunSelectedUnits20;
        private System.Reflection.MemberInfo __vstaCacheDynamicRunAllSteps21;
        private System.Reflection.MemberInfo __vstaCacheDynamicRunStep22;
        private System.Reflection.MemberInfo __vstaCacheDynamicRestoreToInitialState23;
        private System.Reflection.MemberInfo __vstaCacheGetDynamicTimeInMinute24;
        private System.Reflection.MemberInfo __vstaCacheGetDynamicTimeStepInMinute25;
        private System.Reflection.MemberInfo __vstaCacheGetSimulationMode26;
        private System.Reflection.MemberInfo __vstaCacheTakeProcessSnapShot27;
        private System.Reflection.MemberInfo __vstaCacheLoadProcessSnapShot28;
        private System.Reflection.MemberInfo __vstaCachePauseSimulation29;
        private System.Reflection.MemberInfo __vstaCacheSetCurrentAsInitialState30;
        private System.Reflection.MemberInfo __vstaCacheOTSGetTimeScale31;
        private System.Reflection.MemberInfo __vstaCacheOTSSetTimeScale32;
        private System.Reflection.MemberInfo __vstaCacheShowRunTimeMessages33;
        private System.Reflection.MemberInfo __vstaCacheSSRunOptimization34;
        private System.Reflection.MemberInfo __vstaCacheGetAppVersion35;
        private System.Reflection.MemberInfo __vstaCacheEditUnitOpPar36;
        private System.Reflection.MemberInfo __vstaCacheSSRunOptimizationFile37;
        private System.Reflection.MemberInfo __vstaCacheSSGetOptimizationVariables38;
        private System.Reflection.MemberInfo __vstaCacheSSPutOptimizationVariables39;
        /// <summary>
        /// Write-once view of remoteType. The setter ignores any value once a type is stored, so
        /// the constructor clears the field first to make its own assignment take effect.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                // Only the first assignment made while the field is null is kept; a later one,
                // even with a different type, is silently dropped. Assigning null here would throw
                // NullReferenceException on the FullName read just below.
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // Ordinal comparison of the full name, so a type named exactly
                    // DALREZA.IDALREZAVBServer is used as is. Any other type is replaced by the
                    // interface of that name it implements. Example: a remote class DALREZA.Server
                    // implementing the interface ends up stored as the interface type, so lookups
                    // see only interface members.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IDALREZAVBServer") != 0)) {
                        // GetInterface returns null when no interface of that name is found, which
                        // leaves remoteType null after the setter has run. A later assignment is
                        // then accepted, because the null check above passes again.
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IDALREZAVBServer");
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit IProxy implementation. The contract is not stored in this class but read on
        /// each access from the RemoteObject's own IProxy implementation.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                // Goes through the virtual RemoteObject property, so a subclass overriding it
                // changes which contract is reported. The cast throws InvalidCastException if the
                // object does not implement IProxy, and a null remote object gives
                // NullReferenceException.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Builds the proxy from an add-in contract and the infrastructure manager that
        /// RemoteObject needs. A null for either throws ArgumentNullException before any other
        /// work. Order matters: the remote object must exist before its type can be read, and
        /// remoteType must be null when RemoteType is assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
         [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public IDALREZAVBServerClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)  {
             // Starts from an empty state, so nothing is set if an argument check below throws.
             this.remoteObject = null;
             if ((contract == null)) {
                 throw new System.ArgumentNullException("contract");
             }
             if ((typeInfrastructureManager == null)) {
                 throw new System.ArgumentNullException("typeInfrastructureManager");
             }
             // Asks the contract for its remote-object facet, using the assembly-qualified name of
             // IRemoteObjectContract as the key. The explicit cast throws InvalidCastException if
             // another type comes back, while a null answer passes through to the RemoteObject
             // constructor.
             System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
             // Cleared so that the write-once RemoteType setter accepts the value assigned two
             // lines below.
             this.remoteType = null;
             // Assigned through the protected virtual property, so an override in a derived class
             // receives this value during base construction.
             this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
             // Takes the type from the RemoteObject's GetType and lets the setter reduce it to the
             // interface. All method lookups below go through this result.
             this.RemoteType = this.RemoteObject.GetType();
         }
         /// <summary>
         /// Holds the wrapped remote object; the accessors only read and write the backing field,
         /// and derived classes may override both.
         /// </summary>
         [System.ComponentModel.Browsable(false)]
         [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                 return this.remoteObject;
             }
            set {
                 this.remoteObject = value;
             }
         }
        
        /// <summary>
        /// Matched against a host method with a single by-reference string parameter, so a host
        /// overload taking the path by value would not be found. The sbyte unbox needs a boxed
        /// SByte: another boxed integer type throws InvalidCastException, and a null result throws
        /// NullReferenceException.
        /// </summary>
        public sbyte LoadJob(ref string bstrJobPath) {
            // The array length equals the host method's parameter count; Invoke checks the two
            // against each other.
            object[] paramArray = new object[1];
            paramArray[0] = bstrJobPath;
            // MethodInfo.Invoke writes by-reference results back into the array it was given, so the
            // slots hold the values returned by the host after the call.
            // Resolve on first use only. Later calls reuse the cached MethodInfo, which avoids a
            // reflection lookup per call.
            if ((this.__vstaCacheLoadJob0 == null)) {
                // The null binder and null modifiers select the default binder. The by-reference
                // marker from MakeByRefType is part of the match, so string& and string pick
                // different host signatures.
                this.__vstaCacheLoadJob0 = this.remoteType.GetMethod("LoadJob", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            sbyte result = ((sbyte)(((System.Reflection.MethodInfo)(this.__vstaCacheLoadJob0)).Invoke(this, paramArray)));
            // Copies slot 0 back into the caller's variable, so the caller holds whatever value
            // the host left in the argument.
            bstrJobPath = ((string)(paramArray[0]));
            return result;
        }
        
        /// <summary>
        /// Forwards a parameterless host method, looked up with an empty Type array, and unboxes
        /// the sbyte status the same way LoadJob does.
        /// </summary>
        public sbyte RunJob() {
            // An empty array, not null, is passed for methods without parameters.
            object[] paramArray = new object[0];
            if ((this.__vstaCacheRunJob1 == null)) {
                this.__vstaCacheRunJob1 = this.remoteType.GetMethod("RunJob", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            sbyte result = ((sbyte)(((System.Reflection.MethodInfo)(this.__vstaCacheRunJob1)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Returns the host's result as a plain object with no cast, so null or any object type
        /// reaches the caller unchanged. GetUnitOpInfo through GetCompPPData below follow the same
        /// pattern and differ only in the method name and cache field.
        /// </summary>
        public object GetFlowsheet() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetFlowsheet2 == null)) {
                this.__vstaCacheGetFlowsheet2 = this.remoteType.GetMethod("GetFlowsheet", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetFlowsheet2)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetUnitOpInfo() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetUnitOpInfo3 == null)) {
                this.__vstaCacheGetUnitOpInfo3 = this.remoteType.GetMethod("GetUnitOpInfo", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpInfo3)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetUnitOpSpecUnitConversion() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetUnitOpSpecUnitConversion4 == null)) {
                this.__vstaCacheGetUnitOpSpecUnitConversion4 = this.remoteType.GetMethod("GetUnitOpSpecUnitConversion", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpSpecUnitConversion4)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetStreamInfo() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetStreamInfo5 == null)) {
                this.__vstaCacheGetStreamInfo5 = this.remoteType.GetMethod("GetStreamInfo", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInfo5)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetStreamUnitConversion() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetStreamUnitConversion6 == null)) {
                this.__vstaCacheGetStreamUnitConversion6 = this.remoteType.GetMethod("GetStreamUnitConversion", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamUnitConversion6)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetStreamProperty() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetStreamProperty7 == null)) {
                this.__vstaCacheGetStreamProperty7 = this.remoteType.GetMethod("GetStreamProperty", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamProperty7)).Invoke(this, paramArray);
            return result;
        }
        
        /// <summary>
        /// Same untyped pass-through as GetFlowsheet, with its own cache field and host method
        /// name.
        /// </summary>
        public object GetKValues() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetKValues8 == null)) {
                this.__vstaCacheGetKValues8 = this.remoteType.GetMethod("GetKValues", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetKValues8)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetEnthalpy() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetEnthalpy9 == null)) {
                this.__vstaCacheGetEnthalpy9 = this.remoteType.GetMethod("GetEnthalpy", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetEnthalpy9)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetFlash() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetFlash10 == null)) {
                this.__vstaCacheGetFlash10 = this.remoteType.GetMethod("GetFlash", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetFlash10)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetEngUnitConversion() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetEngUnitConversion11 == null)) {
                this.__vstaCacheGetEngUnitConversion11 = this.remoteType.GetMethod("GetEngUnitConversion", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetEngUnitConversion11)).Invoke(this, paramArray);
            return result;
        }
        
        public object GetCompPPData() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetCompPPData12 == null)) {
                this.__vstaCacheGetCompPPData12 = this.remoteType.GetMethod("GetCompPPData", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(this.__vstaCacheGetCompPPData12)).Invoke(this, paramArray);
            return result;
        }
        
        /// <summary>
        /// The (string) cast is a reference conversion, so a null from the host comes back as null
        /// rather than throwing. A result of another type throws InvalidCastException.
        /// </summary>
        public string GetWorkDir() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetWorkDir13 == null)) {
                this.__vstaCacheGetWorkDir13 = this.remoteType.GetMethod("GetWorkDir", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetWorkDir13)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Same by-reference pattern as LoadJob: the sbyte status is returned, and the caller's
        /// variable takes the host's final value of the argument.
        /// </summary>
        public sbyte SwitchWorkDir(ref string bstrNewWorkDir) {
            object[] paramArray = new object[1];
            paramArray[0] = bstrNewWorkDir;
            if ((this.__vstaCacheSwitchWorkDir14 == null)) {
                this.__vstaCacheSwitchWorkDir14 = this.remoteType.GetMethod("SwitchWorkDir", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            sbyte result = ((sbyte)(((System.Reflection.MethodInfo)(this.__vstaCacheSwitchWorkDir14)).Invoke(this, paramArray)));
            bstrNewWorkDir = ((string)(paramArray[0]));
            return result;
        }
        
        /// <summary>
        /// The count is unboxed to short, which needs a boxed Int16 exactly; a boxed Int32 from the
        /// host would throw InvalidCastException.
        /// </summary>
        public short GetNoOfJobsInWorkDir() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetNoOfJobsInWorkDir15 == null)) {
                this.__vstaCacheGetNoOfJobsInWorkDir15 = this.remoteType.GetMethod("GetNoOfJobsInWorkDir", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfJobsInWorkDir15)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// The short index is boxed into the array as Int16, matching the typeof(short) entry in
        /// the lookup. The proxy does not check the index range before forwarding.
        /// </summary>
        public string GetJobAt(short jobIndex) {
            object[] paramArray = new object[1];
            paramArray[0] = jobIndex;
            if ((this.__vstaCacheGetJobAt16 == null)) {
                this.__vstaCacheGetJobAt16 = this.remoteType.GetMethod("GetJobAt", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetJobAt16)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// The job name travels by reference and is copied back even though the method returns only
        /// a count, so a variable passed here may be reassigned from slot 0.
        /// </summary>
        public short GetNoOfCasesInJob(ref string jobName) {
            object[] paramArray = new object[1];
            paramArray[0] = jobName;
            if ((this.__vstaCacheGetNoOfCasesInJob17 == null)) {
                this.__vstaCacheGetNoOfCasesInJob17 = this.remoteType.GetMethod("GetNoOfCasesInJob", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfCasesInJob17)).Invoke(this, paramArray)));
            jobName = ((string)(paramArray[0]));
            return result;
        }
        
        /// <summary>
        /// Packs name and index in parameter order and looks up the signature (string&amp;, short).
        /// Example: jobName "A" and caseIndex 2 give paramArray {"A", (short)2}. After Invoke, slot
        /// 0 is copied back into jobName, and slot 1 is not read again because the index is by
        /// value.
        /// </summary>
        public string GetCaseAt(ref string jobName, short caseIndex) {
            object[] paramArray = new object[2];
            paramArray[0] = jobName;
            paramArray[1] = caseIndex;
            if ((this.__vstaCacheGetCaseAt18 == null)) {
                this.__vstaCacheGetCaseAt18 = this.remoteType.GetMethod("GetCaseAt", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short)}, null);
            }
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCaseAt18)).Invoke(this, paramArray)));
            jobName = ((string)(paramArray[0]));
            return result;
        }
        
        /// <summary>
        /// The short result is unboxed with the same Int16 requirement as the other short-returning
        /// methods.
        /// </summary>
        public short SSRunAllUnits() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheSSRunAllUnits19 == null)) {
                this.__vstaCacheSSRunAllUnits19 = this.remoteType.GetMethod("SSRunAllUnits", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSRunAllUnits19)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// unitIDs is passed as object and matched to a host parameter declared object, so any
        /// value, including null or an array, is forwarded without conversion or validation.
        /// </summary>
        public short SSRunSelectedUnits(object unitIDs) {
            object[] paramArray = new object[1];
            paramArray[0] = unitIDs;
            if ((this.__vstaCacheSSRunSelectedUnits20 == null)) {
                this.__vstaCacheSSRunSelectedUnits20 = this.remoteType.GetMethod("SSRunSelectedUnits", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSRunSelectedUnits20)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Parameterless forwarder returning the host's short; DynamicRunStep below has the
        /// identical shape.
        /// </summary>
        public short DynamicRunAllSteps() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheDynamicRunAllSteps21 == null)) {
                this.__vstaCacheDynamicRunAllSteps21 = this.remoteType.GetMethod("DynamicRunAllSteps", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDynamicRunAllSteps21)).Invoke(this, paramArray)));
            return result;
        }
        
        public short DynamicRunStep() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheDynamicRunStep22 == null)) {
                this.__vstaCacheDynamicRunStep22 = this.remoteType.GetMethod("DynamicRunStep", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDynamicRunStep22)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Void forwarder: Invoke's return value is discarded, so nothing is unboxed here.
        /// </summary>
        public void DynamicRestoreToInitialState() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheDynamicRestoreToInitialState23 == null)) {
                this.__vstaCacheDynamicRestoreToInitialState23 = this.remoteType.GetMethod("DynamicRestoreToInitialState", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheDynamicRestoreToInitialState23)).Invoke(this, paramArray);
        }
        
        /// <summary>
        /// The (float) unbox needs a boxed Single; a boxed Double from the host throws
        /// InvalidCastException instead of converting.
        /// </summary>
        public float GetDynamicTimeInMinute() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetDynamicTimeInMinute24 == null)) {
                this.__vstaCacheGetDynamicTimeInMinute24 = this.remoteType.GetMethod("GetDynamicTimeInMinute", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            float result = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetDynamicTimeInMinute24)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Same Single unbox as GetDynamicTimeInMinute, with its own cache field.
        /// </summary>
        public float GetDynamicTimeStepInMinute() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetDynamicTimeStepInMinute25 == null)) {
                this.__vstaCacheGetDynamicTimeStepInMinute25 = this.remoteType.GetMethod("GetDynamicTimeStepInMinute", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            float result = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetDynamicTimeStepInMinute25)).Invoke(this, paramArray)));
            return result;
        }

        /// <summary>
        /// Returns the host's short unchanged; the proxy gives no meaning to its values.
        /// </summary>
        public short GetSimulationMode()
        {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetSimulationMode26 == null))
            {
                this.__vstaCacheGetSimulationMode26 = this.remoteType.GetMethod("GetSimulationMode", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetSimulationMode26)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Void method with a by-reference path. Nothing is returned, but slot 0 is still copied
        /// back into pathName after the call.
        /// </summary>
        public void TakeProcessSnapShot(ref string pathName) {
            object[] paramArray = new object[1];
            paramArray[0] = pathName;
            if ((this.__vstaCacheTakeProcessSnapShot27 == null)) {
                this.__vstaCacheTakeProcessSnapShot27 = this.remoteType.GetMethod("TakeProcessSnapShot", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheTakeProcessSnapShot27)).Invoke(this, paramArray);
            pathName = ((string)(paramArray[0]));
        }
        
        /// <summary>
        /// Same signature and copy-back of pathName as TakeProcessSnapShot, with a separate host
        /// method name and cache field.
        /// </summary>
        public void LoadProcessSnapShot(ref string pathName) {
            object[] paramArray = new object[1];
            paramArray[0] = pathName;
            if ((this.__vstaCacheLoadProcessSnapShot28 == null)) {
                this.__vstaCacheLoadProcessSnapShot28 = this.remoteType.GetMethod("LoadProcessSnapShot", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheLoadProcessSnapShot28)).Invoke(this, paramArray);
            pathName = ((string)(paramArray[0]));
        }
        
        /// <summary>
        /// Parameterless void forwarder; any result from Invoke is ignored.
        /// </summary>
        public void PauseSimulation() {
            object[] paramArray = new object[0];
            if ((this.__vstaCachePauseSimulation29 == null)) {
                this.__vstaCachePauseSimulation29 = this.remoteType.GetMethod("PauseSimulation", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCachePauseSimulation29)).Invoke(this, paramArray);
        }
        
        /// <summary>
        /// Same void pattern as PauseSimulation, with its own cache field.
        /// </summary>
        public void SetCurrentAsInitialState() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheSetCurrentAsInitialState30 == null)) {
                this.__vstaCacheSetCurrentAsInitialState30 = this.remoteType.GetMethod("SetCurrentAsInitialState", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSetCurrentAsInitialState30)).Invoke(this, paramArray);
        }
        
        /// <summary>
        /// Single result with the same unbox rule as GetDynamicTimeInMinute.
        /// </summary>
        public float OTSGetTimeScale() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheOTSGetTimeScale31 == null)) {
                this.__vstaCacheOTSGetTimeScale31 = this.remoteType.GetMethod("OTSGetTimeScale", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            float result = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSGetTimeScale31)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// timeScale is boxed as Single and matched to a host parameter of typeof(float). The value
        /// is forwarded unchanged, with no range check, and the short result is unboxed as Int16.
        /// </summary>
        public short OTSSetTimeScale(float timeScale) {
            object[] paramArray = new object[1];
            paramArray[0] = timeScale;
            if ((this.__vstaCacheOTSSetTimeScale32 == null)) {
                this.__vstaCacheOTSSetTimeScale32 = this.remoteType.GetMethod("OTSSetTimeScale", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSSetTimeScale32)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Returns the host's string through a reference cast, so a null result passes through.
        /// </summary>
        public string ShowRunTimeMessages() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheShowRunTimeMessages33 == null)) {
                this.__vstaCacheShowRunTimeMessages33 = this.remoteType.GetMethod("ShowRunTimeMessages", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheShowRunTimeMessages33)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// runMode is boxed as Int16 and forwarded as is. SSRunOptimizationFile takes the same mode
        /// after a by-reference file path.
        /// </summary>
        public short SSRunOptimization(short runMode) {
            object[] paramArray = new object[1];
            paramArray[0] = runMode;
            if ((this.__vstaCacheSSRunOptimization34 == null)) {
                this.__vstaCacheSSRunOptimization34 = this.remoteType.GetMethod("SSRunOptimization", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSRunOptimization34)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Parameterless forwarder; the short is unboxed and returned without interpretation.
        /// </summary>
        public short GetAppVersion() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetAppVersion35 == null)) {
                this.__vstaCacheGetAppVersion35 = this.remoteType.GetMethod("GetAppVersion", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetAppVersion35)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// unitOpID is boxed as Int16 to match the typeof(short) lookup entry; the short result
        /// comes back unchanged.
        /// </summary>
        public short EditUnitOpPar(short unitOpID) {
            object[] paramArray = new object[1];
            paramArray[0] = unitOpID;
            if ((this.__vstaCacheEditUnitOpPar36 == null)) {
                this.__vstaCacheEditUnitOpPar36 = this.remoteType.GetMethod("EditUnitOpPar", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheEditUnitOpPar36)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// The slot order must match the type array: slot 0 is the path, matched as string&amp;,
        /// and slot 1 is the mode, matched as short. Swapping them would make the lookup or the
        /// call fail. Only slot 0 is copied back.
        /// </summary>
        public short SSRunOptimizationFile(ref string filePath, short runMode) {
            object[] paramArray = new object[2];
            paramArray[0] = filePath;
            paramArray[1] = runMode;
            if ((this.__vstaCacheSSRunOptimizationFile37 == null)) {
                this.__vstaCacheSSRunOptimizationFile37 = this.remoteType.GetMethod("SSRunOptimizationFile", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSRunOptimizationFile37)).Invoke(this, paramArray)));
            filePath = ((string)(paramArray[0]));
            return result;
        }
        
        /// <summary>
        /// Eight slots in declaration order; the type array marks slots 0, 1 and 5 as by-reference
        /// and the rest as object by value. After the call only those three slots are read back.
        /// Example: nVars 0 and nCons 0 put boxed Int16 zeros in slots 1 and 5; if the host writes
        /// 3 and 2 there, the caller gets nVars 3 and nCons 2. The five array objects are forwarded
        /// as they are and not reassigned.
        /// </summary>
        public short SSGetOptimizationVariables(ref string bstrOptFile, ref short nVars, object fVarIniVal, object fVarLB, object fVarUB, ref short nCons, object fConsLB, object fConsUB) {
            object[] paramArray = new object[8];
            paramArray[0] = bstrOptFile;
            paramArray[1] = nVars;
            paramArray[2] = fVarIniVal;
            paramArray[3] = fVarLB;
            paramArray[4] = fVarUB;
            paramArray[5] = nCons;
            paramArray[6] = fConsLB;
            paramArray[7] = fConsUB;
            if ((this.__vstaCacheSSGetOptimizationVariables38 == null)) {
                this.__vstaCacheSSGetOptimizationVariables38 = this.remoteType.GetMethod("SSGetOptimizationVariables", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short).MakeByRefType(),
                            typeof(object),
                            typeof(object),
                            typeof(object),
                            typeof(short).MakeByRefType(),
                            typeof(object),
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSGetOptimizationVariables38)).Invoke(this, paramArray)));
            bstrOptFile = ((string)(paramArray[0]));
            // Unboxing to short needs a boxed Int16 in the slot; a null or differently typed value
            // throws here, after the host call has already run.
            nVars = ((short)(paramArray[1]));
            // Slot 5 rather than slot 2, because three array arguments sit between the variable
            // count and the constraint count.
            nCons = ((short)(paramArray[5]));
            return result;
        }
        
        /// <summary>
        /// Same eight-slot layout as SSGetOptimizationVariables, but the counts go by value, so the
        /// type array uses plain typeof(short) at slots 1 and 5 and only the path in slot 0 is
        /// copied back. MakeByRefType in those positions would describe a different host signature,
        /// and GetMethod would return null.
        /// </summary>
        public short SSPutOptimizationVariables(ref string bstrOptFile, short nVars, object fVarIniVal, object fVarLB, object fVarUB, short nCons, object fConsLB, object fConsUB) {
            object[] paramArray = new object[8];
            paramArray[0] = bstrOptFile;
            paramArray[1] = nVars;
            paramArray[2] = fVarIniVal;
            paramArray[3] = fVarLB;
            paramArray[4] = fVarUB;
            paramArray[5] = nCons;
            paramArray[6] = fConsLB;
            paramArray[7] = fConsUB;
            if ((this.__vstaCacheSSPutOptimizationVariables39 == null)) {
                this.__vstaCacheSSPutOptimizationVariables39 = this.remoteType.GetMethod("SSPutOptimizationVariables", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short),
                            typeof(object),
                            typeof(object),
                            typeof(object),
                            typeof(short),
                            typeof(object),
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSSPutOptimizationVariables39)).Invoke(this, paramArray)));
            bstrOptFile = ((string)(paramArray[0]));
            return result;
        }
    }

}
