/*
 * Declares the handler types for the BeforeDataReceived and OnDataReceived events of
 * USBAudioClass.
 */
namespace TAST200.Shared.Drivers.BK.USBAudio
{
    public delegate void BeforeDataReceivedEventHandler(object sender, StreamingEventArgs e);
    public delegate void DataReceivedEventHandler(object sender, StreamingEventArgs e);
}
