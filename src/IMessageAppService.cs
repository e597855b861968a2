/*
 * Contract for listing, fetching and creating messages; one create overload also checks an API key
 * and secret.
 */
using Volo.Abp.Application.Dtos;

namespace EvviRel.WhatsApp;

public interface IMessageAppService
{
    Task<PagedResultDto<MessageDto>> GetListAsync(GetMessagesListDto input);
    Task<MessageDto> GetAsync(Guid id);
    Task<MessageDto> CreateAsync(CreateMessageDto input);
    Task<MessageDto> CreateAsync(string phoneNumber, string content, string apiKey, string apiSecret);
}
