// Stand-in for the ABP package Volo.Abp.Localization, which is not served here: it keeps the
// resources a module registers, with their default culture, base types and JSON path.
namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(resource.ResourceType, resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }

    public string DefaultCultureName { get; }

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }
}

public static class LocalizationResourceExtensions
{
    /// <summary>
    /// In this stub the path is only recorded in a list. ABP's AddVirtualJson instead adds a
    /// contributor that reads the JSON files from the virtual file system.
    /// </summary>
    public static LocalizationResource AddVirtualJson(this LocalizationResource resource, string virtualPath)
    {
        resource.VirtualJsonPaths.Add(virtualPath);
        return resource;
    }
}
