/*
 * Contract for a disposable conversation that starts, sends messages as tasks, invites more
 * participants and raises MessageReceived for incoming messages.
 */
using System;
using System.Threading.Tasks;
namespace Pulse.Communication
{
    public interface IChatConversation : IDisposable
    {
        void Start();
        Task SendMessage(ChatMessage message);
        void SendInvites(params string[] to);
        event EventHandler<ChatMessageEventArgs> MessageReceived;
        bool IsAlive
        { get; }
    }
}
