/*
 * Contract for a disposable chat client that connects and creates conversations with a SIP
 * address, display name and participants.
 */
using System;
using System.Collections.Generic;
namespace Pulse.Communication
{
    public interface IChatClient : IDisposable
    {
        void Connect();
        IChatConversation CreateConversation(string conversationId, string sipAddress, string displayName, IEnumerable<string> participantUris);
    }
}
