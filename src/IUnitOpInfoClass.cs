/*
 * Presents a remote object, reached through a System.AddIn contract, as a local
 * DALREZA.IUnitOpInfo by forwarding each of its methods through reflection. The constructor wraps
 * the contract's IRemoteObjectContract view in a RemoteObject and stores that object's type,
 * narrowed to the DALREZA.IUnitOpInfo interface, in remoteType. Each interface method packs its
 * arguments into an object array in declared order. On first use it looks up the matching
 * MethodInfo on remoteType by name and exact parameter types, caches it in its own field, and
 * invokes it. Ref arguments are copied back out of the array after the call, and the boxed return
 * value is cast to the declared type. Every lookup depends on remoteType, so the constructor must
 * have set it before any forwarding method runs.
 */
using System;
using System.AddIn;
using System.AddIn.Contract;
using System.AddIn.Contract.Automation;
using System.Reflection;
using System.ComponentModel;
using Microsoft.VisualStudio.Tools.Applications;

namespace DALREZA {
    /// <summary>
    /// The two attributes hide the class from IntelliSense and property browsers. Its only state is
    /// the wrapper, the remote type and one MethodInfo cache per forwarded method.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [BrowsableAttribute(false)]
    public class IUnitOpInfoClass : IProxy, DALREZA.IUnitOpInfo {
        
        /// <summary>
        /// Built by the constructor. It is read through the virtual RemoteObject property, so an
        /// override of that property changes both the constructor's type lookup and what
        /// IProxy.Contract returns.
        /// </summary>
        private RemoteObject remoteObject;

        /// <summary>
        /// Every method lookup in this class runs against this type. While it is null, each
        /// forwarding method fails at its GetMethod call with NullReferenceException.
        /// </summary>
        private System.Type remoteType;

        /// <summary>
        /// The 24 fields named __vstaCache...0 through ...23 each hold the MethodInfo for one
        /// forwarded method. Each stays null until its method's first successful lookup, and is
        /// then reused for the life of the object.
        /// </summary>
        private MemberInfo __vstaCacheGetUnitOpSpecArrayDimension0;

        private MemberInfo __vstaCacheGetUnitOpSpecByID1;

        private MemberInfo __vstaCachePutUnitOpSpecByID2;

        private MemberInfo __vstaCacheGetUnitOpLabelByID3;

        private MemberInfo __vstaCacheGetUnitOpCategoryByID4;

        private MemberInfo __vstaCacheGetNoOfStagesByID5;

        private MemberInfo __vstaCacheGetColumnHydraulicsFromSizing6;

        private MemberInfo __vstaCacheSetColumnPressureProfile7;

        private MemberInfo __vstaCacheGetColumnStageData8;

        private MemberInfo __vstaCacheGetUnitOpPar9;

        private MemberInfo __vstaCachePutUnitOpPar10;

        private MemberInfo __vstaCacheGetUnitOpParInCurUserUnit11;

        private MemberInfo __vstaCachePutUnitOpParInCurUserUnit12;

        private MemberInfo __vstaCacheGetKineticReactionPar13;

        private MemberInfo __vstaCachePutKineticReactionPar14;

        private MemberInfo __vstaCacheGetEquilibriumReactionPar15;

        private MemberInfo __vstaCachePutEquilibriumReactionPar16;

        private MemberInfo __vstaCacheOTSGetUnitOpPar17;

        private MemberInfo __vstaCacheOTSPutUnitOpPar18;

        private MemberInfo __vstaCacheOTSGetUnitOpParInCurUserUnit19;

        private MemberInfo __vstaCacheOTSPutUnitOpParInCurUserUnit20;

        private MemberInfo __vstaCacheSetFoulingFactors21;

        private MemberInfo __vstaCacheGetUnitOpRunTimeErrorCode22;

        private MemberInfo __vstaCacheGetUnitOpRunTimeErrorStr23;

        /// <summary>
        /// This property is write-once. A value is kept only when the field is still null, and
        /// later assignments are ignored without error. That is why the constructor clears the
        /// field before it assigns through this setter.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // Any type whose full name is not exactly the interface name is replaced by
                    // its DALREZA.IUnitOpInfo interface. If the type has no such interface,
                    // GetInterface returns null. The field then stays null, and every later
                    // GetMethod call on it fails.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IUnitOpInfo") != 0)) {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IUnitOpInfo");
                    }
                }
            }
        }

        /// <summary>
        /// Explicit IProxy implementation. It returns the Contract reported by the wrapped
        /// RemoteObject through its IProxy implementation, and the cast throws InvalidCastException
        /// if RemoteObject is not an IProxy.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }

        /// <summary>
        /// Each argument is checked for null first and raises ArgumentNullException with its own
        /// parameter name. The contract is then asked, by assembly-qualified name, for an
        /// IRemoteObjectContract. The explicit cast throws InvalidCastException if a different
        /// contract type comes back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public IUnitOpInfoClass(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Clearing the field here is required: the RemoteType setter keeps a value only while
            // the field is null.
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // This must follow the wrapper's creation, since the type is read from the wrapper
            // through the virtual getter. The setter then narrows it to the interface type.
            this.RemoteType = this.RemoteObject.GetType();
        }

        /// <summary>
        /// Virtual, so a derived proxy can supply a different wrapper. The constructor both sets
        /// and reads this property, so an override runs before the derived class's constructor body
        /// does.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected virtual RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }

        /// <summary>
        /// Takes no arguments, so the lookup uses an empty type array and Invoke gets an empty
        /// parameters array. The result is unboxed straight to short: a null return throws
        /// NullReferenceException, and a boxed value of another numeric type throws
        /// InvalidCastException.
        /// </summary>
        public short GetUnitOpSpecArrayDimension() {
            object[] parameters = new object[] {};
            // Lazy cache: the lookup runs only while the field is null. If GetMethod finds no
            // match, it returns null and the field stays null, so the Invoke below throws
            // NullReferenceException and the next call tries the lookup again.
            if ((this.__vstaCacheGetUnitOpSpecArrayDimension0 == null)) {
                this.__vstaCacheGetUnitOpSpecArrayDimension0 = this.remoteType.GetMethod("GetUnitOpSpecArrayDimension", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpSpecArrayDimension0)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// unitOpSpec is passed as a plain object, not by ref. Unlike the ref parameters elsewhere
        /// in this class, nothing is read back from the array after the call.
        /// </summary>
        public short GetUnitOpSpecByID(short unitOpID, object unitOpSpec) {
            object[] parameters = new object[] {
                    unitOpID,
                    unitOpSpec};
            if ((this.__vstaCacheGetUnitOpSpecByID1 == null)) {
                // GetMethod matches by exact parameter types in this order, short then object. A
                // remote signature using int instead of short would not be found.
                this.__vstaCacheGetUnitOpSpecByID1 = this.remoteType.GetMethod("GetUnitOpSpecByID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(object)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpSpecByID1)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Same (short, object) signature as GetUnitOpSpecByID. It differs only in the member name
        /// looked up and in its own cache field.
        /// </summary>
        public short PutUnitOpSpecByID(short unitOpID, object unitOpSpec) {
            object[] parameters = new object[] {
                    unitOpID,
                    unitOpSpec};
            if ((this.__vstaCachePutUnitOpSpecByID2 == null)) {
                this.__vstaCachePutUnitOpSpecByID2 = this.remoteType.GetMethod("PutUnitOpSpecByID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(object)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCachePutUnitOpSpecByID2)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// A null string from the remote side is returned as null. Casting null to string does not
        /// throw, unlike the unboxing to short in most other methods here.
        /// </summary>
        public string GetUnitOpLabelByID(short unitOpID) {
            object[] parameters = new object[] {
                    unitOpID};
            if ((this.__vstaCacheGetUnitOpLabelByID3 == null)) {
                this.__vstaCacheGetUnitOpLabelByID3 = this.remoteType.GetMethod("GetUnitOpLabelByID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short)}, null);
            }
            string result = (string)(((MethodInfo)(this.__vstaCacheGetUnitOpLabelByID3)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// The caller's current unitOpCate is placed in slot 1, so the remote side receives it as
        /// input. Invoke writes the by-ref result back into that same slot, and it is copied out
        /// only after the call.
        /// </summary>
        public short GetUnitOpCategoryByID(short unitOpID, ref string unitOpCate) {
            object[] parameters = new object[] {
                    unitOpID,
                    unitOpCate};
            if ((this.__vstaCacheGetUnitOpCategoryByID4 == null)) {
                // MakeByRefType is needed to match a ref string parameter. With plain
                // typeof(string), GetMethod would return null.
                this.__vstaCacheGetUnitOpCategoryByID4 = this.remoteType.GetMethod("GetUnitOpCategoryByID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(string).MakeByRefType()}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpCategoryByID4)).Invoke(this, parameters));
            // Cast to string, so a null written back by the remote side sets unitOpCate to null
            // without error.
            unitOpCate = ((string)(parameters[1]));
            return result;
        }

        /// <summary>
        /// Single short in and a short out, with the same lazy lookup and unboxing as
        /// GetUnitOpSpecArrayDimension.
        /// </summary>
        public short GetNoOfStagesByID(short unitOpID) {
            object[] parameters = new object[] {
                    unitOpID};
            if ((this.__vstaCacheGetNoOfStagesByID5 == null)) {
                this.__vstaCacheGetNoOfStagesByID5 = this.remoteType.GetMethod("GetNoOfStagesByID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetNoOfStagesByID5)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Five inputs in declared order: unitOpID, columnType, then three object arguments. The
        /// object arguments are passed by value, so none of them is read back after the call; only
        /// the short return comes back through this method.
        /// </summary>
        public short GetColumnHydraulicsFromSizing(short unitOpID, string columnType, object holdupLbmol, object pressurePsia, object floodPercent) {
            object[] parameters = new object[] {
                    unitOpID,
                    columnType,
                    holdupLbmol,
                    pressurePsia,
                    floodPercent};
            if ((this.__vstaCacheGetColumnHydraulicsFromSizing6 == null)) {
                this.__vstaCacheGetColumnHydraulicsFromSizing6 = this.remoteType.GetMethod("GetColumnHydraulicsFromSizing", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(string),
                                typeof(object),
                                typeof(object),
                                typeof(object)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetColumnHydraulicsFromSizing6)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Two inputs, the ID and an object passed by value. Nothing is copied back, and only the
        /// short result is returned.
        /// </summary>
        public short SetColumnPressureProfile(short unitOpID, object pressurePsia) {
            object[] parameters = new object[] {
                    unitOpID,
                    pressurePsia};
            if ((this.__vstaCacheSetColumnPressureProfile7 == null)) {
                this.__vstaCacheSetColumnPressureProfile7 = this.remoteType.GetMethod("SetColumnPressureProfile", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(object)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheSetColumnPressureProfile7)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Worked example of the write-back: with temperatureR = 0f and pressurePsia = 0f on entry,
        /// both are boxed into slots 4 and 5. If the remote method assigns 500f and 14.7f, Invoke
        /// stores those boxed floats in the same slots, and the lines after the call copy them out.
        /// Slots 2 and 3 hold plain object arguments and are not read back.
        /// </summary>
        public short GetColumnStageData(short unitOpID, short stageID, object vaporLbmol_Hr, object liquidLbmol_Hr, ref float temperatureR, ref float pressurePsia) {
            object[] parameters = new object[] {
                    unitOpID,
                    stageID,
                    vaporLbmol_Hr,
                    liquidLbmol_Hr,
                    temperatureR,
                    pressurePsia};
            if ((this.__vstaCacheGetColumnStageData8 == null)) {
                // The last two entries use MakeByRefType to match ref float. The first four must
                // be exactly short, short, object, object.
                this.__vstaCacheGetColumnStageData8 = this.remoteType.GetMethod("GetColumnStageData", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(object),
                                typeof(object),
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType()}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetColumnStageData8)).Invoke(this, parameters));
            // Unboxing to float needs the slot to hold a boxed float exactly. A boxed double there
            // would throw InvalidCastException.
            temperatureR = ((float)(parameters[4]));
            pressurePsia = ((float)(parameters[5]));
            return result;
        }

        /// <summary>
        /// Argument order differs from PutUnitOpPar: here the ref output comes first, then parID,
        /// then unitOpID. Both IDs are short, so swapping them in the array would still bind but
        /// would send the wrong values.
        /// </summary>
        public short GetUnitOpPar(ref float parVal, short parID, short unitOpID) {
            object[] parameters = new object[] {
                    parVal,
                    parID,
                    unitOpID};
            if ((this.__vstaCacheGetUnitOpPar9 == null)) {
                this.__vstaCacheGetUnitOpPar9 = this.remoteType.GetMethod("GetUnitOpPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpPar9)).Invoke(this, parameters));
            // Slot 0 now holds whatever the remote side wrote. The incoming parVal only served as
            // the initial content of that slot.
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Counterpart to GetUnitOpPar, with unitOpID, parID, parVal in that order. parVal is
        /// passed by value, so nothing is read back and only the short result is returned.
        /// </summary>
        public short PutUnitOpPar(short unitOpID, short parID, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    parID,
                    parVal};
            if ((this.__vstaCachePutUnitOpPar10 == null)) {
                this.__vstaCachePutUnitOpPar10 = this.remoteType.GetMethod("PutUnitOpPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCachePutUnitOpPar10)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Same shape and slot-0 write-back as GetUnitOpPar. It differs only in the remote member
        /// name and its cache field.
        /// </summary>
        public short GetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID) {
            object[] parameters = new object[] {
                    parVal,
                    parID,
                    unitOpID};
            if ((this.__vstaCacheGetUnitOpParInCurUserUnit11 == null)) {
                this.__vstaCacheGetUnitOpParInCurUserUnit11 = this.remoteType.GetMethod("GetUnitOpParInCurUserUnit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpParInCurUserUnit11)).Invoke(this, parameters));
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Same input-only shape as PutUnitOpPar, with its own remote member name and cache field.
        /// </summary>
        public short PutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    parID,
                    parVal};
            if ((this.__vstaCachePutUnitOpParInCurUserUnit12 == null)) {
                this.__vstaCachePutUnitOpParInCurUserUnit12 = this.remoteType.GetMethod("PutUnitOpParInCurUserUnit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCachePutUnitOpParInCurUserUnit12)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Five-argument form: ref parVal first, then unitOpID, rxnNo, parID and compIdx, all
        /// short. Because these four share a type, only their position in the array keeps them
        /// apart, and a mix-up still binds.
        /// </summary>
        public short GetKineticReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx) {
            object[] parameters = new object[] {
                    parVal,
                    unitOpID,
                    rxnNo,
                    parID,
                    compIdx};
            if ((this.__vstaCacheGetKineticReactionPar13 == null)) {
                this.__vstaCacheGetKineticReactionPar13 = this.remoteType.GetMethod("GetKineticReactionPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetKineticReactionPar13)).Invoke(this, parameters));
            // Copies the remote side's value for the ref parameter out of slot 0, as the other
            // getters do.
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Inputs are unitOpID, rxnNo, parID, compIdx, with parVal last. This is the opposite
        /// placement of parVal from GetKineticReactionPar.
        /// </summary>
        public short PutKineticReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    rxnNo,
                    parID,
                    compIdx,
                    parVal};
            if ((this.__vstaCachePutKineticReactionPar14 == null)) {
                this.__vstaCachePutKineticReactionPar14 = this.remoteType.GetMethod("PutKineticReactionPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCachePutKineticReactionPar14)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Same argument layout and slot-0 write-back as GetKineticReactionPar. Only the remote
        /// member name and cache field differ.
        /// </summary>
        public short GetEquilibriumReactionPar(ref float parVal, short unitOpID, short rxnNo, short parID, short compIdx) {
            object[] parameters = new object[] {
                    parVal,
                    unitOpID,
                    rxnNo,
                    parID,
                    compIdx};
            if ((this.__vstaCacheGetEquilibriumReactionPar15 == null)) {
                this.__vstaCacheGetEquilibriumReactionPar15 = this.remoteType.GetMethod("GetEquilibriumReactionPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetEquilibriumReactionPar15)).Invoke(this, parameters));
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Same layout as PutKineticReactionPar, with parVal last and passed by value, so nothing
        /// is read back.
        /// </summary>
        public short PutEquilibriumReactionPar(short unitOpID, short rxnNo, short parID, short compIdx, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    rxnNo,
                    parID,
                    compIdx,
                    parVal};
            if ((this.__vstaCachePutEquilibriumReactionPar16 == null)) {
                this.__vstaCachePutEquilibriumReactionPar16 = this.remoteType.GetMethod("PutEquilibriumReactionPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCachePutEquilibriumReactionPar16)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// The OTS methods repeat the four plain parameter methods above, signature for signature,
        /// and each has its own cache field. This one uses the same ref-first layout and slot-0
        /// copy-back as GetUnitOpPar.
        /// </summary>
        public short OTSGetUnitOpPar(ref float parVal, short parID, short unitOpID) {
            object[] parameters = new object[] {
                    parVal,
                    parID,
                    unitOpID};
            if ((this.__vstaCacheOTSGetUnitOpPar17 == null)) {
                this.__vstaCacheOTSGetUnitOpPar17 = this.remoteType.GetMethod("OTSGetUnitOpPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheOTSGetUnitOpPar17)).Invoke(this, parameters));
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Input-only, with the same argument order as PutUnitOpPar.
        /// </summary>
        public short OTSPutUnitOpPar(short unitOpID, short parID, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    parID,
                    parVal};
            if ((this.__vstaCacheOTSPutUnitOpPar18 == null)) {
                this.__vstaCacheOTSPutUnitOpPar18 = this.remoteType.GetMethod("OTSPutUnitOpPar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheOTSPutUnitOpPar18)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Ref-first layout with slot-0 copy-back, matching GetUnitOpParInCurUserUnit.
        /// </summary>
        public short OTSGetUnitOpParInCurUserUnit(ref float parVal, short parID, short unitOpID) {
            object[] parameters = new object[] {
                    parVal,
                    parID,
                    unitOpID};
            if ((this.__vstaCacheOTSGetUnitOpParInCurUserUnit19 == null)) {
                this.__vstaCacheOTSGetUnitOpParInCurUserUnit19 = this.remoteType.GetMethod("OTSGetUnitOpParInCurUserUnit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(short),
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheOTSGetUnitOpParInCurUserUnit19)).Invoke(this, parameters));
            parVal = ((float)(parameters[0]));
            return result;
        }

        /// <summary>
        /// Input-only, with the same argument order as PutUnitOpParInCurUserUnit.
        /// </summary>
        public short OTSPutUnitOpParInCurUserUnit(short unitOpID, short parID, float parVal) {
            object[] parameters = new object[] {
                    unitOpID,
                    parID,
                    parVal};
            if ((this.__vstaCacheOTSPutUnitOpParInCurUserUnit20 == null)) {
                this.__vstaCacheOTSPutUnitOpParInCurUserUnit20 = this.remoteType.GetMethod("OTSPutUnitOpParInCurUserUnit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(short),
                                typeof(float)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheOTSPutUnitOpParInCurUserUnit20)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// The only forwarded method here with no return value. The Invoke result is discarded, so
        /// a failure can reach the caller only as an exception thrown by Invoke. The lookup types
        /// must stay short, double, double; a float signature would not be matched.
        /// </summary>
        public void SetFoulingFactors(short unitID, double tFouling, double sFouling) {
            object[] parameters = new object[] {
                    unitID,
                    tFouling,
                    sFouling};
            if ((this.__vstaCacheSetFoulingFactors21 == null)) {
                this.__vstaCacheSetFoulingFactors21 = this.remoteType.GetMethod("SetFoulingFactors", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short),
                                typeof(double),
                                typeof(double)}, null);
            }
            ((MethodInfo)(this.__vstaCacheSetFoulingFactors21)).Invoke(this, parameters);
        }

        /// <summary>
        /// Forwards one short ID and unboxes the result to short. It takes the same ID as
        /// GetUnitOpRunTimeErrorStr but returns a short where that method returns a string.
        /// </summary>
        public short GetUnitOpRunTimeErrorCode(short unitOpID) {
            object[] parameters = new object[] {
                    unitOpID};
            if ((this.__vstaCacheGetUnitOpRunTimeErrorCode22 == null)) {
                this.__vstaCacheGetUnitOpRunTimeErrorCode22 = this.remoteType.GetMethod("GetUnitOpRunTimeErrorCode", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short)}, null);
            }
            short result = (short)(((MethodInfo)(this.__vstaCacheGetUnitOpRunTimeErrorCode22)).Invoke(this, parameters));
            return result;
        }

        /// <summary>
        /// Forwards one short ID and returns the remote string. A null from the remote side is
        /// returned as null rather than throwing.
        /// </summary>
        public string GetUnitOpRunTimeErrorStr(short unitOpID) {
            object[] parameters = new object[] {
                    unitOpID};
            if ((this.__vstaCacheGetUnitOpRunTimeErrorStr23 == null)) {
                this.__vstaCacheGetUnitOpRunTimeErrorStr23 = this.remoteType.GetMethod("GetUnitOpRunTimeErrorStr", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,     null, new System.Type[] {
                                typeof(short)}, null);
            }
            string result = (string)(((MethodInfo)(this.__vstaCacheGetUnitOpRunTimeErrorStr23)).Invoke(this, parameters));
            return result;
        }
    }
}
