/*
 * Checks the status callback from two sides: WCF's contract description must show a single one-way
 * ReportStatus operation with its parameters in order, and an IpcStatusEventArgs must keep its
 * fields through a DataContractSerializer write and read, as it would across IPC.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using Torritix.TrustedDevice.IPC.Callback;
using Xunit;

public class CallbackTests
{
    [Fact]
    public void ContractHasOneOneWayReportStatus()
    {
        var contract = ContractDescription.GetContract(typeof(ITrustedDeviceIpcServiceCallback));
        // Assert.Single fails if the contract exposes zero operations or more than one.
        var operation = Assert.Single(contract.Operations);
        Assert.Equal("ReportStatus", operation.Name);
        Assert.True(operation.IsOneWay);
        // Part names and their order in the request body must match the method's parameters.
        Assert.Equal(new[] { "pluginGuid", "ipcStatus" },
            operation.Messages[0].Body.Parts.Select(p => p.Name));
    }

    [Fact]
    public void NoticeRoundTripsAsIpcStatus()
    {
        var sent = new IpcStatusEventArgs { MessageType = IpcStatusType.ResendComplete, Message = "done", OriginalNotification = false };
        var serializer = new DataContractSerializer(typeof(IpcStatusEventArgs));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, sent);
        var xml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
        // The root element is expected to be IpcStatus, not the class name.
        Assert.StartsWith("<IpcStatus ", xml);
        Assert.Contains("<MessageType>ResendComplete</MessageType>", xml);
        stream.Position = 0;
        var got = (IpcStatusEventArgs)serializer.ReadObject(stream);
        Assert.Equal((sent.MessageType, sent.Message, sent.DateTimeReported, "", false),
            (got.MessageType, got.Message, got.DateTimeReported, got.JsonData, got.OriginalNotification));
        Assert.Equal(System.DateTimeKind.Local, got.DateTimeReported.Kind);
        // The reported time is expected to be recent local time, so it has to be stamped when the
        // notice is created.
        Assert.InRange(got.DateTimeReported, System.DateTime.Now.AddMinutes(-1), System.DateTime.Now);
    }
}
