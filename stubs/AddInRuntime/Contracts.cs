// Stand-in for the add-in runtime's contract types (System.AddIn.Contract and the add-in
// entry-point contracts), which .NET here lacks. Everything runs in one process: arrays and
// strings pass as they are.
using System;
using System.Collections.Generic;

namespace System.AddIn.Contract
{
    public interface IContract
    {
        IContract QueryContract(string contractIdentifier);
        int GetRemoteHashCode();
        bool RemoteEquals(IContract contract);
        string RemoteToString();
        int AcquireLifetimeToken();
        void RevokeLifetimeToken(int token);
    }

    public interface IServiceProviderContract : IContract
    {
        IContract QueryService(string serviceIdentifier, string serviceContractIdentifier);
    }

    /// <summary>One argument of a call across the boundary.</summary>
    public class RemoteArgument
    {
        public RemoteArgument(IContract contractValue)
        {
            this.ContractValue = contractValue;
        }

        public IContract ContractValue { get; }
    }
}

namespace System.AddIn.Contract.Collections
{
    public interface IRemoteArgumentArrayContract : IContract
    {
        RemoteArgument GetItem(int index);
    }
}

namespace System.AddIn.Contract.Automation
{
    /// <summary>One object on the other side of the boundary.</summary>
    public interface IRemoteObjectContract : IContract
    {
        /// <summary>The type whose members the other side exposes.</summary>
        Type GetRemoteType();

        /// <summary>"Assembly, Namespace.Type", as the type maps name it.</summary>
        string GetCanonicalName();

        /// <summary>Runs the member of that name and parameter types; by-ref results land in arguments.</summary>
        object InvokeMethod(string name, Type[] parameterTypes, object[] arguments);
    }
}

namespace System.AddIn.Contract.Pipeline
{
    /// <summary>
    /// Base of every contract class: answers QueryContract for the interfaces it implements and
    /// counts the lifetime tokens it has given out.
    /// </summary>
    public abstract class ContractBase : IContract
    {
        private readonly HashSet<int> lifetimeTokens = new HashSet<int>();

        private int lastToken;

        /// <summary>The tokens given out and not yet revoked.</summary>
        public int LifetimeTokenCount => this.lifetimeTokens.Count;

        public IContract QueryContract(string contractIdentifier)
        {
            foreach (Type contractType in this.GetType().GetInterfaces())
            {
                if (contractType.AssemblyQualifiedName == contractIdentifier)
                {
                    return this;
                }
            }
            return null;
        }

        public virtual int GetRemoteHashCode() => this.GetHashCode();

        public virtual bool RemoteEquals(IContract contract) => this.Equals(contract);

        public string RemoteToString() => this.ToString();

        public int AcquireLifetimeToken()
        {
            this.lifetimeTokens.Add(++this.lastToken);
            return this.lastToken;
        }

        public void RevokeLifetimeToken(int token)
        {
            if (!this.lifetimeTokens.Remove(token))
            {
                throw new InvalidOperationException("Lifetime token " + token + " was not given out by this contract.");
            }
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.Contract
{
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;

    /// <summary>What the host calls on an add-in's entry class.</summary>
    public interface IEntryPointContract : IContract
    {
        void Initialize();
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
        IRemoteObjectContract GetEntryPointObject();
    }

    public interface IHostItemProviderContract : IContract
    {
        IContract GetHostObject(string primaryType, string primaryCookie);
    }
}
