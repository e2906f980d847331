/*
 * Holds the remote type shared with the Application proxy and exposes the Application property,
 * which it reads through the same cached reflection lookup.
 */
namespace DALREZA {
    using System;
    using System.Reflection;
    
    
    public abstract class CApplication {
        
        /// <summary>
        /// Assigned only through the derived class's RemoteType setter, and must be non-null before
        /// the Application property is first read.
        /// </summary>
        internal System.Type remoteType;
        
        internal System.Reflection.MemberInfo __vstaCacheApplication0;

        public IDualApplication Application {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheApplication0 == null)) {
                    __vstaCacheApplication0 = this.remoteType.GetProperty("Application", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(IDualApplication), new System.Type[0], null);
                }
                IDualApplication value = ((DALREZA.IDualApplication)((System.Reflection.PropertyInfo)(__vstaCacheApplication0)).GetValue(this, args));
                return value;
            }
        }
        
        protected CApplication() {
        }
    }
}
