using System;
using System.IO;
using System.Runtime.Serialization;
using Torritix.TrustedDevice.IPC.Callback;

namespace Example
{
    /// <summary>
    /// The UI side: implements the callback and prints each notice the back end reports
    /// </summary>
    public class StatusPrinter : ITrustedDeviceIpcServiceCallback
    {
        public void ReportStatus(Guid pluginGuid, IpcStatusEventArgs ipcStatus)
        {
            Console.WriteLine($"{pluginGuid} {ipcStatus.MessageType}: {ipcStatus.Message} at {ipcStatus.DateTimeReported:O} original={ipcStatus.OriginalNotification} json={ipcStatus.JsonData}");
        }
    }

    public static class Program
    {
        public static void Main()
        {
            ITrustedDeviceIpcServiceCallback ui = new StatusPrinter();
            var serializer = new DataContractSerializer(typeof(IpcStatusEventArgs));
            var pluginGuid = Guid.NewGuid();
            var notices = new[]
            {
                new IpcStatusEventArgs { MessageType = IpcStatusType.Message, Message = "Scanning devices", JsonData = "{\"percent\":50}" },
                new IpcStatusEventArgs { MessageType = IpcStatusType.Completed, Message = "Scan complete" },
            };
            foreach (var notice in notices)
            {
                // As on the IPC wire: the back end writes the notice, the UI's side reads it back
                var wire = new MemoryStream();
                serializer.WriteObject(wire, notice);
                wire.Position = 0;
                ui.ReportStatus(pluginGuid, (IpcStatusEventArgs)serializer.ReadObject(wire));
            }
        }
    }
}
