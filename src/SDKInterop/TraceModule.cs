namespace Intel.Mobile.WiMAXCU.SDKInterop
{
    /// <summary>
    /// The part of the program that a log line comes from.
    /// </summary>
    public enum TraceModule
    {
        TraceUserInterface = 0
    }
}
