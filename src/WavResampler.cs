/*
 * Rewrites a WAV file in place as 48 kHz, 16-bit stereo with 1.3 gain, reading from an "orig_"
 * copy that is deleted on success or moved back on failure.
 */
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using System;
using System.IO;

namespace SpeechGrpcServer
{
    public class WavResampler
    {
        public static  String resampleTo16bit(String OutputPath)
        {
            var srcPath = Path.GetDirectoryName(OutputPath) + "/orig_" + Path.GetFileName(OutputPath);
            if (File.Exists(srcPath))
            {
                File.Delete(srcPath);
            }
            // Moving frees OutputPath for the writer, and the reader opens the moved copy.
            File.Move(OutputPath, srcPath);

            try
            {
                using (var reader = new WaveFileReader(srcPath))
                {
                    var outFormat = new WaveFormat(48000, 16, 2);

                    var volumeProvider = new SampleToWaveProvider16(reader.ToSampleProvider());
                    // Gain is applied during the float-to-16-bit conversion, so a 0.5 sample
                    // becomes 0.65.
                    volumeProvider.Volume = 1.3f;
                    using (var resampler = new MediaFoundationResampler(volumeProvider, outFormat))
                    {
                        WaveFileWriter.CreateWaveFile(OutputPath, resampler);
                    }
                }
            }
            catch
            {
                // Overwriting replaces any partial output before the exception propagates.
                File.Move(srcPath, OutputPath, true);
                throw;
            }

            File.Delete(srcPath);

            return OutputPath;
        }
    }
}
