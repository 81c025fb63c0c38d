using System;
using System.IO;
using System.Windows.Forms;
using PianoFX.ressources.clue;
using Xunit;

namespace PianoFX.Tests
{
    [Collection("Form")]
    public class MidiTests
    {
        private FormFixture _fixture;

        public MidiTests(FormFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void NotesFallOntoTheirKeysAndReachTheLineWhenTheySound()
        {
            // Notes 21 and 108 are the lowest and highest of the 88 keys.
            MidiManager midiManager = _fixture.Load(FormFixture.WriteMidi(
                new[] { 21, 0, 1500 }, new[] { 60, 500, 500 }, new[] { 61, 1000, 250 }, new[] { 108, 2000, 1000 }));
            Resolutioneur resolutioneur = _fixture.Get<Resolutioneur>("_resolutioneur");
            ScreenConfiguration screenConfiguration = _fixture.Get<ScreenConfiguration>("_screenConfiguration");
            SquareGL[] notes = midiManager.GetAllSquareGL();

            Assert.Equal(4, midiManager.Midi_NumberOfNotes);
            // The last note ends at 2000 + 1000 = 3000 ms, giving 00:00:03.
            Assert.Equal("00:00:03", MidiFileHelper.ConvertMillisecondsToHMS(midiManager.Midi_FileDuration_TotalMillisecond));
            Assert.Equal(0, notes[0].X);
            Assert.Equal(resolutioneur.PianoStructure[87].StartPosition_X, notes[3].X, 6);
            Assert.Equal(resolutioneur.WidthNoteWhite, notes[1].Width);
            Assert.Equal(resolutioneur.WidthNoteBlack, notes[2].Width);
            // 1500 ms against 500 ms gives a height ratio of 3.
            Assert.Equal(3 * notes[1]._height, notes[0]._height, 6);

            // Frame 30 at 60 frames a second is 500 ms: C4 reaches the line, C#4 is 500 ms above.
            _fixture.Ui(() => midiManager.MoveTabSquareGLFixedMilliSecond(30, screenConfiguration));
            Assert.Equal(resolutioneur.HeightEffect, notes[1].Y + notes[1]._height, 6);
            // C#4 starts 500 ms after C4, so Speed is pixels per millisecond.
            Assert.Equal(resolutioneur.HeightEffect - 500 * screenConfiguration.Speed, notes[2].Y + notes[2]._height, 6);

            // At 30 frames a second the same frame is 1000 ms.
            _fixture.Ui(() =>
            {
                // The frame rate is read from this box on every move, so it is set back to 60 for
                // the other tests.
                _fixture.Get<TextBox>("tbVideoFrame").Text = "30";
                midiManager.MoveTabSquareGLFixedMilliSecond(30, screenConfiguration);
                _fixture.Get<TextBox>("tbVideoFrame").Text = "60";
            });
            Assert.Equal(resolutioneur.HeightEffect, notes[2].Y + notes[2]._height, 6);
        }

        [Fact]
        public void AFileThatIsNotMidiIsRefused()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a midi file");
            // Any exception type passes, as only refusal is checked.
            Assert.ThrowsAny<Exception>(() => Melanchall.DryWetMidi.Smf.MidiFile.Read(path));
        }
    }
}
