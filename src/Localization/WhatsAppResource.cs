/*
 * Empty marker type that names this module's localization resource.
 */
namespace EvviRel.WhatsApp.Localization;

public class WhatsAppResource;
