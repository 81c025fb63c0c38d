using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NAudio.Midi;
using Xunit;
using PianoFXForm = global::PianoFX.PianoFX;

namespace PianoFX.Tests
{
    /// <summary>
    /// The form as Program builds it, run on a thread of its own under the X display, from the
    /// folder that holds "ressources". Tests reach its private parts by reflection, on its thread.
    /// </summary>
    public class FormFixture : IDisposable
    {
        public PianoFXForm Form;
        private Thread _thread;

        public FormFixture()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(FormFixture).Assembly.Location);
            ManualResetEvent ready = new ManualResetEvent(false);
            _thread = new Thread(() =>
            {
                Form = new PianoFXForm();
                Form.Shown += (s, e) => ready.Set();
                Application.Run(Form);
            });
            _thread.Start();
            ready.WaitOne();
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(PianoFXForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(PianoFXForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(PianoFXForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// Runs action on the form's thread, closing each message box it shows; returns how many
        /// it showed.
        /// </summary>
        public int Dialogs(Action action)
        {
            IAsyncResult result = Form.BeginInvoke(action);
            int count = 0;
            while (!result.IsCompleted)
            {
                Thread.Sleep(200);
                Ui(() =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToArray())
                    {
                        dialog.Close();
                        count++;
                    }
                });
            }
            Form.EndInvoke(result);
            return count;
        }

        /// <summary>
        /// Reads a MIDI file into the form as its "Midi File" button does, the preview stopped.
        /// </summary>
        internal MidiManager Load(string path)
        {
            MidiManager midiManager = null;
            Ui(() =>
            {
                Call("CleanPianoFX");
                midiManager = new MidiManager(Melanchall.DryWetMidi.Smf.MidiFile.Read(path), Get<Sprite[]>("_FallingNotes"),
                    Get<Resolutioneur>("_resolutioneur"), Get<ScreenConfiguration>("_screenConfiguration"), Get<EffectsManager>("_fxMgr"));
                Set("_midiManager", midiManager);
                Call("init_timer");
                Get<System.Windows.Forms.Timer>("_timer").Stop();
            });
            return midiManager;
        }

        /// <summary>
        /// A MIDI file at 120 bpm (480 ticks a beat, so 1 ms is 0.96 tick) of notes given as
        /// (number, start ms, length ms).
        /// </summary>
        public static string WriteMidi(params int[][] notes)
        {
            MidiEventCollection events = new MidiEventCollection(1, 480);
            events.AddTrack();
            events[0].Add(new TempoEvent(500000, 0));
            long end = 0;
            foreach (int[] note in notes)
            {
                NoteOnEvent on = new NoteOnEvent(note[1] * 48 / 50, 1, note[0], 100, note[2] * 48 / 50);
                events[0].Add(on);
                events[0].Add(on.OffEvent);
                end = Math.Max(end, on.OffEvent.AbsoluteTime);
            }
            events[0].Add(new MetaEvent(MetaEventType.EndTrack, 0, end));
            events.PrepareForExport();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mid");
            MidiFile.Export(path, events);
            return path;
        }

        /// <summary>
        /// Repaints the screen and reads back the colour (B, G, R) at x, y from its top left.
        /// </summary>
        public byte[] Pixel(int x, int y)
        {
            byte[] pixel = new byte[4];
            Ui(() =>
            {
                Control screen = Get<Control>("Screen");
                screen.Refresh();
                GCHandle handle = GCHandle.Alloc(pixel, GCHandleType.Pinned);
                Tao.OpenGl.Gl.glReadPixels(x, screen.Height - 1 - y, 1, 1, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, handle.AddrOfPinnedObject());
                handle.Free();
            });
            return new[] { pixel[0], pixel[1], pixel[2] };
        }

        public void Dispose()
        {
            Ui(() => Form.Close());
            _thread.Join();
        }
    }

    [CollectionDefinition("Form")]
    public class FormCollection : ICollectionFixture<FormFixture>
    {
    }
}
