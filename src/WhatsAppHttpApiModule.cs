/*
 * ABP module for this HTTP API. Before services are built, it registers this assembly's
 * controllers with MVC. It also lets WhatsAppResource fall back to AbpUiResource texts.
 */
using EvviRel.WhatsApp.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection; 
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace EvviRel.WhatsApp;

[DependsOn(
    typeof(WhatsAppApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class WhatsAppHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists check keeps this assembly from being added twice when another module
            // has already registered it.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(WhatsAppHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<WhatsAppResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
