/*
 * Plain data types for a chat message: an identifier, sender and text, plus attachments that each
 * carry a file name, a URL and a MIME content type.
 */
using System.Collections.ObjectModel;
using System.Net.Mime;

namespace Pulse.Communication
{
    public class ChatMessage
    {
        public ChatMessage()
        {
            this.Attachments = new Collection<ChatMessageAttachment>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Attachments is never null whichever
        /// constructor is used.
        /// </summary>
        public ChatMessage(System.Guid id, string from, string text)
            : this()
        {
            this.Text = text;
            this.From = from;
            this.Id = id;
        }

        public System.Guid Id { get; set; }

        public string From
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// The private setter keeps the collection instance fixed, so callers add or remove items
        /// instead of replacing it.
        /// </summary>
        public Collection<ChatMessageAttachment> Attachments { get; private set; }
    }

    public class ChatMessageAttachment
    {
        public string FileName
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }

        public ContentType ContentType
        {
            get;
            set;
        }
    }
}
