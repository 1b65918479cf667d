// Stand-in for the ABP package Volo.Abp.VirtualFileSystem, which is not served here: it keeps the
// file sets a module registers; the embedded files are read by Microsoft.Extensions.FileProviders.Embedded.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
