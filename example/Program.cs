using System.Collections;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuaviNia.TaldeTia.SportAnalyse.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;

namespace QuaviNia.TaldeTia.SportAnalyse.Example;

/// <summary>
/// Starts SportAnalyseDomainSharedModule in ABP's application host and prints the code and message
/// of each exception of the module for the name given on the command line.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        using var application = AbpApplicationFactory.Create<SportAnalyseDomainSharedModule>();
        application.Initialize();

        BusinessException[] exceptions =
        {
            new ParameterTypeErrorException(args[0]),
            new ParameterValueErrorException(args[0]),
            new DataNotExistsErrorException(args[0]),
            new CodeAlreadyExistsErrorException(args[0]),
            new DataAlreadyExistsErrorException(args[0]),
            new OrderBuyLimitErrorException(args[0])
        };
        foreach (var exception in exceptions)
        {
            Console.WriteLine($"{exception.Code}: {GetMessage(application.ServiceProvider, exception)}");
        }
    }

    /// <summary>
    /// Finds the message as an ABP host does: the code's namespace gives the resource, and the
    /// resource's JSON for its default culture, read from the registered file sets, gives the text,
    /// whose placeholders are filled from the exception's data.
    /// </summary>
    public static string GetMessage(IServiceProvider serviceProvider, BusinessException exception)
    {
        var codeNamespace = exception.Code.Split(':')[0];
        var resourceType = serviceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
            .Value.ErrorCodeNamespaceMappings[codeNamespace];
        var resource = serviceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[resourceType];
        var fileSets = serviceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;

        var message = resource.VirtualJsonPaths
            .SelectMany(path => fileSets.Select(fileSet => fileSet.GetFileInfo($"{path}/{resource.DefaultCultureName}.json")))
            .Where(file => file.Exists)
            .Select(file =>
            {
                using var stream = file.CreateReadStream();
                return (string)JsonNode.Parse(stream)!["texts"]![exception.Code];
            })
            .First(text => text != null);

        foreach (DictionaryEntry data in exception.Data)
        {
            message = message.Replace($"{{{data.Key}}}", data.Value?.ToString());
        }

        return message;
    }
}
