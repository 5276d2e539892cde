/// <summary>
/// Holds whether a private chat is active, plus the partner's ID and name.
/// </summary>
public class PrivateChatDate
{
    public bool IsPrivateChat;
    public ulong PrivateChatID;
    public string PrivateChatName;
}
