using CalvaRio.SharedData;
using Xunit;

namespace CalvaRio.Tests
{
    public class SharedDataTests
    {
        [Fact]
        public void LicenseTypeNamesComeFromTheResources()
        {
            Assert.Equal("Demonstration", new License { Type = LicenseType.Demonstration }.GetTypeAsString());
            // A type value outside the enum gets null rather than an exception.
            Assert.Null(new License { Type = (LicenseType)99 }.GetTypeAsString());
        }
    }
}
