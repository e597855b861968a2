/*
 * Base for this module's controllers, pointing their localized texts at WhatsAppResource.
 */
using EvviRel.WhatsApp.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace EvviRel.WhatsApp;

public abstract class WhatsAppController : AbpControllerBase
{
    protected WhatsAppController()
    {
        LocalizationResource = typeof(WhatsAppResource);
    }
}
