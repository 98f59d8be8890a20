using System.Runtime.Serialization;

namespace Torritix.TrustedDevice.IPC.Callback
{
    /// <summary>
    /// Trusted Device Plugin IPC: Event Args for Plugin event notifications
    /// </summary>
    [DataContract(Name = "IpcStatus")]
    public class IpcStatusEventArgs : System.EventArgs
    {
        /// <summary>
        /// Plugin message type.  This type is used when the plugin reports a status/event to the UI.
        /// <see cref="IpcStatusType"/>
        /// </summary>
        [DataMember]
        public IpcStatusType MessageType { get; set; }

        /// <summary>
        /// The string message that will be reported;  This message may have been predefined by the plugin or passed in by the UI when calling a IPC method
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Date/Time that the plugin generated the status event <see cref="IpcStatusEventArgs"/>
        /// </summary>
        [DataMember]
        public System.DateTime DateTimeReported { get; set; }

        /// <summary>
        /// Generic Json Data.  To be used in passing an extenstion of the <see cref="IpcStatusEventArgs"/> message from the Plugin to the UI not predefined in the object
        /// </summary>
        [DataMember]
        public string JsonData { get; set; }

        /// <summary>
        /// True:  Message contains the original message, not one that was resent.  Used when re-establishing the pipe between a UI and a backend sever.
        /// </summary>
        [DataMember]
        public bool OriginalNotification { get; set; }

        /// <summary>
        /// Contructor:  Builds the IpcStatusEventArgs object passed as notifications between the plugin manager and the UI
        /// </summary>
        public IpcStatusEventArgs()
        {
            // Message and JsonData start empty rather than null, so receivers of a default-built
            // notice need no null check for them.
            Message = string.Empty;
            // Local time, not UTC, with no time-zone offset; a receiver on another machine or zone
            // reads it as a bare local value.
            DateTimeReported = System.DateTime.Now;
            JsonData = string.Empty;
            // Defaults to true, so only a resend path that clears this flag marks a notice as
            // repeated.
            OriginalNotification = true;
        }
    }
}
