/*
 * Kinds of chat message; private histories are rebuilt as ePrivate.
 */
namespace Framework
{
    public enum eChatMessageType
    {
        ePublic,
        ePrivate,
        eSystem,
    }
}
