// Stand-in for the outside library Melanchall.DryWetMidi: only the part PianoFX uses
// (Smf.MidiFile.Read, MidiFile.GetNotes and Smf.Interaction.Note / NoteName).
// The parsing of the standard MIDI file is handed on to the NuGet package NAudio.Midi;
// this file only pairs the notes (as NAudio reports them) and converts ticks to
// milliseconds using the file's tempo map.

using System;
using System.Collections.Generic;
using System.Linq;

namespace Melanchall.DryWetMidi.Smf
{
    public class MidiFile
    {
        private const long DefaultMicrosecondsPerQuarterNote = 500000;

        private readonly NAudio.Midi.MidiFile _file;

        private MidiFile(NAudio.Midi.MidiFile file)
        {
            _file = file;
        }

        /// <summary>Reads a standard MIDI file. Throws if the file is not a MIDI file.</summary>
        public static MidiFile Read(string filePath)
        {
            // strictChecking = false: tolerate note-ons that never get a note-off (they are skipped).
            return new MidiFile(new NAudio.Midi.MidiFile(filePath, false));
        }

        /// <summary>
        /// Every note of every track, ordered by start time; Time and Length are in milliseconds.
        /// </summary>
        public IEnumerable<Interaction.Note> GetNotes()
        {
            var converter = new TickConverter(_file);
            var notes = new List<KeyValuePair<long, Interaction.Note>>();

            for (int track = 0; track < _file.Tracks; track++)
            {
                foreach (var midiEvent in _file.Events[track])
                {
                    var noteOn = midiEvent as NAudio.Midi.NoteOnEvent;
                    // NAudio pairs each note-on with its note-off (a note-on with velocity 0 counts
                    // as a note-off and is not itself a NoteOnEvent with an OffEvent).
                    if (noteOn == null || noteOn.Velocity == 0 || noteOn.OffEvent == null)
                        continue;

                    long startTicks = noteOn.AbsoluteTime;
                    long endTicks = noteOn.OffEvent.AbsoluteTime;
                    long startMs = converter.ToMilliseconds(startTicks);
                    long endMs = converter.ToMilliseconds(endTicks);

                    notes.Add(new KeyValuePair<long, Interaction.Note>(startTicks,
                        new Interaction.Note((byte)noteOn.NoteNumber, startMs, endMs - startMs)));
                }
            }

            // OrderBy is stable: notes starting together keep track/file order.
            return notes.OrderBy(n => n.Key).Select(n => n.Value).ToList();
        }

        /// <summary>Converts absolute ticks to milliseconds using the tempo changes of all tracks.</summary>
        private sealed class TickConverter
        {
            private readonly long[] _segmentTicks;     // tick where each tempo segment starts
            private readonly double[] _segmentMicros;  // time in µs at that tick
            private readonly double[] _microsPerTick;  // µs per tick within the segment

            public TickConverter(NAudio.Midi.MidiFile file)
            {
                int ticksPerQuarter = file.DeltaTicksPerQuarterNote;
                var ticks = new List<long> { 0 };
                var micros = new List<double> { 0.0 };
                var perTick = new List<double> { DefaultMicrosecondsPerQuarterNote / (double)ticksPerQuarter };
                var tempos = new List<NAudio.Midi.TempoEvent>();
                for (int track = 0; track < file.Tracks; track++)
                    tempos.AddRange(file.Events[track].OfType<NAudio.Midi.TempoEvent>());

                foreach (var tempo in tempos.OrderBy(t => t.AbsoluteTime))
                {
                    long at = tempo.AbsoluteTime;
                    double rate = tempo.MicrosecondsPerQuarterNote / (double)ticksPerQuarter;
                    int last = ticks.Count - 1;
                    if (at == ticks[last])
                    {
                        perTick[last] = rate; // later tempo at the same tick wins
                        continue;
                    }
                    micros.Add(micros[last] + (at - ticks[last]) * perTick[last]);
                    ticks.Add(at);
                    perTick.Add(rate);
                }

                _segmentTicks = ticks.ToArray();
                _segmentMicros = micros.ToArray();
                _microsPerTick = perTick.ToArray();
            }

            public long ToMilliseconds(long absoluteTicks)
            {
                int i = Array.BinarySearch(_segmentTicks, absoluteTicks);
                if (i < 0)
                    i = ~i - 1;
                double us = _segmentMicros[i] + (absoluteTicks - _segmentTicks[i]) * _microsPerTick[i];
                return (long)Math.Round(us / 1000.0, MidpointRounding.AwayFromZero);
            }
        }
    }
}

namespace Melanchall.DryWetMidi.Smf.Interaction
{
    public enum NoteName
    {
        C,
        CSharp,
        D,
        DSharp,
        E,
        F,
        FSharp,
        G,
        GSharp,
        A,
        ASharp,
        B
    }

    public class Note
    {
        public Note(byte noteNumber, long time, long length)
        {
            NoteNumber = noteNumber;
            Time = time;
            Length = length;
        }

        /// <summary>Note name: NoteNumber % 12, with 0 = C.</summary>
        public NoteName NoteName
        {
            get { return (NoteName)(NoteNumber % 12); }
        }

        /// <summary>MIDI note number (0-127; 60 = middle C).</summary>
        public byte NoteNumber { get; }

        /// <summary>Start of the note, in milliseconds.</summary>
        public long Time { get; }

        /// <summary>Length of the note, in milliseconds.</summary>
        public long Length { get; }
    }
}
