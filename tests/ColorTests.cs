using System.Drawing;
using System.Windows.Forms;
using PianoFX.ressources.clue;
using Xunit;

namespace PianoFX.Tests
{
    [Collection("Form")]
    public class ColorTests
    {
        private FormFixture _fixture;

        public ColorTests(FormFixture fixture)
        {
            _fixture = fixture;
        }

        private void Click(double x, double y)
        {
            // Coordinates are truncated to int, so callers add a small offset to land inside a
            // note.
            _fixture.Call("Screen_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0));
        }

        [Fact]
        public void AClickRecoloursTheNoteUnderItOrEachHand()
        {
            // Each array is note number, start in ms and length in ms, so both notes start
            // together at 1000 ms.
            MidiManager midiManager = _fixture.Load(FormFixture.WriteMidi(new[] { 60, 1000, 1000 }, new[] { 72, 1000, 1000 }));
            SquareGL[] notes = midiManager.GetAllSquareGL();
            _fixture.Ui(() =>
            {
                _fixture.Get<ColorDialog>("_colorDialogAll").Color = Color.Red;
                Click(notes[0].X + 2, notes[0].Y + 2);
            });
            // Tint channels run from 0 to 1, so Color.Red becomes 1, 0, 0.
            Assert.Equal(new[] { 1.0, 0.0, 0.0 }, new[] { notes[0].Tint.Red, notes[0].Tint.Green, notes[0].Tint.Blue });
            Assert.Equal(1.0, notes[1].Tint.Green);
            // The note is drawn in its colour.
            Assert.Equal(new byte[] { 0, 0, 255 }, _fixture.Pixel((int)(notes[0].X + notes[0].Width / 2), (int)(notes[0].Y + notes[0]._height / 2)));
            Assert.Equal(255, _fixture.Pixel((int)(notes[1].X + notes[1].Width / 2), (int)(notes[1].Y + notes[1]._height / 2))[0]);

            // With double hands, notes left of the click take the left colour, the others the right.
            _fixture.Ui(() =>
            {
                _fixture.Get<CheckBox>("cBox_DoubleHands").Checked = true;
                _fixture.Get<ColorDialog>("_colorDialogLeft").Color = Color.Blue;
                _fixture.Get<ColorDialog>("_colorDialogRight").Color = Color.Lime;
                // One pixel left of note 72 puts note 60 left of the click, which gives it blue,
                // and note 72 right of it, which gives it lime.
                Click(notes[1].X - 1, notes[0].Y + notes[0]._height);
                // The form is shared by the collection, so single-hand mode is restored for the
                // following tests.
                _fixture.Get<CheckBox>("cBox_DoubleHands").Checked = false;
            });
            Assert.Equal(new[] { 0.0, 1.0 }, new[] { notes[0].Tint.Red, notes[0].Tint.Blue });
            Assert.Equal(new[] { 0.0, 1.0 }, new[] { notes[1].Tint.Red, notes[1].Tint.Green });
        }

        [Fact]
        public void TheBackgroundIsDrawnAtItsOpacity()
        {
            _fixture.Load(FormFixture.WriteMidi(new[] { 60, 5000, 100 }));
            _fixture.Ui(() =>
            {
                _fixture.Set("_background", new Sprite("ressources/piano/white.png", 1, 1));
                // 128 of 255 is about half opacity, so white over black should read near 128; the
                // range allows for rounding.
                _fixture.Get<TrackBar>("tBar_BGAlphaColor").Value = 128;
                _fixture.Call("trackb_alphaBG_Scroll", null, null);
            });
            byte[] pixel = _fixture.Pixel(10, 10);
            // Cleared before asserting so that a failure does not leave the background on the
            // shared form.
            _fixture.Ui(() => _fixture.Set("_background", null));
            Assert.InRange(pixel[0], 120, 136);
        }
    }
}
