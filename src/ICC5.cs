namespace DALREZA {
    /// <summary>
    /// Host interface with no members of its own; ICC5Class is its proxy.
    /// </summary>
    public interface ICC5 {
    }
}
