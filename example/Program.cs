/*
 * Simulates receiving a chat from the command line. It builds one ChatMessage from the sender and
 * text arguments and attaches each file path that exists. For each attached file it calls the
 * file-received handler right away. It then calls the message handler once, with every attachment
 * in place. Trace output is sent to the console.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mime;

namespace Pulse.Communication.Example
{
    /// <summary>
    /// Arguments: sender, text, files. A missing file is traced as an error.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The console listener is added before anything traces, so the missing-file errors
            // traced below are written to the console.
            Diag.Utility.TraceSource.Listeners.Add(new ConsoleTraceListener());
            EventHandler<FileReceivedEventArgs> fileReceived = (sender, e) =>
                Console.WriteLine("File from {0}: {1}, {2} bytes", e.FromSipUri, e.Name, e.Data.Length);
            EventHandler<ChatMessageEventArgs> messageReceived = (sender, e) =>
            {
                Console.WriteLine("Message from {0}: {1}", e.ChatMessage.From, e.ChatMessage.Text);
                foreach (var attachment in e.ChatMessage.Attachments)
                {
                    Console.WriteLine("  attachment {0} ({1}) at {2}", attachment.FileName, attachment.ContentType, attachment.Url);
                }
            };

            // Needs at least two arguments: args[0] is the sender and args[1] the text; with
            // fewer, indexing throws IndexOutOfRangeException.
            var message = new ChatMessage(Guid.NewGuid(), args[0], args[1]);
            for (int i = 2; i < args.Length; i++)
            {
                // A missing path is traced and skipped, so it is neither attached nor reported as
                // a received file.
                if (!File.Exists(args[i]))
                {
                    Diag.Utility.TraceSource.TraceEvent(TraceEventType.Error, (int)Diag.TraceIds.Lync, "No such file: " + args[i]);
                    continue;
                }

                var name = Path.GetFileName(args[i]);
                message.Attachments.Add(new ChatMessageAttachment { FileName = name, Url = Path.GetFullPath(args[i]), ContentType = new ContentType(MediaTypeNames.Application.Octet) });
                // The whole file is read into memory. With arguments sip:a@x hi a.txt, the a.txt
                // file line prints first and the message with one attachment prints last.
                fileReceived(null, new FileReceivedEventArgs(args[0], name, MediaTypeNames.Application.Octet, File.ReadAllBytes(args[i])));
            }

            messageReceived(null, new ChatMessageEventArgs(message));
        }
    }
}
