// Placeholder. clsDM_QUYENSUDUNGPHANMEM reads its procedure and parameter names through
// Class1.FZZZZz03Uc7wit(hex); those strings are encrypted in the first commit and are not recovered
// here. This class only lets the caller compile: every call fails at run time (see README).
internal static class Class1
{
    internal static string FZZZZz03Uc7wit(string s)
    {
        throw new System.NotSupportedException("Hidden string Class1.FZZZZz03Uc7wit is not available.");
    }
}
