/*
 * Plays real cues through AudioPlay and reads its private cue array by reflection. The first test
 * checks which background cue plays before and after the big enemy comes on screen; the second
 * checks that retriggered sounds overlap.
 */
using System.Reflection;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace MyChabudai.Tests
{
    public class AudioPlayTests
    {
        [Fact]
        public void StageMusicGivesWayToBossMusicOnceTheBigEnemyIsOnScreen()
        {
            AudioBase audio = new AudioBase();
            AudioPlay bgm = new AudioPlay(audio, "Music");
            // Reads the private field cueArray so the test can check IsPlaying on cues 5 and 10.
            Cue[] cues = (Cue[])typeof(AudioPlay).GetField("cueArray", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bgm);
            Player[] players = { new Player(), new Player(), new Player(), new Player() };
            MapRead map = new MapRead();
            EnemyObjectManager enemies = new EnemyObjectManager();
            map.StageInit(1);
            enemies.EnemyInit();
            // One update computes the big-enemy count, which is 0 at scroll 0.
            enemies.EnemyUpdate(map);

            bgm.BGMStagePlay(players, map, enemies);
            Assert.True(cues[5].IsPlaying);
            Assert.False(cues[10].IsPlaying);

            // Scrolling to the stop at 800 passes scroll 737, where the big enemy enters the
            // count.
            while (map.getScrollStopFlag() == 0)
            {
                map.plusScroll();
                enemies.EnemyUpdate(map);
            }
            bgm.BGMStagePlay(players, map, enemies);
            Assert.True(cues[10].IsPlaying);
            Assert.False(cues[5].IsPlaying);

            bgm.BGMAllStop();
            // After BGMAllStop none of the 16 cue slots may still be playing.
            for (int i = 0; i < 16; i++)
            {
                Assert.False(cues[i].IsPlaying);
            }
        }

        [Fact]
        public void ASoundTriggeredAgainPlaysBesideTheOneStillSounding()
        {
            AudioPlay se = new AudioPlay(new AudioBase(), "Default");
            // Playing the same index twice must return two separate cues, and both must be
            // playing.
            Cue first = se.CueArrayPlay(0, 1);
            Cue second = se.CueArrayPlay(0, 1);
            Assert.NotSame(first, second);
            Assert.True(first.IsPlaying);
            Assert.True(second.IsPlaying);
        }
    }
}
