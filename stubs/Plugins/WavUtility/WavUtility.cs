// Stand-in for the WavUtility script that reads a WAV file into an AudioClip: plain PCM of 8 or
// 16 bits, its samples handed to the clip as floats from -1 to 1.
using System;
using System.IO;
using System.Text;
using UnityEngine;

public static class WavUtility
{
    public static AudioClip ToAudioClip(string filePath)
    {
        byte[] bytes = File.ReadAllBytes(filePath);
        if (bytes.Length < 12 || Encoding.ASCII.GetString(bytes, 0, 4) != "RIFF" || Encoding.ASCII.GetString(bytes, 8, 4) != "WAVE")
        {
            throw new InvalidDataException(filePath + " is not a WAV file");
        }
        int channels = 0;
        int frequency = 0;
        int bits = 0;
        int pos = 12;
        while (pos + 8 <= bytes.Length)
        {
            string id = Encoding.ASCII.GetString(bytes, pos, 4);
            int size = BitConverter.ToInt32(bytes, pos + 4);
            int body = pos + 8;
            if (size < 0 || body + size > bytes.Length)
            {
                size = bytes.Length - body;
            }
            if (id == "fmt ")
            {
                if (BitConverter.ToInt16(bytes, body) != 1)
                {
                    throw new InvalidDataException(filePath + " is not PCM");
                }
                channels = BitConverter.ToInt16(bytes, body + 2);
                frequency = BitConverter.ToInt32(bytes, body + 4);
                bits = BitConverter.ToInt16(bytes, body + 14);
            }
            else if (id == "data")
            {
                if (channels <= 0 || (bits != 8 && bits != 16))
                {
                    throw new InvalidDataException(filePath + ": no 8 or 16 bit format before its data");
                }
                float[] samples = new float[size / (bits / 8)];
                for (int i = 0; i < samples.Length; i++)
                {
                    samples[i] = bits == 8 ? (bytes[body + i] - 128) / 128f : BitConverter.ToInt16(bytes, body + i * 2) / 32768f;
                }
                AudioClip clip = AudioClip.Create(Path.GetFileNameWithoutExtension(filePath), samples.Length / channels, channels, frequency, false);
                clip.SetData(samples, 0);
                return clip;
            }
            pos = body + size + (size & 1);
        }
        throw new InvalidDataException(filePath + " has no data chunk");
    }
}
