/*
 * Checks Tag.Get against three names: "Rent" maps to 6, while an unknown name and null both map to
 * 0.
 */
using Xunit;

namespace TelreRio.Tests
{
    public class TagTests
    {
        [Fact]
        public void RecordNamesMapToTheirTagAndUnknownNamesToNone()
        {
            Assert.Equal(6, Tag.Get(Rent_Name()));
            Assert.Equal(0, Tag.Get("Unknown"));
            Assert.Equal(0, Tag.Get(null));
        }

        private static string Rent_Name() => "Rent";
    }
}
