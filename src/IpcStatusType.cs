using System.Runtime.Serialization;

namespace Torritix.TrustedDevice.IPC.Callback
{
    /// <summary>
    /// Define the staus type (Error, Completed, Message, ResendComplete)
    /// </summary>
    [DataContract(Name = "IpcStatusType")]
    public enum IpcStatusType
    {
        /// <summary>
        /// Status:  Error Condition:  Check the <see cref="IpcStatusEventArgs.Message"/>  for more information
        /// </summary>
        [EnumMember]
        Error = 0,

        /// <summary>
        /// Status Message:  Task Completed:  Check the <see cref="IpcStatusEventArgs.Message"/>  for more information
        /// </summary>
        [EnumMember]
        Completed,

        /// <summary>
        /// Status Message:  Generic Status or Progress <see cref="IpcStatusEventArgs.Message"/>  for message.  This may be used for progress notifications
        /// </summary>
        [EnumMember]
        Message,

        /// <summary>
        /// Status Message:  Resend Complete:  This IpcStatus message was resent to re-establish communication.  
        /// The message contained in <see cref="IpcStatusEventArgs.Message"/>  may have already been executed.
        /// It is the responsibility of the UI client to determine if the message is a repeat message.  This type of message is intended for the UI (Not the plugins)
        /// </summary>
        [EnumMember]
        ResendComplete,
    }
}
