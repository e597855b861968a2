/*
 * Stores WhatsApp messages in memory and serves them as paged lists, single lookups and creations.
 * The service is registered as a singleton, so one queue is shared by all callers and lasts only
 * as long as the process. The overload that takes credentials checks them against settings and
 * then hands off to the plain create.
 */
using System.Collections.Concurrent;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Settings;

namespace EvviRel.WhatsApp;

public class MessageAppService(ISettingProvider settingProvider) : IMessageAppService, ISingletonDependency
{
    /// <summary>
    /// Enumerating gives oldest-first order, which is the order paging relies on.
    /// </summary>
    private readonly ConcurrentQueue<MessageDto> _messages = new();

    /// <summary>
    /// TotalCount counts every stored message, while Items holds one page. For example, with 25
    /// messages, SkipCount 10 and MaxResultCount 10, Items holds the 11th to 20th messages and the
    /// total is 25.
    /// </summary>
    public Task<PagedResultDto<MessageDto>> GetListAsync(GetMessagesListDto input) =>
        Task.FromResult(new PagedResultDto<MessageDto>(
            _messages.Count, _messages.Skip(input.SkipCount).Take(input.MaxResultCount).ToList()));

    /// <summary>
    /// First throws InvalidOperationException when no message has this id.
    /// </summary>
    public Task<MessageDto> GetAsync(Guid id) => Task.FromResult(_messages.First(message => message.Id == id));

    public Task<MessageDto> CreateAsync(CreateMessageDto input)
    {
        var message = new MessageDto(Guid.NewGuid(), input.PhoneNumber, input.Content);
        _messages.Enqueue(message);
        return Task.FromResult(message);
    }

    /// <summary>
    /// An empty key is rejected before any setting is read. The secret is looked up only if the key
    /// matches. Any failed check throws UnauthorizedAccessException.
    /// </summary>
    public async Task<MessageDto> CreateAsync(string phoneNumber, string content, string apiKey, string apiSecret) =>
        !apiKey.IsNullOrEmpty()
        && apiKey == await settingProvider.GetOrNullAsync("WhatsApp.ApiKey")
        && apiSecret == await settingProvider.GetOrNullAsync("WhatsApp.ApiSecret")
            ? await CreateAsync(new CreateMessageDto(phoneNumber, content))
            : throw new UnauthorizedAccessException();
}
