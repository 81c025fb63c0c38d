/*
 * Checks the form right after start-up: the title, skin list boxes and video format choices are
 * read inside the fixture's Ui callback, then pixels of the drawn keyboard are sampled at
 * positions taken from the form's resolution helper.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PianoFX.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same collection one after another, never in parallel.
    /// </summary>
    [Collection("Form")]
    public class StartTests
    {
        private FormFixture _fixture;

        public StartTests(FormFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void StartFillsSkinListsAndDrawsTheKeyboard()
        {
            _fixture.Ui(() =>
            {
                Assert.Equal("PianoFX - Version 0.3.0.1", _fixture.Form.Text);
                Assert.Equal(new[] { "Default", "Hide" }, _fixture.Get<ListBox>("lb_Piano").Items.Cast<string>());
                foreach (string list in new[] { "lb_Note", "lb_Saber", "lb_Light", "lb_Dust", "lb_Trails", "lb_Mist" })
                {
                    Assert.Equal(new[] { "Default" }, _fixture.Get<ListBox>(list).Items.Cast<string>());
                }
                Assert.NotEmpty(_fixture.Get<ComboBox>("cBox_VideoFormat").Items);
            });
            Resolutioneur resolutioneur = _fixture.Get<Resolutioneur>("_resolutioneur");
            PianoStructure c4 = resolutioneur.PianoStructure[39];
            PianoStructure cSharp4 = resolutioneur.PianoStructure[40];
            // Five pixels below HeightEffect; only the first byte of that pixel is checked, and it
            // must be under 60.
            int y = (int)resolutioneur.HeightEffect + 5;
            Assert.Equal(new byte[] { 255, 255, 255 }, _fixture.Pixel((int)c4.StartPosition_X + 2, (int)resolutioneur.Height - 5));
            Assert.True(_fixture.Pixel((int)cSharp4.CenterPosition_X, y)[0] < 60);
            // Fifty pixels above HeightEffect, at the left edge of entry 39, the pixel must be
            // pure black.
            Assert.Equal(new byte[] { 0, 0, 0 }, _fixture.Pixel((int)c4.StartPosition_X, (int)resolutioneur.HeightEffect - 50));
        }
    }
}
