/*
 * Wraps two remote objects, a unit operation and a stream unit-conversion service, behind local
 * proxy classes that implement the DALREZA interfaces. Each constructor takes an add-in contract
 * and turns it into a RemoteObject. It records the remote type, walked up to the named DALREZA
 * class. Each interface method then finds its matching public instance method on that type by
 * exact signature, caches the MethodInfo in a per-method field on first use, and invokes it with
 * this proxy as target. Return values are unboxed to the declared type, and by-ref arguments are
 * copied back from the argument array after the call.
 */
namespace DALREZA
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.Tools.Applications;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    
    
    /// <summary>
    /// Proxy for the unit-operation object; callers use it through DALREZA.ICurUnitOp and the host
    /// reaches the contract through IProxy.
    /// </summary>
    public class CurUnitOp : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.ICurUnitOp
    {
        
        /// <summary>
        /// Set once in the constructor through the virtual RemoteObject property; the Contract
        /// getter reads it back through that same property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        /// <summary>
        /// Stays null until the constructor assigns RemoteType; every method's reflection lookup
        /// reads this field, so none may run before construction finishes.
        /// </summary>
        private Type remoteType;

        /// <summary>
        /// Each cache field holds the MethodInfo for one interface method, starting null and filled
        /// on that method's first call, so the GetMethod lookup happens once per proxy instance.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfInlets0;

        private System.Reflection.MemberInfo __vstaCacheGetInletIDs1;

        private System.Reflection.MemberInfo __vstaCacheGetNoOfOutlets2;

        private System.Reflection.MemberInfo __vstaCacheGetOutletIDs3;

        private System.Reflection.MemberInfo __vstaCacheGetCurUnitOpID4;

        private System.Reflection.MemberInfo __vstaCacheGetLoopCount5;

        private System.Reflection.MemberInfo __vstaCacheGetLoopLimit6;

        private System.Reflection.MemberInfo __vstaCacheGetRerunFlowsheetFlag7;

        private System.Reflection.MemberInfo __vstaCacheSetRerunFlowsheetFlag8;

        private System.Reflection.MemberInfo __vstaCacheGetReactorLiquidPhase9;

        private System.Reflection.MemberInfo __vstaCacheGetReactorVaporPhase10;

        private System.Reflection.MemberInfo __vstaCacheSetRunTimeMessage11;

        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Only the first assignment takes effect; once remoteType is non-null, later sets
                // are ignored. A null value on that first set leaves remoteType null, and the
                // loop's FullName read then throws a NullReferenceException.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Walks up from the runtime type to the class whose full name is exactly
                    // "DALREZA.CurUnitOp", so every later GetMethod lookup runs against that
                    // declared type and not a derived one. The comparison is ordinal, so case and
                    // culture matter. The value passed in must be that type or derive from it.
                    for (; (string.CompareOrdinal(this.remoteType.FullName, "DALREZA.CurUnitOp") != 0); this.remoteType = this.remoteType.BaseType)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Does not keep a contract of its own: it casts the wrapped RemoteObject to IProxy and
        /// returns that object's Contract.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Hidden from designers and IntelliSense by the two attributes; it is built from a
        /// contract plus the manager that RemoteObject needs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public CurUnitOp(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            // Both arguments are checked before any remote work, so a null input fails with
            // ArgumentNullException naming the parameter rather than later inside RemoteObject.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for the IRemoteObjectContract interface by its assembly-qualified
            // name and casts the result to that interface.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Clearing remoteType first makes the RemoteType setter treat the next assignment as
            // the first one, so the walk to the DALREZA class runs.
            this.remoteType = null;
            // Assigning through the virtual property means an override in a derived class runs
            // here, during construction, before that derived constructor's own body.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // The type reported by the new RemoteObject is passed to the RemoteType setter, which
            // narrows it to the DALREZA.CurUnitOp class used for all later lookups.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        /// <summary>
        /// Protected and virtual so a derived proxy can supply its own storage; the constructor and
        /// the Contract getter both use this property instead of the field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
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
        /// Shows the call pattern used by every method here: build the argument array, look up and
        /// cache the MethodInfo if needed, invoke it on this proxy, and unbox the result.
        /// </summary>
        public short GetNoOfInlets()
        {
            // Parameterless methods still pass a zero-length array to Invoke.
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetNoOfInlets0 == null))
            {
                // The empty Type array restricts the match to an overload with no parameters. If
                // no public instance method matches, GetMethod returns null and the Invoke cast
                // below then throws a NullReferenceException.
                this.__vstaCacheGetNoOfInlets0 = this.remoteType.GetMethod("GetNoOfInlets", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            // Unboxing requires the returned object to be a boxed short exactly; a boxed int would
            // throw InvalidCastException, and a null result throws a NullReferenceException.
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfInlets0)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// inletIDs is passed by value, so the proxy never copies anything back; the callee can
        /// only change the contents of the object the caller passed.
        /// </summary>
        public short GetInletIDs(object inletIDs)
        {
            object[] paramList = new object[]{
                    inletIDs};
            if ((this.__vstaCacheGetInletIDs1 == null))
            {
                this.__vstaCacheGetInletIDs1 = this.remoteType.GetMethod("GetInletIDs", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetInletIDs1)).Invoke(this, paramList)));
            return retVal;
        }
        
        public short GetNoOfOutlets()
        {
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetNoOfOutlets2 == null))
            {
                this.__vstaCacheGetNoOfOutlets2 = this.remoteType.GetMethod("GetNoOfOutlets", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfOutlets2)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// Same shape as GetInletIDs, looked up with a single object parameter.
        /// </summary>
        public short GetOutletIDs(object outletIDs)
        {
            object[] paramList = new object[]{
                    outletIDs};
            if ((this.__vstaCacheGetOutletIDs3 == null))
            {
                this.__vstaCacheGetOutletIDs3 = this.remoteType.GetMethod("GetOutletIDs", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetOutletIDs3)).Invoke(this, paramList)));
            return retVal;
        }
        
        public short GetCurUnitOpID()
        {
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetCurUnitOpID4 == null))
            {
                this.__vstaCacheGetCurUnitOpID4 = this.remoteType.GetMethod("GetCurUnitOpID", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUnitOpID4)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// Unlike the short-returning methods, this one unboxes to int, so the remote method must
        /// return a boxed int.
        /// </summary>
        public int GetLoopCount()
        {
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetLoopCount5 == null))
            {
                this.__vstaCacheGetLoopCount5 = this.remoteType.GetMethod("GetLoopCount", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            int retVal = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLoopCount5)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// Same int unboxing as GetLoopCount.
        /// </summary>
        public int GetLoopLimit()
        {
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetLoopLimit6 == null))
            {
                this.__vstaCacheGetLoopLimit6 = this.remoteType.GetMethod("GetLoopLimit", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            int retVal = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLoopLimit6)).Invoke(this, paramList)));
            return retVal;
        }
        
        public short GetRerunFlowsheetFlag()
        {
            object[] paramList = new object[]{};
            if ((this.__vstaCacheGetRerunFlowsheetFlag7 == null))
            {
                this.__vstaCacheGetRerunFlowsheetFlag7 = this.remoteType.GetMethod("GetRerunFlowsheetFlag", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[]{}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetRerunFlowsheetFlag7)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// The short argument is boxed as a short, matching the typeof(short) used in the lookup.
        /// An int argument would not be converted by the caller here because the C# parameter type
        /// already forces short.
        /// </summary>
        public short SetRerunFlowsheetFlag(short rerunIfOne)
        {
            object[] paramList = new object[]{
                    rerunIfOne};
            if ((this.__vstaCacheSetRerunFlowsheetFlag8 == null))
            {
                this.__vstaCacheSetRerunFlowsheetFlag8 = this.remoteType.GetMethod("SetRerunFlowsheetFlag", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSetRerunFlowsheetFlag8)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// compLbmol travels as a plain object reference; any results must come back by the callee
        /// filling in that object, since nothing is copied back here.
        /// </summary>
        public short GetReactorLiquidPhase(object compLbmol)
        {
            object[] paramList = new object[]{
                    compLbmol};
            if ((this.__vstaCacheGetReactorLiquidPhase9 == null))
            {
                this.__vstaCacheGetReactorLiquidPhase9 = this.remoteType.GetMethod("GetReactorLiquidPhase", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetReactorLiquidPhase9)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// Mirror of GetReactorLiquidPhase with its own cache field and method name.
        /// </summary>
        public short GetReactorVaporPhase(object compLbmol)
        {
            object[] paramList = new object[]{
                    compLbmol};
            if ((this.__vstaCacheGetReactorVaporPhase10 == null))
            {
                this.__vstaCacheGetReactorVaporPhase10 = this.remoteType.GetMethod("GetReactorVaporPhase", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetReactorVaporPhase10)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// msg is typed object, so any value can be passed; the lookup matches only a remote
        /// overload whose single parameter is declared object.
        /// </summary>
        public short SetRunTimeMessage(object msg)
        {
            object[] paramList = new object[]{
                    msg};
            if ((this.__vstaCacheSetRunTimeMessage11 == null))
            {
                this.__vstaCacheSetRunTimeMessage11 = this.remoteType.GetMethod("SetRunTimeMessage", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSetRunTimeMessage11)).Invoke(this, paramList)));
            return retVal;
        }
    }
    
    /// <summary>
    /// Proxy for the stream unit-conversion object. It follows the same construction and
    /// reflection-cache scheme as CurUnitOp, adding methods that return several values through
    /// by-ref parameters.
    /// </summary>
    public class StreamUnitConversion : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IStreamUnitConversion
    {
        
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        private Type remoteType;

        /// <summary>
        /// One lazily filled MethodInfo cache per method, as in CurUnitOp.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheDefineStreamInCurUserUnit0;

        private System.Reflection.MemberInfo __vstaCacheGetStreamInInternalUnit1;

        private System.Reflection.MemberInfo __vstaCacheGetStreamInCurUserUnit2;

        private System.Reflection.MemberInfo __vstaCacheDefineStreamInInternalUnit3;

        private System.Reflection.MemberInfo __vstaCacheGetCurUserUnitString4;

        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // As in CurUnitOp, a later assignment is ignored and a null first value throws
                // inside the loop.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Same first-set-only walk as in CurUnitOp, this time stopping at
                    // "DALREZA.StreamUnitConversion".
                    for (; (string.CompareOrdinal(this.remoteType.FullName, "DALREZA.StreamUnitConversion") != 0); this.remoteType = this.remoteType.BaseType)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Delegates to the wrapped RemoteObject's Contract, as in CurUnitOp.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public StreamUnitConversion(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            // Same order as the CurUnitOp constructor: validate both arguments, query the
            // remote-object contract, clear remoteType, build the RemoteObject, then narrow its
            // type.
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        /// <summary>
        /// Overridable storage for the wrapped object, used by the constructor and the Contract
        /// getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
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
        /// The order of paramList, the Type array and the remote signature must agree: four floats,
        /// then the short flowOption, then compFlow. Reordering either array breaks the lookup or
        /// sends values to the wrong parameters.
        /// </summary>
        public short DefineStreamInCurUserUnit(float temp, float pres, float enth, float flow, short flowOption, object compFlow)
        {
            object[] paramList = new object[]{
                    temp,
                    pres,
                    enth,
                    flow,
                    flowOption,
                    compFlow};
            if ((this.__vstaCacheDefineStreamInCurUserUnit0 == null))
            {
                // Exact types are required; float cannot be swapped for double here without the
                // lookup failing and returning null.
                this.__vstaCacheDefineStreamInCurUserUnit0 = this.remoteType.GetMethod("DefineStreamInCurUserUnit", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(short),
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStreamInCurUserUnit0)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// The four floats are both inputs and outputs, while compFlowLbmol_Hr is passed by value.
        /// Example: with tempR = 0, if the remote call sets its first argument to 530, paramList[0]
        /// becomes a boxed 530 and tempR ends up 530.
        /// </summary>
        public short GetStreamInInternalUnit(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            // Boxing copies the current float values into the array, so the remote call works on
            // these copies and not on the caller's variables.
            object[] paramList = new object[]{
                    tempR,
                    presPsia,
                    enthBtu_Hr,
                    rateLbmol_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheGetStreamInInternalUnit1 == null))
            {
                // MakeByRefType makes the lookup match float& parameters; plain typeof(float)
                // would match a different signature.
                this.__vstaCacheGetStreamInInternalUnit1 = this.remoteType.GetMethod("GetStreamInInternalUnit", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            // When a by-ref parameter is invoked through reflection, the callee's updated values
            // are written back into paramList, which is why the array is read after this call.
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInInternalUnit1)).Invoke(this, paramList)));
            // Copies the four outputs back in parameter order; compFlowLbmol_Hr at index 4 is
            // skipped because it was not passed by reference.
            tempR = ((float)(paramList[0]));
            presPsia = ((float)(paramList[1]));
            enthBtu_Hr = ((float)(paramList[2]));
            rateLbmol_Hr = ((float)(paramList[3]));
            return retVal;
        }
        
        /// <summary>
        /// Seven by-ref floats carry the stream values out, while compFlow at the end is passed by
        /// value and is not copied back.
        /// </summary>
        public short GetStreamInCurUserUnit(ref float temp, ref float pres, ref float enth, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compFlow)
        {
            object[] paramList = new object[]{
                    temp,
                    pres,
                    enth,
                    tMoleRate,
                    tMassRate,
                    tStdLVolRate,
                    tStdVVolRate,
                    compFlow};
            if ((this.__vstaCacheGetStreamInCurUserUnit2 == null))
            {
                this.__vstaCacheGetStreamInCurUserUnit2 = this.remoteType.GetMethod("GetStreamInCurUserUnit", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            // After Invoke, indices 0 to 6 hold the callee's written values; each is unboxed to
            // float, so a remote write of another type would throw InvalidCastException.
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInCurUserUnit2)).Invoke(this, paramList)));
            temp = ((float)(paramList[0]));
            pres = ((float)(paramList[1]));
            enth = ((float)(paramList[2]));
            tMoleRate = ((float)(paramList[3]));
            tMassRate = ((float)(paramList[4]));
            tStdLVolRate = ((float)(paramList[5]));
            tStdVVolRate = ((float)(paramList[6]));
            return retVal;
        }
        
        /// <summary>
        /// Takes only temperature, pressure, enthalpy and the component-flow object, with no
        /// total-flow or flowOption argument, so its Type array has four entries.
        /// </summary>
        public short DefineStreamInInternalUnit(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[]{
                    tempR,
                    presPsia,
                    enthBtu_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheDefineStreamInInternalUnit3 == null))
            {
                this.__vstaCacheDefineStreamInInternalUnit3 = this.remoteType.GetMethod("DefineStreamInInternalUnit", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStreamInInternalUnit3)).Invoke(this, paramList)));
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing; all nine outputs arrive through by-ref object parameters.
        /// </summary>
        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            object[] paramList = new object[]{
                    tempUnit,
                    presUnit,
                    enthUnit,
                    tMoleRateUnit,
                    tMassRateUnit,
                    tStdLVolRateUnit,
                    tStdVVolRateUnit,
                    compUnit,
                    compCate};
            if ((this.__vstaCacheGetCurUserUnitString4 == null))
            {
                // Every parameter is matched as object&, so the remote method must declare all
                // nine as by-ref object.
                this.__vstaCacheGetCurUserUnitString4 = this.remoteType.GetMethod("GetCurUserUnitString", (BindingFlags.Instance | (BindingFlags.Public | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType()}, null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUserUnitString4)).Invoke(this, paramList);
            // The result of Invoke is discarded; the nine values written back into paramList are
            // copied out in order, with no cast because the parameters are typed object.
            tempUnit = paramList[0];
            presUnit = paramList[1];
            enthUnit = paramList[2];
            tMoleRateUnit = paramList[3];
            tMassRateUnit = paramList[4];
            tStdLVolRateUnit = paramList[5];
            tStdVVolRateUnit = paramList[6];
            compUnit = paramList[7];
            compCate = paramList[8];
        }
    }
}
