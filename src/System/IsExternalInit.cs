namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 lacks this type; the compiler needs it for init accessors and records.
    /// </summary>
    internal static class IsExternalInit
    {
    }
}
