/*
 * Stand-in for the Z.ExtensionMethods package, which no registry here serves: only the member
 * that the library calls, written from its caller.
 */
using System;

public static class Extensions
{
    /// <summary>Splits the text on every whole occurrence of the separator.</summary>
    public static string[] Split(this string @this, string separator, StringSplitOptions options)
    {
        return @this.Split(new[] { separator }, options);
    }
}

namespace Z.ExtensionMethods
{
    /// <summary>Declares the package's namespace, so that a using of it resolves.</summary>
    internal static class NamespaceDeclaration
    {
    }
}
