/*
 * Forwards a flash-calculation API, declared by DALREZA.IFlash, to a remote object through
 * reflection. Construction obtains an IRemoteObjectContract from the supplied contract, wraps it
 * in a RemoteObject and fixes remoteType to the DALREZA.IFlash interface type; every public method
 * depends on that type. Each method packs its arguments into an object array and looks up the
 * matching public instance method by name and exact parameter types on its first call. It keeps
 * the MethodInfo in its own cache field, invokes it with this proxy as target and unboxes the
 * result. Methods with ref parameters copy the updated array slots back to the caller.
 */
namespace DALREZA
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class IFlashClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IFlash
    {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        /// <summary>
        /// One cache slot per forwarded method, filled lazily on the first call and reused
        /// afterwards; the numeric suffix only keeps the field names distinct. A slot stays null
        /// until its lookup succeeds.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;

        private System.Reflection.MemberInfo __vstaCacheDefineFeedStream1;

        private System.Reflection.MemberInfo __vstaCacheCalculateHPFlash2;

        private System.Reflection.MemberInfo __vstaCacheGetVaporStream3;

        private System.Reflection.MemberInfo __vstaCacheGetMoleVaporFraction4;

        private System.Reflection.MemberInfo __vstaCacheGetCalculatedHeatDuty5;

        private System.Reflection.MemberInfo __vstaCacheCalculateTPFlash6;

        private System.Reflection.MemberInfo __vstaCacheCalculateVPFlash7;

        private System.Reflection.MemberInfo __vstaCacheCalculateVTFlash8;

        private System.Reflection.MemberInfo __vstaCacheGetKValues9;

        private System.Reflection.MemberInfo __vstaCacheGetIonRates10;

        private System.Reflection.MemberInfo __vstaCacheGetLiquidStream11;

        private System.Reflection.MemberInfo __vstaCacheGetTotalEnthalpy12;

        private System.Reflection.MemberInfo __vstaCacheGetTemperature13;

        private System.Reflection.MemberInfo __vstaCacheGetPressure14;

        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Write-once: only the first value is taken, so the type fixed during construction
                // stays for the proxy's life. If the ordinal name compare finds any type other
                // than DALREZA.IFlash itself, such as an implementing class, that type is swapped
                // for its interface of that name. GetInterface gives null when there is none.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IFlash") != 0))
                    {
                        // Change remote type to interface, since could be class
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IFlash");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // The explicit cast throws InvalidCastException if the held RemoteObject does not
                // implement IProxy.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IFlashClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            // The field starts null, so nothing is held if either argument check below throws.
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // The contract is queried by the assembly-qualified name of IRemoteObjectContract. The
            // explicit cast throws InvalidCastException if something of another type comes back.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Order matters here. remoteType is cleared so that the write-once setter takes the
            // next value, and RemoteObject must be assigned before its type is read. Because
            // RemoteObject is virtual, an override in a derived class runs during construction.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
        /// Takes no arguments, so the lookup passes an empty Type array, which matches only a
        /// parameterless method of that name.
        /// </summary>
        public int GetNoOfComponents()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetNoOfComponents0 == null))
            {
                // GetMethod returns null when remoteType has no public instance method with this
                // exact signature. In that case the cache stays null, Invoke on the next line
                // throws NullReferenceException, and the lookup is tried again on the following
                // call.
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            // The boxed result is unboxed straight to int, so the remote method must return
            // exactly an int; any other boxed type throws InvalidCastException.
            int ret = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// The four values are boxed in declaration order, and the lookup lists the same four
        /// types: three float, then object. Changing the parameter list means changing both in
        /// step.
        /// </summary>
        public short DefineFeedStream(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[4];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            paramList[2] = enthBtu_Hr;
            paramList[3] = compFlowLbmol_Hr;
            if ((this.__vstaCacheDefineFeedStream1 == null))
            {
                this.__vstaCacheDefineFeedStream1 = this.remoteType.GetMethod("DefineFeedStream", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            // The short from the remote call is returned unchanged; this proxy does not interpret
            // it.
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineFeedStream1)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// CalculateTPFlash, CalculateVPFlash and CalculateVTFlash share this two-float signature,
        /// so only the method-name string tells the four apart. Here the order is enthBtu_Hr, then
        /// presPsia.
        /// </summary>
        public short CalculateHPFlash(float enthBtu_Hr, float presPsia)
        {
            object[] paramList = new object[2];
            paramList[0] = enthBtu_Hr;
            paramList[1] = presPsia;
            if ((this.__vstaCacheCalculateHPFlash2 == null))
            {
                this.__vstaCacheCalculateHPFlash2 = this.remoteType.GetMethod("CalculateHPFlash", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateHPFlash2)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// The four ref floats go in with their current values. Their types are built with
        /// MakeByRefType so that the lookup matches a method that declares them as ref; a plain
        /// float lookup would not find it. compFlowLbmol_Hr is passed by value, so only the
        /// reference it holds is sent, and nothing is copied back into it here.
        /// </summary>
        public short GetVaporStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[5];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            paramList[2] = enthBtu_Hr;
            paramList[3] = rateLbmol_Hr;
            paramList[4] = compFlowLbmol_Hr;
            if ((this.__vstaCacheGetVaporStream3 == null))
            {
                this.__vstaCacheGetVaporStream3 = this.remoteType.GetMethod("GetVaporStream", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetVaporStream3)).Invoke(this, paramList)));
            // Invoke writes by-ref results into the argument array, so the slots are read back
            // after the call. For example, tempR passed as 500 is boxed into slot 0. If the remote
            // method sets it to 520, slot 0 holds a boxed 520 and tempR becomes 520. A slot left
            // null would make this unbox throw NullReferenceException.
            tempR = ((float)(paramList[0]));
            presPsia = ((float)(paramList[1]));
            enthBtu_Hr = ((float)(paramList[2]));
            rateLbmol_Hr = ((float)(paramList[3]));
            return ret;
        }

        public float GetMoleVaporFraction()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetMoleVaporFraction4 == null))
            {
                this.__vstaCacheGetMoleVaporFraction4 = this.remoteType.GetMethod("GetMoleVaporFraction", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            // The unbox to float requires the boxed result to be exactly a float, not a double.
            float ret = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetMoleVaporFraction4)).Invoke(this, paramList)));
            return ret;
        }

        public float GetCalculatedHeatDuty()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetCalculatedHeatDuty5 == null))
            {
                this.__vstaCacheGetCalculatedHeatDuty5 = this.remoteType.GetMethod("GetCalculatedHeatDuty", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            float ret = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCalculatedHeatDuty5)).Invoke(this, paramList)));
            return ret;
        }

        public short CalculateTPFlash(float tempR, float presPsia)
        {
            object[] paramList = new object[2];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            if ((this.__vstaCacheCalculateTPFlash6 == null))
            {
                this.__vstaCacheCalculateTPFlash6 = this.remoteType.GetMethod("CalculateTPFlash", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateTPFlash6)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// Inputs go as moleVapFrac, then presPsia. No range check is made on moleVapFrac here, so
        /// any float is passed through.
        /// </summary>
        public short CalculateVPFlash(float moleVapFrac, float presPsia)
        {
            object[] paramList = new object[2];
            paramList[0] = moleVapFrac;
            paramList[1] = presPsia;
            if ((this.__vstaCacheCalculateVPFlash7 == null))
            {
                this.__vstaCacheCalculateVPFlash7 = this.remoteType.GetMethod("CalculateVPFlash", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVPFlash7)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// The argument order is moleVapFrac, then tempR; the method name string is what separates
        /// this target from CalculateVPFlash, whose lookup uses the same two-float type list.
        /// </summary>
        public short CalculateVTFlash(float moleVapFrac, float tempR)
        {
            object[] paramList = new object[2];
            paramList[0] = moleVapFrac;
            paramList[1] = tempR;
            if ((this.__vstaCacheCalculateVTFlash8 == null))
            {
                this.__vstaCacheCalculateVTFlash8 = this.remoteType.GetMethod("CalculateVTFlash", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float),
                            typeof(float)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVTFlash8)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// kValues is passed by value as object, and no slot is copied back after the call, unlike
        /// in the ref-parameter methods.
        /// </summary>
        public short GetKValues(object kValues)
        {
            object[] paramList = new object[1];
            paramList[0] = kValues;
            if ((this.__vstaCacheGetKValues9 == null))
            {
                this.__vstaCacheGetKValues9 = this.remoteType.GetMethod("GetKValues", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetKValues9)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// Same one-object shape as GetKValues, with its own name string and cache field;
        /// ionFlowLbmol_Hr is not written back.
        /// </summary>
        public short GetIonRates(object ionFlowLbmol_Hr)
        {
            object[] paramList = new object[1];
            paramList[0] = ionFlowLbmol_Hr;
            if ((this.__vstaCacheGetIonRates10 == null))
            {
                this.__vstaCacheGetIonRates10 = this.remoteType.GetMethod("GetIonRates", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetIonRates10)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// Mirrors GetVaporStream: the same five-parameter shape, with four ref floats copied back
        /// after the call. Only the remote method name differs, and its MethodInfo lives in a
        /// separate cache field.
        /// </summary>
        public short GetLiquidStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            object[] paramList = new object[5];
            paramList[0] = tempR;
            paramList[1] = presPsia;
            paramList[2] = enthBtu_Hr;
            paramList[3] = rateLbmol_Hr;
            paramList[4] = compFlowLbmol_Hr;
            if ((this.__vstaCacheGetLiquidStream11 == null))
            {
                this.__vstaCacheGetLiquidStream11 = this.remoteType.GetMethod("GetLiquidStream", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            short ret = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLiquidStream11)).Invoke(this, paramList)));
            // Slots 0 to 3 map back to the four ref parameters in declaration order; slot 4 is not
            // read back.
            tempR = ((float)(paramList[0]));
            presPsia = ((float)(paramList[1]));
            enthBtu_Hr = ((float)(paramList[2]));
            rateLbmol_Hr = ((float)(paramList[3]));
            return ret;
        }

        /// <summary>
        /// A no-argument float getter. The first call pays for the reflection lookup, and later
        /// calls reuse __vstaCacheGetTotalEnthalpy12.
        /// </summary>
        public float GetTotalEnthalpy()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetTotalEnthalpy12 == null))
            {
                this.__vstaCacheGetTotalEnthalpy12 = this.remoteType.GetMethod("GetTotalEnthalpy", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            float ret = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetTotalEnthalpy12)).Invoke(this, paramList)));
            return ret;
        }

        public float GetTemperature()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetTemperature13 == null))
            {
                this.__vstaCacheGetTemperature13 = this.remoteType.GetMethod("GetTemperature", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            float ret = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetTemperature13)).Invoke(this, paramList)));
            return ret;
        }

        /// <summary>
        /// The last of the fifteen forwarded methods, built on the same lookup, cache and invoke
        /// steps. Any new method here needs its own cache field and its own name string in
        /// GetMethod.
        /// </summary>
        public float GetPressure()
        {
            object[] paramList = new object[0];
            if ((this.__vstaCacheGetPressure14 == null))
            {
                this.__vstaCacheGetPressure14 = this.remoteType.GetMethod("GetPressure", ((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            float ret = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetPressure14)).Invoke(this, paramList)));
            return ret;
        }
    }
}
