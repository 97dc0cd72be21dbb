// Stand-in for the JRO type library (Jet and Replication Objects), a Windows COM library:
// the interface that MainForm.AccessCompact casts Jet's compactor to. The COM object itself
// cannot be created off Windows; MainForm's own catch shows that error.
namespace JRO
{
    /// <summary>
    /// Only CompactDatabase is declared; JRO's JetEngine also offers RefreshCache.
    /// </summary>
    public interface JetEngine
    {
        void CompactDatabase(string sourceConnection, string destConnection);
    }
}
