// Stand-in for the Windows Media Foundation resampler, on NAudio.Core.
using NAudio.Wave.SampleProviders;
using System;

namespace NAudio.Wave
{
    public class MediaFoundationResampler : SampleToWaveProvider16, IDisposable
    {
        public MediaFoundationResampler(IWaveProvider sourceProvider, WaveFormat outputFormat)
            : base(new WdlResamplingSampleProvider(new MultiplexingSampleProvider(new[] { sourceProvider.ToSampleProvider() }, outputFormat.Channels), outputFormat.SampleRate))
        {
        }

        public void Dispose()
        {
        }
    }
}
