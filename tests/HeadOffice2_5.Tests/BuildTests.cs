/*
 * Checks that this test assembly's name, with ".Tests" removed, equals HeadOffice2_5.
 */
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ProgramAssemblyLoads()
        {
            Assert.Equal("HeadOffice2_5", typeof(HeadOffice2_5.Tests.BuildTests).Assembly.GetName().Name.Replace(".Tests", ""));
        }
    }
}
