/*
 * Forwards each call of the IDALREZAVBServer interface through reflection to a public instance
 * method of the same name on a type resolved once at construction. The constructor wraps the
 * supplied contract in a RemoteObject, then passes that object's runtime type to the RemoteType
 * setter, which fixes remoteType as the ancestor named DALREZA.VBServer. Every forwarding method
 * reads remoteType and its own cache field, so the constructor has to complete before any of them
 * runs. Results come back boxed and are unboxed to the exact return type the interface declares.
 */
namespace DALREZA
{
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using Microsoft.VisualStudio.Tools.Applications;
    
    
    /// <summary>
    /// Proxy that forwards each IDALREZAVBServer call through reflection. Every public method
    /// follows the same pattern: pack the arguments into an object array, resolve the target
    /// MethodInfo once and cache it, invoke it with this proxy as the target, then copy any by-ref
    /// results back out of the array.
    /// </summary>
    public class VBServer : IProxy, IDALREZAVBServer
    {
        /// <summary>
        /// Assigned only in the constructor, through the RemoteObject property; IProxy.Contract
        /// reads it back through that same property.
        /// </summary>
        private RemoteObject remoteObject;
        /// <summary>
        /// Null until the constructor assigns RemoteType, and every forwarding method calls
        /// GetMethod on it, so this field is the one piece of state all lookups share.
        /// </summary>
        private System.Type remoteType;
        /// <summary>
        /// Each of these fields caches the MethodInfo for exactly one forwarding method and is
        /// filled on that method's first call. No field is shared between methods, so a new
        /// forwarding method needs its own field and its own null check.
        /// </summary>
        private MemberInfo __vstaCacheLoadJob0;
        private MemberInfo __vstaCacheRunJob1;
        private MemberInfo __vstaCacheGetFlowsheet2;
        private MemberInfo __vstaCacheGetUnitOpInfo3;
        private MemberInfo __vstaCacheGetUnitOpSpecUnitConversion4;
        private MemberInfo __vstaCacheGetStreamInfo5;
        private MemberInfo __vstaCacheGetStreamUnitConversion6;
        private MemberInfo __vstaCacheGetStreamProperty7;
        private MemberInfo __vstaCacheGetKValues8;
        private MemberInfo __vstaCacheGetEnthalpy9;
        private MemberInfo __vstaCacheGetFlash10;
        private MemberInfo __vstaCacheGetEngUnitConversion11;
        private MemberInfo __vstaCacheGetCompPPData12;
        private MemberInfo __vstaCacheGetWorkDir13;
        private MemberInfo __vstaCacheSwitchWorkDir14;
        private MemberInfo __vstaCacheGetNoOfJobsInWorkDir15;
        private MemberInfo __vstaCacheGetJobAt16;
        private MemberInfo __vstaCacheGetNoOfCasesInJob17;
        private MemberInfo __vstaCacheGetCaseAt18;
        private MemberInfo __vstaCacheSSRunAllUnits19;
        private MemberInfo __vstaCacheSSRunSelectedUnits20;
        private MemberInfo __vstaCacheDynamicRunAllSteps21;
        private MemberInfo __vstaCacheDynamicRunStep22;
        private MemberInfo __vstaCacheDynamicRestoreToInitialState23;
        private MemberInfo __vstaCacheGetDynamicTimeInMinute24;
        private MemberInfo __vstaCacheGetDynamicTimeStepInMinute25;
        private MemberInfo __vstaCacheGetSimulationMode26;
        private MemberInfo __vstaCacheTakeProcessSnapShot27;
        private MemberInfo __vstaCacheLoadProcessSnapShot28;
        private MemberInfo __vstaCachePauseSimulation29;
        private MemberInfo __vstaCacheSetCurrentAsInitialState30;
        private MemberInfo __vstaCacheOTSGetTimeScale31;
        private MemberInfo __vstaCacheOTSSetTimeScale32;
        private MemberInfo __vstaCacheShowRunTimeMessages33;
        private MemberInfo __vstaCacheSSRunOptimization34;
        private MemberInfo __vstaCacheGetAppVersion35;
        private MemberInfo __vstaCacheEditUnitOpPar36;
        private MemberInfo __vstaCacheSSRunOptimizationFile37;
        private MemberInfo __vstaCacheSSGetOptimizationVariables38;
        private MemberInfo __vstaCacheSSPutOptimizationVariables39;
        /// <summary>
        /// Internal, so only code in the same assembly can read or assign the resolved type.
        /// </summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                #pragma warning disable 618
                // Only an assignment made while the field is null takes effect, and later
                // assignments are ignored without error. This is why the constructor sets
                // remoteType to null before assigning this property.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Walks up from the runtime type to the ancestor whose full name is exactly
                    // "DALREZA.VBServer", using an ordinal comparison. The assigned type must have
                    // that type somewhere in its base chain. If it does not, BaseType eventually
                    // returns null and reading FullName on it throws.
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.VBServer") != 0))
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
                #pragma warning restore 618
            }
        }
        
        /// <summary>
        /// Explicit IProxy implementation that returns the Contract of the wrapped object, reached
        /// through the virtual RemoteObject property. The cast throws InvalidCastException if that
        /// object does not implement IProxy.
        /// </summary>
        IContract IProxy.Contract
        {
            get
            {
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// These attributes hide the constructor from IntelliSense and from property browsers, but
        /// it stays public, so any caller holding a contract and a TypeInfrastructureManager can
        /// still build the proxy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public VBServer(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            #pragma warning disable 618
            // Both arguments are checked before any remote work starts. A null argument throws
            // ArgumentNullException naming that parameter, and nothing further is created.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            #pragma warning restore 618
            #pragma warning disable 618
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            #pragma warning restore 618
            // Asks the contract for its remote-object view, keyed by the assembly-qualified name
            // of IRemoteObjectContract. The direct cast throws InvalidCastException if the
            // returned contract has another type, while a null result passes through as null.
            IRemoteObjectContract remoteObjectContract = ((IRemoteObjectContract)(contract.QueryContract(typeof(IRemoteObjectContract).AssemblyQualifiedName)));
            // This reset must come before the RemoteType assignment below, because the setter
            // ignores any assignment once the field is non-null.
            this.remoteType = null;
            // Stored through the virtual property, and the next line reads it back through that
            // same property. A derived override of RemoteObject therefore takes part while this
            // constructor is still running and decides which object's type gets resolved.
            this.RemoteObject = new RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // GetType yields the runtime type. The setter then walks up from it until it reaches
            // DALREZA.VBServer and stores that type for all later lookups.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        /// <summary>
        /// Protected and virtual so a derived proxy can supply or intercept the wrapped object; the
        /// base getter and setter only read and write remoteObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected virtual RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            set
            {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// The path goes into slot 0 of the argument array. Because the parameter is by-ref, the
        /// lookup asks for string&amp; and slot 0 is read back after the call. For example, if the
        /// caller passes path P and the target assigns path Q, the caller's variable ends up
        /// holding Q.
        /// </summary>
        public sbyte LoadJob(ref string bstrJobPath)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = bstrJobPath;
            #pragma warning restore 618
            // The lookup runs only while the cache is null. GetMethod returns null when no public
            // instance LoadJob takes exactly one string&. In that case the field stays null, the
            // lookup repeats on every call, and the Invoke below throws NullReferenceException.
            if((this.__vstaCacheLoadJob0 == null))
            {
                this.__vstaCacheLoadJob0 = this.remoteType.GetMethod("LoadJob", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            // Invoke returns the target's result boxed, and the cast unboxes it as sbyte. A null
            // result or a boxed value of any other type throws instead of converting. An exception
            // raised inside the target arrives wrapped in TargetInvocationException.
            sbyte _invokeMethodReturnValue = ((sbyte)(((MethodInfo)(this.__vstaCacheLoadJob0)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            // Reflection writes the by-ref result back into the argument array, not into the
            // caller's variable. Without this copy, any change the target made to the path would
            // be lost.
            bstrJobPath = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// An empty argument array and an empty type list mean only a parameterless RunJob matches;
        /// overloads that take parameters are never selected.
        /// </summary>
        public sbyte RunJob()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheRunJob1 == null))
            {
                this.__vstaCacheRunJob1 = this.remoteType.GetMethod("RunJob", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            // Unboxing needs the exact type. A boxed sbyte 1 returns 1, while a boxed int 1 throws
            // InvalidCastException.
            sbyte _invokeMethodReturnValue = ((sbyte)(((MethodInfo)(this.__vstaCacheRunJob1)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// The result is returned as object with no cast. Null, arrays or any other value reach the
        /// caller unchanged, so the caller has to check the shape.
        /// </summary>
        public object GetFlowsheet()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetFlowsheet2 == null))
            {
                this.__vstaCacheGetFlowsheet2 = this.remoteType.GetMethod("GetFlowsheet", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetFlowsheet2)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Untyped pass-through like GetFlowsheet, backed by its own cache field; copying this
        /// method without adding a matching field would make two methods share one cached lookup.
        /// </summary>
        public object GetUnitOpInfo()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetUnitOpInfo3 == null))
            {
                this.__vstaCacheGetUnitOpInfo3 = this.remoteType.GetMethod("GetUnitOpInfo", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetUnitOpInfo3)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Parameterless lookup and an uncast object result. Any conversion of the returned data is
        /// left to the caller.
        /// </summary>
        public object GetUnitOpSpecUnitConversion()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetUnitOpSpecUnitConversion4 == null))
            {
                this.__vstaCacheGetUnitOpSpecUnitConversion4 = this.remoteType.GetMethod("GetUnitOpSpecUnitConversion", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetUnitOpSpecUnitConversion4)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Returns whatever object the target produces, including null, with no unboxing step that
        /// could throw.
        /// </summary>
        public object GetStreamInfo()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetStreamInfo5 == null))
            {
                this.__vstaCacheGetStreamInfo5 = this.remoteType.GetMethod("GetStreamInfo", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetStreamInfo5)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Same untyped forwarding. The cache field is specific to this method, so the lookup for
        /// GetStreamUnitConversion happens once per proxy instance.
        /// </summary>
        public object GetStreamUnitConversion()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetStreamUnitConversion6 == null))
            {
                this.__vstaCacheGetStreamUnitConversion6 = this.remoteType.GetMethod("GetStreamUnitConversion", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetStreamUnitConversion6)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Takes no arguments at this layer, so the lookup matches only a parameterless target
        /// method; anything it needs must come from the remote side's own state.
        /// </summary>
        public object GetStreamProperty()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetStreamProperty7 == null))
            {
                this.__vstaCacheGetStreamProperty7 = this.remoteType.GetMethod("GetStreamProperty", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetStreamProperty7)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Forwards with an empty argument array and hands back the target's result unchanged as
        /// object.
        /// </summary>
        public object GetKValues()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetKValues8 == null))
            {
                this.__vstaCacheGetKValues8 = this.remoteType.GetMethod("GetKValues", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetKValues8)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Untyped pass-through. The cache check and the Invoke sit in the same order as in every
        /// other forwarder, so the MethodInfo is always resolved before it is used.
        /// </summary>
        public object GetEnthalpy()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetEnthalpy9 == null))
            {
                this.__vstaCacheGetEnthalpy9 = this.remoteType.GetMethod("GetEnthalpy", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetEnthalpy9)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Returns the target's object result unchanged; no argument or by-ref slot is involved.
        /// </summary>
        public object GetFlash()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetFlash10 == null))
            {
                this.__vstaCacheGetFlash10 = this.remoteType.GetMethod("GetFlash", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetFlash10)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Parameterless forwarder with an object result. Its cache field caches only this lookup
        /// and is separate from the stream and unit-op conversion getters.
        /// </summary>
        public object GetEngUnitConversion()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetEngUnitConversion11 == null))
            {
                this.__vstaCacheGetEngUnitConversion11 = this.remoteType.GetMethod("GetEngUnitConversion", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetEngUnitConversion11)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Last of the parameterless object getters. The caller receives the target's result
        /// exactly as Invoke returned it.
        /// </summary>
        public object GetCompPPData()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetCompPPData12 == null))
            {
                this.__vstaCacheGetCompPPData12 = this.remoteType.GetMethod("GetCompPPData", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            object _invokeMethodReturnValue = ((MethodInfo)(this.__vstaCacheGetCompPPData12)).Invoke(this, _invokeMethodParameters);
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// The string cast is a reference conversion, so a null result comes back as null, while a
        /// non-string result throws InvalidCastException.
        /// </summary>
        public string GetWorkDir()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetWorkDir13 == null))
            {
                this.__vstaCacheGetWorkDir13 = this.remoteType.GetMethod("GetWorkDir", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            string _invokeMethodReturnValue = ((string)(((MethodInfo)(this.__vstaCacheGetWorkDir13)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Follows the LoadJob pattern: the directory goes in by reference, is read back from slot
        /// 0, and the sbyte result is unboxed.
        /// </summary>
        public sbyte SwitchWorkDir(ref string bstrNewWorkDir)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = bstrNewWorkDir;
            #pragma warning restore 618
            if((this.__vstaCacheSwitchWorkDir14 == null))
            {
                this.__vstaCacheSwitchWorkDir14 = this.remoteType.GetMethod("SwitchWorkDir", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            sbyte _invokeMethodReturnValue = ((sbyte)(((MethodInfo)(this.__vstaCacheSwitchWorkDir14)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            bstrNewWorkDir = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Unboxes the target's count as short. Zero or negative values are returned unchanged,
        /// because nothing here checks the range.
        /// </summary>
        public short GetNoOfJobsInWorkDir()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetNoOfJobsInWorkDir15 == null))
            {
                this.__vstaCacheGetNoOfJobsInWorkDir15 = this.remoteType.GetMethod("GetNoOfJobsInWorkDir", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheGetNoOfJobsInWorkDir15)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// jobIndex is boxed as a short in slot 0, and the lookup asks for a by-value short
        /// parameter, so nothing is copied back. The index goes to the target without any range
        /// check.
        /// </summary>
        public string GetJobAt(short jobIndex)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = jobIndex;
            #pragma warning restore 618
            if((this.__vstaCacheGetJobAt16 == null))
            {
                this.__vstaCacheGetJobAt16 = this.remoteType.GetMethod("GetJobAt", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(short)}, null);
            }
            string _invokeMethodReturnValue = ((string)(((MethodInfo)(this.__vstaCacheGetJobAt16)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// jobName is by-ref, so the lookup asks for string&amp;, and the slot is copied back into
        /// the caller's variable once the call returns. The short result is unboxed like the other
        /// counts.
        /// </summary>
        public short GetNoOfCasesInJob(ref string jobName)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = jobName;
            #pragma warning restore 618
            if((this.__vstaCacheGetNoOfCasesInJob17 == null))
            {
                this.__vstaCacheGetNoOfCasesInJob17 = this.remoteType.GetMethod("GetNoOfCasesInJob", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheGetNoOfCasesInJob17)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            jobName = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Slots follow the parameter order: slot 0 holds the by-ref jobName and slot 1 the boxed
        /// caseIndex. The type list must name string&amp; and then short in that same order. Only
        /// slot 0 is copied back, because caseIndex is by value.
        /// </summary>
        public string GetCaseAt(ref string jobName, short caseIndex)
        {
            object[] _invokeMethodParameters = new object[2];
            #pragma warning disable 618
            _invokeMethodParameters[0] = jobName;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[1] = caseIndex;
            #pragma warning restore 618
            if((this.__vstaCacheGetCaseAt18 == null))
            {
                this.__vstaCacheGetCaseAt18 = this.remoteType.GetMethod("GetCaseAt", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short)}, null);
            }
            string _invokeMethodReturnValue = ((string)(((MethodInfo)(this.__vstaCacheGetCaseAt18)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            jobName = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Parameterless call whose short result is unboxed and returned as is.
        /// </summary>
        public short SSRunAllUnits()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheSSRunAllUnits19 == null))
            {
                this.__vstaCacheSSRunAllUnits19 = this.remoteType.GetMethod("SSRunAllUnits", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSRunAllUnits19)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// unitIDs goes into slot 0 untouched, whether it is null, an array or anything else. The
        /// lookup requires the target's parameter to be declared as object, and the slot is not
        /// read back afterwards.
        /// </summary>
        public short SSRunSelectedUnits(object unitIDs)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = unitIDs;
            #pragma warning restore 618
            if((this.__vstaCacheSSRunSelectedUnits20 == null))
            {
                this.__vstaCacheSSRunSelectedUnits20 = this.remoteType.GetMethod("SSRunSelectedUnits", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSRunSelectedUnits20)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Same shape as SSRunAllUnits: no arguments and a short result unboxed from Invoke.
        /// </summary>
        public short DynamicRunAllSteps()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheDynamicRunAllSteps21 == null))
            {
                this.__vstaCacheDynamicRunAllSteps21 = this.remoteType.GetMethod("DynamicRunAllSteps", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheDynamicRunAllSteps21)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Parameterless forwarder. Each call makes one Invoke, and the short result is unboxed.
        /// </summary>
        public short DynamicRunStep()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheDynamicRunStep22 == null))
            {
                this.__vstaCacheDynamicRunStep22 = this.remoteType.GetMethod("DynamicRunStep", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheDynamicRunStep22)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Void forwarder. Invoke returns null for a void target, and that value is discarded.
        /// </summary>
        public void DynamicRestoreToInitialState()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheDynamicRestoreToInitialState23 == null))
            {
                this.__vstaCacheDynamicRestoreToInitialState23 = this.remoteType.GetMethod("DynamicRestoreToInitialState", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            ((MethodInfo)(this.__vstaCacheDynamicRestoreToInitialState23)).Invoke(this, _invokeMethodParameters);
        }
        
        /// <summary>
        /// Unboxes a float. A boxed double from the target throws InvalidCastException rather than
        /// being narrowed.
        /// </summary>
        public float GetDynamicTimeInMinute()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetDynamicTimeInMinute24 == null))
            {
                this.__vstaCacheGetDynamicTimeInMinute24 = this.remoteType.GetMethod("GetDynamicTimeInMinute", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            float _invokeMethodReturnValue = ((float)(((MethodInfo)(this.__vstaCacheGetDynamicTimeInMinute24)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Same float unboxing as GetDynamicTimeInMinute, with its own cached lookup.
        /// </summary>
        public float GetDynamicTimeStepInMinute()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetDynamicTimeStepInMinute25 == null))
            {
                this.__vstaCacheGetDynamicTimeStepInMinute25 = this.remoteType.GetMethod("GetDynamicTimeStepInMinute", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            float _invokeMethodReturnValue = ((float)(((MethodInfo)(this.__vstaCacheGetDynamicTimeStepInMinute25)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Returns the target's short unchanged. No mapping of the value is done at this layer.
        /// </summary>
        public short GetSimulationMode()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetSimulationMode26 == null))
            {
                this.__vstaCacheGetSimulationMode26 = this.remoteType.GetMethod("GetSimulationMode", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheGetSimulationMode26)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Returns nothing, yet the by-ref pathName is still read back from slot 0. The caller's
        /// variable therefore reflects any path the target assigned.
        /// </summary>
        public void TakeProcessSnapShot(ref string pathName)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = pathName;
            #pragma warning restore 618
            if((this.__vstaCacheTakeProcessSnapShot27 == null))
            {
                this.__vstaCacheTakeProcessSnapShot27 = this.remoteType.GetMethod("TakeProcessSnapShot", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            ((MethodInfo)(this.__vstaCacheTakeProcessSnapShot27)).Invoke(this, _invokeMethodParameters);
            #pragma warning disable 618
            pathName = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Mirrors TakeProcessSnapShot: the path goes in by reference and is copied back after the
        /// void call.
        /// </summary>
        public void LoadProcessSnapShot(ref string pathName)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = pathName;
            #pragma warning restore 618
            if((this.__vstaCacheLoadProcessSnapShot28 == null))
            {
                this.__vstaCacheLoadProcessSnapShot28 = this.remoteType.GetMethod("LoadProcessSnapShot", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType()}, null);
            }
            ((MethodInfo)(this.__vstaCacheLoadProcessSnapShot28)).Invoke(this, _invokeMethodParameters);
            #pragma warning disable 618
            pathName = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Void, parameterless forwarder. Its only effect here is one Invoke on the cached method.
        /// </summary>
        public void PauseSimulation()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCachePauseSimulation29 == null))
            {
                this.__vstaCachePauseSimulation29 = this.remoteType.GetMethod("PauseSimulation", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            ((MethodInfo)(this.__vstaCachePauseSimulation29)).Invoke(this, _invokeMethodParameters);
        }
        
        /// <summary>
        /// Void, parameterless forwarder. Any failure surfaces as the exception Invoke throws.
        /// </summary>
        public void SetCurrentAsInitialState()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheSetCurrentAsInitialState30 == null))
            {
                this.__vstaCacheSetCurrentAsInitialState30 = this.remoteType.GetMethod("SetCurrentAsInitialState", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            ((MethodInfo)(this.__vstaCacheSetCurrentAsInitialState30)).Invoke(this, _invokeMethodParameters);
        }
        
        /// <summary>
        /// Unboxes the target's result as float; any other boxed type throws.
        /// </summary>
        public float OTSGetTimeScale()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheOTSGetTimeScale31 == null))
            {
                this.__vstaCacheOTSGetTimeScale31 = this.remoteType.GetMethod("OTSGetTimeScale", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            float _invokeMethodReturnValue = ((float)(((MethodInfo)(this.__vstaCacheOTSGetTimeScale31)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// timeScale is boxed as float, and the lookup demands a float parameter. A target
        /// declaring the parameter as double would not be found, and the call would then throw.
        /// </summary>
        public short OTSSetTimeScale(float timeScale)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = timeScale;
            #pragma warning restore 618
            if((this.__vstaCacheOTSSetTimeScale32 == null))
            {
                this.__vstaCacheOTSSetTimeScale32 = this.remoteType.GetMethod("OTSSetTimeScale", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(float)}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheOTSSetTimeScale32)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Despite the name, this forwarder only returns the target's string. A null result passes
        /// through, and a non-string result throws InvalidCastException.
        /// </summary>
        public string ShowRunTimeMessages()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheShowRunTimeMessages33 == null))
            {
                this.__vstaCacheShowRunTimeMessages33 = this.remoteType.GetMethod("ShowRunTimeMessages", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            string _invokeMethodReturnValue = ((string)(((MethodInfo)(this.__vstaCacheShowRunTimeMessages33)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// runMode is boxed as short and passed by value. The target receives it without any
        /// validation of its range.
        /// </summary>
        public short SSRunOptimization(short runMode)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = runMode;
            #pragma warning restore 618
            if((this.__vstaCacheSSRunOptimization34 == null))
            {
                this.__vstaCacheSSRunOptimization34 = this.remoteType.GetMethod("SSRunOptimization", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSRunOptimization34)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Returns the target's short as is; no decoding of the value happens here.
        /// </summary>
        public short GetAppVersion()
        {
            object[] _invokeMethodParameters = new object[0];
            if((this.__vstaCacheGetAppVersion35 == null))
            {
                this.__vstaCacheGetAppVersion35 = this.remoteType.GetMethod("GetAppVersion", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheGetAppVersion35)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// unitOpID is boxed as short and passed by value. The short result is unboxed, and nothing
        /// is read back.
        /// </summary>
        public short EditUnitOpPar(short unitOpID)
        {
            object[] _invokeMethodParameters = new object[1];
            #pragma warning disable 618
            _invokeMethodParameters[0] = unitOpID;
            #pragma warning restore 618
            if((this.__vstaCacheEditUnitOpPar36 == null))
            {
                this.__vstaCacheEditUnitOpPar36 = this.remoteType.GetMethod("EditUnitOpPar", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheEditUnitOpPar36)).Invoke(this, _invokeMethodParameters)));
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Same two-slot layout as GetCaseAt: slot 0 is the by-ref filePath, which is copied back,
        /// and slot 1 is the by-value runMode.
        /// </summary>
        public short SSRunOptimizationFile(ref string filePath, short runMode)
        {
            object[] _invokeMethodParameters = new object[2];
            #pragma warning disable 618
            _invokeMethodParameters[0] = filePath;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[1] = runMode;
            #pragma warning restore 618
            if((this.__vstaCacheSSRunOptimizationFile37 == null))
            {
                this.__vstaCacheSSRunOptimizationFile37 = this.remoteType.GetMethod("SSRunOptimizationFile", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short)}, null);
            }
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSRunOptimizationFile37)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            filePath = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Eight slots in parameter order. Only slots 0, 1 and 5 (the file, nVars and nCons) are
        /// by-ref and copied back afterwards. For example, if nVars goes in as 0 and the target
        /// sets it to 12, slot 1 then holds a boxed 12 and nVars becomes 12. The five object slots
        /// are never read back, so the caller keeps its own references.
        /// </summary>
        public short SSGetOptimizationVariables(ref string bstrOptFile, ref short nVars, object fVarIniVal, object fVarLB, object fVarUB, ref short nCons, object fConsLB, object fConsUB)
        {
            object[] _invokeMethodParameters = new object[8];
            #pragma warning disable 618
            _invokeMethodParameters[0] = bstrOptFile;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[1] = nVars;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[2] = fVarIniVal;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[3] = fVarLB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[4] = fVarUB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[5] = nCons;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[6] = fConsLB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[7] = fConsUB;
            #pragma warning restore 618
            // The type list must mark positions 0, 1 and 5 as by-ref (string&, short&, short&) and
            // leave the other five as plain object. A single mismatch leaves GetMethod returning
            // null.
            if((this.__vstaCacheSSGetOptimizationVariables38 == null))
            {
                this.__vstaCacheSSGetOptimizationVariables38 = this.remoteType.GetMethod("SSGetOptimizationVariables", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short).MakeByRefType(),
                            typeof(object),
                            typeof(object),
                            typeof(object),
                            typeof(short).MakeByRefType(),
                            typeof(object),
                            typeof(object)}, null);
            }
            // Invoke replaces the by-ref slots in the array with the target's output values before
            // returning the boxed short result.
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSGetOptimizationVariables38)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            bstrOptFile = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            #pragma warning disable 618
            // The slot is unboxed as short, so it must still hold a short after the call, or the
            // cast throws InvalidCastException.
            nVars = ((short)(_invokeMethodParameters[1]));
            #pragma warning restore 618
            #pragma warning disable 618
            nCons = ((short)(_invokeMethodParameters[5]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
        
        /// <summary>
        /// Unlike SSGetOptimizationVariables, nVars and nCons are passed by value here. Only
        /// bstrOptFile is by-ref, so only slot 0 is copied back.
        /// </summary>
        public short SSPutOptimizationVariables(ref string bstrOptFile, short nVars, object fVarIniVal, object fVarLB, object fVarUB, short nCons, object fConsLB, object fConsUB)
        {
            object[] _invokeMethodParameters = new object[8];
            #pragma warning disable 618
            _invokeMethodParameters[0] = bstrOptFile;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[1] = nVars;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[2] = fVarIniVal;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[3] = fVarLB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[4] = fVarUB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[5] = nCons;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[6] = fConsLB;
            #pragma warning restore 618
            #pragma warning disable 618
            _invokeMethodParameters[7] = fConsUB;
            #pragma warning restore 618
            if((this.__vstaCacheSSPutOptimizationVariables39 == null))
            {
                // Positions 1 and 5 are plain short, not short&. The lookup therefore finds a
                // different signature from the one SSGetOptimizationVariables matches, even though
                // the slot layout is the same.
                this.__vstaCacheSSPutOptimizationVariables39 = this.remoteType.GetMethod("SSPutOptimizationVariables", (BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(string).MakeByRefType(),
                            typeof(short),
                            typeof(object),
                            typeof(object),
                            typeof(object),
                            typeof(short),
                            typeof(object),
                            typeof(object)}, null);
            }
            // The short status is unboxed. Whatever the target does with the five object arguments
            // is not reflected back through the array.
            short _invokeMethodReturnValue = ((short)(((MethodInfo)(this.__vstaCacheSSPutOptimizationVariables39)).Invoke(this, _invokeMethodParameters)));
            #pragma warning disable 618
            bstrOptFile = ((string)(_invokeMethodParameters[0]));
            #pragma warning restore 618
            return _invokeMethodReturnValue;
        }
    }
}
