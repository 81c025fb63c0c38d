using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PianoFX.Tests
{
    [Collection("Form")]
    public class EffectsTests
    {
        private FormFixture _fixture;

        public EffectsTests(FormFixture fixture)
        {
            _fixture = fixture;
        }

        [DllImport("libGL.so.1")]
        private static extern int glGetError();

        [DllImport("libGL.so.1")]
        private static extern byte glIsEnabled(int capability);

        private int DustCount()
        {
            EffectsManager effectsManager = _fixture.Get<EffectsManager>("_fxMgr");
            // The private dust list is read by reflection; its count is the number of dust effects
            // started.
            return ((ICollection)typeof(EffectsManager).GetField("_listEffect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(effectsManager)).Count;
        }

        private int[] PressedKeys()
        {
            // There are 88 keys, and index = MIDI note - 21, so note 60 is index 39.
            return Enumerable.Range(0, 88).Where(i => Collisioneur.GetPressedKeys()[i]).ToArray();
        }

        [Fact]
        public void NotesAtTheLinePressTheirKeysAndSetEffectsOff()
        {
            _fixture.Ui(() =>
            {
                _fixture.Get<ListBox>("lb_Dust").SelectedIndex = 0;
                _fixture.Get<ListBox>("lb_Trails").SelectedIndex = 0;
            });
            // A three-note chord from 0 ms to 1000 ms, then note 72 from 1000 ms.
            MidiManager midiManager = _fixture.Load(FormFixture.WriteMidi(
                new[] { 60, 0, 1000 }, new[] { 64, 0, 1000 }, new[] { 67, 0, 1000 }, new[] { 72, 1000, 500 }));
            ScreenConfiguration screenConfiguration = _fixture.Get<ScreenConfiguration>("_screenConfiguration");
            Resolutioneur resolutioneur = _fixture.Get<Resolutioneur>("_resolutioneur");
            _fixture.Ui(() =>
            {
                // At 60 frames a second, frames 0 to 30 cover 0 to 500 ms.
                for (int frame = 0; frame <= 30; frame++)
                {
                    midiManager.MoveTabSquareGLFixedMilliSecond(frame, screenConfiguration);
                }
            });

            // Notes 60, 64 and 67 minus 21 give indexes 39, 43 and 46.
            Assert.Equal(new[] { 39, 43, 46 }, PressedKeys());
            // One dust for each key hit.
            Assert.Equal(3, DustCount());
            Assert.NotEmpty(Collisioneur.GetListEffect());
            // A pressed white key is drawn darker than a released one.
            int y = (int)resolutioneur.Height - 5;
            // Index 39 is a pressed white key, while 41 is a white key that is not pressed.
            Assert.True(_fixture.Pixel((int)resolutioneur.PianoStructure[39].StartPosition_X + 2, y)[0] < 200);
            Assert.Equal(255, _fixture.Pixel((int)resolutioneur.PianoStructure[41].StartPosition_X + 2, y)[0]);

            // Drawing the notes, effects and keys raises no GL error and leaves texturing off.
            _fixture.Ui(() =>
            {
                // GL can hold several error flags, and glGetError returns 0 once all are cleared.
                // Draining them first means the check below sees only errors from this repaint.
                while (glGetError() != 0)
                {
                }
                // Refresh paints synchronously, so the GL state can be checked right after.
                _fixture.Get<Control>("Screen").Refresh();
                Assert.Equal(0, glGetError());
                // glIsEnabled returns a GL boolean byte, where 0 means disabled.
                Assert.Equal(0, glIsEnabled(Tao.OpenGl.Gl.GL_TEXTURE_2D));
            });

            // A hit starts one dust only, until the hits are reset after a jump.
            int before = 0, afterMove = 0, afterReset = 0;
            _fixture.Ui(() =>
            {
                before = DustCount();
                // The chord is still at the line, but hits already counted start no new dust.
                midiManager.MoveTabSquareGLFixedMilliSecond(31, screenConfiguration);
                afterMove = DustCount();
                Collisioneur.Reset();
                Assert.Empty(PressedKeys());
                Assert.Empty(Collisioneur.GetListEffect());
                // After this, the same three notes count as new hits, which gives three more dust.
                midiManager.ResetColision();
                midiManager.MoveTabSquareGLFixedMilliSecond(32, screenConfiguration);
                afterReset = DustCount();
            });
            Assert.Equal(before, afterMove);
            Assert.Equal(before + 3, afterReset);

            // The chord is released when it ends and the next note sounds.
            _fixture.Ui(() => midiManager.MoveTabSquareGLFixedMilliSecond(70, screenConfiguration));
            Assert.Equal(new[] { 51 }, PressedKeys());
        }

        [Fact]
        public void AKeyboardEntryDrawsTheKeysOfItsSkin()
        {
            // A 4 by 2 all-red image, so every sprite cell of the 4 by 2 white sheet and the 1 by
            // 2 black sheet is red.
            string red = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(4, 2))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.Red);
                }
                bitmap.Save(red, ImageFormat.Png);
            }
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<skins><skin><type>Piano</type><name>Red</name><avatar>" + red + "</avatar><urlWhite>" + red + "</urlWhite>"
                + "<hSpritesWhite>4</hSpritesWhite><vSpritesWhite>2</vSpritesWhite><urlBlack>" + red + "</urlBlack>"
                + "<hSpritesBlack>1</hSpritesBlack><vSpritesBlack>2</vSpritesBlack></skin></skins>");
            ListBox pianos = _fixture.Get<ListBox>("lb_Piano");
            Resolutioneur resolutioneur = _fixture.Get<Resolutioneur>("_resolutioneur");
            int x = (int)resolutioneur.PianoStructure[41].StartPosition_X + 2, y = (int)resolutioneur.Height - 5;
            _fixture.Load(FormFixture.WriteMidi(new[] { 60, 5000, 100 }));
            _fixture.Ui(() =>
            {
                _fixture.Get<List<MyXML>>("_listPiano").Add(new MyXML("Piano", "Red", xml));
                pianos.Items.Add("Red");
                pianos.SelectedItem = "Red";
            });
            byte[] chosen = _fixture.Pixel(x, y);
            _fixture.Ui(() =>
            {
                // Default is reselected so that later tests on the shared form see the default
                // keys again.
                pianos.SelectedItem = "Default";
                pianos.Items.Remove("Red");
                // Index 2 assumes two entries ahead of the added one, as lb_Piano starts with
                // Default and Hide.
                _fixture.Get<List<MyXML>>("_listPiano").RemoveAt(2);
            });
            // Red, read in blue, green, red order.
            Assert.Equal(new byte[] { 0, 0, 255 }, chosen);
            Assert.Equal(new byte[] { 255, 255, 255 }, _fixture.Pixel(x, y));
        }
    }
}
