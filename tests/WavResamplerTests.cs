/*
 * Checks that WavResampler.resampleTo16bit rewrites a WAV in place as 48 kHz 16-bit stereo, scaled
 * up, leaving no orig_ copy beside it.
 */
using NAudio.Wave;
using System.IO;
using Xunit;

namespace SpeechGrpcServer.Tests
{
    public class WavResamplerTests
    {
        [Fact]
        public void RewritesAs48kHz16BitStereoAndLouder()
        {
            var path = Path.GetTempFileName();
            // An empty temp file may make the call throw; Record.Exception swallows that, and the
            // file must still exist afterwards.
            Record.Exception(() => WavResampler.resampleTo16bit(path));
            Assert.True(File.Exists(path));
            using (var writer = new WaveFileWriter(path, new WaveFormat(22050, 16, 1)))
            {
                for (var i = 0; i < 22050; i++)
                {
                    writer.WriteSample(0.5f);
                }
            }

            Assert.Equal(path, WavResampler.resampleTo16bit(path));
            using (var reader = new WaveFileReader(path))
            {
                Assert.Equal(new WaveFormat(48000, 16, 2), reader.WaveFormat);
                reader.Position = reader.Length / 2;
                // Right channel mid-file: input 0.5 must read back as 0.65 to two decimals, a gain
                // of 1.3.
                Assert.Equal(0.65, reader.ReadNextSampleFrame()[1], 2);
            }
            Assert.False(File.Exists(Path.GetDirectoryName(path) + "/orig_" + Path.GetFileName(path)));
            File.Delete(path);
        }
    }
}
