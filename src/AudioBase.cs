/*
 * Loads the XACT audio engine, wave bank and sound bank from fixed content paths when constructed,
 * and hands the engine and sound bank to callers through read-only properties.
 */
using Microsoft.Xna.Framework.Audio;

namespace MyChabudai
{
    /// <summary>
    /// XACTのオーディオ一式を読み込む
    /// </summary>
    class AudioBase
    {
        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;

        // コンストラクタ
        public AudioBase()
        {
            audioEngine = new AudioEngine("Content/Audio/Audio.xgs");
            // Both banks take the engine, so it has to be created first.
            waveBank = new WaveBank(audioEngine, "Content/Audio/Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, "Content/Audio/Sound Bank.xsb");
        }

        public AudioEngine AudioEngine
        {
            get
            {
                return audioEngine;
            }
        }

        public SoundBank SoundBank
        {
            get
            {
                return soundBank;
            }
        }
    }
}
