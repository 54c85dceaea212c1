/*
 * Tests the event argument types and the shared trace source. A message handler sees the message
 * and may swap it, FileReceivedEventArgs keeps its constructor order, and only errors reach
 * listeners.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mime;
using Xunit;

namespace Pulse.Communication.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void MessageReceivedHandlerSeesTheMessageAndMayReplaceIt()
        {
            var message = new ChatMessage(Guid.NewGuid(), "sip:ann@example.com", "Hello");
            message.Attachments.Add(new ChatMessageAttachment { FileName = "a.txt", ContentType = new ContentType("text/plain") });
            var replacement = new ChatMessage();
            ChatMessage seen = null;
            // The handler records what it saw and then assigns a new message, which shows the
            // property is settable and the swap is visible through the same args object.
            EventHandler<ChatMessageEventArgs> messageReceived = (sender, e) => { seen = e.ChatMessage; e.ChatMessage = replacement; };

            var args = new ChatMessageEventArgs(message);
            messageReceived(this, args);

            Assert.Equal("Hello", seen.Text);
            Assert.Equal("text/plain", Assert.Single(seen.Attachments).ContentType.MediaType);
            Assert.Same(replacement, args.ChatMessage);
        }

        [Fact]
        public void FileReceivedTakesTheSenderFirst()
        {
            // Constructor order is sender, name, content type, then data.
            var args = new FileReceivedEventArgs("sip:ann@example.com", "a.txt", "text/plain", new byte[] { 1 });

            Assert.Equal("sip:ann@example.com", args.FromSipUri);
            Assert.Equal("a.txt", args.Name);
            Assert.Equal("text/plain", args.ContentType);
            Assert.Single(args.Data);
        }

        [Fact]
        public void DiagPassesErrorsAndDropsWarnings()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            // The listener is attached to the shared static source and removed after tracing, so
            // it stops collecting other output.
            Diag.Utility.TraceSource.Listeners.Add(listener);
            Diag.Utility.TraceSource.TraceEvent(TraceEventType.Error, (int)Diag.TraceIds.Lync, "lost call");
            Diag.Utility.TraceSource.TraceEvent(TraceEventType.Warning, (int)Diag.TraceIds.Lync, "slow call");
            Diag.Utility.TraceSource.Listeners.Remove(listener);
            // Flush pushes buffered text into the StringWriter before it is read.
            listener.Flush();

            // Exactly one line is expected: source name, event type, id (Lync is 0) and message.
            // The warning leaves nothing, so the source must filter out Warning.
            Assert.Equal("Pulse.Communication Error: 0 : lost call" + Environment.NewLine, writer.ToString());
        }
    }
}
