using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AForge.Video.FFMPEG;
using Xunit;

namespace PianoFX.Tests
{
    [Collection("Form")]
    public class RenderTests
    {
        private FormFixture _fixture;

        public RenderTests(FormFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void RenderWritesEveryFrameAtTheChosenSizeAndRate()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MidiManager midiManager = _fixture.Load(FormFixture.WriteMidi(new[] { 60, 0, 500 }, new[] { 64, 200, 300 }));
            Control screen = _fixture.Get<Control>("Screen");
            System.Drawing.Size previewSize = screen.Size;
            _fixture.Ui(() =>
            {
                // The rate is chosen after the file is loaded.
                _fixture.Get<TextBox>("tbVideoFrame").Text = "30";
                _fixture.Get<TextBox>("tbVideoPath").Text = folder;
                _fixture.Get<TextBox>("tbVideoName").Text = "render";
                // The selected text is parsed as the output width and height.
                _fixture.Get<ComboBox>("cBox_VideoResolution").SelectedItem = "1024 x 576";
                _fixture.Get<ComboBox>("cBox_VideoFormat").SelectedItem = VideoCodec.MPEG4;
                _fixture.Call("traitementFFMPEG");
                // Restored after the render so that later tests run at 60 frames a second.
                _fixture.Get<TextBox>("tbVideoFrame").Text = "60";
            });

            // (0.5 s + 10 s) * 30, from frame 0 to frame 315.
            Process ffprobe = Process.Start(new ProcessStartInfo("ffprobe",
                "-v error -count_frames -select_streams v:0 -show_entries stream=width,height,r_frame_rate,nb_read_frames -of csv=p=0 \"" + Path.Combine(folder, "render.avi") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read before WaitForExit, so a full pipe cannot block ffprobe.
            string probe = ffprobe.StandardOutput.ReadToEnd().Trim();
            ffprobe.WaitForExit();
            // The csv fields are width, height, frame rate and frames read, in that order.
            Assert.Equal("1024,576,30/1,316", probe);
            // Rendering resizes for the video but must give the preview its size back.
            Assert.Equal(previewSize, screen.Size);
            Assert.Equal(previewSize.Width, _fixture.Get<Resolutioneur>("_resolutioneur").Width);

            // A resolution that is not in the list is reported once, and nothing is rendered.
            _fixture.Ui(() =>
            {
                _fixture.Get<TextBox>("tbVideoName").Text = "unread";
                // With nothing selected, the typed "1024" has no height and matches no list entry.
                _fixture.Get<ComboBox>("cBox_VideoResolution").SelectedIndex = -1;
                _fixture.Get<ComboBox>("cBox_VideoResolution").Text = "1024";
            });
            // Dialogs counts the message boxes shown during the call.
            Assert.Equal(1, _fixture.Dialogs(() => _fixture.Call("button_Render_Click", null, null)));
            Assert.False(File.Exists(Path.Combine(folder, "unread.avi")));
            Assert.Equal(previewSize.Width, _fixture.Get<Resolutioneur>("_resolutioneur").Width);
        }
    }
}
