namespace App.MetadataResolution
{
    internal static class MetadataTokenResolver
    {
        // Gives the handle of the type that a metadata token of this assembly names.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return typeof(global::App.MetadataResolution.MetadataTokenResolver).Module.ResolveType(token).TypeHandle;
        }
    }
}
