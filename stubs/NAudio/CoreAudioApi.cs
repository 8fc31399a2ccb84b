// Stand-in for NAudio's CoreAudioApi, built where Windows' Core Audio (COM) is missing.
// It has only what Form4 uses. Each capture device is a 16-bit PCM .wav file in the folder that
// the NAUDIO_CAPTURE_DIR environment variable names; its meter reads the file as if it were playing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow
    {
        Capture
    }

    public enum DeviceState
    {
        Active
    }

    public class MMDeviceEnumerator
    {
        /// <summary>
        /// One device for each .wav file in NAUDIO_CAPTURE_DIR; none when it is unset or empty.
        /// </summary>
        public IEnumerable<MMDevice> EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState dwStateMask)
        {
            string folder = Environment.GetEnvironmentVariable("NAUDIO_CAPTURE_DIR");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return new MMDevice[0];
            return Directory.GetFiles(folder, "*.wav").OrderBy(f => f).Select(f => new MMDevice(f)).ToArray();
        }
    }

    public class MMDevice
    {
        private readonly string path;

        internal MMDevice(string path)
        {
            this.path = path;
            AudioMeterInformation = new AudioMeterInformation(path);
        }

        public AudioMeterInformation AudioMeterInformation { get; }

        public override string ToString()
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }

    public class AudioMeterInformation
    {
        private readonly string path;
        private short[] samples;
        private int channels;
        private int sampleRate;
        private Stopwatch played;

        internal AudioMeterInformation(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The largest |sample| / 32768 over the 10 ms at the play position. Play starts at the
        /// first read, follows elapsed time and loops at the end of the file.
        /// </summary>
        public float MasterPeakValue
        {
            get
            {
                if (played == null)
                {
                    Load();
                    played = Stopwatch.StartNew();
                }
                if (samples.Length == 0)
                    return 0f;
                long frames = samples.Length / channels;
                long start = (long)(played.Elapsed.TotalSeconds * sampleRate) % frames * channels;
                int peak = 0;
                for (int i = 0; i < sampleRate / 100 * channels; i++)
                    peak = Math.Max(peak, Math.Abs((int)samples[(start + i) % samples.Length]));
                return peak / 32768f;
            }
        }

        private void Load()
        {
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.BaseStream.Position = 12;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = new string(reader.ReadChars(4));
                    int size = reader.ReadInt32();
                    long next = reader.BaseStream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        reader.ReadInt16();
                        channels = reader.ReadInt16();
                        sampleRate = reader.ReadInt32();
                    }
                    else if (id == "data")
                    {
                        samples = new short[size / 2];
                        for (int i = 0; i < samples.Length; i++)
                            samples[i] = reader.ReadInt16();
                    }
                    reader.BaseStream.Position = next;
                }
            }
        }
    }
}
