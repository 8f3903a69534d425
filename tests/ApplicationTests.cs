/*
 * Checks that an application created with the Vector type reports Vector when asked for its type.
 */
using Agilent.Vsa.Instrument;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	public class ApplicationTests
	{
		[Fact]
		public void CreateVectorAnswersItsType()
		{
			Application app = Application.Create(Application.AppType.Vector);
			Assert.Equal(Application.AppType.Vector, Application.ApplicationType(app));
		}
	}
}
