/* Checks the worker join. */
using LANNOLIX.NetworkSystem;
using Xunit;

public class ContractTests
{
    [Fact]
    public void Joined()
    {
        // Holds only if the generic worker interface derives from IRestWorker.
        Assert.True(typeof(IRestWorker).IsAssignableFrom(typeof(IGenericRestWorker<string>)));
    }
}
