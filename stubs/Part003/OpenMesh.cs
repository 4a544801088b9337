// Stand-in for the OpenMesh calls of the slicer's native host (mesh readers, writers and
// properties), which is not part of this project.
internal unsafe partial class Module1
{
    private const ulong MeshIoInstanceSize = 8, PropertySize = 80;

    // The reader and writer factories: each returns a new instance block.
    internal static void* irc() => @new(MeshIoInstanceSize);
    internal static void* ird() => @new(MeshIoInstanceSize);
    internal static void* ire() => @new(MeshIoInstanceSize);
    internal static void* irf() => @new(MeshIoInstanceSize);
    internal static void* irg() => @new(MeshIoInstanceSize);
    internal static void* irh() => @new(MeshIoInstanceSize);
    internal static void* iri() => @new(MeshIoInstanceSize);
    internal static void* irj() => @new(MeshIoInstanceSize);
    internal static void* irk() => @new(MeshIoInstanceSize);
    internal static void* irl() => @new(MeshIoInstanceSize);

    /// <summary>A property's copy constructor: copies the 80-byte property into memory.</summary>
    internal static OpenMesh.ja* ets(OpenMesh.ja* memory, OpenMesh.ja* other)
    {
        System.Buffer.MemoryCopy(other, memory, PropertySize, PropertySize);
        return memory;
    }

    internal static void fbf(OpenMesh.BaseProperty* self, bool _yn) { }
}
