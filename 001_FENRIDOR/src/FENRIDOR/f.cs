// Placeholder. Seven FENRIDOR classes read their procedure and parameter names through f.br(int);
// the strings behind those numbers are hidden in the first commit and are not recovered here.
// This class only lets those callers compile: every call fails at run time (see README).
internal static class f
{
    internal static string br(int i)
    {
        throw new System.NotSupportedException("Hidden string f.br(" + i + ") is not available.");
    }
}
