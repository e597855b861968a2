// Stand-in for the ABP packages NuGet does not serve.
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpControllerBase : ControllerBase
    {
        public Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            context.Services.ExecutePreConfiguredActions(context.Services.AddControllers());
    }

    public static class AbpMvcBuilderExtensions
    {
        /// <summary>
        /// In this stub the assembly is added every time, unlike ABP, which first checks whether
        /// the part is already registered.
        /// </summary>
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, System.Reflection.Assembly assembly) =>
            builder.AddApplicationPart(assembly);
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public Dictionary<Type, List<Type>> Resources { get; } = new();
    }

    public static class AbpLocalizationExtensions
    {
        public static List<Type> Get<T>(this Dictionary<Type, List<Type>> resources) => resources.GetOrAdd(typeof(T), () => new());
        public static void AddBaseTypes(this List<Type> resource, params Type[] types) => resource.AddRange(types);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}

namespace Volo.Abp.Application.Dtos
{
    public record PagedResultDto<T>(long TotalCount, List<T> Items);
}

namespace Volo.Abp.Settings
{
    public interface ISettingProvider
    {
        Task<string> GetOrNullAsync(string name);
    }

    public class SettingProvider(IConfiguration configuration) : ISettingProvider, ITransientDependency
    {
        /// <summary>
        /// This stub reads only configuration under the Settings: prefix, unlike ABP, which also
        /// consults default, global, tenant and user setting values.
        /// </summary>
        public Task<string> GetOrNullAsync(string name) => Task.FromResult(configuration["Settings:" + name]);
    }
}
