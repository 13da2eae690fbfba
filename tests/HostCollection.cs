using Xunit;

namespace Tests
{
    /// <summary>The host keeps one app process at a time, so the classes that start one run one after another.</summary>
    [CollectionDefinition("Host", DisableParallelization = true)]
    public class HostCollection { }
}
