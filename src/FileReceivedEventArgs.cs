/*
 * Event data for a received file: the sender's SIP URI, the file name, its content type as a plain
 * string, and the raw bytes.
 */
using System;

namespace Pulse.Communication
{
    public class FileReceivedEventArgs : EventArgs
    {
        public string Name { get; set; }

        public string FromSipUri
        {
            get;
            set;
        }

        public string ContentType
        {
            get;
            set;
        }

        public byte[] Data
        {
            get;
            set;
        }

        public FileReceivedEventArgs()
        {
        }

        /// <summary>
        /// Stores each argument as given; the parameterless constructor instead leaves every
        /// property to be set afterwards.
        /// </summary>
        public FileReceivedEventArgs(string sipUri, string name, string contentType, byte[] data)
        {
            this.FromSipUri = sipUri;
            this.ContentType = contentType;
            this.Data = data;
            this.Name = name;
        }
    }
}
