/*
 * Immutable records for a stored message, a create request and paging input. The page size
 * defaults to ten.
 */
namespace EvviRel.WhatsApp;

public record MessageDto(Guid Id, string PhoneNumber, string Content);

public record CreateMessageDto(string PhoneNumber, string Content);

public record GetMessagesListDto(int SkipCount, int MaxResultCount = 10);
