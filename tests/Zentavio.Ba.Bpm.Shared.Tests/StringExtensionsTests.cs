using Xunit;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void Canonicalize_FoldsAccentsAndDropsSpaces()
        {
            Assert.Equal("muellerde", "Müller Dé".Canonicalize());
        }
    }
}
