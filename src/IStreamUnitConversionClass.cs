/*
 * Forwards stream-definition and unit-reporting calls declared by DALREZA.IStreamUnitConversion to
 * a remote object through reflection. The constructor builds the RemoteObject from the supplied
 * contract and pins remoteType to that interface. Each of the five methods finds its target by
 * name and exact parameter types on first use, caches the MethodInfo in a field of its own, and
 * invokes it with this proxy as target. The Define methods only send values and return a short;
 * the Get methods also copy every ref argument back from the argument array after the call.
 */
namespace DALREZA
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class IStreamUnitConversionClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IStreamUnitConversion
    {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        private System.Type remoteType;
        
        /// <summary>
        /// Per-method MethodInfo caches, filled on the first call of the matching method and reused
        /// afterwards. A slot stays null until its lookup succeeds.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheDefineStreamInCurUserUnit0;

        private System.Reflection.MemberInfo __vstaCacheGetStreamInInternalUnit1;

        private System.Reflection.MemberInfo __vstaCacheGetStreamInCurUserUnit2;

        private System.Reflection.MemberInfo __vstaCacheDefineStreamInInternalUnit3;

        private System.Reflection.MemberInfo __vstaCacheGetCurUserUnitString4;

        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Write-once: only the first value counts. Any type whose full name is not exactly
                // DALREZA.IStreamUnitConversion is swapped for its interface of that name, so
                // every later GetMethod searches the interface.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IStreamUnitConversion") != 0))
                    {
                        // Change remote type to interface, since could be class
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IStreamUnitConversion");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IStreamUnitConversionClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            // The field starts null, so nothing is held if an argument check throws.
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // The explicit cast throws InvalidCastException if the contract returns an object that
            // is not an IRemoteObjectContract.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared before the RemoteType setter runs, since that setter accepts a value only
            // while the field is null; RemoteObject must also be set first because its type is
            // read next.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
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
        /// flowOption is boxed as a short, and the lookup demands typeof(short) in fifth place, so
        /// the remote method must declare that exact type; a method taking an int there would not
        /// match. Six values go out in declaration order, and none is read back.
        /// </summary>
        public short DefineStreamInCurUserUnit(float temp, float pres, float enth, float flow, short flowOption, object compFlow)
        {
            object[] paramList = new object[6];
            paramList[0] = temp;
            paramList[1] = pres;
            paramList[2] = enth;
            paramList[3] = flow;
            paramList[4] = flowOption;
            paramList[5] = compFlow;
            if ((this.__vstaCacheDefineStreamInCurUserUnit0 == null))
            {
                this.__vstaCacheDefineStreamInCurUserUnit0 = this.remoteType.GetMethod("DefineStreamInCurUserUnit", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(short),
                            typeof(object)}, null);
            }
            // The unbox requires the remote result to be exactly a boxed short.
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStreamInCurUserUnit0)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// Four ref floats, whose slots are read back after Invoke, plus compFlowLbmol_Hr, which is
        /// passed by value and not written back.
        /// </summary>
        public short GetStreamInInternalUnit(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[5];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            paramList[2] = enthBtu_Hr;
            paramList[3] = rateLbmol_Hr;
            paramList[4] = compFlowLbmol_Hr;
            if ((this.__vstaCacheGetStreamInInternalUnit1 == null))
            {
                this.__vstaCacheGetStreamInInternalUnit1 = this.remoteType.GetMethod("GetStreamInInternalUnit", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInInternalUnit1)).Invoke(this, paramList)));
            tempR = ((float)(paramList[0]));
            presPsia = ((float)(paramList[1]));
            enthBtu_Hr = ((float)(paramList[2]));
            rateLbmol_Hr = ((float)(paramList[3]));
            return ret;
        }
        
        /// <summary>
        /// Eight slots: the first seven are ref floats, copied back in order 0 to 6 after the call.
        /// Slot 7, compFlow, is passed by value and skipped on the way back. For example, tMassRate
        /// sits at index 4, so the value the remote side leaves in paramList[4] is what lands in
        /// tMassRate.
        /// </summary>
        public short GetStreamInCurUserUnit(ref float temp, ref float pres, ref float enth, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compFlow)
        {
            object[] paramList = new object[8];
            paramList[0] = temp;
            paramList[1] = pres;
            paramList[2] = enth;
            paramList[3] = tMoleRate;
            paramList[4] = tMassRate;
            paramList[5] = tStdLVolRate;
            paramList[6] = tStdVVolRate;
            paramList[7] = compFlow;
            if ((this.__vstaCacheGetStreamInCurUserUnit2 == null))
            {
                // Seven MakeByRefType floats followed by a plain object. This type array must line
                // up one-for-one with paramList, or GetMethod finds no match.
                this.__vstaCacheGetStreamInCurUserUnit2 = this.remoteType.GetMethod("GetStreamInCurUserUnit", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInCurUserUnit2)).Invoke(this, paramList)));
            temp = ((float)(paramList[0]));
            pres = ((float)(paramList[1]));
            enth = ((float)(paramList[2]));
            tMoleRate = ((float)(paramList[3]));
            tMassRate = ((float)(paramList[4]));
            tStdLVolRate = ((float)(paramList[5]));
            tStdVVolRate = ((float)(paramList[6]));
            return ret;
        }

        /// <summary>
        /// Mirrors DefineStreamInCurUserUnit with four arguments (three float, then object) and no
        /// flow option; its short result is returned as received.
        /// </summary>
        public short DefineStreamInInternalUnit(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[4];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            paramList[2] = enthBtu_Hr;
            paramList[3] = compFlowLbmol_Hr;
            if ((this.__vstaCacheDefineStreamInInternalUnit3 == null))
            {
                this.__vstaCacheDefineStreamInInternalUnit3 = this.remoteType.GetMethod("DefineStreamInInternalUnit", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStreamInInternalUnit3)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// Returns nothing, so the result of Invoke is discarded and all the output travels through
        /// the nine ref object arguments. Each one goes out as whatever the caller holds, null
        /// included, and its lookup type is object made by-ref.
        /// </summary>
        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            object[] paramList = new object[9];
            paramList[0] = tempUnit;
            paramList[1] = presUnit;
            paramList[2] = enthUnit;
            paramList[3] = tMoleRateUnit;
            paramList[4] = tMassRateUnit;
            paramList[5] = tStdLVolRateUnit;
            paramList[6] = tStdVVolRateUnit;
            paramList[7] = compUnit;
            paramList[8] = compCate;
            if ((this.__vstaCacheGetCurUserUnitString4 == null))
            {
                this.__vstaCacheGetCurUserUnitString4 = this.remoteType.GetMethod("GetCurUserUnitString", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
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
            // All nine slots are copied back without a cast, because parameter and slot are both
            // object. Whatever the remote side leaves in a slot, including null or a value of any
            // type, reaches the caller as is.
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
