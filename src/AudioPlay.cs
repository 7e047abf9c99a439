/*
 * Plays background music and ambient sound effects from the SoundBank of an AudioBase, and sets
 * volume on one audio category. Music cues are listed by name and held in a parallel array by
 * index: 0–4 field, 5–9 stage, 10–14 boss and 15 ending. The BGM methods start one slot and stop
 * whole groups through CueArrayPlay and CueArrayStop. The constructor fills that array through
 * CueArraySet before any play or stop call can read it. The ambient methods pick sounds at random
 * on each call and start them through Play.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace MyChabudai
{
    class AudioPlay
    {
        /// <summary>
        /// Supplies the SoundBank that every new Cue is fetched from.
        /// </summary>
        AudioBase audio;
        /// <summary>
        /// Only the Volume setter writes to this category.
        /// </summary>
        AudioCategory Category;

        /// <summary>
        /// Holds the Cue most recently started by Play; each call replaces it.
        /// </summary>
        Cue cue;
        /// <summary>
        /// Slot i holds the current Cue for the name at index i of cueStringArray; only the first
        /// cueCurrentMaxNo slots are filled and the rest stay null.
        /// </summary>
        Cue[] cueArray;

        /// <summary>
        /// Last value given to Volume, 1 until the setter is first used; the constructor does not
        /// apply it to the category.
        /// </summary>
        float volume = 1f;
        String[] cueStringArray;    //Cueファイル名格納リスト

        int cueMaxNo = 100;        //Cueファイルの最大数
        /// <summary>
        /// Bounds the loop in CueArraySet, so it must match the number of names filled in; with 16
        /// names, the valid cue numbers are 0 to 15.
        /// </summary>
        int cueCurrentMaxNo = 16;    //現在の最大数

        // コンストラクタ
        public AudioPlay(AudioBase audio, string category)
        {
            this.audio = audio;
            // Looks up the category by the given name, and Volume changes act on it.
            this.Category = audio.AudioEngine.GetCategory(category);


            // Both arrays get cueMaxNo slots while only 16 names are set, so names can be added at
            // the next index without resizing.
            cueArray = new Cue[cueMaxNo];
            cueStringArray = new String[cueMaxNo];
            cueStringArray[0] = "field01";
            cueStringArray[1] = "field02";
            cueStringArray[2] = "field03";
            cueStringArray[3] = "field04";
            cueStringArray[4] = "field05";
            cueStringArray[5] = "stage01";
            cueStringArray[6] = "stage02";
            cueStringArray[7] = "stage03";
            cueStringArray[8] = "stage04";
            cueStringArray[9] = "stage05";
            cueStringArray[10] = "boss01";

            cueStringArray[11] = "boss02";
            cueStringArray[12] = "boss03";
            cueStringArray[13] = "boss04";
            cueStringArray[14] = "boss05";
            cueStringArray[15] = "end01";

            // Fills slots 0 to 15 before CueArrayPlay or CueArrayStop can read IsStopped or
            // IsPlaying on them.
            CueArraySet();

            
         }

        // プロパティ
        public AudioBase Audio
        {
            get
            {
                return audio;
            }
        }
        // 音量プロパティ
        public float Volume
        {
            set
            {
                this.volume = value;
                // The stored value and the category volume change together, so the getter reports
                // what was last applied.
                this.Category.SetVolume(value);
            }

            get
            {
                return this.volume;
            }
        }



        // サウンドを再生
        public Cue Play(string cueName, float pitch)
        {
            // Each call fetches a new Cue by name, so repeated calls start separate instances.
            this.cue = audio.SoundBank.GetCue(cueName);
            this.cue.Play();

            return cue;
        }

        //wave bank読みこみ   ====================================================
        public int CueArraySet()
        {
            // Each fetched Cue is stopped right away, so every slot holds a stopped Cue that mode
            // 0 of CueArrayPlay treats as ready to start.
            for (int i = 0; i < cueCurrentMaxNo; i++) //現在のCueファイルの最大数だけ行う
            {
                cueArray[i] = audio.SoundBank.GetCue(cueStringArray[i]);
                cueArray[i].Stop(AudioStopOptions.AsAuthored);

            }
            return 1;
        }

        //Array演奏
        public Cue CueArrayPlay(int icueNo, int imode)
        {
            // Mode 0 starts the cue only when the slot's Cue has stopped, so calling it every
            // frame keeps one copy playing instead of restarting it. A stopped Cue is replaced
            // with a freshly fetched one rather than played again.
            if (imode == 0)
            {
                if (cueArray[icueNo].IsStopped)
                {
                    cueArray[icueNo] = audio.SoundBank.GetCue(cueStringArray[icueNo]);
                    cueArray[icueNo].Play();
                }
            }//連続してならない
            else
            {
                // Any other mode plays a fresh Cue on every call, with no stopped check, for sounds
                // that may be triggered repeatedly.
                cueArray[icueNo] = audio.SoundBank.GetCue(cueStringArray[icueNo]);
                cueArray[icueNo].Play();                
            }//連続でならす可能性のあるモノ
            // Returns the Cue now in the slot, which in mode 0 may be one that was already
            // playing.
            return cueArray[icueNo];
        }

        //Array停止
        public Cue CueArrayStop(int icueNo)
        {
            // Only a playing Cue is told to stop, so calling this on an idle slot does nothing.
            if (cueArray[icueNo].IsPlaying )
            {
                cueArray[icueNo].Stop(AudioStopOptions.AsAuthored);
                
            }

            return cueArray[icueNo];
        }





        /// <summary>
        /// ステージのBGMを再生（ボスがいればボスのBGM）
        /// </summary>
        /// <returns>常時1</returns>
        public int BGMStagePlay(Player[] playerObj, MapRead mapObj, EnemyObjectManager charaObj)
        {
            int num, flag;

            num = 0;
            // A positive count from getCurrentBigNum selects the boss music, and zero or less
            // keeps the stage music.
            if (charaObj.getCurrentBigNum() > 0) {num = 1;}
            

            flag = 0;

            if (flag == 0)
            {
                if (num == 0)
                {
                    // Calling this every frame leaves cue 5 running, because mode 0 skips a Cue
                    // that has not stopped.
                    this.CueArrayPlay(5, 0);

                    BGMBossStop();
                }
                else if (num == 1)
                {
                    // Each branch stops the other group, so switching in either direction ends the
                    // music that was playing before.
                    this.CueArrayPlay(10, 0);

                    BGMStageStop();
                }

            }

            return 1;
        }

        /// <summary>
        /// フィールドのBGMを再生
        /// </summary>
        /// <returns>常時1</returns>
        public int BGMFieldPlay(PlayerField playerFieldObj, MapFieldRead mapObj)
        {
            int num, flag;

            num = 0;

            flag = 0;

            if (flag == 0)
            {
                if (num == 0)
                {
                    // Only cue 0 is started for the field, and mode 0 keeps repeated calls from
                    // restarting it.
                    this.CueArrayPlay(0, 0);
                }
                else if (num == 1)
                {

                }

            }

            return 1;
        }

        public int BGMEndingPlay()
        {
            this.CueArrayPlay(15, 0);

            return 1;
        }

        //　フィールドのBGMを停止
        public int BGMFieldStop()
        {
            // Stops slots 0 to 4, the field group named in the constructor.
            for (int h = 0; h < 5; h++)
            {
                this.CueArrayStop(h);
            }

            return 1;
        }

        //　ステージのBGMを停止
        public int BGMStageStop()
        {
            for (int h = 5; h < 10; h++)
            {
                this.CueArrayStop(h);
            }

            return 1;
        }

        public int BGMBossStop()
        {
            for (int h = 10; h < 15; h++)
            {
                this.CueArrayStop(h);
            }

            return 1;
        }

        public int BGMEndingStop()
        {
            this.CueArrayStop(15);

            return 1;
        }

        //BGM全停止
        public int BGMAllStop()
        {
            // Covers slots 0 to 15, which are all the filled slots.
            this.BGMFieldStop();
            this.BGMStageStop();
            this.BGMBossStop();
            this.BGMEndingStop();
            return 1;
        }

        /// <summary>
        /// フィールドの環境音をランダムに再生
        /// </summary>
        /// <returns></returns>
        public int SEFieldPlay()
        {
            // Each sound below is checked on its own, so several can start in one call. Next(0, N)
            // == 0 gives a 1 in N chance, for example 1 in 100 for suzume1 and 1 in 1500 for
            // crow2.
            Random r = new Random();

            if(r.Next(0,100) == 0) {Play("suzume1", 1.0f);}
            if(r.Next(0,200) == 0) {Play("suzume2", 1.0f);}
            if(r.Next(0,400) == 0) {Play("bird1", 1.0f);}
            if(r.Next(0,500) == 0) {Play("bird2", 1.0f);}
            if(r.Next(0,600) == 0) {Play("bird3", 1.0f);}
            if(r.Next(0,1000) == 0){Play("crow1", 1.0f);}
            if(r.Next(0,1500) == 0){Play("crow2", 1.0f);}

            return 1;
        }

        /// <summary>
        /// ステージの環境音をランダムに再生
        /// </summary>
        /// <returns></returns>
        public int SEStagePlay(MapRead mapReadObj)
        {
            Random r = new Random();

            // Stages 1–2, 4–6 and 25–26 each have their own set of sounds, and any other stage
            // number plays nothing.
            if (mapReadObj.getStageNo() >= 1 && mapReadObj.getStageNo() <= 2)
            {
                if(r.Next(0,500) == 0){Play("kan", 1.0f);}
                if(r.Next(0,550) == 0){Play("catch1", 1.0f);}
                if(r.Next(0,600) == 0){Play("catch2", 1.0f);}
                if(r.Next(0,1500) == 0){Play("pi", 1.0f);}
                if(r.Next(0,1950) == 0){Play("buu1", 1.0f);}
                if(r.Next(0,1000) == 0){Play("crow1", 1.0f);}
                if(r.Next(0,1500) == 0){Play("crow2", 1.0f);}
            }

            if (mapReadObj.getStageNo() >= 4 && mapReadObj.getStageNo() <= 6)
            {
                if(r.Next(0,800) == 0){Play("buku", 1.0f);}
            }

            if (mapReadObj.getStageNo() >= 25 && mapReadObj.getStageNo() <= 26)
            {
                if(r.Next(0,100) == 0) {Play("suzume1", 1.0f);}
                if(r.Next(0,200) == 0) {Play("suzume2", 1.0f);}
                if(r.Next(0,400) == 0) {Play("bird1", 1.0f);}
                if(r.Next(0,500) == 0) {Play("bird2", 1.0f);}
                if(r.Next(0,600) == 0) {Play("bird3", 1.0f);}
            }

            return 1;
        }

    }
}
