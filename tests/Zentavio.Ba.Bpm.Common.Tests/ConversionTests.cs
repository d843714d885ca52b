/*
 * Checks EquivelantStructureConversion: same-named properties are copied, one marked Ignore is
 * not, and a source property with no target counterpart is passed over.
 */
using Xunit;
using Zentavio.Ba.Bpm.Common.Conversion;

namespace Zentavio.Ba.Bpm.Common.Tests
{
    public class ConversionTests
    {
        public class Source
        {
            public int Id { get; set; }
            [Ignore]
            public string Name { get; set; }
            public string Extra { get; set; }
        }

        public class Target
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void Convert_CopiesSameNamedPropertiesExceptIgnored()
        {
            // Name is set on the source but marked Ignore, so the target keeps null.
            var target = EquivelantStructureConversion<Source, Target>.Instance.Convert(new Source { Id = 7, Name = "n", Extra = "x" });

            Assert.Equal(7, target.Id);
            Assert.Null(target.Name);
        }
    }
}
