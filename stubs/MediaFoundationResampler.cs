// Stand-in for Windows Media Foundation.
using NAudio.Wave.SampleProviders;

namespace NAudio.Wave
{
    public class MediaFoundationResampler : SampleToWaveProvider16, System.IDisposable
    {
        /// <summary>
        /// Always yields 16-bit PCM whatever encoding outputFormat names, unlike the real
        /// resampler, which honours it.
        /// </summary>
        public MediaFoundationResampler(IWaveProvider sourceProvider, WaveFormat outputFormat)
            : base(new WdlResamplingSampleProvider(new MultiplexingSampleProvider(new[] { sourceProvider.ToSampleProvider() }, outputFormat.Channels), outputFormat.SampleRate))
        {
        }

        /// <summary>
        /// Empty, unlike the real class, which releases its Media Foundation transform.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
