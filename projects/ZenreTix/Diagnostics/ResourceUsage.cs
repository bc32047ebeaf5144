/*
 * Holds a summary of resource use, where Duration and CpuTime are in seconds.
 */
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics;

public class ResourceUsage
{
    public double Duration { get; set; }
    public double CpuTime { get; set; }
    public int DatabaseOperations { get; set; }
    public int DatabaseRowsSelected { get; set; }
    public int DatabaseRecords { get; set; }
}
