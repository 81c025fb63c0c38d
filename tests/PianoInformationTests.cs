using System.Linq;
using BistouilleLib;
using Xunit;

namespace PianoFX.Tests
{
    public class PianoInformationTests
    {
        [Fact]
        public void KeyTablesFollowTheKeyboardFromA0ToC8()
        {
            int[] ordinals = PianoInformation.GetTabNumNote();
            string[] names = PianoInformation.GetTabShortName();
            int[] frames = PianoInformation.GetSpriteNumber();

            Assert.Equal(36, PianoInformation.GetSharpNote().Count(sharp => sharp));
            // A0 A#0 B0 C1 C#1 D1: a black key has the ordinal of the white key before it.
            Assert.Equal(new[] { 1, 1, 2, 3, 3, 4 }, ordinals.Take(6));
            Assert.Equal(52, ordinals[87]);
            Assert.Equal(new[] { "A0", "A#0", "B0", "C1" }, names.Take(4));
            Assert.Equal("C4", names[39]);
            Assert.Equal("C#4", names[40]);
            Assert.Equal("C8", names[87]);
            // A0 cut right, B0 cut left, D1 both sides, C8 uncut.
            Assert.Equal(new[] { 0, 2, 1, 3 }, new[] { frames[0], frames[2], frames[5], frames[87] });
        }
    }
}
