#:project src
using SpeechGrpcServer;

Console.WriteLine(WavResampler.resampleTo16bit(Path.GetFullPath(args[0])));
