// Stand-in for System.Speech's speech synthesizer (a Windows speech engine, which does not run here):
// it writes each text it is asked to speak to standard output instead of saying it.
using System;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer : IDisposable
    {
        /// <summary>"Speaks" the text: one line on standard output.</summary>
        public void Speak(string textToSpeak)
        {
            Console.Out.WriteLine(textToSpeak);
            Console.Out.Flush();
        }

        public void Dispose()
        {
        }
    }
}
