/*
 * Integration tests start the SportAnalyse Domain.Shared module in an ABP application and check
 * what it registers: its module dependencies, its localization resource, the mapping of its error
 * code namespace, and an English text for each error code. A second test builds each business
 * exception with a name and resolves its message through Program.GetMessage, so message lookup is
 * checked against the files the module embeds. Each test creates and disposes its own application.
 */
using System.Reflection;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuaviNia.TaldeTia.SportAnalyse.Example;
using QuaviNia.TaldeTia.SportAnalyse.Exceptions;
using QuaviNia.TaldeTia.SportAnalyse.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace QuaviNia.TaldeTia.SportAnalyse.Tests;

public class ModuleTests
{
    [Fact]
    public void Module_starts_with_its_dependencies_localization_and_a_text_for_every_error_code()
    {
        using var application = AbpApplicationFactory.Create<SportAnalyseDomainSharedModule>();
        application.Initialize();
        var services = application.ServiceProvider;

        var loaded = application.Modules.Select(module => module.Type).ToList();
        // Every type named in the module's DependsOn attribute must be among the loaded modules.
        // The attribute is read by reflection, so adding a dependency needs no change here.
        Assert.All(typeof(SportAnalyseDomainSharedModule).GetCustomAttribute<DependsOnAttribute>()!.DependedTypes,
            dependency => Assert.Contains(dependency, loaded));

        // The resource is found by its type key. English must be its default culture,
        // AbpValidationResource its only base, and one JSON path must be registered.
        var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[typeof(SportAnalyseResource)];
        Assert.Equal("en", resource.DefaultCultureName);
        Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
        Assert.Equal(new[] { "/Localization/SportAnalyse" }, resource.VirtualJsonPaths);
        Assert.Equal(typeof(SportAnalyseResource), services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
            .Value.ErrorCodeNamespaceMappings[SportAnalyseErrorCodes.ModuleName]);

        // Single demands that exactly one registered file set holds en.json. If none does, or a
        // second set has the same path, the test fails.
        var file = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets
            .Select(fileSet => fileSet.GetFileInfo("/Localization/SportAnalyse/en.json"))
            .Single(info => info.Exists);
        using var stream = file.CreateReadStream();
        var texts = JsonNode.Parse(stream)!["texts"]!;
        // Reads the constant string fields of SportAnalyseErrorCodes and keeps those prefixed by
        // the module name and a colon. A value equal to ModuleName alone fails that prefix test
        // and is left out.
        var codes = typeof(SportAnalyseErrorCodes).GetFields()
            .Select(field => (string)field.GetRawConstantValue()!)
            .Where(code => code.StartsWith(SportAnalyseErrorCodes.ModuleName + ":"));
        // Each code's English text must contain the {name} placeholder, which GetMessage fills
        // from the exception's data.
        Assert.All(codes, code => Assert.Contains("{name}", (string)texts[code]));
    }

    [Theory]
    [InlineData(typeof(ParameterTypeErrorException), SportAnalyseErrorCodes.ParameterTypeError)]
    [InlineData(typeof(ParameterValueErrorException), SportAnalyseErrorCodes.ParameterValueError)]
    [InlineData(typeof(DataNotExistsErrorException), SportAnalyseErrorCodes.DataNotExistsError)]
    [InlineData(typeof(CodeAlreadyExistsErrorException), SportAnalyseErrorCodes.CodeAlreadyExistsError)]
    [InlineData(typeof(DataAlreadyExistsErrorException), SportAnalyseErrorCodes.DataAlreadyExistsError)]
    [InlineData(typeof(OrderBuyLimitErrorException), SportAnalyseErrorCodes.ExceededQuantityLimitError)]
    public void Business_error_carries_its_code_and_name_into_its_message(Type exceptionType, string code)
    {
        using var application = AbpApplicationFactory.Create<SportAnalyseDomainSharedModule>();
        application.Initialize();

        // Each exception type is created by reflection with the single argument "Match", so each
        // needs a public constructor taking one string.
        var exception = (BusinessException)Activator.CreateInstance(exceptionType, "Match")!;

        Assert.Equal(code, exception.Code);
        // The constructor keeps the name under the key "name" in Data, which GetMessage uses to
        // replace {name}.
        Assert.Equal("Match", exception.Data["name"]);
        var message = Program.GetMessage(application.ServiceProvider, exception);
        Assert.Contains("Match", message);
        // A leftover {name} would mean the placeholder and the data key differ.
        Assert.DoesNotContain("{name}", message);
    }
}
