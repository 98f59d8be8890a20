using System;
using System.ServiceModel;

namespace Torritix.TrustedDevice.IPC.Callback
{
    /// <summary>
    /// Service Contract for the Torritix Trusted Device (DD) Plugin IPC callback interface
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface ITrustedDeviceIpcServiceCallback
    {
        /// <summary>
        /// Reports a status or progress to the UI that the DD Plugin manager is hosting.  For this notification to work, the UI must call the ConnectToPluginStatus method.
        /// </summary>
        /// <param name="pluginGuid">The plugin GUID that is reporting the status</param>
        /// <param name="ipcStatus"><see cref="IpcStatusEventArgs"/> Status object 
        /// containing a status string message and a IPC status type </param>
        [OperationContract(IsOneWay = true)]
        void ReportStatus(Guid pluginGuid, IpcStatusEventArgs ipcStatus);
    }
}
