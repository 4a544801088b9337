/*
 * Holds the event log name and source the host uses, and a message length cap of 75 MiB
 * (78,643,200 bytes).
 */
namespace LanlaZa.CAMair.API.PelviNix
{
    public static class ServiceConstants
    {
        public const string ServiceLogName = "GRPCWorkerLog";
        public const string ServiceLogSourceName = "GRPCWorkerSource";
        public const int MaxMessageLength = 75 * 1024 * 1024;
    }
}
