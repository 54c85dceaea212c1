/*
 * Event data that hands one ChatMessage to handlers, such as those of a conversation's
 * MessageReceived event.
 */
using System;

namespace Pulse.Communication
{
    public class ChatMessageEventArgs : EventArgs
    {
        public ChatMessage ChatMessage
        {
            get;
            set;
        }

        public ChatMessageEventArgs(ChatMessage message)
        {
            this.ChatMessage = message;
        }
    }
}
