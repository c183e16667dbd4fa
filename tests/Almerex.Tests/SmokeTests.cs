using Xunit;

namespace Almerex.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void TransparentLabelIsAControl()
		{
			Assert.IsAssignableFrom<System.Windows.Forms.Control>(new TransparentLabel());
		}
	}
}
