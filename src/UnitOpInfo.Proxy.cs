/*
 * Forwards each IUnitOpInfo call across an add-in contract boundary through reflection, covering
 * unit-operation specs, labels, categories, stage counts, column hydraulics and stage data,
 * unit-op and reaction parameters, fouling factors and run-time error reports. The constructor
 * wraps the supplied contract in a RemoteObject and fixes remoteType from that object's type. Each
 * method then follows one pattern. It boxes its arguments into an object array in declaration
 * order, and on first use it finds the matching public instance method on remoteType by name and
 * exact parameter types. It caches that MemberInfo in a field of its own, invokes it with this
 * proxy as the target, and unboxes the result, copying any by-ref values back out of the array.
 */
namespace DALREZA {
    using System;
    
    public class UnitOpInfo : Microsoft.VisualStudio.Tools.Applications.IProxy, IUnitOpInfo {
        
        /// <summary>
        /// The wrapped remote object, set once by the constructor; the Contract property and the
        /// remoteType lookup both go through it.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        /// <summary>
        /// The type against which every method lookup runs; it stays null until the RemoteType
        /// setter first assigns it, and every proxy method dereferences it without a null check, so
        /// calls before construction finishes would throw.
        /// </summary>
        private System.Type remoteType;
        
        /// <summary>
        /// Each __vstaCache field below holds the reflected method for exactly one proxy method,
        /// filled lazily on that method's first call and reused afterwards; if the lookup finds
        /// nothing, the field stays null, so the lookup is retried and fails again on every later
        /// call.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpSpecArrayDimension0;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpSpecByID1;
        
        private System.Reflection.MemberInfo __vstaCachePutUnitOpSpecByID2;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpLabelByID3;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpCategoryByID4;
        
        private System.Reflection.MemberInfo __vstaCacheGetNoOfStagesByID5;
        
        private System.Reflection.MemberInfo __vstaCacheGetColumnHydraulicsFromSizing6;
        
        private System.Reflection.MemberInfo __vstaCacheSetColumnPressureProfile7;
        
        private System.Reflection.MemberInfo __vstaCacheGetColumnStageData8;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpPar9;
        
        private System.Reflection.MemberInfo __vstaCachePutUnitOpPar10;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpParInCurUserUnit11;
        
        private System.Reflection.MemberInfo __vstaCachePutUnitOpParInCurUserUnit12;
        
        private System.Reflection.MemberInfo __vstaCacheGetKineticReactionPar13;
        
        private System.Reflection.MemberInfo __vstaCachePutKineticReactionPar14;
        
        private System.Reflection.MemberInfo __vstaCacheGetEquilibriumReactionPar15;
        
        private System.Reflection.MemberInfo __vstaCachePutEquilibriumReactionPar16;
        
        private System.Reflection.MemberInfo __vstaCacheOTSGetUnitOpPar17;
        
        private System.Reflection.MemberInfo __vstaCacheOTSPutUnitOpPar18;
        
        private System.Reflection.MemberInfo __vstaCacheOTSGetUnitOpParInCurUserUnit19;
        
        private System.Reflection.MemberInfo __vstaCacheOTSPutUnitOpParInCurUserUnit20;
        
        private System.Reflection.MemberInfo __vstaCacheSetFoulingFactors21;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpRunTimeErrorCode22;
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpRunTimeErrorStr23;
        
        /// <summary>
        /// Exposes remoteType; the setter is write-once, since later assignments are ignored while
        /// the field is non-null.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            // The constructor clears remoteType just before assigning this property so this branch
            // always runs once per instance.
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // Walks up the base-type chain until it reaches the type whose full name is
                    // exactly "DALREZA.UnitOpInfo", so reflection lookups run against the
                    // declared members rather than a runtime subclass. If that name is never
                    // found, BaseType eventually becomes null and the next FullName access throws
                    // a NullReferenceException.
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.UnitOpInfo") != 0)) {
                        this.remoteType = remoteType.BaseType;
                    }
                }
            }
        }
        
        /// <summary>
        /// Implements IProxy by returning the Contract of the wrapped RemoteObject; the cast throws
        /// InvalidCastException if RemoteObject does not implement IProxy.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Builds the proxy from a contract. Both arguments must be non-null or
        /// ArgumentNullException is thrown. The order matters: RemoteObject must be assigned before
        /// RemoteType, because RemoteType is derived from RemoteObject.GetType().
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public UnitOpInfo(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for its IRemoteObjectContract view by assembly-qualified name; the
            // explicit cast throws InvalidCastException if some other contract type comes back.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Resets the field so the write-once RemoteType setter below accepts the value.
            remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the lookup uses an empty Type array and matches only a
        /// parameterless overload.
        /// </summary>
        public short GetUnitOpSpecArrayDimension() {
            object[] paramValues = new object[0];
            // The BindingFlags restrict the search to public instance members; a static or
            // non-public method of the same name is not matched.
            if ((this.__vstaCacheGetUnitOpSpecArrayDimension0 == null)) {
                this.__vstaCacheGetUnitOpSpecArrayDimension0 = remoteType.GetMethod("GetUnitOpSpecArrayDimension", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // Unboxing to short requires the returned object to be a boxed short exactly; a boxed
            // int would throw InvalidCastException, and a null return would throw
            // NullReferenceException.
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpSpecArrayDimension0)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// The spec argument is passed as an object and never read back from the array after the
        /// call, so the caller sees only changes the callee makes to that object itself, not a
        /// replacement value.
        /// </summary>
        public short GetUnitOpSpecByID(short unitOpID, object unitOpSpec) {
            object[] paramValues = new object[2];
            paramValues[0] = unitOpID;
            paramValues[1] = unitOpSpec;
            if ((this.__vstaCacheGetUnitOpSpecByID1 == null)) {
                this.__vstaCacheGetUnitOpSpecByID1 = remoteType.GetMethod("GetUnitOpSpecByID", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(object)}, null);
            }
            // Same invoke pattern as above; the short result is returned unchanged to the caller.
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpSpecByID1)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Mirrors GetUnitOpSpecByID with the same (short, object) signature, and like it, the
        /// object argument is not copied back after the call.
        /// </summary>
        public short PutUnitOpSpecByID(short unitOpID, object unitOpSpec) {
            object[] paramValues = new object[2];
            paramValues[0] = unitOpID;
            paramValues[1] = unitOpSpec;
            if ((this.__vstaCachePutUnitOpSpecByID2 == null)) {
                this.__vstaCachePutUnitOpSpecByID2 = remoteType.GetMethod("PutUnitOpSpecByID", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutUnitOpSpecByID2)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Returns the string produced by the remote call; a null result passes through as null
        /// because casting null to string does not throw.
        /// </summary>
        public string GetUnitOpLabelByID(short unitOpID) {
            object[] paramValues = new object[1];
            paramValues[0] = unitOpID;
            if ((this.__vstaCacheGetUnitOpLabelByID3 == null)) {
                this.__vstaCacheGetUnitOpLabelByID3 = remoteType.GetMethod("GetUnitOpLabelByID", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short)}, null);
            }
            // Unlike the short-returning methods, a null result here does not throw.
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpLabelByID3)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// The category comes back through a ref string, so the lookup must request a by-ref string
        /// parameter to match the remote signature.
        /// </summary>
        public short GetUnitOpCategoryByID(short unitOpID, ref string unitOpCate) {
            object[] paramValues = new object[2];
            paramValues[0] = unitOpID;
            // The caller's current value goes into the array first so the callee receives it as
            // the by-ref input.
            paramValues[1] = unitOpCate;
            if ((this.__vstaCacheGetUnitOpCategoryByID4 == null)) {
                this.__vstaCacheGetUnitOpCategoryByID4 = remoteType.GetMethod("GetUnitOpCategoryByID", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(string).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpCategoryByID4)).Invoke(this, paramValues)));
            // Reflection writes by-ref results back into the argument array, so the category is
            // read from slot 1 after Invoke; a null there leaves unitOpCate null.
            unitOpCate = ((string)(paramValues[1]));
            return result;
        }
        
        /// <summary>
        /// Single short argument; the stage count is whatever short the remote method returns, with
        /// no range check here.
        /// </summary>
        public short GetNoOfStagesByID(short unitOpID) {
            object[] paramValues = new object[1];
            paramValues[0] = unitOpID;
            if ((this.__vstaCacheGetNoOfStagesByID5 == null)) {
                this.__vstaCacheGetNoOfStagesByID5 = remoteType.GetMethod("GetNoOfStagesByID", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfStagesByID5)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Three of the five inputs are plain objects; none are read back, so the results must
        /// reach the caller through the objects themselves.
        /// </summary>
        public short GetColumnHydraulicsFromSizing(short unitOpID, string columnType, object holdupLbmol, object pressurePsia, object floodPercent) {
            object[] paramValues = new object[5];
            paramValues[0] = unitOpID;
            paramValues[1] = columnType;
            paramValues[2] = holdupLbmol;
            paramValues[3] = pressurePsia;
            paramValues[4] = floodPercent;
            if ((this.__vstaCacheGetColumnHydraulicsFromSizing6 == null)) {
                this.__vstaCacheGetColumnHydraulicsFromSizing6 = remoteType.GetMethod("GetColumnHydraulicsFromSizing", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(string),
                        typeof(object),
                        typeof(object),
                        typeof(object)}, null);
            }
            // Only the short result is returned; the object arguments in paramValues are not
            // copied anywhere.
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetColumnHydraulicsFromSizing6)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// The pressure profile is passed as an object and is not read back after the call.
        /// </summary>
        public short SetColumnPressureProfile(short unitOpID, object pressurePsia) {
            object[] paramValues = new object[2];
            paramValues[0] = unitOpID;
            paramValues[1] = pressurePsia;
            if ((this.__vstaCacheSetColumnPressureProfile7 == null)) {
                this.__vstaCacheSetColumnPressureProfile7 = remoteType.GetMethod("SetColumnPressureProfile", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSetColumnPressureProfile7)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Mixes two kinds of output. The two object arguments are passed through untouched, while
        /// temperatureR and pressurePsia are ref floats that are read back from slots 4 and 5 after
        /// the call.
        /// </summary>
        public short GetColumnStageData(short unitOpID, short stageID, object vaporLbmol_Hr, object liquidLbmol_Hr, ref float temperatureR, ref float pressurePsia) {
            object[] paramValues = new object[6];
            paramValues[0] = unitOpID;
            paramValues[1] = stageID;
            paramValues[2] = vaporLbmol_Hr;
            paramValues[3] = liquidLbmol_Hr;
            paramValues[4] = temperatureR;
            paramValues[5] = pressurePsia;
            // The lookup signature must list the last two parameters as by-ref floats, in the same
            // positions as the array slots that are read back below.
            if ((this.__vstaCacheGetColumnStageData8 == null)) {
                this.__vstaCacheGetColumnStageData8 = remoteType.GetMethod("GetColumnStageData", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(object),
                        typeof(object),
                        typeof(float).MakeByRefType(),
                        typeof(float).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetColumnStageData8)).Invoke(this, paramValues)));
            // Unboxing to float throws if the callee left anything but a boxed float in slot 4;
            // for example, if 530.0f is written there, temperatureR becomes 530.0f.
            temperatureR = ((float)(paramValues[4]));
            pressurePsia = ((float)(paramValues[5]));
            return result;
        }
        
        /// <summary>
        /// The parameter order here is (ref value, parID, unitOpID), the reverse of PutUnitOpPar's
        /// (unitOpID, parID, value), so the two calls do not take their arguments in the same
        /// order.
        /// </summary>
        public short GetUnitOpPar(ref float parVal, short parID, short unitOpID) {
            object[] paramValues = new object[3];
            paramValues[0] = parVal;
            paramValues[1] = parID;
            paramValues[2] = unitOpID;
            if ((this.__vstaCacheGetUnitOpPar9 == null)) {
                this.__vstaCacheGetUnitOpPar9 = remoteType.GetMethod("GetUnitOpPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short)}, null);
            }
            // After this call, slot 0 holds the value written by the callee; for example, passing
            // parVal = 0 and having the callee set 12.5f leaves parVal at 12.5f on return.
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpPar9)).Invoke(this, paramValues)));
            // Copies the by-ref result back to the caller; without this line, parVal would keep
            // its input value.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// The value comes last and by value, so nothing is copied back; only the short result
        /// reports the outcome.
        /// </summary>
        public short PutUnitOpPar(short unitOpID, short parID, float parVal) {
            object[] paramValues = new object[3];
            paramValues[0] = unitOpID;
            paramValues[1] = parID;
            paramValues[2] = parVal;
            if ((this.__vstaCachePutUnitOpPar10 == null)) {
                this.__vstaCachePutUnitOpPar10 = remoteType.GetMethod("PutUnitOpPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutUnitOpPar10)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Same shape and argument order as GetUnitOpPar, but it resolves the separately named
        /// remote method and has its own cache field.
        /// </summary>
        public short GetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID) {
            object[] paramValues = new object[3];
            paramValues[0] = parVal;
            paramValues[1] = parID;
            paramValues[2] = unitOpID;
            if ((this.__vstaCacheGetUnitOpParInCurUserUnit11 == null)) {
                this.__vstaCacheGetUnitOpParInCurUserUnit11 = remoteType.GetMethod("GetUnitOpParInCurUserUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpParInCurUserUnit11)).Invoke(this, paramValues)));
            // Reads the by-ref value back from slot 0, exactly as GetUnitOpPar does.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// Counterpart of GetUnitOpParInCurUserUnit, taking unitOpID first and the value last, and
        /// copying nothing back.
        /// </summary>
        public short PutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal) {
            object[] paramValues = new object[3];
            paramValues[0] = unitOpID;
            paramValues[1] = parID;
            paramValues[2] = parVal;
            if ((this.__vstaCachePutUnitOpParInCurUserUnit12 == null)) {
                this.__vstaCachePutUnitOpParInCurUserUnit12 = remoteType.GetMethod("PutUnitOpParInCurUserUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutUnitOpParInCurUserUnit12)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// The reaction is addressed by unitOpID, rxnNo, parID and compIdx; the value is a by-ref
        /// float in the first slot and is read back after the call.
        /// </summary>
        public short GetKineticReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx) {
            object[] paramValues = new object[5];
            paramValues[0] = parVal;
            paramValues[1] = unitOpID;
            paramValues[2] = rxnNo;
            paramValues[3] = parID;
            paramValues[4] = compIdx;
            if ((this.__vstaCacheGetKineticReactionPar13 == null)) {
                this.__vstaCacheGetKineticReactionPar13 = remoteType.GetMethod("GetKineticReactionPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetKineticReactionPar13)).Invoke(this, paramValues)));
            // Unboxes slot 0 into parVal; the four short indices are not read back.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// The same four indices as GetKineticReactionPar, but with the value last and by value, so
        /// the parameter order differs from the getter.
        /// </summary>
        public short PutKineticReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal) {
            object[] paramValues = new object[5];
            paramValues[0] = unitOpID;
            paramValues[1] = rxnNo;
            paramValues[2] = parID;
            paramValues[3] = compIdx;
            paramValues[4] = parVal;
            if ((this.__vstaCachePutKineticReactionPar14 == null)) {
                this.__vstaCachePutKineticReactionPar14 = remoteType.GetMethod("PutKineticReactionPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutKineticReactionPar14)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Identical in shape to GetKineticReactionPar, but it resolves GetEquilibriumReactionPar
        /// and uses its own cache field.
        /// </summary>
        public short GetEquilibriumReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx) {
            object[] paramValues = new object[5];
            paramValues[0] = parVal;
            paramValues[1] = unitOpID;
            paramValues[2] = rxnNo;
            paramValues[3] = parID;
            paramValues[4] = compIdx;
            if ((this.__vstaCacheGetEquilibriumReactionPar15 == null)) {
                this.__vstaCacheGetEquilibriumReactionPar15 = remoteType.GetMethod("GetEquilibriumReactionPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetEquilibriumReactionPar15)).Invoke(this, paramValues)));
            // Reads the by-ref result back from slot 0.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// Identical in shape to PutKineticReactionPar, targeting the equilibrium variant.
        /// </summary>
        public short PutEquilibriumReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal) {
            object[] paramValues = new object[5];
            paramValues[0] = unitOpID;
            paramValues[1] = rxnNo;
            paramValues[2] = parID;
            paramValues[3] = compIdx;
            paramValues[4] = parVal;
            if ((this.__vstaCachePutEquilibriumReactionPar16 == null)) {
                this.__vstaCachePutEquilibriumReactionPar16 = remoteType.GetMethod("PutEquilibriumReactionPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutEquilibriumReactionPar16)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Same signature and by-ref handling as GetUnitOpPar, bound to the remote method named
        /// OTSGetUnitOpPar.
        /// </summary>
        public short OTSGetUnitOpPar(ref float parVal, short parID, short unitOpID) {
            object[] paramValues = new object[3];
            paramValues[0] = parVal;
            paramValues[1] = parID;
            paramValues[2] = unitOpID;
            if ((this.__vstaCacheOTSGetUnitOpPar17 == null)) {
                this.__vstaCacheOTSGetUnitOpPar17 = remoteType.GetMethod("OTSGetUnitOpPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSGetUnitOpPar17)).Invoke(this, paramValues)));
            // Copies the by-ref result from slot 0.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// Same signature as PutUnitOpPar, bound to OTSPutUnitOpPar; nothing is read back.
        /// </summary>
        public short OTSPutUnitOpPar(short unitOpID, short parID, float parVal) {
            object[] paramValues = new object[3];
            paramValues[0] = unitOpID;
            paramValues[1] = parID;
            paramValues[2] = parVal;
            if ((this.__vstaCacheOTSPutUnitOpPar18 == null)) {
                this.__vstaCacheOTSPutUnitOpPar18 = remoteType.GetMethod("OTSPutUnitOpPar", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSPutUnitOpPar18)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Same signature as GetUnitOpParInCurUserUnit, bound to OTSGetUnitOpParInCurUserUnit.
        /// </summary>
        public short OTSGetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID) {
            object[] paramValues = new object[3];
            paramValues[0] = parVal;
            paramValues[1] = parID;
            paramValues[2] = unitOpID;
            if ((this.__vstaCacheOTSGetUnitOpParInCurUserUnit19 == null)) {
                this.__vstaCacheOTSGetUnitOpParInCurUserUnit19 = remoteType.GetMethod("OTSGetUnitOpParInCurUserUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(float).MakeByRefType(),
                        typeof(short),
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSGetUnitOpParInCurUserUnit19)).Invoke(this, paramValues)));
            // Copies the by-ref result from slot 0.
            parVal = ((float)(paramValues[0]));
            return result;
        }
        
        /// <summary>
        /// Same signature as PutUnitOpParInCurUserUnit, bound to OTSPutUnitOpParInCurUserUnit.
        /// </summary>
        public short OTSPutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal) {
            object[] paramValues = new object[3];
            paramValues[0] = unitOpID;
            paramValues[1] = parID;
            paramValues[2] = parVal;
            if ((this.__vstaCacheOTSPutUnitOpParInCurUserUnit20 == null)) {
                this.__vstaCacheOTSPutUnitOpParInCurUserUnit20 = remoteType.GetMethod("OTSPutUnitOpParInCurUserUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(short),
                        typeof(float)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSPutUnitOpParInCurUserUnit20)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// The only void method here. The two fouling values are boxed doubles, so the lookup must
        /// list typeof(double) twice; a float overload would not match.
        /// </summary>
        public void SetFoulingFactors(short unitID, double tFouling, double sFouling) {
            object[] paramValues = new object[3];
            paramValues[0] = unitID;
            paramValues[1] = tFouling;
            paramValues[2] = sFouling;
            if ((this.__vstaCacheSetFoulingFactors21 == null)) {
                this.__vstaCacheSetFoulingFactors21 = remoteType.GetMethod("SetFoulingFactors", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short),
                        typeof(double),
                        typeof(double)}, null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSetFoulingFactors21)).Invoke(this, paramValues);
        }
        
        /// <summary>
        /// Single short argument and a short result, unboxed with the same exact-type rule as the
        /// other short-returning methods.
        /// </summary>
        public short GetUnitOpRunTimeErrorCode(short unitOpID) {
            object[] paramValues = new object[1];
            paramValues[0] = unitOpID;
            if ((this.__vstaCacheGetUnitOpRunTimeErrorCode22 == null)) {
                this.__vstaCacheGetUnitOpRunTimeErrorCode22 = remoteType.GetMethod("GetUnitOpRunTimeErrorCode", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpRunTimeErrorCode22)).Invoke(this, paramValues)));
            return result;
        }
        
        /// <summary>
        /// Returns the remote string as is; a null result reaches the caller as null.
        /// </summary>
        public string GetUnitOpRunTimeErrorStr(short unitOpID) {
            object[] paramValues = new object[1];
            paramValues[0] = unitOpID;
            if ((this.__vstaCacheGetUnitOpRunTimeErrorStr23 == null)) {
                this.__vstaCacheGetUnitOpRunTimeErrorStr23 = remoteType.GetMethod("GetUnitOpRunTimeErrorStr", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                        typeof(short)}, null);
            }
            // The string cast accepts null, so unlike GetUnitOpRunTimeErrorCode, a null return
            // here does not throw.
            string result = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpRunTimeErrorStr23)).Invoke(this, paramValues)));
            return result;
        }
    }
}
