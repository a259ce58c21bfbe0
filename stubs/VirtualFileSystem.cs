// Stand-in for the ABP package Volo.Abp.VirtualFileSystem, which no registry here serves.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
}

public class VirtualFileSetList : List<IFileProvider>
{
    /// <summary>
    /// Adds the files embedded in T's assembly, read by their path in the project,
    /// e.g. /Localization/EngineeringService/en.json.
    /// </summary>
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
