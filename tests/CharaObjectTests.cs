/*
 * Checks the big enemy's on-screen count and its one-hit-per-30-frames rule through
 * EnemyObjectManager, and CharaObject's clamps and its reset by CharaFree.
 */
using System.Reflection;
using Xunit;

namespace MyChabudai.Tests
{
    public class CharaObjectTests
    {
        [Fact]
        public void TheBigEnemyCountsOnceOnScreenAndTakesOneHitPerDamageTime()
        {
            MapRead map = new MapRead();
            EnemyObjectManager enemies = new EnemyObjectManager();
            map.StageInit(1);
            enemies.EnemyInit();
            while (enemies.getCurrentBigNum() == 0)
            {
                map.plusScroll();
                enemies.EnemyUpdate(map);
            }
            // 1600 - 64 - 800 + 1 = 737, the first scroll at which the enemy's left edge 1536 is
            // inside the window.
            Assert.Equal(MapRead.MAP_WIDTH - 64 - MapRead.SCREEN_WIDTH + 1, map.getScrollX());

            Player far = new Player();
            Player near = new Player();
            far.setPower(1);
            near.setPower(1);
            far.setLocate(0, 400);
            // x = 1552 lies within the enemy's 1536 to 1600 span, while x 0 is far from it.
            near.setLocate(MapRead.MAP_WIDTH - 48, 400);
            enemies.EnemyAttack(far);  // 重なっていないので当たらない
            for (int hit = 1; hit <= 10; hit++)
            {
                Assert.Equal(1, enemies.getCurrentBigNum());
                enemies.EnemyAttack(near);
                // The second call in the same frame lands during the 30-frame damage time and must
                // not hit.
                enemies.EnemyAttack(near);  // 点滅中は当たらない
                // Thirty updates bring the damage time back to 0, so ten rounds at power 1 use up
                // life 10.
                for (int t = 0; t < 30; t++)
                {
                    enemies.EnemyUpdate(map);
                }
            }
            // The tenth hit leaves life 0, which frees the enemy, and the next update counts 0.
            Assert.Equal(0, enemies.getCurrentBigNum());
        }

        [Fact]
        public void LimitsHoldAndCharaFreeMakesAUsedObjectNew()
        {
            CharaObject chara = new CharaObject();
            chara.setLife(3);
            chara.minusLife(5);
            Assert.Equal(0, chara.getLife());
            chara.setDamageTime(2);
            Assert.Equal(0, chara.minusDamageTime(5));
            chara.setYj(-40);
            // setYj keeps the value within -16 to 16.
            Assert.Equal(-16, chara.getYj());
            chara.setYj(25);
            Assert.Equal(16, chara.getYj());
            chara.setAngleAnimation(350);
            chara.plusAngleAnimation(20);
            // The angle wraps at 360: 350 + 20 = 370 becomes 10.
            Assert.Equal(10, chara.getAngleAnimation());

            CharaObject fresh = new CharaObject();
            // Every private instance field declared on CharaObject is set to 7, then CharaFree
            // must bring each one back to a new object's value.
            FieldInfo[] fields = typeof(CharaObject).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo f in fields)
            {
                // Fields that are not int are given 7f, so they are expected to be float.
                f.SetValue(chara, f.FieldType == typeof(int) ? (object)7 : 7f);
            }
            chara.CharaFree();
            foreach (FieldInfo f in fields)
            {
                Assert.Equal(f.GetValue(fresh), f.GetValue(chara));
            }
        }
    }
}
