/*
 * Empty ABP module for the contracts layer, with no dependencies or configuration.
 */
using Volo.Abp.Modularity;

namespace EvviRel.WhatsApp;

public class WhatsAppApplicationContractsModule : AbpModule;
