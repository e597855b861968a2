/*
 * Exposes the WhatsApp message service over HTTP under api/whatsapp/message. Each action hands its
 * arguments unchanged to the injected IMessageAppService. The controller implements the same
 * interface as that service.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Settings;

namespace EvviRel.WhatsApp;

/// <summary>
/// Every action requires an authenticated caller unless it opts out, as the final GET does.
/// </summary>
[Area("whatsApp")]
[Route("api/whatsapp/message")]
[Authorize]
[ApiVersion("1.0")]
[RemoteService(Name = "WhatsApp")]
public class MessageController : WhatsAppController, IMessageAppService
{
    private IMessageAppService _messageAppService;
    private ISettingProvider _settingProvider;

    public MessageController(IMessageAppService messageAppService, ISettingProvider settingProvider)
    {
        _messageAppService = messageAppService;
        _settingProvider = settingProvider;
    }

    [HttpGet]
    [Route("GetList")]
    public Task<PagedResultDto<MessageDto>> GetListAsync(GetMessagesListDto input)
    {
        return _messageAppService.GetListAsync(input);
    }

    [HttpGet]
    [Route("{id}")]
    public Task<MessageDto> GetAsync(Guid id)
    {
        return _messageAppService.GetAsync(id);
    }

    [HttpPost]
    public Task<MessageDto> CreateAsync(CreateMessageDto input)
    {
        return _messageAppService.CreateAsync(input);
    }

    /// <summary>
    /// AllowAnonymous lifts the class-level Authorize, so this GET on the base route reads the
    /// phone number, content, key and secret from the query string without a login.
    /// </summary>
    [HttpGet]
    [AllowAnonymous]
    public Task<MessageDto> CreateAsync(string phoneNumber, string content, string apiKey, string apiSecret)
    {
        return _messageAppService.CreateAsync(phoneNumber, content, apiKey, apiSecret);
    }
}
