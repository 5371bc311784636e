using Xunit;

namespace CalveRio.Tests
{
	/// <summary>
	/// Registers the COM stand-ins once per test run, as a host does at its start.
	/// </summary>
	public class ComFixture
	{
		public ComFixture()
		{
			ComStubs.ComServer.Register();
		}
	}

	[CollectionDefinition("COM")]
	public class ComCollection : ICollectionFixture<ComFixture>
	{
	}
}
