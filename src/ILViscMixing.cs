namespace DALREZA {
    /// <summary>
    /// Host interface with no members of its own; ILViscMixingClass is its proxy.
    /// </summary>
    public interface ILViscMixing {
    }
}
